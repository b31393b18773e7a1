namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;

  /// <summary><c>LicenseType</c> component.</summary>
  public interface ILicenseType : ILicenseTypeBase
  {
    /// <summary>Check Completed State</summary>
    bool CheckCompletedState(string sProcessState);
    /// <summary>Get Process State Condition Types</summary>
    Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes);
    /// <summary>Get Process State Endorsement Types</summary>
    Result GetProcessStateEndorsementTypes(int nProcessState, out ComponentList collRetEndrTypes);
    /// <summary>Get Process State Inspection Schedule Setups</summary>
    Result GetProcessStateInspectionScheduleSetups(int nProcessState, out ComponentList collRetInspScheduleSetups);
    /// <summary>Get Process State Inspection Types</summary>
    Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes);
    /// <summary>Get Process State License Details</summary>
    Result GetProcessStateLicenseDetails(int nProcessState, bool bStartLicense, out ComponentList collRetDetailTypes);
    /// <summary>Get Process State License Details</summary>
    Result GetProcessStateLicenseDetails(int nProcessState, out ComponentList collRetDetailTypes);
    /// <summary>Get Process State Review Types</summary>
    Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes);
  }
}
