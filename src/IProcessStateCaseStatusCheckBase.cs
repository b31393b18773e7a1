namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateCaseStatusCheck</c> generated base.</summary>
  public interface IProcessStateCaseStatusCheckBase : IComponent
  {
    /// <summary>Case Info Status</summary>
    string CaseInfoStatus { get; }
    /// <summary>Process State Case Status Check Key</summary>
    int ProcessStateCaseStatusCheckKey { get; }
  }
}
