namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Resources;

  /// <summary><c>LicenseProcessState</c> generated base.</summary>
  public interface ILicenseProcessStateBase : IComponent
  {
    /// <summary>Add License For Licensed Professional</summary>
    bool AddLicenseForLicensedProfessional { get; }
    /// <summary>Business License Status</summary>
    IStatusCode BusinessLicenseStatus { get; }
    /// <summary>Code</summary>
    string Code { get; set; }
    /// <summary>Default Next State</summary>
    ILicenseProcessState DefaultNextState { get; }
    /// <summary>Effective Date</summary>
    DateTime EffectiveDate { get; }
    /// <summary>Endorsement Status</summary>
    LicenseEndorsementStatus EndorsementStatus { get; }
    /// <summary>Endorsement Status Date</summary>
    LicenseEndorsementStatusDate EndorsementStatusDate { get; }
    /// <summary>Expire Date</summary>
    DateTime ExpireDate { get; }
    /// <summary>Is Completed Process State</summary>
    bool IsCompletedProcessState { get; }
    /// <summary>Is Initial Process State</summary>
    bool IsInitialProcessState { get; }
    /// <summary>Is License Expiration Date Calculation Required</summary>
    bool IsLicenseExpirationDateCalculationRequired { get; }
    /// <summary>Is License Next Renewal Date Calculation Required</summary>
    bool IsLicenseNextRenewalDateCalculationRequired { get; }
    /// <summary>Is Used For Endorsement</summary>
    bool IsUsedForEndorsement { get; set; }
    /// <summary>License Status Date Type</summary>
    LicenseStatusDate LicenseStatusDateType { get; }
    /// <summary>License Type</summary>
    ILicenseType LicenseType { get; set; }
    /// <summary>Next State Formula</summary>
    IEventHandler NextStateFormula { get; }
    /// <summary>Process State Key</summary>
    int ProcessStateKey { get; set; }
    /// <summary>Process State Status Checks</summary>
    IProcessStateStatusCheckCollection ProcessStateStatusChecks { get; }
    /// <summary>Professional License Type</summary>
    IContractorLicenseType ProfessionalLicenseType { get; }
    /// <summary>Set Status Date Once</summary>
    bool SetStatusDateOnce { get; }
  }
}
