namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateConditionStatusCheck</c> generated base.</summary>
  public interface IProcessStateConditionStatusCheckBase : IComponent
  {
    /// <summary>Approval Code</summary>
    IConditionApproval ApprovalCode { get; }
    /// <summary>Condition Type</summary>
    IConditionType ConditionType { get; }
    /// <summary>Process State Status Check</summary>
    IProcessStateStatusCheck ProcessStateStatusCheck { get; }
  }
}
