namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementType</c> generated base.</summary>
  public interface IEndorsementTypeBase : IComponent
  {
    /// <summary>Add On Condition Formula</summary>
    IEventHandler AddOnConditionFormula { get; }
    /// <summary>Add On Process State</summary>
    ILicenseProcessState AddOnProcessState { get; }
    /// <summary>Code</summary>
    string Code { get; }
    /// <summary>Default Status</summary>
    LicenseEndorsementStatus DefaultStatus { get; }
    /// <summary>Description</summary>
    string Description { get; }
    /// <summary>Dynamic PORTAL Description</summary>
    string DynamicPORTALDescription { get; }
    /// <summary>Endorsement Type Key</summary>
    int EndorsementTypeKey { get; set; }
    /// <summary>Final Process State</summary>
    ILicenseProcessState FinalProcessState { get; }
    /// <summary>Initial Process State</summary>
    ILicenseProcessState InitialProcessState { get; }
    /// <summary>Process States</summary>
    IEndorsementProcessStateCollection ProcessStates { get; }
  }
}
