namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateCaseStatusCheck</c> component.</summary>
  public interface IProcessStateCaseStatusCheck : IProcessStateCaseStatusCheckBase
  {
  }
}
