namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateStatusCheck</c> component.</summary>
  public interface IProcessStateStatusCheck : IProcessStateStatusCheckBase
  {
  }
}
