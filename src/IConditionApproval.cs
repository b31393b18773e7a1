namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ConditionApproval</c> component.</summary>
  public interface IConditionApproval : IConditionApprovalBase
  {
  }
}
