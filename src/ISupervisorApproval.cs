namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>SupervisorApproval</c> component.</summary>
  public interface ISupervisorApproval : ISupervisorApprovalBase
  {
  }
}
