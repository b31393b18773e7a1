namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Condition</c> generated base.</summary>
  public interface IConditionBase : IComponent
  {
    /// <summary>Applied By</summary>
    Welririx.Resources.IEmployee AppliedBy { get; set; }
    /// <summary>Applied Date Time</summary>
    System.DateTime AppliedDateTime { get; set; }
    /// <summary>Approval Code</summary>
    IConditionApproval ApprovalCode { get; }
    /// <summary>Condition Key</summary>
    int ConditionKey { get; set; }
    /// <summary>Condition Type</summary>
    IConditionType ConditionType { get; set; }
    /// <summary>Is Approved</summary>
    bool IsApproved { get; set; }
    /// <summary>Is Computer Generated</summary>
    bool IsComputerGenerated { get; set; }
    /// <summary>Is Supervisor Required</summary>
    bool IsSupervisorRequired { get; set; }
    /// <summary>License</summary>
    ILicenseApplication License { get; set; }
  }
}
