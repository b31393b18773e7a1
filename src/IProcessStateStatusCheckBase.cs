namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateStatusCheck</c> generated base.</summary>
  public interface IProcessStateStatusCheckBase : IComponent
  {
    /// <summary>Check Endorsement Formula</summary>
    IEventHandler CheckEndorsementFormula { get; }
    /// <summary>Check Formula</summary>
    IEventHandler CheckFormula { get; }
    /// <summary>Check Title</summary>
    string CheckTitle { get; }
    /// <summary>Check Type</summary>
    LicenseProcessStateCheckType CheckType { get; }
    /// <summary>DP Description</summary>
    string DPDescription { get; }
    /// <summary>Effective Date</summary>
    System.DateTime EffectiveDate { get; }
    /// <summary>Expire Date</summary>
    System.DateTime ExpireDate { get; }
    /// <summary>Is Internal Only</summary>
    bool IsInternalOnly { get; }
    /// <summary>Process State Case Status Checks</summary>
    IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusChecks { get; }
    /// <summary>Process State Condition Status Checks</summary>
    IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks { get; }
    /// <summary>Process State Endorsement Status Checks</summary>
    IProcessStateEndorsementStatusCheckCollection ProcessStateEndorsementStatusChecks { get; }
    /// <summary>Process State Fee Status Checks</summary>
    IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks { get; }
    /// <summary>Process State Inspection Status Checks</summary>
    IProcessStateInspectionStatusCheckCollection ProcessStateInspectionStatusChecks { get; }
    /// <summary>Process State Review Status Checks</summary>
    IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks { get; }
    /// <summary>Process State Status Check Key</summary>
    int ProcessStateStatusCheckKey { get; set; }
    /// <summary>Standard Operating Procedure</summary>
    string StandardOperatingProcedure { get; }
  }
}
