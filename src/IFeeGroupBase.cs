namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeGroup</c> generated base.</summary>
  public interface IFeeGroupBase : IComponentCode
  {
  }
}
