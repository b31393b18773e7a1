namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionResult</c> generated base.</summary>
  public interface IInspectionResultBase : IComponentCode
  {
    /// <summary>Auto Compliance Code Violation Status</summary>
    ICodeViolationStatus AutoComplianceCodeViolationStatus { get; }
    /// <summary>Check For Partial</summary>
    bool CheckForPartial { get; }
    /// <summary>Result Action</summary>
    LicenseInspectionResultAction ResultAction { get; }
  }
}
