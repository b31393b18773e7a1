/*
 * Builds the status-check table that shows what is still outstanding before a business license
 * application can leave its current process state, and counts or lists the application's
 * inspections for those checks. CheckLicenseStatusOld creates the table's columns, writes one
 * header row per check (pending or success), and hands the same table by reference to detail
 * methods, such as the inspection listing overload here, which append their own rows. Every row is
 * added positionally, so each object array must follow the column order created there. Inspections
 * for which ActivityExists finds an endorsement inspection activity are left out of every
 * inspection count and listing.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
    public partial class LicenseApplication : LicenseApplicationBase, Welririx.CDR.BusinessLicense.ILicenseApplication
    {
        #region "Status"
        /// <summary>
        /// Returns true when something is pending, false when the checks it ran passed, and throws
        /// ResultException when r ends failed. v is reassigned by each check it runs, so the result
        /// is the last assignment before the return, not a combination of all checks. Any required
        /// constraint forces it to true. For every summary check, true means outstanding and
        /// selects the pending header row.
        /// </summary>
        private bool CheckLicenseStatusOld(bool bShowDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
        {
            string license = "";
            bool b = false;
            bool v = false;
            Result r = Result.Success;
            // Columns are added only when a table is passed. The table must not already hold these
            // names, since DataColumnCollection.Add rejects duplicate column names.
            if (dtStatus != null)
            {
                dtStatus.Columns.Add("gcStatus", typeof(string));
                dtStatus.Columns.Add("gcTitle", typeof(string));
                dtStatus.Columns.Add("gcItemDescription", typeof(string));
                dtStatus.Columns.Add("gcItemStatus", typeof(string));
                dtStatus.Columns.Add("gcType", typeof(string));
                dtStatus.Columns.Add("gcKey", typeof(string));
                dtStatus.Columns.Add("gcDPDesc", typeof(string));
                // ProcessStateStatusCheckKey, gcType and gcKey are the columns the inspection
                // listing overload filters on to avoid adding duplicate rows.
                dtStatus.Columns.Add("ProcessStateStatusCheckKey", typeof(string));
                dtStatus.Columns.Add("AssignedTo", typeof(string));
                dtStatus.Columns.Add("dueDate", typeof(string));
                dtStatus.Columns.Add("SOP", typeof(string));
                dtStatus.Columns.Add("InspRevType", typeof(string));
                dtStatus.Columns.Add("gcSeriesNum", typeof(string));
                dtStatus.Columns.Add("gcIsPartial", typeof(string));
            }
            //Get localized strings
            string szPending = "";
            string szSuccess = "";
            string szFormulaProgression = "";
            string szNoStatCheck = "";
            string szStatusCheck = "";
            // Each string loads only if the previous one loaded. The first failure leaves r failed
            // and the later strings empty.
            r = LoadLocalString(ref szPending, m_PENDING);
            if (r.IsSuccess) { r = LoadLocalString(ref szSuccess, m_SUCCESS); }
            if (r.IsSuccess) { r = LoadLocalString(ref szFormulaProgression, "StateProgressionFormula"); }
            if (r.IsSuccess) { r = LoadLocalString(ref szNoStatCheck, "NoStatusCheckDefined"); }
            if (r.IsSuccess)
            {
                r = LoadLocalString(ref szStatusCheck, "StatusCheck");
                // The localized status-check text is a format string whose {0} receives the
                // license number. It is formatted only when it loaded and is non-empty.
                if (r.IsSuccess && szStatusCheck != null && szStatusCheck.Length > 0)
                    szStatusCheck = String.Format(szStatusCheck, LicenseNumber);
            }

            // Now perform the actual status checking as defined
            
            // Check if the current process state is associated with the current license type 
            // before performing the check.
            if (!IsCurrentMilestoneValid())
            {
                // Mark the status check as pending
                string szAppTypMilestone = "The {0} milestone is associated with License Type {1}, not License Type {2}.  Next milestone processing cannot be done for license {3}.";
                string szMsg = "";
                // The English text is the fallback, replaced by the localized resource when found.
                // Its four placeholders receive the milestone code, the milestone's license type,
                // this license's type and the license number. The load result is not checked, so r
                // is unchanged.
                LoadLocalString(ref szAppTypMilestone, "ApplicationTypeAndMilestoneNotAssociated");
                szMsg = string.Format(szAppTypMilestone, ProcessState.Code, ProcessState.LicenseType.LicenseType, this.LicenseType.LicenseType, this.LicenseNumber);

                // A mismatched milestone counts as pending. The array has eleven values, and
                // DataRowCollection.Add gives the remaining three columns their default values.
                v = true;
                dtStatus.Rows.Add(new object[] { szPending, "N", szMsg, szPending, "Formula", "0", "", "0", "", "", "" });
            }
            // To check whether current state is completed state.
            else if (this.LicenseType.CheckCompletedState(this.ProcessState.Code))
            {
                // A completed state adds one informational row and leaves v false, so the method
                // returns false unless required constraints are found.
                string szMsg = this.ProcessState.Code + " is the completed state for " + this.LicenseType.LicenseType;
                dtStatus.Rows.Add(new object[] { "", "Y", szMsg, "", "Status", "0", "", "", "", "", "" });
            }
            else
            {
                #region Checking for open cases beneath the process state status checks.
                //Collect open case status checks. 
                ArrayList oCaseStatusCheckCodes = new ArrayList();
                // Gathers the case status codes of every case status check under each status check
                // of the current process state. Duplicates are kept.
                foreach (IProcessStateStatusCheck isc in ProcessState.ProcessStateStatusChecks)
                {
                    foreach (IProcessStateCaseStatusCheck sc in isc.ProcessStateCaseStatusChecks)
                    {
                        oCaseStatusCheckCodes.Add(sc.CaseInfoStatus);
                    }
                }
                // This overall result picks the pending or success header row. The per-check loop
                // below then overwrites v.
                v = CheckLicenseStatus(oCaseStatusCheckCodes);
                #endregion
                //Check that license is in this ProcessState
                if (v)
                {
                    // The pending header carries "1" in the ProcessStateStatusCheckKey column,
                    // while the success row puts the formatted status-check text there.
                    dtStatus.Rows.Add(new object[] { szPending, "Y", szStatusCheck, szPending, "Status", "0", "", "1", "", "", "" });
                }
                else
                {
                    dtStatus.Rows.Add(new object[] { szSuccess, "Y", szStatusCheck, szSuccess, "Status", "0", "", szStatusCheck, "", "", "" });
                }

                // Retrieve Status Checks for this plan and process state and store as a table
                license = this.ProcessState.Code;
                // The process state code only gates loading. The collection itself is filtered by
                // ProcessStateKey.
                if (license != null && license.Length > 0)
                {

                    IProcessStateStatusCheckCollection colIPSSCheck;
                    // The collection is created by type name through ServerApplication. A null
                    // component adds no per-check rows.
                    colIPSSCheck = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ProcessStateStatusCheckCollection", UserInfo);
                    if (colIPSSCheck != (IProcessStateStatusCheckCollection)null)
                    {
                        colIPSSCheck.ProcessState = ProcessState.ProcessStateKey;
                        // Assigning r here replaces any earlier result, including a failed string
                        // load.
                        r = colIPSSCheck.Load();
                        // Only a successful load that found data walks the checks. A failed load
                        // or NoDataFound adds the single "no status check" row instead, and a
                        // failed r still ends in the throw at the end.
                        if (r.IsSuccess && (r != Result.NoDataFound))
                        {
                            string szToolTip;
                            // v starts false here. If every check is outside its date window or is
                            // rejected, the result stays false unless required constraints set it.
                            v = false;                            
                            foreach (IProcessStateStatusCheck oIPSSCheck in colIPSSCheck)
                            {
                                // The tooltip (gcDPDesc) stays empty for internal-only checks.
                                // Otherwise it is the DP description, or the check title when the
                                // description is blank.
                                szToolTip = "";
                                // Only display DP description text for records NOT marked as Internal Only
                                if (!oIPSSCheck.IsInternalOnly)
                                {                                    
                                    if (!string.IsNullOrEmpty(oIPSSCheck.DPDescription.Trim()))
                                    {
                                        szToolTip = oIPSSCheck.DPDescription;
                                    }
                                    else
                                    {
                                        szToolTip = oIPSSCheck.CheckTitle;
                                    }
                                }

                                // A check applies only inside its date window: no expiry or an
                                // expiry still in the future, and no effective date or one already
                                // reached. For example, a check effective yesterday and expiring
                                // tomorrow applies, while one that expired a minute ago is skipped
                                // with no row.
                                if ((Component.IsEmptyValue(oIPSSCheck.ExpireDate)) || (oIPSSCheck.ExpireDate > DateTime.Now))
                                {
                                    if ((Component.IsEmptyValue(oIPSSCheck.EffectiveDate)) || (oIPSSCheck.EffectiveDate <= DateTime.Now))
                                    {
                                        // Check Formula
                                        if (oIPSSCheck.CheckFormula.HandlerKey > 1)
                                        {
                                            object obj;
                                            // If the call fails, the loop over the remaining
                                            // checks stops. r stays failed, the required
                                            // constraint rows are then skipped, and the method
                                            // throws ResultException.
                                            r = ServerApplication.InvokeSpecificEvent(oIPSSCheck.CheckFormula.HandlerKey, UserInfo, out obj, this);
                                            // Only an exact Boolean result is used: true adds a
                                            // pending row carrying the handler key in gcKey, and
                                            // false adds a success row with "0". A successful call
                                            // returning null or another type skips this check
                                            // without a row.
                                            if (r.IsSuccess && (obj != null) && (obj.GetType() == typeof(System.Boolean)))
                                            {
                                                v = (bool)obj;
                                                string szCheckTitle = oIPSSCheck.CheckTitle.ToString();
                                                if (v)
                                                {
                                                    dtStatus.Rows.Add(new object[] { szPending, "N", szCheckTitle, szPending, "Formula", oIPSSCheck.CheckFormula.HandlerKey.ToString(), szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure });
                                                }
                                                else 
                                                {
                                                    dtStatus.Rows.Add(new object[] { szSuccess, "N", szCheckTitle, szSuccess, "Formula", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure });
                                                }                                                
                                            }
                                            else if (r.IsSuccess)
                                            {
                                                // continue the process if no boolean result was returned
                                                continue;
                                            }
                                            else
                                            {
                                                // Unrecognized response
                                                break;
                                            }
                                        }
                                        // Check Prerequisites
                                        else if (IsStatusCheckValid(oIPSSCheck))
                                        {
                                            // Non-formula checks run only when IsStatusCheckValid
                                            // accepts them. A rejected check adds no row.
                                            string szCheckTitle = "";

                                            szCheckTitle = oIPSSCheck.CheckTitle.ToString();

                                            //1000	Conditions 
                                            //1001	Conditions with warning 
                                            if ((oIPSSCheck.CheckType == CheckTypeEnum.Conditions) || (oIPSSCheck.CheckType == CheckTypeEnum.ConditionsWithWarning))
                                            {
                                                // Each check kind follows one pattern. The summary
                                                // overload answers whether anything is outstanding.
                                                // True adds a pending header row and then always
                                                // runs the detail overload, which appends item rows
                                                // to the same table. False adds a success header and
                                                // runs the detail only when bShowDetail is set. The
                                                // detail call's return value replaces v.
                                                v = CheckLicenseStatusConditions(oIPSSCheck);
                                                if (v)
                                                {
                                                    dtStatus.Rows.Add(new object[] { szPending, "Y", szCheckTitle, szPending, "Condition", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    v = CheckLicenseStatusConditions(bShowDetail, oIPSSCheck, ref dtStatus);                                                    
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { szSuccess, "Y", szCheckTitle, szSuccess, "Condition", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    if (bShowDetail)
                                                    {
                                                        v = CheckLicenseStatusConditions(bShowDetail, oIPSSCheck, ref dtStatus); 
                                                    }
                                                    
                                                }                                                
                                            }
                                            //1002	Fees 
                                            else if (oIPSSCheck.CheckType == CheckTypeEnum.Fees)
                                            {
                                                // Same header-then-detail pattern as conditions,
                                                // with Fee as the row type.
                                                v = CheckLicenseStatusFees(oIPSSCheck);
                                                if (v)
                                                {
                                                    dtStatus.Rows.Add(new object[] { szPending, "Y", szCheckTitle, szPending, "Fee", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    v = CheckLicenseStatusFees(bShowDetail, oIPSSCheck, ref dtStatus);
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { szSuccess, "Y", szCheckTitle, szSuccess, "Fee", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    if (bShowDetail)
                                                    {
                                                        v = CheckLicenseStatusFees(bShowDetail, oIPSSCheck, ref dtStatus); 
                                                    }
                                                }
                                            }
                                            //1003	Inspections 
                                            else if (oIPSSCheck.CheckType == CheckTypeEnum.Inspections)
                                            {
                                                // Same pattern, with Inspection as the row type.
                                                v = CheckLicenseStatusInspections(oIPSSCheck);
                                                if (v)
                                                {
                                                    dtStatus.Rows.Add(new object[] { szPending, "Y", szCheckTitle, szPending, "Inspection", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    v = CheckLicenseStatusInspections(bShowDetail, oIPSSCheck, ref dtStatus);
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { szSuccess, "Y", szCheckTitle, szSuccess, "Inspection", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    if (bShowDetail)
                                                    {
                                                        v = CheckLicenseStatusInspections(bShowDetail, oIPSSCheck, ref dtStatus);
                                                    }
                                                }
                                            }
                                            //1004	Reviews 
                                            else if (oIPSSCheck.CheckType == CheckTypeEnum.Reviews)
                                            {
                                                // Same pattern, with Review as the row type.
                                                v = CheckLicenseStatusReviews(oIPSSCheck);
                                                if (v)
                                                {
                                                    dtStatus.Rows.Add(new object[] { szPending, "Y", szCheckTitle, szPending, "Review", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    v = CheckLicenseStatusReviews(bShowDetail, oIPSSCheck, ref dtStatus);
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { szSuccess, "Y", szCheckTitle, szSuccess, "Review", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    if (bShowDetail)
                                                    {
                                                        v = CheckLicenseStatusReviews(bShowDetail, oIPSSCheck, ref dtStatus);
                                                    }
                                                }
                                            }
                                            //1006	Next Renewal Date 
                                            else if (oIPSSCheck.CheckType == CheckTypeEnum.NextRenewalDate)
                                            {
                                                v = CheckLicenseStatusNextRenewal(oIPSSCheck);
                                                if (v)
                                                {
                                                    dtStatus.Rows.Add(new object[] { szPending, "Y", szCheckTitle, szPending, "NextRenewalDate", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure });
                                                    // The next-renewal detail overload takes no
                                                    // bShowDetail flag. On success it still runs only
                                                    // when bShowDetail is set.
                                                    v = CheckLicenseStatusNextRenewal(oIPSSCheck, ref dtStatus);
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { szSuccess, "Y", szCheckTitle, szSuccess, "NextRenewalDate", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure });
                                                    if (bShowDetail)
                                                    {
                                                        v = CheckLicenseStatusNextRenewal(oIPSSCheck, ref dtStatus);
                                                    }
                                                }
                                            }
                                            //1007	Open Case 
                                            else if (oIPSSCheck.CheckType == CheckTypeEnum.OpenCase)
                                            {
                                                // Open case checks use the caller's oStatusCodes,
                                                // not data from the status check. The detail runs
                                                // only when pending and is keyed by this check's
                                                // ProcessStateStatusCheckKey, so bShowDetail has no
                                                // effect here.
                                                v = CheckLicenseStatusOpenCase(oStatusCodes);
                                                if (v)
                                                {
                                                    dtStatus.Rows.Add(new object[] { szPending, "Y", szCheckTitle, szPending, "Open Case", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() }); 
                                                    v = CheckLicenseStatusOpenCase(oIPSSCheck.ProcessStateStatusCheckKey, ref dtStatus, oStatusCodes);
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { szSuccess, "Y", szCheckTitle, szSuccess, "Open Case", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                }
                                            }
                                            //1009	Endorsements 
                                            else if (oIPSSCheck.CheckType == CheckTypeEnum.Endorsements)
                                            {
                                                // Same header-then-detail pattern, with Endorsement
                                                // as the row type.
                                                v = CheckLicenseStatusEndorsements(oIPSSCheck);
                                                if (v)
                                                {
                                                    dtStatus.Rows.Add(new object[] { szPending, "Y", szCheckTitle, szPending, "Endorsement", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    v = CheckLicenseStatusEndorsements(bShowDetail, oIPSSCheck, ref dtStatus);
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { szSuccess, "Y", szCheckTitle, szSuccess, "Endorsement", "0", szToolTip, oIPSSCheck.ProcessStateStatusCheckKey.ToString(), "", "", oIPSSCheck.StandardOperatingProcedure.ToString() });
                                                    if (bShowDetail)
                                                    {
                                                        v = CheckLicenseStatusEndorsements(bShowDetail, oIPSSCheck, ref dtStatus);                                                      
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            dtStatus.Rows.Add(new object[] { "", "N", szNoStatCheck, "", "Status", "0", "", "1", "", "", "" });
                        }
                    }
                }
            }
            #region "Required Constraints"
            ArrayList arpReqConstraints;
            // Runs in every branch, including a mismatched milestone or a completed state. If an
            // earlier step left r failed, that failure is kept, and this call's result is used
            // only when r succeeded.
            Result rReq = CheckRequiredConstraints(out arpReqConstraints);
            if (r.IsSuccess) { r = rReq; }
            if (r.IsSuccess)
            {
                // Each constraint becomes a pending Required row numbered from 0 in the key
                // column. Any constraint forces v to true, overriding the checks above.
                if (arpReqConstraints.Count > 0)
                {
                    v = true;
                    int iSeries = 0;
                    foreach (object o in arpReqConstraints)
                    {
                        license = o.ToString();
                        if (license != null) // Make sure constraint is not NULL
                        {
                            string szCheckTitle = license;
                            dtStatus.Rows.Add(new object[] { szPending, "N", szCheckTitle, m_REQUIRED, m_REQUIRED, "0", "", iSeries.ToString(), "", "", "", ""});
                            iSeries++;
                        }
                    }
                }
                else
                {
                    // With no constraints, a single passed row is added carrying the process state
                    // key, and v keeps whatever the checks set.
                    dtStatus.Rows.Add(new object[] { "Passed", "Y", "Required Constraints", "Successful", m_REQUIRED, "0", "", ProcessState.ProcessStateKey.ToString(), "", "", "", "" });
                }
            }
            #endregion "Required Constraints"

            // Whatever failure r still holds becomes a ResultException with the localized
            // UnexpectedError text (English fallback). Otherwise v is returned.
            if (r.IsSuccess)
            {
                b = v;
            }
            else
            {
                // Unexpected Error Occurred
                license = "Unexpected Error Occurred";
                LoadLocalString(ref license, "UnexpectedError");
                throw new ResultException(license, r);
            }
            return b;
        }

        /// <summary>
        /// Returns CheckOpenCase's answer for this application's address, limited to the given case
        /// status codes. The table it fills is local and discarded, so only the boolean is used.
        /// Returns false when the case component cannot be created, and the using block disposes
        /// the component.
        /// </summary>
        public bool CheckLicenseStatusOpenCase(ArrayList oStatusCodes)
        {
            // check an open case license for a defined status list
            bool b = false;
            DataTable dtStatus = new DataTable();

            using ( Welririx.CDR.CodeEnforcement.ICase oCase = (Welririx.CDR.CodeEnforcement.ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case",UserInfo))
            {
                if (oCase != null)
                {
                    b = oCase.CheckOpenCase(Address.AddressKey, 1, 1, CDRProductFamily.BusinessLicense, false, ref dtStatus, oStatusCodes);
                }
            }
            return b;
        }

        /// <summary>
        /// Detail variant that appends open-case rows to the caller's table, using 1 as the status
        /// check key.
        /// </summary>
        public bool CheckLicenseStatusOpenCase(ref DataTable dtStatus, ArrayList oStatusCodes)
        {
            // check an open case license for a defined status list-- detail to dp
            return CheckLicenseStatusOpenCase(1, ref dtStatus, oStatusCodes);
        }

        /// <summary>
        /// Gets the count of only relevant inspections.
        /// </summary>
        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType)
        {
            // Counts relevant inspections in one of three modes, chosen by which filters are set.
            // An empty string or a single space counts as unset.
            int nTotal = 0;

            if (this.Inspections != (InspectionCollection)null)
            {
                // Mode 1, a result code is given: counts inspections whose result code equals it
                // exactly (case-sensitive). When a type is given, the type code must also match,
                // ignoring case. For example, ("PASS", "") counts every relevant PASS inspection
                // of any type.
                if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                {
                    foreach (Welririx.CDR.BusinessLicense.IInspection oInspection in this.Inspections)
                    {
                        if (!ActivityExists(oInspection.InspectionKey, EndorsementActivityType.Inspection))
                        {
                            if (oInspection.InspectionResult.Code.CompareTo(" ") != 0 && oInspection.InspectionResult.Code == sInspectionResult && oInspection.IsRelevantInspection)
                            {
                                if (sInspectionType.Length == 0 || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper()))
                                {
                                    nTotal++;
                                }
                            }
                        }
                    }
                }
                else if (sInspectionType.Length > 0 && sInspectionType.CompareTo(" ") != 0)
                {
                    // Mode 2, only a type is given: counts relevant inspections of that type
                    // (ignoring case) whose result code is a single space.
                    foreach (Welririx.CDR.BusinessLicense.IInspection oInspection in this.Inspections)
                    {
                        if (!ActivityExists(oInspection.InspectionKey, EndorsementActivityType.Inspection))
                        {
                            if (oInspection.IsRelevantInspection && sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper() && oInspection.InspectionResult.Code.CompareTo(" ") == 0)
                            {
                                nTotal++;
                            }
                        }
                    }
                }
                else
                {
                    // Mode 3, neither filter: counts relevant inspections whose result code is a
                    // single space or whose type code is empty or a single space.
                    foreach (Welririx.CDR.BusinessLicense.IInspection oInspection in this.Inspections)
                    {
                        if (!ActivityExists(oInspection.InspectionKey, EndorsementActivityType.Inspection))
                        {
                            if (oInspection.IsRelevantInspection && (oInspection.InspectionResult.Code.CompareTo(" ") == 0 || oInspection.InspectionType.Code.Length == 0 || oInspection.InspectionType.Code.CompareTo(" ") == 0))
                            {
                                nTotal++;
                            }
                        }
                    }
                }
            }
            // Returns 0 when the collection is null.
            return nTotal;
        }

        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType, ref DataTable dtStatus)
        {
            // Lists only inspections matching the filters (bShowAll false), under status check key
            // "1".
            return CheckInspectionStatus(false, "1", sInspectionResult, sInspectionType, ref dtStatus);
        }

        public int CheckInspectionStatus(bool bShowAll, string nStatusCheckKey, string sInspectionResult, string sInspectionType, ref DataTable dtStatus)
        {
            // Counts inspections matching type, result and relevance, and adds a Failed row for
            // each. With bShowAll it also adds a Passed row for type matches that fail the other
            // tests. The returned count covers matches only.
            int nTotal = 0;
            Result r = Result.Success;
            string sItemStatus = "Inspection";
            string sCheckTitle = "";
            string sCheckResult = "";

            if (this.Inspections != (InspectionCollection)null)
            {
                foreach (Welririx.CDR.BusinessLicense.IInspection oInspection in this.Inspections)
                {
                    if (!ActivityExists(oInspection.InspectionKey, EndorsementActivityType.Inspection))
                    {
                        bool bType = false;
                        bool bResult = false;
                        bool bRelevant = false;

                        // With a result filter, only a non-blank result equal to it ignoring case
                        // matches. Without one, only inspections with no result yet match. For
                        // example, an empty filter and an inspection with result "PASS" give
                        // bResult false.
                        if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                        {
                            if (oInspection.InspectionResult.Code.Length > 0 && oInspection.InspectionResult.Code.CompareTo(" ") != 0 && oInspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
                            {
                                bResult = true;
                            }
                        }
                        else if (oInspection.InspectionResult.Code.Length == 0 || oInspection.InspectionResult.Code.CompareTo(" ") == 0)
                        {
                            bResult = true;
                        }


                        // An empty or single-space type filter matches every type.
                        if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0 || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper()))
                        {
                            bType = true;
                        }

                        if (oInspection.IsRelevantInspection)
                        {
                            bRelevant = true;
                        }

                        sCheckTitle = oInspection.InspectionType.Description;

                        // Check Result and provide text so that relevant check title will show on the DP
                        sCheckResult = "No result code";
                        // If the NoResult text cannot be loaded, r fails and this inspection is
                        // skipped entirely: no count and no row.
                        r = LoadLocalString(ref sCheckResult, "NoResult");

                        if (r.IsSuccess)
                        {
                            // The displayed result is the inspection's own result code when it has
                            // one, otherwise the no-result text.
                            if (oInspection.InspectionResult.Code.Length > 0 && oInspection.InspectionResult.Code.CompareTo(" ") != 0)
                            {
                                //  Use the result
                                sCheckResult = oInspection.InspectionResult.Code;
                            }

                            // These Yes/No texts fill gcIsPartial. Their load results are ignored,
                            // so the English fallbacks remain on failure.
                            string sYes = "Yes";
                            LoadLocalString(ref sYes, "Yes");

                            string sNo = "No";
                            LoadLocalString(ref sNo, "No");

                            if (bType && bResult != false && bRelevant != false)
                            {
                                nTotal++;
                                // Before adding, the table is searched for a row with the same
                                // type, status check key and inspection key, so repeated calls for
                                // one check add each inspection once. The match still counts
                                // toward nTotal when the row already exists.
                                string szFilter = "gcType = '" + sItemStatus + "' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString() + "' and gcKey = '" + oInspection.InspectionKey.ToString() + "'";
                                DataRow[] drRecordExists = dtStatus.Select(szFilter);
                                if (drRecordExists.Length == 0)
                                {
                                    // Values map positionally: status, title flag N, type
                                    // description, result, Inspection, inspection key, portal
                                    // description, check key, assignee, scheduled date, empty SOP,
                                    // type code, type number, and Yes/No for partial.
                                    dtStatus.Rows.Add(new object[] { "Failed", "N", sCheckTitle, sCheckResult, sItemStatus, oInspection.InspectionKey.ToString(), oInspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), oInspection.AssignedTo.EmployeeID, oInspection.ScheduledDateTime.ToShortDateString(), "", oInspection.InspectionType.Code, oInspection.InspectionTypeNumber,oInspection.IsPartial?sYes:sNo });
                                }
                            }
                            else if (bShowAll)
                            {
                                // Passed rows need only a type match, so they include irrelevant
                                // inspections and those whose result does not match.
                                if (bType)
                                {
                                    string szFilter = "gcType = '" + sItemStatus + "' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString() + "' and gcKey = '" + oInspection.InspectionKey.ToString() + "'";
                                    DataRow[] drRecordExists = dtStatus.Select(szFilter);
                                    if (drRecordExists.Length == 0)
                                    {
                                        dtStatus.Rows.Add(new object[] { "Passed", "N", sCheckTitle, sCheckResult, sItemStatus, oInspection.InspectionKey.ToString(), oInspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), oInspection.AssignedTo.EmployeeID, oInspection.ScheduledDateTime.ToShortDateString(), "", oInspection.InspectionType.Code, oInspection.InspectionTypeNumber,oInspection.IsPartial?sYes:sNo });
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return nTotal;
        }

        /// <summary>
        /// Checks the inspection status, optionally on relevant inspections only.
        /// </summary>
        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType, bool bCheckRelevantOnly)
        {
            // Matches a result equal to the filter ignoring case. A single-space filter matches
            // only single-space results, and a single-space result never matches any other filter.
            // Relevance is required only when bCheckRelevantOnly is set, and an empty type filter
            // matches any type. For example, ("pass", "", true) counts relevant PASS inspections
            // of any type.
            int nTotal = 0;
            if (this.Inspections != (InspectionCollection)null)
            {
                foreach (Welririx.CDR.BusinessLicense.IInspection oInspection in this.Inspections)
                {
                    if (!ActivityExists(oInspection.InspectionKey, EndorsementActivityType.Inspection))
                    {
                        if ((oInspection.InspectionResult.Code.CompareTo(" ") != 0 && oInspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
                            || (sInspectionResult.CompareTo(" ") == 0 && oInspection.InspectionResult.Code.CompareTo(" ") == 0))					
                        {
                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInspection.IsRelevantInspection))
                            {
                                if (sInspectionType.Length == 0 || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper()))
                                {
                                    nTotal++;
                                }
                            }
                        }
                    }
                }
            }
            return nTotal;
        }

        #endregion
    }
}
