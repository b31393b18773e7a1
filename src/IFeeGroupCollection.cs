namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeGroup</c> collection.</summary>
  public interface IFeeGroupCollection : IFeeGroupCollectionBase
  {
  }
}
