namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateConditionStatusCheck</c> component.</summary>
  public interface IProcessStateConditionStatusCheck : IProcessStateConditionStatusCheckBase
  {
  }
}
