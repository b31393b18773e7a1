namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ConditionType</c> generated base.</summary>
  public interface IConditionTypeBase : IComponent
  {
    /// <summary>Add On Condition Formula</summary>
    IEventHandler AddOnConditionFormula { get; }
    /// <summary>Code</summary>
    string Code { get; }
    /// <summary>Condition Type Key</summary>
    int ConditionTypeKey { get; set; }
    /// <summary>Description</summary>
    string Description { get; }
    /// <summary>Dynamic PORTAL Description</summary>
    string DynamicPORTALDescription { get; }
    /// <summary>Is Supervisor Approval Required</summary>
    bool IsSupervisorApprovalRequired { get; }
    /// <summary>License Type</summary>
    ILicenseType LicenseType { get; set; }
  }
}
