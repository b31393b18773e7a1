namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateInspectionStatusCheck</c> component.</summary>
  public interface IProcessStateInspectionStatusCheck : IProcessStateInspectionStatusCheckBase
  {
  }
}
