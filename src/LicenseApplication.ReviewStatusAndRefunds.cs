using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.Core.Localization;

using Welririx.Core.Business;
using Welririx.Core.Messaging;
using Welririx.Core.Formatting;
using Welririx.Core.BatchProcessing;
using Welririx.Core.DataValidation;
using Welririx.ACA.GenericCode.Search;
using Welririx.ComponentSecurity;
using Welririx.Core.Reporting;
using Welririx.Attachments;
using Welririx.Featureclass;
using Welririx.Resources;
using Welririx.Reports;
using Welririx.Core.ReportManager;
using Welririx.CDR;
using Welririx.CDR.Search;
using Welririx.GISLib;
using Welririx.Core.AccessControl;
using Welririx.Core.Log;
using Welririx.Core.Data.Paging;
using Welririx.ReceivablesShare;
using Welririx.CDR.BusinessLicense;



namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// <para>To use this component, you should acquire the interface's instance by passing the interface type as a parameter to the NewComponent method of the ServerApplication as the following:</para>
	/// <example>
	///		<code>
	///			using Welririx.Core;
	///	
	///			ILicenseApplication oObject;
	///	
	///			oObject = (ILicenseApplication) ServerApplication.NewComponent(typeof(ILicenseApplication),UserInfo);
	///		</code>
	/// </example>
	/// <para>
	///		Note: This interface serves the same function as the direct call to the following statement but will work better
	///		while performing update methods such as Add,Update and Delete:
	///		<code>
	///			ILicenseApplication oObject;
	///			oObject = (ILicenseApplication) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication","CDRBusinessLicenseConexion", UserInfo);
	///		</code>
	/// </para>
	/// </summary>
	public partial class LicenseApplication:LicenseApplicationBase
	{

        public Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer)
        {

            Result oResult = Result.Success;            
            oReviewer = null;


            try
            {
                string sAssignmentGroup = GetAssignmentGroup(oReview.ReviewType);

                // A blank group from the formula means no assignment is attempted, and the method
                // returns success with a null reviewer.
                if (sAssignmentGroup.Trim() != "")
                {
                    ILicenseReviewAssignmentGroup oAssignmentGroup = (ILicenseReviewAssignmentGroup)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseReviewAssignmentGroup",null, UserInfo);
                    //locate review assignment group
                    if (oAssignmentGroup != null)
                    {
                        oAssignmentGroup.AssignmentGroup = sAssignmentGroup;
                        oResult = oAssignmentGroup.LoadByID();
                        // A NoDataFound result counts as success here, so an unknown group code
                        // returns success with no reviewer.
                        if (oResult.IsSuccess && !(oResult.IsNoDataFound))
                        {
                            #region define variables for assignment area
                            string sObjModel = oAssignmentGroup.ObjectModel;
                            string sProperty = oAssignmentGroup.Property;
                            // The group applies only when its object model resolves to this exact
                            // runtime type. Otherwise the method returns success with no reviewer.
                            if(IsTypeMatched(sObjModel))
                            {//If the class instance type of the object model defined in assignment group matches the instance type of the component that calls GetAssignedReviewer ('this' here), proceed with reviewer assignment
                                string sFirstPart = "Reviews.";
                                string sAssignmentArea = "";
                                object oProperty;
                                if (sProperty.IndexOf(sFirstPart) > -1)//If assignment group is based on Review
                                {
                                    // Drops the leading "Reviews." so "Reviews.ReviewType" becomes
                                    // "ReviewType", which is then read from the review as
                                    // "Review.ReviewType".
                                    sProperty = sProperty.Substring(sFirstPart.Length, sProperty.Length - sFirstPart.Length);
                                    string sReviewPropertyFullName = "Review." + sProperty;
                                    oProperty = oReview.GetProperty(sReviewPropertyFullName);
                                    if (oProperty != null)
                                    {
                                        if (sProperty == "ReviewType")//Review.ReviewType.Code has OwnerID 'ReviewType.Code', hence, directly assign review type code to the sAssignmentArea, here.
                                            //Review.ReviewType with OwnerID 'ReviewType' need to be handled here to obtain the review type code.
                                        {
                                            // The review-type property must render as license type
                                            // key, review type code and description, joined by
                                            // single spaces, before the code is used as the area.
                                            // For key 12, code "FIRE" and description "Fire
                                            // review", it must read "12 FIRE Fire review". Any
                                            // other text leaves the area as "", but the lookup
                                            // below still runs because oProperty is not null.
                                            if (oProperty.ToString() == oReview.LicenseApplication.LicenseType.LicenseTypeKey + " " + oReview.ReviewType.Code + " " + oReview.ReviewType.Description)
                                            {//Patch for review assignment
                                                //If the review type is empty, oProperty.ToString() returns the license type key, review type code and description
                                                sAssignmentArea = oReview.ReviewType.Code;
                                            }
                                        }
                                        else
                                        {
                                            sAssignmentArea = oProperty.ToString();
                                        }

                                    }
                                }
                                else
                                {//If it's not based on Review i.e. based on Application
                                    oProperty = GetProperty(sProperty);
                                    sAssignmentArea = oProperty != null ? oProperty.ToString() : "";
                                }
                                #endregion

                                #region get best reviewer from reviewer assignment
                                // A null property skips the assignment lookup, so oReviewer stays
                                // null and the result is the group's load result. In the
                                // application branch a null property also leaves the area as "".
                                if (oProperty != null)
                                {//check the ReviewAssignment setup
                                    ILicenseReviewAssignment oReviewAssignment = (ILicenseReviewAssignment)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseReviewAssignment",null, UserInfo);
                                    if (oReviewAssignment != null)
                                    {
                                        oReviewAssignment.LicenseType = this.LicenseType;
                                        oReviewAssignment.ReviewType = oReview.ReviewType;
                                        oReviewAssignment.AssignmentGroup = oAssignmentGroup;
                                        oReviewAssignment.AssignmentArea = sAssignmentArea;

                                        oResult = oReviewAssignment.LoadByID();
                                        if (oResult.IsSuccess && !(oResult.IsNoDataFound))
                                        {
                                            // Only an effective reviewer is returned. For an
                                            // expired one, oReviewer stays null and a log is added
                                            // to the review instead, so callers must check
                                            // oReviewer and not just the result.
                                            if (oReviewAssignment.Reviewer.IsEffective)
                                            {
                                                oReviewer = oReviewAssignment.Reviewer;
                                            }
                                            else
                                            {
                                                ITemplateSetup oTemplate = ServerApplication.NewComponent<ITemplateSetup>();
                                                oTemplate.CDRProductFamily = CDRProductFamily.LicenseManager;
                                                Result oResult1 = oTemplate.LoadByKey();
                                                
                                                // Set on the review before the log is added to its
                                                // Logs collection.
                                                oReview.ProcessCollectionsRecursively = true;

                                                ILog oLog = ServerApplication.NewComponent<ILog>();
                                                oLog.LicenseApplication.LicenseKey = LicenseKey;
                                                oLog.StartDateTime = ServerApplication.GetDateNow();
                                                oLog.StartedBy.EmployeeID = UserInfo.Employee.EmployeeID;
                                                oLog.Comments = LoadLocalString("AutoAssignedReviewerExpiredLog");
                                                // Falls back to the log type "IRAAsnFail" when there
                                                // is no license manager template or its
                                                // auto-assign-failed log type code is blank. A
                                                // failed template load is not added to oResult.
                                                if (oResult1.IsNoDataFound || oTemplate.LicIRAutoAssignFailedLogType.Code.Trim() == "")
                                                {
                                                    oLog.LogType.Code = "IRAAsnFail";
                                                }
                                                else
                                                {
                                                    oLog.LogType.Code = oTemplate.LicIRAutoAssignFailedLogType.Code;
                                                }
                                                // The add result is merged into oResult, so a failed
                                                // log add turns the whole call into a failure.
                                                oResult += oReview.Logs.Add(oLog);
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }


            }
            catch (Exception e)
            {
                // Any exception, including one raised by the formula or moniker lookups, becomes a
                // fatal result, and oReviewer keeps whatever value it had, which is null unless it
                // was assigned just before.
                oResult = new Result(3877998, ResultSeverity.Fatal, "Assignment group formula error",e);
            }
            return oResult;
        }
        private string GetAssignmentGroup(IReviewType oReviewType)
        {
            //call associated assignment group formula to get assignment group code
            string sAssignmentGroup = "";
            int nHandlerKey = oReviewType.AssignmentGroupFormula.HandlerKey;
            // Handler keys of 1 or below are treated as "no formula", and the group code stays "".
            if (nHandlerKey > 1)
            {
                object oReturn;
                // The formula runs with this application as its argument, so it can read
                // application data to choose the group.
                Result oResult = ServerApplication.InvokeSpecificEvent(nHandlerKey, UserInfo, out oReturn, this);
                if (oResult.IsSuccess)
                {
                    // Only a return value of exact type string is accepted. Null, other types or a
                    // failed invoke all give "".
                    if (oReturn != null && oReturn.GetType() == typeof(string))
                    {
                        //the formula returned the assignment group code
                        sAssignmentGroup = oReturn.ToString();
                    }
                }
            }
            return sAssignmentGroup;
        }
        private bool IsTypeMatched(string sObjectModel)
        {
            bool bMatched = false;
            Welririx.Core.Business.Moniker oMoniker = null;
            // The moniker is fetched and its assembly loaded before the type is resolved. A
            // failure at either step gives false.
            Result oResult = ServerApplication.GetMoniker(sObjectModel, false, ref oMoniker);
            if (oResult.IsSuccess)
            {
                oResult = ServerApplication.LoadMonikerAssembly(oMoniker);
                if (oResult.IsSuccess)
                {
                    Type oType = oMoniker.Assembly.GetType(oMoniker.Namespace + "." + oMoniker.ClassName);
                    // The comparison is exact type equality, so a subclass of the configured class
                    // does not match.
                    if (oType.Equals(this.GetType()))
                    {
                        bMatched = true;

                    }
                }
            }
            return bMatched;
        }
        public int CheckReviewStatus(string sReviewResult, string sReviewType)
        {
            /*Function checks for review status. Checks for status for all reviews including 
             expired review and the review result and review type passed into the function are case insensitive*/

            int nReviewsPassed = 0;
            if (Reviews != null)
            {
                foreach (IReview oReview in Reviews)
                {
                    // Reviews with an ExpireReview activity are skipped in every overload, so
                    // expired reviews are never counted.
                    if (!ActivityExists(oReview.ReviewKey, EndorsementActivityType.ExpireReview))
                    {
                        //handles the case where review result is a space
                        if ((oReview.ReviewResult.Code.CompareTo(" ") != 0) &&
                          oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper() ||
                          (sReviewResult.CompareTo(" ") == 0) && 
                          (oReview.ReviewResult.Code.CompareTo(" ") == 0))
                        {
                            if (oReview.IsRelevantReview)
                            {
                                // An empty or single-space sReviewType accepts every review type.
                                // Otherwise the type codes must match case-insensitively.
                                if (sReviewType.Length == 0 || (sReviewType.CompareTo(" ") == 0) ||
                                  ((sReviewType.Length > 0) && (sReviewType.CompareTo(" ") != 0) && 
                                  (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper())))
                                {
                                    nReviewsPassed = nReviewsPassed + 1;
                                }
                            }
                        }
                    }
                }
            }
            return nReviewsPassed;
        }
        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly)
        {
            //Function checks for review status if only the bCheckRelevantOnly flag is checked. This
            //means that only Relevant reviews are checked. This is done by checking for IsRelevantReview 
            //flag in the Review object model.
            //Function checks for status for relevant reviews or expired reviews.
            /*Function checks for review status. Checks for status for all reviews including 
            expired review and the review result and review type passed into the function are case insensitive*/
            int nReviewsPassed = 0;

            if (Reviews != null)
            {

                // Three modes: a non-blank result is matched with an optional type filter; with a
                // blank result and a type given, blank-result reviews of that type are counted;
                // with both blank, the last branch is used.
                if (sReviewResult.Length > 0 && (sReviewResult.CompareTo(" ") != 0))
                {
                    foreach (IReview oReview in Reviews)
                    {
                        if (!ActivityExists(oReview.ReviewKey, EndorsementActivityType.ExpireReview) &&
                            (oReview.ReviewResult.Code.CompareTo(" ") != 0) &&
                            oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                        {
                            // With bCheckRelevantOnly false every review passes this filter. With
                            // it true only IsRelevantReview ones do.
                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                            {
                                // Unlike the first overload, a single-space sReviewType here
                                // compares against the type code and does not act as "any type".
                                if (sReviewType.Length == 0 ||
                                      (sReviewType.Length > 0 &&
                                      sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                                {
                                    nReviewsPassed = nReviewsPassed + 1;
                                }
                            }
                        }
                    }
                }
                else if (sReviewType.Length > 0 && (sReviewType.CompareTo(" ") != 0))
                {
                    foreach (IReview oReview in Reviews)
                    {
                        if (!ActivityExists(oReview.ReviewKey, EndorsementActivityType.ExpireReview))
                        {
                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                            {
                                if (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper() &&
                                (oReview.ReviewResult.Code.CompareTo(" ") == 0))
                                {//count each applicable review of this type with a blank review result
                                    nReviewsPassed = nReviewsPassed + 1;
                                }
                            }
                        }

                    }
                }
                else
                {//if sReviewResult is Blank or Empty string, any review with blank review result becomes successful
                    foreach (IReview oReview in Reviews)
                    {
                        if (!ActivityExists(oReview.ReviewKey, EndorsementActivityType.ExpireReview))
                        {
                            // By precedence, a review counts if its result is blank and it passes
                            // the relevance filter, or if its own type code is empty or one space.
                            // In that second case relevance and result are not checked.
                            if ((oReview.ReviewResult.Code.CompareTo(" ") == 0) &&
                            (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview)) ||
                            (oReview.ReviewType.Code.Length == 0 || 
                            oReview.ReviewType.Code.CompareTo(" ") == 0))//if Blank review result is found for any applicable review
                            {
                                nReviewsPassed = nReviewsPassed + 1;
                            }
                        }
                    }
                }
            }
            return nReviewsPassed;
        }

        public int CheckReviewStatus(string sReviewResult, string sReviewType,
            bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            /* This is the older version of the CheckReviewStatus function and this version of the function does
            not take a bShowAll parameter. This is done for backwards compatibility of the function. Insignificant calls 
            to the function are made which does not use a bShowAll parameter. In such a case, the functionality does not 
            change in anyway.
            */
            return CheckReviewStatus(false,"1", sReviewResult,
                sReviewType, bCheckRelevantOnly, ref dtStatus);

        }


        /* This is the Overload for the CheckReviewStatus function. This function takes 2 additional parameters 
         * nStatusCheckKey and bShowAll.
         * Function checks for review status if only the bCheckRelevantOnly flag is checked. This
        means that only Relevant reviews are checked. This is done by checking for IsRelevantReview 
        flag in the Review object model.
        Function checks for status for relevant reviews or expired reviews.
        Function checks for review status. Checks for status for all reviews including 
        expired review and the review result and review type passed into the function are case insensitive
        */
        public int CheckReviewStatus(bool bShowAll, string nStatusCheckKey,
            string sReviewResult, string sReviewType,
            bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            //Function checks for review status for all reviews including 
            //expired review and the review result and review type passed into
            //the function are case insensitive.
            //bShowAll - if this is true, STATPROCESS record gets inserted for satisfied conditions also.
            //           if this is false, STATPROCESS record get inserted only for failed conditions.
            
            int nReviewsPassed = 0;

            Result oResult = Result.Success;
            string oType = "Review";
            string sDescription = "";
            string s_Message = "";

            if (Reviews != null)
            {
                foreach (IReview oReview in Reviews)
                {
                    if (!ActivityExists(oReview.ReviewKey, EndorsementActivityType.ExpireReview))
                    {
                        bool bResultChecked = false;
                        bool bTypeChecked = false;
                        bool bRelevantChecked = false;
                        // A blank wanted result (empty or one space) matches reviews whose own
                        // result is empty or one space. A non-blank one needs a non-blank,
                        // case-insensitive match.
                        if (sReviewResult.Length > 0 && (sReviewResult.CompareTo(" ") != 0))
                        {
                            if ((oReview.ReviewResult.Code.Length > 0) && (oReview.ReviewResult.Code.CompareTo(" ") != 0) &&
                                oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                            {
                                bResultChecked = true;
                            }
                        }
                        else 
                        {
                            if (oReview.ReviewResult.Code.Length == 0 || (oReview.ReviewResult.Code.CompareTo(" ") == 0))
                            {
                                bResultChecked = true;
                            }
                        }
                        // An empty or single-space sReviewType matches every review type.
                        if (sReviewType.Length == 0 || (sReviewType.CompareTo(" ") == 0) ||
                           (sReviewType.Length > 0 &&
                            sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                        {
                            bTypeChecked = true;
                        }
                        if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                        {
                            bRelevantChecked = true;
                        }

                        sDescription = oReview.ReviewType.Description;
                        // The message is reset for each review. If the local string fails to load,
                        // the review is neither counted nor written to dtStatus.
                        s_Message = "No result code";
                        oResult = LoadLocalString(ref s_Message, "NoResult", new string[] { });
                        if (oResult.IsSuccess)
                        {
                            // A real result code replaces the "no result" text in the status row.
                            if ((oReview.ReviewResult.Code.Length > 0) && (oReview.ReviewResult.Code.CompareTo(" ") != 0))
                            {
                                s_Message = oReview.ReviewResult.Code;
                            }
                            // Reviews that pass all three checks are counted and written with
                            // status "Failed". With bShowAll, type-matching reviews that fail the
                            // result or relevance check are written as "Passed" and not counted.
                            if (bTypeChecked && bResultChecked != false && bRelevantChecked != false)
                            {
                                nReviewsPassed = nReviewsPassed + 1;
                                // The filter keeps one row per review and status check key. Quotes
                                // in the key are doubled so that DataTable.Select can parse the
                                // filter.
                                string sFilter = "gcType = 'Review' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString().Replace("'", "''") +
                                    "' and gcKey = '" + oReview.ReviewKey.ToString() + "'";
                                DataRow[] rows = dtStatus.Select(sFilter);

                                if (rows.Length == 0)
                                {
                                    // The fourteen values are positional and must follow
                                    // dtStatus's column order. gcType, ProcessStateStatusCheckKey
                                    // and gcKey are the fifth, eighth and sixth values.
                                    dtStatus.Rows.Add(new object[] { "Failed", "N", sDescription, s_Message, oType, oReview.ReviewKey.ToString(), 
                                oReview.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), 
                                oReview.AssignedTo.EmployeeID, oReview.DueDate.ToShortDateString(), "" , oReview.ReviewType.Code, oReview.ReviewTypeNumber , ""});
                                }
                            }
                            else if(bShowAll)
                            {//bShowAll is passed from a script - this determines whether to insert a STATPROCESS record
                                //for satisfied conditions or not.
                                if (bTypeChecked )
                                {
                                    string sFilter = "gcType = 'Review' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString().Replace("'", "''") +
                                        "' and gcKey = '" + oReview.ReviewKey.ToString() + "'";
                                    DataRow[] rows = dtStatus.Select(sFilter);

                                    if (rows.Length == 0)
                                    {
                                        dtStatus.Rows.Add(new object[] { "Passed", "N", sDescription, s_Message, oType, oReview.ReviewKey.ToString(), 
                                oReview.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), 
                                oReview.AssignedTo.EmployeeID, oReview.DueDate.ToShortDateString(), "" , oReview.ReviewType.Code, oReview.ReviewTypeNumber , ""});
                                    }
                                }
                            }
                        }
                    }
                }
            }            
            return nReviewsPassed;
        }


        public Result DeleteSupervisorApprovals()
        {
            /*Function deletes all supervisor approvals in the supervisor approval collection.*/
            Result oResult = Result.Success;
            // The loop stops at the first failed delete. Approvals deleted before it stay deleted,
            // since no transaction is opened here. An empty collection returns success.
            foreach (ISupervisorApproval objSupApproval in SupervisorApprovals)
            {
                if(objSupApproval.Delete().HasFailed)
                {
                    oResult = oResult.Add(4149999, ResultSeverity.Error, "An error occurred during APLICSUPOVR delete");
                    break;
                }
            }
            return oResult;
        }

        public Result RefundOverpayments(ref IRefundTransaction oRefund, ILicenseContact objLicenseContact, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval) 
        {

            /*Function takes a refund object (oRefund) and a supervisor approval object(objApproval), License Contact (objLicenseContact)
             * and a fee transaction (objFeeTrans) as input parameters. Function will refund all over payments associated with
             * License application based on the amount in objFeeTrans. If License contact is NOT NULL objFeeTrans is left Null
             * */
            Result oResult = Result.Success;
            // The reload, the last-activity update and the refund all share one transaction, so a
            // failure at any step rolls back the activity timestamp too.
            oResult = BeginTransaction("RefundOverpayments");
            if (oResult.IsSuccess)
            {
                try
                {

                    // The application is reloaded inside the transaction before its timestamp is
                    // changed, so UpdateInternal writes from freshly loaded state.
                    oResult = LoadByKey();


                    if (oResult.IsSuccess)
                    {
                        LastActivityDateTime = ServerApplication.GetDateNow();
                        oResult = UpdateInternal();
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult = Application.RefundOverpayments(ref oRefund,  objLicenseContact, objFeeTrans, objApproval);
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult += CommitTransaction("RefundOverpayments");
                    }

                    else
                    {
                        oResult += RollBackTransaction("RefundOverpayments");
                    }


                }
                catch (Exception e)
                {
                    
                    
                    // The exception replaces any earlier result before the rollback result is
                    // added.
                    oResult = new Result(4100992,ResultSeverity.Fatal,"Fee related error",e);
                    oResult += RollBackTransaction("RefundOverpayments");
                }
            
            }

            return oResult;
        }

        public Result RefundOverpayments(ref IRefundTransaction oRefund, IContact objContact, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
        {

            /*Function takes a refund object (oRefund) and a supervisor approval object(objApproval), Contact (objContact)
             * and a fee transaction (objFeeTrans) as input parameters. Function will refund all over payments associated with
             * License application based on the amount in objFeeTrans. */
            Result oResult = Result.Success;

            object o = null;
            // A failed before-event cancels the refund before any transaction is opened. The
            // after-event runs only when the refund committed successfully.
            oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeRefundOverpayments", UserInfo, ref o, new object[] { this });
            if (oResult.IsSuccess)
            {
                oResult = BeginTransaction("RefundOverpayments");
                if (oResult.IsSuccess)
                {
                    try
                    {

                        oResult = LoadByKey();


                        if (oResult.IsSuccess)
                        {
                            LastActivityDateTime = ServerApplication.GetDateNow();
                            oResult = UpdateInternal();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = Application.RefundOverpayments(ref oRefund, objContact, objFeeTrans, objApproval);
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult += CommitTransaction("RefundOverpayments");
                        }

                        else
                        {
                            oResult += RollBackTransaction("RefundOverpayments");
                        }


                    }
                    catch (Exception e)
                    {


                        oResult = new Result(4100992, ResultSeverity.Fatal, "Fee related error", e);
                        oResult += RollBackTransaction("RefundOverpayments");
                    }

                }
            }
            if (oResult.IsSuccess)
            {
                // This replaces the refund result, so a failed after-event is reported even though
                // the refund is already committed.
                oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterRefundOverpayments", UserInfo, ref o, new object[] { this });
            }

            return oResult;
        }


        public Result AddProcessStateFees(string sProcessState, int nEndorsementKey)
        {

            /* Function adds fees associated with add on process states to license application object.
             * Input parameter to the function are processstate string (sProcessState) and endorsementkey (nEndorsementKey) */
            
            Result oResult = Result.Success;
            
            /* Check if process state changed. If yes, check for add on fees associated with process state. For each added on fee
             check the condition for adding it to database. If the condition is true, add that fee to database, else do not */

            //Instantiate the process states object.
            ILicenseProcessState oProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState",null, UserInfo);
            // A null or empty process state skips the load, and oResult stays Success.
            if (sProcessState != null && sProcessState.Length > 0)
            {
                if (oProcessState != null)
                {
                    oProcessState.Code = sProcessState;
                    oProcessState.LicenseType = LicenseType;
                    //Locate the current process state and the associated process states by invoking LoadByID function.
                    oResult = oProcessState.LoadByID();
                }
            }
            if (oResult.IsSuccess)
            {
                // Fees are looked up only when the state was found and has a key above 1, since
                // keys of 1 or below mean "none".
                if (oResult.Code != Result.NoDataFound.Code &&
                    oProcessState.ProcessStateKey > 1)
                {
                    //Instantiate Database operative collection and nested database operative 
                    //collection based on add on process state.
                    DBOperativeCollection oDboc = new DBOperativeCollection();
                    // FeeTypeKey must stay the first selected column, because each row's key is
                    // read from column 0 below.
                    oDboc.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeTypeKey"));
                    oDboc.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.CalculationOrder"));
                    DBOperativeCollection oDbWhereClause = new DBOperativeCollection();
                    // Fee type key 1 is excluded. The license type filter is added only for keys
                    // above 1.
                    oDbWhereClause.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeTypeKey", ComparisonOperator.NotEqual, 1));
                    if (LicenseType.LicenseTypeKey > 1)
                    {
                        oDbWhereClause.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.LicenseType", ComparisonOperator.Equal, LicenseType.LicenseTypeKey));
                    }
                    if (oProcessState.ProcessStateKey > 1)
                    {
                        oDbWhereClause.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.AddOnProcessState", ComparisonOperator.Equal, oProcessState.ProcessStateKey));
                    }
                    DBOperativeCollection oDbEffExpCollection = new DBOperativeCollection();
                    // Each date window passes when its bound is null or contains now. For example,
                    // a fee with effective date null and expire date yesterday is excluded.
                    oDbEffExpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
                    oDbEffExpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessOrEqual, ServerApplication.GetDateNow()));
                    oDbWhereClause.Add(new IDOpNestCollection(oDbEffExpCollection, Concatinator.And, Concatinator.Or));
                    DBOperativeCollection oDbExpDateCollection = new DBOperativeCollection();
                    oDbExpDateCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
                    oDbExpDateCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterOrEqual, ServerApplication.GetDateNow()));
                    oDbWhereClause.Add(new IDOpNestCollection(oDbExpDateCollection, Concatinator.And, Concatinator.Or));
                    DBOperativeCollection oDbUsedFromCollection = new DBOperativeCollection();
                    oDbUsedFromCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNull, "null"));
                    oDbUsedFromCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LessOrEqual, ServerApplication.GetDateNow()));
                    oDbWhereClause.Add(new IDOpNestCollection(oDbUsedFromCollection, Concatinator.And, Concatinator.Or));
                    DBOperativeCollection oDbUsedtoCollection = new DBOperativeCollection();
                    oDbUsedtoCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNull, "null"));
                    oDbUsedtoCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterOrEqual, ServerApplication.GetDateNow()));
                    oDbWhereClause.Add(new IDOpNestCollection(oDbUsedtoCollection, Concatinator.And, Concatinator.Or));
                    // Fees are added in calculation order, then the surcharge flag, then key, so
                    // fees come before surcharges within one calculation order.
                    DBOperativeCollection oDbSortOrder = new DBOperativeCollection();
                    oDbSortOrder.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.CalculationOrder"));
                    oDbSortOrder.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.IsSurcharge"));
                    oDbSortOrder.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.FeeTypeKey"));
                    //Instantiate Datasource.
                    DataSource oSource = new DataSource();
                    DataSetPager oUpgradedItems = null;
                    //Instantiate the Schema evaluator and CDBSchema.
                    SchemaLoader objLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
                    CDBSchema oSchema = null;
                    //Generate Schema based on FeeType OwnerID and FeeLibraryType OwnerID.
                    objLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "FeeType", ref oSchema);
                    objLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType", ref oSchema);
                    //Initialize the schema.
                    oSource.Init(oSchema, UserInfo.UsersDefaultProvider);
                    //Select as single table all fee codes based on criteria in the WHERE Clause.
                    oResult = oSource.Select_AsSingleTable(oDboc, oDbWhereClause, oDbSortOrder, ref oUpgradedItems);
                    if (oResult.IsSuccess)
                    {
                        //Instantiate loop counter and fee codes array.
                        int nFeeLoop = 0;
                        // The fee list and counter are passed by reference across all rows, so
                        // each AddFee call sees the fees added before it.
                        ArrayList oFeeCollection = new ArrayList();
                        //Loop through the datasetpager containing all fee codes.
                        foreach (DataRow oRow in oUpgradedItems.Tables[0].Rows)
                        {
                            //Extract the license fee library feecode key and store it in 'nFlnKey'
                            int nFlnKey = GetProvider().GetInt(oRow[0]);
                            //Pass the license fee library feecode key and the fee collection array and fee counter for a check of the fee condition and addition on to the LicenseFees collection.
                            //AddFee function for the license application is invoked in order to have PreOccurEventByFee and PostOccurEventByFee invoked.
                            oResult = AddFee(nFlnKey, ref oFeeCollection, ref nFeeLoop, nEndorsementKey);

                            // The loop stops at the first failure. Fees already added are kept,
                            // because this method opens no transaction.
                            if (oResult.HasFailed)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return oResult;
        }

        public Result AddFee(IFee objFee, string sFeeCode)
        {
            /*Function calls the add method on the fee object for the license application.
            objFee - fee that is to be added
            sFeeCode - feecode that is specified in FNSCONLCEN
             */
            Result oResult = Result.Success;
            // Validation runs before the transaction, and a validation failure returns without
            // opening it.
            oResult += ValidateFee(ref objFee, sFeeCode);

            if (oResult.IsSuccess)
            {
                oResult += BeginTransaction("AddFee");

                if (oResult.IsSuccess)
                {
                    try
                    {

                        objFee.AppliedBy = UserInfo.Employee;
                        objFee.AppliedDateTime = ServerApplication.GetDateNow();
                        objFee.IsComputerGenerated = false;
                        objFee.CDRProductFamily = CDRProductFamily.LicenseManager;
                        // Any status other than Pending is forced to Unpaid.
                        if (objFee.FeeStatus != FeeStatus.Pending)
                        {
                            objFee.FeeStatus = FeeStatus.Unpaid;
                        }
                        // Only a zero total is recalculated, so a preset amount is kept as given.
                        if (objFee.TotalAmount == new decimal(0.0))
                        {
                            oResult += objFee.CalculateTotalAmount(true);
                        }

                        objFee.Application.ApplicationKey = Application.ApplicationKey;
                        if (oResult.IsSuccess)
                        {
                            oResult += objFee.Add();

                        }

                        // The license last-activity update happens only for saved licenses, where
                        // LicenseKey is above 1.
                        if (oResult.IsSuccess && LicenseKey > 1)
                        {
                            oResult += UpdateLastActivityForLicense();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult += CommitTransaction("AddFee");
                            if (oResult.IsSuccess)
                            {
                                // Process state changes run only after a successful commit,
                                // outside the transaction, so a failure here leaves the fee saved.
                                SetEndorsementProcessState(true);
                                oResult += ProcessNextState();
                            }

                        }
                        else
                        {
                            oResult += RollBackTransaction("AddFee");
                        }


                    }
                    catch (Exception e)
                    {
                        // The rollback happens before the fatal error is added, and both results
                        // are merged.
                        oResult += RollBackTransaction("AddFee");                        
                        oResult += new Result(4100996, ResultSeverity.Fatal, "An error occurs when creating fee for this license", e);
                    }
                }
            }
            return oResult;

        }
    }
}
