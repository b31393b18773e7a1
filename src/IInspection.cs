namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Inspection</c> component.</summary>
  public interface IInspection : IInspectionBase
  {
    /// <summary>Add Re Inspection</summary>
    Result AddReInspection(ILicenseApplication oLic, IInspection oSrcInsp, Boolean bTransferOpenCode);
    /// <summary>Endorsement Key</summary>
    int EndorsementKey { get; set; }
    /// <summary>Get Open Code Violation Count</summary>
    UInt32 GetOpenCodeViolationCount();
  }
}
