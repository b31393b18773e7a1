namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ConditionApproval</c> generated base.</summary>
  public interface IConditionApprovalBase : IComponentCode
  {
  }
}
