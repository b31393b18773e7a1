namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Billing;
  using Welririx.Core.AccessControl;

  /// <summary><c>SupervisorApproval</c> generated base.</summary>
  public interface ISupervisorApprovalBase : IComponent
  {
    /// <summary>Application Account Change Log</summary>
    IApplicationAccountChangeLog ApplicationAccountChangeLog { get; set; }
    /// <summary>Approval Type</summary>
    SupervisorOverType ApprovalType { get; set; }
    /// <summary>Billing Payment</summary>
    IPayment BillingPayment { get; }
    /// <summary>Comments</summary>
    string Comments { get; set; }
    /// <summary>Fee Payment</summary>
    IFeePayment FeePayment { get; }
    /// <summary>License Application</summary>
    ILicenseApplication LicenseApplication { get; set; }
    /// <summary>Supervisor</summary>
    IAccessUser Supervisor { get; set; }
  }
}
