/*
 * Manages the sites, inspections, reviews and license details that hang off a license application.
 * Most methods first reload the application by key or by license number. They create child
 * components through ServerApplication.NewComponent and may run an optional condition-formula
 * handler that decides whether an item is added. A per-type "relevant" flag and a sequence number
 * are kept so the newest inspection or review of a type is the one marked relevant. Changes that
 * are written directly run inside a named transaction. After commit they can continue the workflow
 * with SetEndorsementProcessState(true) followed by ProcessNextState.
 */
using System;
using System.Collections;
using System.Diagnostics;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.GISLib;
using Welririx.CDR;
using Welririx.CDR.Attachments;
using Welririx.FunctionGroup;
using Welririx.CDR.SetupTable;
using Welririx.Resources;
using Welririx.Property;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.CDR.Survey;
using Welririx.Correspondence;
using Welririx.OnlineservicesLib;
using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense {
  #region class LicenseApplication
  /// <summary>
  /// Implements the <b>LicenseApplication</b> class.
  /// </summary>
  public partial class LicenseApplication : LicenseApplicationBase, ILicenseApplication {
    #region methods

    #region ConvertDuplicateToLinkedSite
    /// <summary>
    /// marks the application location that duplicates the given location
    /// as a linked location. This preserves the last modified by fields
    /// </summary>
    public void ConvertDuplicateToLinkedSite(IAssociatedProperty oProp) {
      // Only entries of the same Type as oProp are compared, and a match is decided per site kind
      // by its key. Every same-type entry whose isLinkedLocation flag ends up true has its fields
      // cleared below. That includes entries that were already flagged before this call.
      foreach (IAssociatedProperty oApp in this.AssociatedProperties) {
        if (oApp.Type == oProp.Type) {
          //is the application location object of the same type as what is being updated
          switch (oProp.Type) {
            case ApplicationSiteOption.Addresses:
              // Addresses match on AddressKey alone; parcels and properties use their own keys in
              // the same way.
              if (oProp.Address.AddressKey == oApp.Address.AddressKey) {
                oApp.isLinkedLocation = true;
              }
              break;
            case ApplicationSiteOption.LegalParcels:
              if (oProp.Parcel.ParcelKey == oApp.Parcel.ParcelKey) {
                oApp.isLinkedLocation = true;
              }
              break;
            case ApplicationSiteOption.Properties:
              if (oProp.Property.PropertyKey == oApp.Property.PropertyKey) {
                oApp.isLinkedLocation = true;
              }
              break;
            case ApplicationSiteOption.AMAssets:
              // An asset entry counts as a duplicate only when it points at the whole asset. Its
              // floor and room keys must be at most 1 and all four linear from/to measures must be
              // zero. An entry for a floor, a room or a linear segment of the same asset is left
              // unlinked.
              if ((oProp.Asset.AssetKey == oApp.Asset.AssetKey) &&
                  (oApp.BuildingFloor.FloorDetailKey <= 1) &&
                  (oApp.BuildingRoom.RoomDetailKey <= 1) &&
                  (oApp.LinearFromFeet == 0) && (oApp.LinearFromMeters == 0) &&
                  (oApp.LinearToFeet == 0) && (oApp.LinearToMeters == 0)) {
                oApp.isLinkedLocation = true;
              }
              break;
          }
          //if we have a match to a location, then clear the site relationship
          //and site status picklists, we can then update it and preserve the last
          //modified by and last modified by date fields
          if (oApp.isLinkedLocation) {
            // Clearing the picklists, dates and comments leaves the linked entry blank so it can
            // be updated while keeping its last-modified fields.
            oApp.SiteRelationship.Clear();
            oApp.SiteStatus.Clear();
            oApp.StartDateTime = NullDefault.DateTimeDefault;
            oApp.EndDateTime = NullDefault.DateTimeDefault;
            oApp.Comments = "";
          }
        }
      }
    }
    #endregion ConvertDuplicateToLinkedSite

    #region DeleteInspection 
    /// <summary>
    /// Deletes an inspection record in the APLICINSP table.  
    /// </summary>
    /// <param name="oInspection">An inspection to be deleted.</param>
    /// <returns>A Result object.</returns>
    public Result DeleteInspection(IInspection oInspection) {
      Result oResult = Result.Success;
      // The type key and the relevance flag are captured before the reload and delete, because
      // they are needed afterwards to choose a replacement relevant inspection.
      int nInspTypeSaved = oInspection.InspectionType.InspectionTypeKey;
      bool bWasRelevant = oInspection.IsRelevantInspection;

      // Keys of 0 or 1 are treated as "no key", so the method falls back to the license number.
      // With neither, oResult stays Success and no reload happens.
      if (this.LicenseKey > 1) {
        oResult = this.LoadByKey();
      }
      else if (this.LicenseNumber.Length > 0) {
        oResult = this.LoadByID();
      }

      if (oResult.IsSuccess) {
        // The transaction starts only after both the application and the inspection loaded
        // successfully.
        oResult = oInspection.LoadByKey(); // load the inspec
        if (oResult.IsSuccess) {
          oResult = this.BeginTransaction("DeleteInspection");
        }

        if (oResult.IsSuccess) {
          try {
            if (oResult.IsSuccess)
              oResult = oInspection.Delete();
            if (oResult.IsSuccess) {
              // if we're deleting the most recent one of this type, need to find a replacement candidate and
              // reset the flag
              if (bWasRelevant) {
                // Among this.Inspections, the one with the highest InspectionTypeNumber for the
                // saved type key becomes the new relevant one; matching is by type key alone.
                // Example: remaining type-7 inspections numbered 1 and 2 make the one numbered 2
                // relevant. Numbers of 0 or less are never picked because the search starts at 0
                // and uses a strict comparison.
                int nInspMaxSeq = 0;
                int nInspMaxKey = 0;
                foreach (IInspection oLiveInsp in this.Inspections) {
                  if (oLiveInsp.InspectionType.InspectionTypeKey == nInspTypeSaved && oLiveInsp.InspectionTypeNumber > nInspMaxSeq) {
                    nInspMaxSeq = oLiveInsp.InspectionTypeNumber;
                    nInspMaxKey = oLiveInsp.InspectionKey;
                  }
                }
                if (nInspMaxKey > 0) {
                  // A fresh component is loaded by the chosen key, flagged relevant and updated.
                  // Its Update result is added to oResult, so a failure there leads to rollback.
                  IInspection oInspLive = (IInspection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Inspection", null, this.UserInfo);
                  if (oInspLive != null) {
                    oInspLive.InspectionKey = nInspMaxKey;
                    oInspLive.LoadByKey();
                    oInspLive.IsRelevantInspection = true;
                    oResult += oInspLive.Update();
                  }
                }
              }
            }
            // The workflow continues only after a successful commit. On failure, the rollback
            // result is appended so the original failure stays in oResult.
            if (oResult.IsSuccess) {
              oResult = this.CommitTransaction("DeleteInspection");
              if (oResult.IsSuccess) {
                this.SetEndorsementProcessState(true);
                oResult = oResult + this.ProcessNextState(); // continuing the workflow
              }
            }
            else {
              oResult += this.RollBackTransaction("DeleteInspection");
            }
          }
          catch (Exception exc) {
            // On an exception, the rollback result replaces oResult and a severe error carrying
            // the exception message is appended.
            oResult = this.RollBackTransaction("DeleteInspection");
            oResult += new Result(4115995L, ResultSeverity.Severe, "An error occurred: " + exc.Message, exc);
          }
        }
      }
      return oResult;
    }
    #endregion DeleteInspection 
    #region DeleteInspections

    #region DeleteInspections
    /// <summary>
    /// Deletes all inspections records in the APLICINSP table association with the Business License.  
    /// </summary>
    /// <returns>A Result object.</returns>
    public Result DeleteInspections() {
      // Deletes each inspection in collection order with no transaction of its own. The first
      // failed delete adds a fatal error and stops the loop, and deletions already done are not
      // reversed here. An empty collection returns Success.
      Result oResult = Result.Success;

      foreach (IInspection oIns in this.Inspections) {
        if (oIns.Delete().HasFailed) {
          oResult = oResult.Add(4115995L, ResultSeverity.Fatal, "An error occurred during APLICINSP delete");
          break;
        }
      }
      return oResult;
    }

    #endregion DeleteInspections
    #endregion DeleteInspections

    #region DoReviewTypeValidation
    /// <summary>
    /// Validate if specified review type's code is valid.
    /// </summary>
    /// <returns></returns>
    public Result DoReviewTypeValidation(IReview oReview) {
      // A null review, or a review type with an empty code, returns Success without validating or
      // changing the review.
      Result oResult = Result.Success;

      if (oReview != null) {
        // A separate ReviewType is filled from the review's code, description and the
        // application's license type. The license type is reloaded by key before
        // ValidateReviewType checks the code.
        IReviewType oValidateReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewType", null, this.UserInfo);
        if ((oValidateReviewType != null) &&
            (oReview.ReviewType.Code.Length > 0)) {
          oValidateReviewType.Code = oReview.ReviewType.Code;
          oValidateReviewType.Description = oReview.ReviewType.Description;
          oValidateReviewType.LicenseType = oReview.LicenseApplication.LicenseType;
          oValidateReviewType.LicenseType.LoadByKey();
          oResult = oValidateReviewType.ValidateReviewType();
          // A successful result flagged NoDataFound means the code was not found for this license
          // type, so a fatal "Invalid Review Type" is appended.
          if (oResult.IsSuccess && oResult.IsNoDataFound) {
            oResult += new Result(4113004L, ResultSeverity.Fatal, "Invalid Review Type");
          }
          else if (oResult.IsSuccess) {
            // When the review already carries a type key above 1, that stored type is loaded. If
            // its code equals the submitted code, the stored type is kept. Otherwise the review
            // switches to the validated type. The string comparison is case-sensitive, so "FIRE"
            // against "Fire" takes the switching branch.
            if (oReview.ReviewType.ReviewTypeKey > 1) {
              IReviewType oExistingReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewType", null, this.UserInfo);
              if (oExistingReviewType != null) {
                oExistingReviewType.ReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
                oExistingReviewType.LoadByKey();
                if (oReview.ReviewType.Code.Equals(oExistingReviewType.Code)) {
                  oReview.ReviewType = oExistingReviewType;
                }
                else { 
                  //update existing review type key with new review type key
                  oValidateReviewType.LoadByKey();
                  oReview.ReviewType = oValidateReviewType;
                }
              }
            }
            else {
              //add review type key if no existing review type key
              oValidateReviewType.LoadByKey();
              oReview.ReviewType = oValidateReviewType;
            }
          }
        }
      }

      return oResult;
    }
    #endregion DoReviewTypeValidation

    #region AddReview
    /// <summary>
    /// Add a new review to Aplic Review and call NextState routine 
    /// </summary>
    /// <param name="objReview">The review object</param>
    /// <returns></returns>
    public Result AddReview(IReview objReview) {
      // Passes true so the workflow continues after a successful add; AddReviewWithNoNextState
      // passes false.
      return AddReview(objReview, true);
    }

    /// <summary>
    /// Add a new review to Aplic Review without calling NextState routine 
    /// </summary>
    /// <param name="objReview">The review object</param>
    /// <returns></returns>
    public Result AddReviewWithNoNextState(IReview objReview) {
      return AddReview(objReview, false);
    }

    /// <summary>
    /// Reloads the application, validates the review type, then fills assignment, relevance and
    /// sequence fields. The review add, last-activity update and prior-review update run in one
    /// transaction. bNextMilestone controls only whether the workflow is continued after commit.
    /// </summary>
    private Result AddReview(IReview objReview, bool bNextMilestone) {
      Result result = Result.Success;
      if (this.LicenseKey > 1) {
        result = this.LoadByKey();
      }
      else if (this.LicenseNumber.Length > 0) {
        result = this.LoadByID();
      }
      if (result.IsSuccess && objReview != null) {
        // The review is tied to this application's key, and its type receives the license type
        // before validation.
        objReview.LicenseApplication.LicenseKey = this.LicenseKey;
        objReview.ReviewType.LicenseType = objReview.LicenseApplication.LicenseType;
        result = DoReviewTypeValidation(objReview);
        if (result.IsSuccess) {
          // A DateTime whose Year is 1 is the default value, so IssuedBy is set only when a date is given.
          if (objReview.IssuedDateTime.Year > 1) // if an issued date is there, then the issued by goes too
            objReview.IssuedBy = this.UserInfo.Employee;

          // An explicit assignee counts only when its EmployeeID is non-empty and not a single
          // space. Otherwise GetAssignedReviewer picks one. A failed or empty lookup just leaves
          // the review unassigned, because result is overwritten by BeginTransaction further down.
          if ((objReview.AssignedTo != null) &&
              (objReview.AssignedTo.EmployeeID.Length > 0) &&
              (objReview.AssignedTo.EmployeeID.CompareTo(" ") != 0)) {
            objReview.IsAssigned = true;
          }
          else {
            IEmployee objAssignTo;
            result = GetAssignedReviewer(objReview, out objAssignTo);
            if (result.IsSuccess && objAssignTo != null) {
              objReview.AssignedTo = objAssignTo;
              objReview.IsAssigned = true;
            }
            else {
              objReview.IsAssigned = false;
            }
          }

          // Reviews added here are marked as user-entered and relevant, and start at type number 1
          // unless a prior relevant review of the type exists.
          objReview.IsComputerGenerated = false;
          objReview.IsGeneratedBasedOnResult = false;
          objReview.ProcessCollectionsRecursively = true;
          objReview.IsRelevantReview = true;
          objReview.ReviewTypeNumber = 1;

          // if we are reinspecting then we need to reset the RelevantReview flag for the prior inspection/review
          IReview objPriorReview;
          bool bResetPrior = false;
          // The relevant review of the same type is looked up on the reloaded application. If one
          // exists with a key above 1, the new number is its number plus one and the prior review
          // loses its relevant flag. Example: prior number 3 gives the new review number 4. The
          // prior review is updated inside the transaction.
          objReview.LicenseApplication.LoadByID();
          objReview.LicenseApplication.GetRelevantReview(objReview.ReviewType.ReviewTypeKey, out objPriorReview);
          if (objPriorReview != null && objPriorReview.ReviewKey > 1) {
            objReview.ReviewTypeNumber = (short)(objPriorReview.ReviewTypeNumber + 1);
            objPriorReview.IsRelevantReview = false;
            bResetPrior = true;
          }
          // Each step runs only if the previous one succeeded. Any failure before commit falls
          // through to the rollback branch.
          result = this.BeginTransaction("AddLicenseReview");
          if (result.IsSuccess) {
            try {
              result = objReview.Add();
              if (result.IsSuccess)
                result = this.UpdateLastActivityForLicense();
              if (result.IsSuccess) {
                if (bResetPrior && objPriorReview != null)
                  result = objPriorReview.Update();
              }
              if (result.IsSuccess) {
                result = this.CommitTransaction("AddLicenseReview");
                if (result.IsSuccess) {
                  //call the application "Workflow" - Make sure the endorsement has process state set
                  if (bNextMilestone) {
                    this.SetEndorsementProcessState(true);
                    result = result + this.ProcessNextState(); // continuing the workflow
                  }
                }
              }
              else {
                result += this.RollBackTransaction("AddLicenseReview");
              }
            }
            catch (Exception ex) {
              // An exception rolls back, and a severe error with the exception message is appended
              // to the rollback result.
              result = this.RollBackTransaction("AddLicenseReview");
              result += new Result(4113999L, ResultSeverity.Severe, "An error occurred: " + ex.Message, ex);
            }
          }
        }
      }
      return result;
    }
    #endregion AddReview

    #region AddStartLicenseDetails
    /// <summary>
    /// Adds all license details set to show in
    /// the start license application workflow
    /// </summary>
    /// <returns></returns>
    public Result AddStartLicenseDetails() {
      Result result = Result.Success;
      ComponentList oList = null;

      // Detail types are requested with the arguments 1 and true, and each entry's value is used
      // as the detail type.
      result = this.LicenseType.GetProcessStateLicenseDetails(1, true, out oList);
      if (result.IsSuccess && oList != null) {
        try {
          foreach (DictionaryEntry oEntry in oList) {
            // The newly created component is discarded when the list entry's value replaces it.
            // The check only confirms that component creation works.
            ILicenseDetailType oDetType = (ILicenseDetailType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailType", null, this.UserInfo);
            if (oDetType != null) {
              oDetType = (ILicenseDetailType)oEntry.Value;
              bool bAdd = true;
              //check for a condition event
              if (oDetType.AddOnConditionFormula.HandlerKey > 1) {
                object o_ret_value;
                result = ServerApplication.InvokeSpecificEvent(oDetType.AddOnConditionFormula.HandlerKey, this.UserInfo, out o_ret_value, new object[] { this });
                if ((result.IsSuccess) && (o_ret_value != null) && o_ret_value.GetType() == typeof(bool)) {
                  bAdd = (bool)o_ret_value;
                }
              }
              // A detail is added only when it is shown in the start application and its add-on
              // process state is either the initial state or has a blank code.
              if (bAdd && oDetType.IsShownInStartApplication) {
                if (oDetType.AddOnProcessState.IsInitialProcessState || oDetType.AddOnProcessState.Code.Trim() == string.Empty) {
                  ILicenseDetail oNew = (ILicenseDetail)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetail", null, this.UserInfo);
                  if (oNew != null) {
                    oNew.LicenseApplication = this;
                    oNew.LicenseDetailType = oDetType;
                    // Details go into the LicenseDetails collection rather than being written
                    // directly. The loop stops at the first failed add.
                    if (result.IsSuccess)
                      result = this.LicenseDetails.Add(oNew);
                    if (result.HasFailed) break;
                  }

                }
              }
            }
          }
        }
        catch (Exception ex) {
          // An exception appends a severe error to the current result and ends the loop.
          result = result + new Result(4100997L, ResultSeverity.Severe, "An error occurred: " + ex.Message, ex);

        }
      }

      return result;

    }
    #endregion AddStartLicenseDetails

    #region AddProcessStateLicenseDetails
    /// <summary>
    /// Adds all license details set to show in the specified process state
    /// for the Business License Details 
    /// </summary>
    /// <param name="sProcessState">Code of Process State</param>
    /// <returns></returns>
    public Result AddProcessStateLicenseDetails(string sProcessState) {
      Result result = Result.Success;
      ComponentList oList = null;

      // The process state is looked up by code within this license type. Processing continues only
      // when the load succeeded, did not report NoDataFound, and gave a key above 1.
      ILicenseProcessState oProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState", null, this.UserInfo);
      if ((sProcessState != null) &&
          (sProcessState.Length > 0) &&
          (oProcessState != null)) {
        oProcessState.Code = sProcessState;
        oProcessState.LicenseType = this.LicenseType;
        result = oProcessState.LoadByID();
      }
      if (result.IsSuccess && result.Code != Result.NoDataFound.Code && oProcessState.ProcessStateKey > 1) 
      {
        // Unlike the start-application version, no IsShownInStartApplication or add-on state
        // filter applies. Every detail type whose condition allows it is added.
        result = this.LicenseType.GetProcessStateLicenseDetails(oProcessState.ProcessStateKey, out oList);
        if (result.IsSuccess && oList != null) {
          foreach (DictionaryEntry oEntry in oList) {
            ILicenseDetailType oDetType = (ILicenseDetailType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailType", null, this.UserInfo);
            if (oDetType != null) {
              oDetType = (ILicenseDetailType)oEntry.Value;
              bool bAdd = true;
              //check for a condition event
              if (oDetType.AddOnConditionFormula.HandlerKey > 1) {
                object o_ret_value;
                // The handler result rules are the same as in AddStartLicenseDetails: a
                // non-boolean return keeps bAdd true, and a failed call ends the loop with that
                // failure.
                result = ServerApplication.InvokeSpecificEvent(oDetType.AddOnConditionFormula.HandlerKey, this.UserInfo, out o_ret_value, new object[1] { this });
                if ((result.IsSuccess) && (o_ret_value != null) && o_ret_value.GetType() == typeof(bool)) {
                  bAdd = (bool)o_ret_value;
                }
              }
              if (bAdd) {
                ILicenseDetail oNew = (ILicenseDetail)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetail", null, this.UserInfo);
                if (oNew != null) {
                  oNew.LicenseApplication = this;
                  oNew.LicenseDetailType = oDetType;
                  if (result.IsSuccess)
                    result = this.LicenseDetails.Add(oNew);
                  if (result.HasFailed) break;
                }
              }
            }

          }
        }
      }
      return result;

    }
    #endregion AddProcessStateLicenseDetails

    #region AddProcessStateInspections
    /// <summary>
    /// Adds all Inspection Types set to show in the specified process state
    /// for the Business License Inspections 
    /// </summary>
    /// <param name="sProcessState">Code of Process State</param>
    /// <param name="nEndorsementKey">EndorsementKey.  If 0 or 1, no endorsement is billed</param>
    /// <returns></returns>
    public Result AddProcessStateInspections(string sProcessState, int nEndorsementKey) {
      Result result = Result.Success;
      ComponentList oList = null;

      ILicenseProcessState oProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState", null, this.UserInfo);
      if ((sProcessState != null) &&
          (sProcessState.Length > 0) &&
          (oProcessState != null)) {
        oProcessState.Code = sProcessState;
        oProcessState.LicenseType = this.LicenseType;
        result = oProcessState.LoadByID();
      }
      if (result.IsSuccess && result.Code != Result.NoDataFound.Code && oProcessState.ProcessStateKey > 1) 
      {
        // Inspection types configured for the loaded process state are turned into new
        // inspections. Each one is computer-generated, not yet activated or scheduled, and marked
        // relevant.
        result = this.LicenseType.GetProcessStateInspectionTypes(oProcessState.ProcessStateKey, out oList);
        if (result.IsSuccess && oList != null) {
          foreach (DictionaryEntry oEntry in oList) {
            IInspectionType oInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionType", null, this.UserInfo);
            if (oInspType != null) {
              oInspType = (IInspectionType)oEntry.Value;
              bool bAdd = true;
              //check for a condition event
              if (oInspType.AddOnConditionFormula.HandlerKey > 1) {
                object o_ret_value;
                result = ServerApplication.InvokeSpecificEvent(oInspType.AddOnConditionFormula.HandlerKey, this.UserInfo, out o_ret_value, new object[1] { this });
                if ((result.IsSuccess) && (o_ret_value != null) && o_ret_value.GetType() == typeof(bool)) {
                  bAdd = (bool)o_ret_value;
                }
              }
              if (bAdd) {
                IInspection oNew = (IInspection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Inspection", null, this.UserInfo);
                if (oNew != null) {
                  oNew.LicenseApplication = this;
                  oNew.InspectionType = oInspType;
                  oNew.IsComputerGenerated = true;
                  oNew.IsActivated = false;
                  oNew.IsAssigned = false;
                  oNew.IsGeneratedBasedOnResult = false;
                  oNew.IsScheduled = false;
                  oNew.IsRelevantInspection = true;
                  IEmployee objAssignTo = null;
                  // A failed or empty inspector lookup leaves the inspection unassigned, because
                  // result is overwritten by GetNextInspectionTypeNumber.
                  result = GetAssignedInspector(oNew, out objAssignTo);
                  if (result.IsSuccess && objAssignTo != null) {
                    oNew.AssignedTo = objAssignTo;
                    oNew.IsAssigned = true;
                  }
                  short nNextSeq = (short)0;
                  // The next sequence number is computed per location and inspection type.
                  result = GetNextInspectionTypeNumber(oNew.Location, oNew.InspectionType.InspectionTypeKey, out nNextSeq);
                  oNew.InspectionTypeNumber = nNextSeq;
                  // reset the RelevantInspection flag for any prior inspections for this type and location
                  if (result.IsSuccess) {
                    // Older inspections with the same type and the same location, compared
                    // case-insensitively, lose their relevant flag. This keeps only the new one
                    // relevant for that pair.
                    foreach (IInspection oOldIns in this.Inspections) {
                      if ((oOldIns.Location.ToUpper() == oNew.Location.ToUpper()) &&
                        (oOldIns.InspectionType.InspectionTypeKey == oNew.InspectionType.InspectionTypeKey) &&
                        oOldIns.IsRelevantInspection) {
                        oOldIns.IsRelevantInspection = false;
                      }
                    }
                  }
                  if (result.IsSuccess) {
                    // With an endorsement key above 1, the inspection is stored directly with Add
                    // and the result is accumulated. Otherwise it is only added to the Inspections
                    // collection.
                    if (nEndorsementKey > 1) {
                      oNew.EndorsementKey = nEndorsementKey;
                      result += oNew.Add();
                    }
                    else {
                      result = this.Inspections.Add(oNew);
                    }
                  }
                  // The first failure stops processing of the remaining inspection types.
                  if (!result.IsSuccess) break;
                }

              }
            }
          }
        }
      }
      return result;
    }
    #endregion AddProcessStateInspections

    #region AddInspection
    /// <summary>
    /// Add a new inspection to Aplic Inspection and call NextState routine 
    /// </summary>
    /// <param name="sInspectionType">Code for New Inspection</param>
    /// <returns></returns>
    public Result AddInspection(string sInspectionType) {
      Result result = Result.Success;
      IInspectionType objInspectionType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionType", null, this.UserInfo);
      if (objInspectionType != null) {
        // The inspection type is looked up by code within this application's license type.
        objInspectionType.Code = sInspectionType;
        objInspectionType.LicenseType = LicenseType;
        result = objInspectionType.LoadByID();
      }
      if (result.IsSuccess && objInspectionType != null) {
        // The type is skipped, and the current successful result returned, when its effective date
        // is set and is now or later, or when its expire date is set and is now or earlier.
        // Example: an effective date of tomorrow adds nothing. If the effective date is unset, the
        // whole check is skipped, even when an expire date has passed.
        if (objInspectionType.EffectiveDate.Year > 1 &&
            (objInspectionType.EffectiveDate >= ServerApplication.GetDateNow() ||
            (objInspectionType.ExpireDate.Year > 1 && objInspectionType.ExpireDate <= ServerApplication.GetDateNow())))
          return result;

        IInspection objInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Inspection", null, this.UserInfo);
        if (objInspection != null) {
          objInspection.LicenseApplication = this;
          objInspection.InspectionType = objInspectionType;
          objInspection.IsComputerGenerated = true;
          // Unlike the process-state path, the current user's employee is recorded as the one who
          // took the inspection.
          objInspection.TakenBy = this.UserInfo.Employee;
          objInspection.IsActivated = false;
          objInspection.IsAssigned = false;
          objInspection.IsGeneratedBasedOnResult = false;
          objInspection.IsScheduled = false;
          objInspection.IsRelevantInspection = true;
          IEmployee objAssignTo = null;
          // As in AddProcessStateInspections, assignment failure only leaves the inspection
          // unassigned before the sequence number is fetched.
          result = GetAssignedInspector(objInspection, out objAssignTo);
          if (result.IsSuccess && objAssignTo != null) {
            objInspection.AssignedTo = objAssignTo;
            objInspection.IsAssigned = true;
          }
          short nNextSeq = (short)0;
          result = GetNextInspectionTypeNumber(objInspection.Location, objInspection.InspectionType.InspectionTypeKey, out nNextSeq);
          objInspection.InspectionTypeNumber = nNextSeq;
          // have to clear out the "most recent" flag on any; there should never be more than one true ...
          if (result.IsSuccess) {
            foreach (IInspection objOldInspection in this.Inspections) {
              if ((objOldInspection.Location.ToUpper() == objInspection.Location.ToUpper()) &&
                  (objOldInspection.InspectionType.InspectionTypeKey == objInspection.InspectionType.InspectionTypeKey) &&
                  objOldInspection.IsRelevantInspection) {
                objOldInspection.IsRelevantInspection = false;
              }
            }
          }
          // The inspection is only added to the Inspections collection. This method starts no
          // transaction and does not call ProcessNextState.
          if (result.IsSuccess)
            result = this.Inspections.Add(objInspection);
        }
      }
      return result;
    }
    #endregion
    #region AddInspection with no NextState call
    /// <summary>
    /// Add a new inspection to Aplic Inspection and call NextState routine 
    /// </summary>
    /// <param name="objInspection">The Inspection object</param>
    /// <returns></returns>
    public Result AddInspection(IInspection objInspection) {
      // Passes true as the flag; AddInspectionWithNoNextState passes false to the same overload.
      return AddInspection(objInspection, true);
    }

    /// <summary>
    /// Add a new inspection to Aplic Inspection with no NextState call
    /// </summary>
    /// <param name="objInspection">The Inspection object</param>
    /// <returns></returns>
    public Result AddInspectionWithNoNextState(IInspection objInspection) {
      return AddInspection(objInspection, false);
    }
    #endregion

    #endregion

  }
  #endregion
}
