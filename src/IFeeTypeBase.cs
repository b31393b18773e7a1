namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeType</c> generated base.</summary>
  public interface IFeeTypeBase : IComponent
  {
    /// <summary>Additional Deposit Milestone</summary>
    ILicenseProcessState AdditionalDepositMilestone { get; }
    /// <summary>Add On Condition Formula</summary>
    Welririx.Core.IEventHandler AddOnConditionFormula { get; }
    /// <summary>Fee Library Type</summary>
    Welririx.CDR.IFeeType FeeLibraryType { get; }
    /// <summary>Fee Type Key</summary>
    int FeeTypeKey { get; set; }
    /// <summary>Inspection Types</summary>
    IFeeInspectionTypeLinkCollection InspectionTypes { get; }
    /// <summary>License Type</summary>
    ILicenseType LicenseType { get; set; }
    /// <summary>Pay Fee Milestone</summary>
    ILicenseProcessState PayFeeMilestone { get; }
    /// <summary>Review Types</summary>
    IFeeReviewTypeLinkCollection ReviewTypes { get; }
  }
}
