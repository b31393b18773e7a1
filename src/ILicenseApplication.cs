namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Billing;
  using Welririx.Resources;

  /// <summary><c>LicenseApplication</c> component.</summary>
  public interface ILicenseApplication : ILicenseApplicationBase
  {
    /// <summary>Add Condition</summary>
    Result AddCondition(ICondition objCondition);
    /// <summary>Add Fee</summary>
    Result AddFee(int nFeeTypeKey);
    /// <summary>Add Inspection With No Next State</summary>
    Result AddInspectionWithNoNextState(IInspection objInspection);
    /// <summary>Additional Contacts</summary>
    ILicenseContactCollection AdditionalContacts { get; }
    /// <summary>Add License Contact</summary>
    Result AddLicenseContact(ILicenseContact AddLicenseContact, bool bCheckFirst);
    /// <summary>Add Process State Activities And Fees</summary>
    Result AddProcessStateActivitiesAndFees(ILicenseProcessState oNextState, bool bSetDates);
    /// <summary>Add Process State Activities And Fees</summary>
    Result AddProcessStateActivitiesAndFees(string sProcessState, int nEndorsementKey);
    /// <summary>Add Review With No Next State</summary>
    Result AddReviewWithNoNextState(IReview objReview);
    /// <summary>Associated Sites</summary>
    IAssociatedPropertyCollection AssociatedSites { get; }
    /// <summary>Fill Linked Properties</summary>
    Result FillLinkedProperties();
    /// <summary>Get Assigned Inspector</summary>
    Result GetAssignedInspector(IInspection oInspection, out IEmployee oInspector);
    /// <summary>Get Assigned Reviewer</summary>
    Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer);
    /// <summary>Get Endorsement Process State</summary>
    bool GetEndorsementProcessState();
    /// <summary>Get Relevant Inspection</summary>
    Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection);
    /// <summary>Get Relevant Review</summary>
    Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview);
    /// <summary>is Assoc Prop A Duplicate</summary>
    Result isAssocPropADuplicate(IAssociatedProperty oProp);
    /// <summary>Linked Sites</summary>
    IAssociatedPropertyCollection LinkedSites { get; }
    /// <summary>Load All License Collections</summary>
    Welririx.Core.Result LoadAllLicenseCollections();
    /// <summary>Process Billing Account Transfer</summary>
    Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType);
    /// <summary>Process Next State</summary>
    Result ProcessNextState();
    /// <summary>Update</summary>
    Result Update(bool bEndorsementProcessStateOnly);
    /// <summary>Update All At Cost Fees</summary>
    Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse);
    /// <summary>Update Last Activity For License</summary>
    Result UpdateLastActivityForLicense();
    /// <summary>Update License Status</summary>
    Result UpdateLicenseStatus(IStatusCode LicenseStatus, IStatusLog StatusLog);
    /// <summary>Update Process State</summary>
    Result UpdateProcessState(ILicenseProcessState oProcessState);
    /// <summary>Update Process State</summary>
    Result UpdateProcessState(IStatusLog objStatusLog);
  }
}
