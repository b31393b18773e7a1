using System;
using System.Data;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Logging;
using Welririx.Core.Resource;
using Welririx.Core.UserClasses;
using Welririx.Resources;
using Welririx.GISLib;
using Welririx.Attachment;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
    public partial class LicenseApplication : LicenseApplicationBase
    {
        /********************************************************************************************
         * 
         * * BEGIN LICENSE STATUS CODE METHODS
         * 
         ********************************************************************************************/
        /// <summary>
        /// Describes the status of the license's inspections in the License Status Code screen.
        /// If an inspection status matches, the license status code uses the corresponding status (INS).
        /// </summary>
        /// <param name="objStatusCheck">Interface for status code of the license status code</param>
        /// <returns>True if inspection status is validated</returns>
        public bool CheckLicenseStatusInspections(IProcessStateStatusCheck objStatusCheck)
        {
            bool bReturn = false;
            int iFoundInsp = 0;

            // This returns true on the first inspection check that finds a match and stops there,
            // since only the yes/no answer is needed.
            foreach (IProcessStateInspectionStatusCheck objInspStatus in objStatusCheck.ProcessStateInspectionStatusChecks)
            {
                iFoundInsp = 0;
                iFoundInsp = CheckInspectionStatus(objInspStatus.InspectionResult.Code, objInspStatus.InspectionType.Code);               
                
                if (iFoundInsp > 0)
                {
                    bReturn = true;
                    break;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Describes the status of the license's inspections in the Tools > License Status screen
        /// </summary>
        /// <param name="objStatusCheck">Interface for status of the license inspections</param>
        /// <param name="dtStatus">DataTable for the result</param>
        /// <returns>True if the license inspection status is validated</returns>
        public bool CheckLicenseStatusInspections(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            return CheckLicenseStatusInspections(false, objStatusCheck, ref dtStatus);
        }

        /// <summary>
        /// Describes the status of the license's inspections in the Tools > License Status screen
        /// </summary>
        /// <param name="bShowAll">Boolean value of whether to show all or not</param>
        /// <param name="objStatusCheck">Interface for status of the license inspections</param>
        /// <param name="dtStatus">DataTable for the result</param>
        /// <returns>True if the license inspection status is validated</returns>
        public bool CheckLicenseStatusInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            bool bReturn = false;
            int iFoundInsp = 0;

            // This loop has no break, unlike the overload without a table. Every check runs, so
            // every matching inspection adds its rows to dtStatus for the status screen.
            foreach (IProcessStateInspectionStatusCheck objInspStatus in objStatusCheck.ProcessStateInspectionStatusChecks)
            {
                iFoundInsp = 0;
                iFoundInsp = CheckInspectionStatus(
                    bShowAll,
                    objStatusCheck.ProcessStateStatusCheckKey.ToString(),
                    objInspStatus.InspectionResult.Code,
                    objInspStatus.InspectionType.Code,
                    ref dtStatus);

                // The result becomes true once any check matches. Later checks that find nothing
                // do not reset it.
                if (iFoundInsp > 0)
                {
                    bReturn = true;
                }
            }

            return bReturn;
        }

        /// <summary>
        ///  Describes the status of the license's reviews in the License Status Code screen.
        ///  If a review status matches the License Status Code the license status code uses the corresponding status (INS).
        /// </summary>
        /// <param name="objStatusCheck">Interface for status code of the license status code</param>
        /// <returns>True if the REVIEW's inspection status is validated</returns>        
        public bool CheckLicenseStatusReviews(IProcessStateStatusCheck objStatusCheck)
        {
            bool bReturn = false;
            int iFoundInsp = 0;

            // This returns true on the first review check that matches and skips the rest.
            foreach (IProcessStateReviewStatusCheck objReviewStatus in objStatusCheck.ProcessStateReviewStatusChecks)
            {
                iFoundInsp = 0;
                iFoundInsp = CheckReviewStatus(objReviewStatus.ReviewResult.Code, objReviewStatus.ReviewType.Code, true);

                if (iFoundInsp > 0)
                {
                    bReturn = true;
                    break;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Describes the status of the license's reviews in the Tools > License Status screen
        /// </summary>
        /// <param name="objStatusCheck">Interface of the status of the license's review</param>
        /// <param name="dtStatus">DataTable for the result</param>
        /// <returns>Boolean value of whether the license is validated or not</returns>
        public bool CheckLicenseStatusReviews(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            return CheckLicenseStatusReviews(false, objStatusCheck, ref dtStatus);
        }

        /// <summary>
        /// Describes the status of the license's reviews in the Tools > License Status screen
        /// </summary>
        /// <param name="bShowAll">Boolean value of whether to show all or not</param>
        /// <param name="objStatusCheck">Interface of the status of the license's review</param>
        /// <param name="dtStatus">DataTable for the result</param>
        /// <returns>Boolean value of whether the license is validated or not</returns>
        public bool CheckLicenseStatusReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            bool bReturn = false;
            int iFoundInsp = 0;

            // This loop has no break, so rows for every review check are collected, not just the
            // first match.
            foreach (IProcessStateReviewStatusCheck objReviewStatus in objStatusCheck.ProcessStateReviewStatusChecks)
            {
                iFoundInsp = 0;
                iFoundInsp = CheckReviewStatus(
                    bShowAll,
                    objStatusCheck.ProcessStateStatusCheckKey.ToString(),
                    objReviewStatus.ReviewResult.Code, objReviewStatus.ReviewType.Code, true, ref dtStatus);

                if (iFoundInsp > 0)
                {
                    bReturn = true;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Describes the status of the license's endorsement in the License Status Code screen.
        /// If the status of the endorsement matches, the license status code uses the corresponding status (INS).
        /// </summary>
        /// <param name="objStatusCheck">Interface for status code of the license's endorsement</param>
        /// <returns>Boolean value of whether the license's endorsement is validated or not</returns>
        protected bool CheckLicenseStatusEndorsements(IProcessStateStatusCheck objStatusCheck)
        {
            bool bReturn = false;
            int iFoundInsp = 0;

            // This returns true on the first endorsement check that matches.
            foreach (IProcessStateEndorsementStatusCheck objEndorseStatus in objStatusCheck.ProcessStateEndorsementStatusChecks)
            {
                iFoundInsp = 0;
                // Each check gets a fresh, unused table. The detail flag passed below is false, so
                // no rows are written into it.
                DataTable dt = new DataTable();

                iFoundInsp = CheckEndorsementStatus(objEndorseStatus.EndorsementType, objEndorseStatus.EndorsementStatus, false, ref dt);

                if (iFoundInsp > 0)
                {
                    bReturn = true;
                    break;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Describes the status of the license's endorsement in the Tools > License Status screen
        /// </summary>
        /// <param name="objStatusCheck">Interface for status code of the license's endorsement</param>
        /// <param name="dt">DataTable for the result</param>
        /// <returns>Boolean value of whether the license's endorsement is validated or not</returns>
        protected bool CheckLicenseStatusEndorsements(IProcessStateStatusCheck objStatusCheck, ref DataTable dt)
        {
            return CheckLicenseStatusEndorsements(false, objStatusCheck, ref dt);
        }

        /// <summary>
        /// Describes the status of the license's endorsement in the Tools > License Status screen
        /// </summary>
        /// <param name="bShowAll">Boolean value of whether to show all or not</param>
        /// <param name="objStatusCheck">Interface for status code of the license's endorsement</param>
        /// <param name="dt">DataTable for the result</param>
        /// <returns>Boolean value of whether the license's endorsement is validated or not</returns>
        protected bool CheckLicenseStatusEndorsements(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dt)
        {
            bool bReturn = false;
            int iFoundInsp = 0;

            // This loop has no break, so all endorsement checks contribute rows.
            foreach (IProcessStateEndorsementStatusCheck objEndorseStatus in objStatusCheck.ProcessStateEndorsementStatusChecks)
            {
                iFoundInsp = 0;
               
                // Detail is true here, so each matching endorsement adds a "Failed" row to dt.
                // With bShowAll, the non-matching ones also add "Passed" rows.
                iFoundInsp = CheckEndorsementStatus(
                    bShowAll,
                    objStatusCheck.ProcessStateStatusCheckKey.ToString(),
                    objEndorseStatus.EndorsementType, 
                    objEndorseStatus.EndorsementStatus, true, ref dt);

                if (iFoundInsp > 0)
                {
                    bReturn = true;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Describes the status of the license's endorsement. If the status of the endorsement matches, the license status code 
        /// uses the corresponding status (INS).
        /// </summary>
        /// <param name="EndrType">Interface for type of endorsement</param>
        /// <param name="CheckedStatus">Enum for status of the endorsement</param>
        /// <param name="dtStatus">DataTable for the result</param>
        /// <param name="bDetail">Boolean value of whether the endorsement is detailed or not</param>
        /// <returns>Integer value of the endorsement status</returns>
        protected int CheckEndorsementStatus(IEndorsementType EndrType, LicenseEndorsementStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            // This overload never lists passed rows and always tags rows with the status check key
            // "1".
            return CheckEndorsementStatus(false, "1", EndrType, CheckedStatus, bDetail, ref dtStatus);
        }

        /// <summary>
        /// Describes the status of the license's endorsements.
        /// </summary>
        /// <param name="bShowAll">Boolean value of whether to show all or not</param>
        /// <param name="StatusCheckKey">Key of the license status check</param>
        /// <param name="EndrType">Interface of the endorsement type</param>
        /// <param name="CheckedStatus">Enum of the endorsement status</param>
        /// <param name="dtStatus">DataTable of the status</param>
        /// <param name="bDetail">Boolean value of whether the endorsement is detailed</param>
        /// <returns>Number of endorsements that match the checked status</returns>
        protected int CheckEndorsementStatus(bool bShowAll, string StatusCheckKey, IEndorsementType EndrType, LicenseEndorsementStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            int iFoundEndors = 0;
            Result rslt = Result.Success;
            string strEntityType = "Endorsement";

            // When there is no endorsement collection, the type is not loaded and the result is 0,
            // which counts as no match.
            if (Endorsements != null)
            {
                //get the license endorsement type
                IEndorsementType oEndorseConstraint = (IEndorsementType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementType", null, this.UserInfo);
                if (oEndorseConstraint != null)
                {
                    oEndorseConstraint.EndorsementTypeKey = EndrType.EndorsementTypeKey;
                    rslt += oEndorseConstraint.LoadByKey();
                }

                // If the endorsement type fails to load, this method throws a ResultException
                // instead of returning a count. Callers must be ready to catch it.
                if (rslt.IsSuccess)
                {
                    foreach (IEndorsement oEndorsements in Endorsements)
                    {
                        // Deferred and Deleted endorsements are skipped entirely. They are never
                        // counted and never listed, even when bShowAll asks for passed rows.
                        if (((oEndorsements.Status != LicenseEndorsementStatus.Deferred) && (oEndorsements.Status != LicenseEndorsementStatus.Deleted)))
                        {
                            bool bFound = true;
                            bool bFoundType = true;

                            bFound = (oEndorsements.Status == CheckedStatus);

                            // Only a type key above 1 narrows the match to one endorsement type. A
                            // key of 1 or lower leaves bFoundType true, so every type counts and
                            // only the status has to match.
                            if (EndrType.EndorsementTypeKey > 1)
                            {
                                bFoundType = (oEndorsements.EndorsementType.EndorsementTypeKey == oEndorseConstraint.EndorsementTypeKey);
                            }

                            // Endorsement Type Key of 1 is set for All Endorsements
                            if ((bFound == true) && (bFoundType != false))
                            {
                                iFoundEndors++;

                                if (bDetail)
                                {
                                    string strEndorseDesc = oEndorsements.EndorsementType.Description;
                                    string strEndorseDynDesc = oEndorsements.EndorsementType.DynamicPORTALDescription;

                                    // The row has twelve values in a fixed order: outcome, "N",
                                    // description, status text, entity type, endorsement key,
                                    // portal description, status check key, three empty values,
                                    // then the type code. The caller's table must have matching
                                    // columns in the same order.
                                    dtStatus.Rows.Add(new object[] { 
											"Failed", 
											"N", 
											strEndorseDesc, 
											oEndorsements.Status.ToString(), 
											strEntityType,
											oEndorsements.EndorsementKey.ToString(),  
											strEndorseDynDesc, 
                                            StatusCheckKey,
                                            "","","",
                                            oEndorsements.EndorsementType.Code});
                                }
                            }
                            else
                            {
                                if (bShowAll)
                                {
                                    string strEndorseDesc = oEndorsements.EndorsementType.Description;
                                    string strEndorseDynDesc = oEndorsements.EndorsementType.DynamicPORTALDescription;

                                    // This row uses the same twelve-value layout as the failed
                                    // row. Only the first value differs, so the two must be
                                    // changed together.
                                    dtStatus.Rows.Add(new object[] { 
											"Passed", 
											"N", 
											strEndorseDesc, 
											oEndorsements.Status.ToString(), 
											strEntityType,
											oEndorsements.EndorsementKey.ToString(),
                                            strEndorseDynDesc, 
                                            StatusCheckKey,
                                            "","","",
                                            oEndorsements.EndorsementType.Code});
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Error occurred while getting endorsement type
                    throw new ResultException(rslt);
                }
            }

            return iFoundEndors;
        }

        #region SearchLicenses

        public Result SearchLicenses(out DataSetPager ds, DBOperativeCollection oWhere)
        {
            Result rslt = Result.Success;
            // ds stays null whenever any schema or select step fails.
            ds = null;

            DBOperativeCollection Projection = new DBOperativeCollection();
            // Only the license key is projected, so the result lists matching keys rather than
            // full license rows.
            Projection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseKey"));

            // Name and number filters are appended only when the caller supplies a where
            // collection. The caller's collection is changed in place.
            if (oWhere != null)
            {
                // An empty first name means no filter on it. A non-empty value is applied as a
                // Like comparison.
                if (Licensee.Identity.FirstName != "")
                {
                    oWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.Licensee.Identity.FirstName", ComparisonOperator.Like, Licensee.Identity.FirstName));
                }

                if (Licensee.Identity.LastName != "")
                {
                    oWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.Licensee.Identity.LastName", ComparisonOperator.Like, Licensee.Identity.LastName));
                }

                // A license number that is null, empty or a single space is treated as "no number
                // given" and adds no filter.
                if ((LicenseNumber != null) && (LicenseNumber.Length > 0) && (LicenseNumber.CompareTo(" ") != 0))
                {
                    oWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber", ComparisonOperator.Like, LicenseNumber));
                }
            }

            if (rslt.IsSuccess)
            {
                DataSource oDataSource = new DataSource();

                SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);

                CDBSchema usingSchema = null;

                // The schema is built from the license, then address, licensee and licensee
                // identity tables. The where entries above refer to licensee identity fields,
                // which must be in the schema for the select to resolve them.
                rslt = oSchemaLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication", ref usingSchema);

                if (rslt.IsSuccess)
                {
                    rslt = Address.AddTablesToSchema(oSchemaLoader, "CDR.BusinessLicense", "LicenseApplication.Address", ref usingSchema);
                }

                if (rslt.IsSuccess)
                {
                    rslt = oSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.Licensee", ref usingSchema);
                }

                if (rslt.IsSuccess)
                {
                    rslt = oSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.Licensee.Identity", ref usingSchema);
                }

                if (rslt.IsSuccess)
                {
                    rslt = oDataSource.Init(usingSchema, this.UserInfo.UsersDefaultProvider);
                }

                if (rslt.IsSuccess)
                {
                    // The select runs only if every schema step and the data source init
                    // succeeded. The first failing result is the one returned.
                    rslt = oDataSource.Select_AsSingleTable(Projection, oWhere, ref ds);
                }
            }

            return rslt;
        }

        #endregion

        #region Add Contractors License - by default

        public Result AddLicensedProfessionalLicenses(ILicenseProcessState oProcessState)
        {
            Result rslt = Result.Success;

            // Nothing is added unless the process state asks for professional licenses. In that
            // case the result is Success.
            if (oProcessState.AddLicenseForLicensedProfessional)
            {
                IContractorsLicense oContractorsLicense;

                // Each license contact gets its own professional license. All of them carry this
                // license's number, expiry date and inactive flag, and the type comes from the
                // process state.
                foreach (ILicenseContact oLicenseContact in LicenseContacts)
                {
                    oContractorsLicense = (IContractorsLicense)ServerApplication.NewComponent("Welririx.Resources.ContractorsLicense", this.UserInfo);
                    oContractorsLicense.LicenseNumber = LicenseNumber;
                    oContractorsLicense.Licensee.IdentityKey = oLicenseContact.Contact.Identity.IdentityKey;
                    oContractorsLicense.LicenseType = oProcessState.ProfessionalLicenseType;
                    oContractorsLicense.ExpireDate = ExpireDateTime;
                    oContractorsLicense.IsInactive = IsInactive;

                    // A license that the existence check reports as already present is not added
                    // again, so re-running this for the same state does not create duplicates.
                    if (!Licensee.Identity.CheckForExistingLicense(oContractorsLicense))
                    {
                        try
                        {
                            oContractorsLicense.Add();
                        }
                        catch (Exception ex)
                        {
                            // A failed add is recorded but the loop continues with the remaining
                            // contacts. rslt is only ever set on failure, so one error makes the
                            // whole call report failure.
                            rslt = new Result(
                                4100997L, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
                        }
                    }
                }
            }

            return rslt;
        }

        #endregion

        #region Public Methods Designated by DataConnection

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateLicense()
        {
            return this.Update();
        }

        public Result UpdateLastActivityForLicense()
        {
            Result rslt = Result.Success;
            // The license is reloaded first so that the update below writes current stored values
            // plus the new activity date, rather than stale in-memory fields.
            rslt = LoadByKey();

            if (rslt.IsSuccess)
            {
                // The same transaction name must be used for begin, commit and rollback.
                rslt = base.BeginTransaction("UpdateLastActLicense");
            }

            if (rslt.IsSuccess)
            {
                try
                {
                    DateTime dt = ServerApplication.GetDateNow();

                    if (rslt.IsSuccess)
                    {
                        LastActivityDateTime = dt;
                    }

                    // This uses UpdateInternal inside the transaction opened here, so that commit
                    // and rollback control the write.
                    rslt = this.UpdateInternal();

                    if (rslt.IsSuccess)
                    {
                        rslt = base.CommitTransaction("UpdateLastActLicense");
                    }
                    else
                    {
                        rslt += base.RollBackTransaction("UpdateLastActLicense");
                    }
                }
                catch (Exception ex)
                {
                    // This replaces the result with the exception details and then adds the
                    // rollback outcome.
                    rslt = new Result(
                        4100998L, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);

                    rslt += base.RollBackTransaction("UpdateLastActLicense");
                }
            }

            return rslt;
        }

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddBusinessLicense()
        {
            return Add();
        }

        private Result SetDefaultValues()
        {
            Result rslt = Result.Success;

            string strNone = "";
            string strActive = "";

            // The status is matched against the localized text for "Active", not against a fixed
            // code. If the license type has no status code with that text, the status stays blank.
            base.LoadLocalString(ref strNone, "None");
            base.LoadLocalString(ref strActive, "Active");

            //set License Status to Active
            if ((BusinessLicenseStatus.Code.Length == 0) || (BusinessLicenseStatus.Code.CompareTo(" ") == 0))
            {
                // Only status codes linked to this license's type are candidates, and the first
                // match wins.
                foreach (IStatusCodeLink oStatusCodeLink in ((ILicenseTypeBase)this.LicenseType).StatusCodes)
                {
                    if (oStatusCodeLink.StatusCode.Code == strActive)
                    {
                        this.BusinessLicenseStatus = oStatusCodeLink.StatusCode;
                        break;
                    }
                }
            }

            // Set the license process state to the first key if one has not already been specified
            if ((ProcessState == null) || (ProcessState.ProcessStateKey < 1))
            {
                ProcessState.ProcessStateKey = 1;
            }
            
            return rslt;
        }

        //EDGE-2781: For IXP handling.
        public Result AddWithoutInitialProcessing()
        {
            Result rslt = Result.Success;

            // The defaults are set before the transaction starts. Their result is combined with
            // the begin result, so a failure in either skips the add.
            rslt = SetDefaultValues();
            // With recursive processing on, AddInternal also saves the child collections within
            // the same transaction.
            this.ProcessCollectionsRecursively = true;

            StartLicenseDetailsFlag = true;

            rslt += base.BeginTransaction("AddLicNoProcessing");
            if (rslt.IsSuccess)
            {
                try
                {
                    // AddInternal is used so that the add takes part in the transaction opened
                    // above. On failure, everything is rolled back.
                    rslt = this.AddInternal();

                    if (rslt.IsSuccess)
                    {
                        rslt += base.CommitTransaction("AddLicNoProcessing");
                    }
                    else
                    {
                        rslt += base.RollBackTransaction("AddLicNoProcessing");
                    }
                }
                catch (Exception ex)
                {
                    rslt = new Result(
                        4100997L, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);

                    rslt += base.RollBackTransaction("AddLicNoProcessing");
                }
            }

            return rslt;
        }
        #endregion

        #region Delete the License

        public Result DeleteBusinessLicense()
        {
            Result rslt = Result.Success;

            rslt = this.Delete();

            return rslt;
        }

        #endregion

        #region Update the Process State

        // Update the process state based on the status log
        public Result UpdateProcessState(IStatusLog objStatusLog)
        {
            Result rslt = Result.Success;

            // This is a separate copy of the license loaded from storage. It holds the previously
            // saved process state, which is compared with the one on this object.
            ILicenseApplication oLicApp = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", null, this.UserInfo);
            if (oLicApp != null)
            {
                oLicApp.LicenseKey = this.LicenseKey;
                rslt = oLicApp.LoadByKey();
            }

            if (rslt.IsSuccess)
            {
                // Load the process state
                if ((ProcessState.Code.Length == 0) || (ProcessState.Code.CompareTo(" ") == 0))
                {
                    ProcessState.ProcessStateKey = 1;
                }
                else
                {
                    ProcessState.LicenseType = this.LicenseType;
                    ProcessState.IsUsedForEndorsement = false;
                    ProcessState.Load();
                }

                rslt = base.BeginTransaction("UpdateProcessState");

                if (rslt.IsSuccess)
                {
                    try
                    {
                        // We only need to validate and account for a state change when the state is different
                        if (oLicApp.ProcessState.Code.CompareTo(ProcessState.Code.ToString()) != 0)
                        {
                            ILicenseProcessState objLicenseProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState", null, this.UserInfo);

                            // A blank or single-space new code skips loading the state and
                            // generating activities and fees, even when the code has changed.
                            if (objLicenseProcessState != null && ProcessState.Code.Length > 0 && (ProcessState.Code.CompareTo(" ") != 0))
                            {
                                objLicenseProcessState.Code = ProcessState.Code;
                                objLicenseProcessState.LicenseType = this.LicenseType;

                                rslt = objLicenseProcessState.LoadByID();

                                if (rslt.IsSuccess)
                                {
                                    // have to reload the loaded license again to update the state then update it within this method
                                    rslt = this.Application.LoadByKey();
                                }

                                if (rslt.IsSuccess)
                                {
                                    // The activities and fees come from the newly loaded process
                                    // state and are written inside the same transaction as the
                                    // status log and update.
                                    rslt = this.AddProcessStateActivitiesAndFees(objLicenseProcessState, true);
                                }
                            }
                        }

                        // Create a new state log for both the new state and the new status
                        if (rslt.IsSuccess)
                        {
                            // The log always records this license's current status and process
                            // state as a manual entry, made by the current employee at server
                            // time.
                            objStatusLog.License.LicenseKey = this.LicenseKey;
                            objStatusLog.IsComputerGenerated = false;
                            objStatusLog.BusinessLicenseStatus = this.BusinessLicenseStatus;
                            objStatusLog.ProcessState = this.ProcessState;
                            objStatusLog.StatusBy = this.UserInfo.Employee;
                            objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                            rslt = objStatusLog.Add();
                        }

                        // Update the License app too
                        if (rslt.IsSuccess)
                        {
                            // The status log is added before the license update. A failure in
                            // either rolls back both.
                            rslt = this.Update();
                        }

                        if (rslt.IsSuccess)
                        {
                            rslt = base.CommitTransaction("UpdateProcessState");
                        }
                        else
                        {
                            rslt += base.RollBackTransaction("UpdateProcessState");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Some other error occurred
                        rslt += new Result(
                            4100998L, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);

                        rslt += base.RollBackTransaction("UpdateProcessState");
                    }
                }

                if (rslt.IsSuccess)
                {
                    // Linking fees to the deposit account and paying at-cost fees happen after
                    // commit, outside the transaction. A failure here does not undo the state
                    // change.
                    rslt = LinkFeesToDepositAccount();
                }

                if (rslt.IsSuccess)
                {
                    rslt = PayAllAtCostFees();
                }
            }
            return rslt;
        }

        // Update the process state based on the process state object
        public Result UpdateProcessState(ILicenseProcessState oProcessState)
        {
            Result oRslt = Result.Success;

            // A key above 1 is treated as a stored license. Such a license is loaded once if it
            // has not been loaded, so that the update below does not overwrite stored fields.
            if (LicenseKey > 1 && !IsLoaded)
            {
                oRslt += Load();

            }

            if (oRslt.IsSuccess)
            {

                // The log entry is added through the StatusLogs collection and marked as computer
                // generated, unlike the manual log in the other overload.
                IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.StatusLog", null, UserInfo);


                if (StatusLogs != null && oStatusLog != null)
                {
                    oStatusLog.License = this;

                    oStatusLog.BusinessLicenseStatus = BusinessLicenseStatus;
                    oStatusLog.ProcessState = oProcessState;
                    oStatusLog.ProcessState = oStatusLog.ProcessState;

                    oStatusLog.StatusBy = UserInfo.Employee;
                    oStatusLog.StatusDateTime = ServerApplication.GetDateNow();

                    oStatusLog.IsComputerGenerated = true;

                    // The license's own process state is changed only after the log entry was
                    // added successfully.
                    oRslt += StatusLogs.Add(oStatusLog);

                    if (oRslt.IsSuccess)
                    {
                        // Keep track of key so we can reload after we generate the process state fees and activities
                        int iLicKey = LicenseKey;
                        ProcessState = oProcessState;
                        ProcessState = oStatusLog.ProcessState;

                        if (oRslt.IsSuccess && LicenseKey <= 1)
                        {
                            LicenseKey = iLicKey;
                            LoadByKey();
                        }
                        // Only a license with a key above 1 is written back. A license that has
                        // not been saved yet only gets the log entry in memory.
                        if (LicenseKey > 1)
                            oRslt += Update();
                    }
                }
            }

            return oRslt;
        }

        /// <summary>
        /// Update the license status and process state based on string
        /// </summary>
        /// <param name="LicStatus">the license status to set</param>
        /// <param name="oProcessState">the process state to set</param>
        /// <returns></returns>
        public Result UpdateLicenseStatusAndProcessState(string LicStatus, ILicenseProcessState oProcessState)
        {
            Result oRslt = Result.Success;

            if (LicenseKey > 1 && !IsLoaded)
            {
                Load();
            }

            if (oRslt.IsSuccess)
            {
                IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.StatusLog", null, UserInfo);


                if (StatusLogs != null && oStatusLog != null)
                {
                    oStatusLog.License = this;

                    // The status is looked up by its code. The same code is then applied to the
                    // license itself once the log entry has been added.
                    oStatusLog.BusinessLicenseStatus.Code = LicStatus;
                    oStatusLog.BusinessLicenseStatus.Load();
                    oStatusLog.ProcessState = oProcessState;

                    // HC-3034 update with the actual before assignment starts here
                    oStatusLog.ProcessState = oStatusLog.ProcessState;

                    oStatusLog.StatusBy = UserInfo.Employee;
                    oStatusLog.StatusDateTime = ServerApplication.GetDateNow();

                    oStatusLog.IsComputerGenerated = true;

                    // The log entry goes in first. The license's status and state change only if
                    // that succeeds.
                    oRslt += StatusLogs.Add(oStatusLog); // status logs will cascade down and update this
                    if (oRslt.IsSuccess)
                    {
                        // Keep track of key so we can reload after we generate the process state fees and activities
                        BusinessLicenseStatus.Code = LicStatus;
                        BusinessLicenseStatus.Load();
                        ProcessState = oProcessState;
                        // HC-3034 update with the actual before assignment ends here
                        ProcessState = oStatusLog.ProcessState;

                        int iLicKey = LicenseKey;
                        if (oRslt.IsSuccess && LicenseKey <= 1)
                        {

                            LicenseKey = iLicKey;
                            oRslt += LoadByKey();
                        }
                        // Update runs only when every earlier step succeeded and the key above 1
                        // marks a stored license.
                        if (oRslt.IsSuccess && LicenseKey > 1)
                            oRslt += Update();
                    }
                }
            }

            return oRslt;
        }

        /// <summary>
        /// Update the license based on string license status - no process state is informed
        /// </summary>
        /// <param name="LicStatus">a license status as a string</param>
        /// <returns></returns>
        public Result UpdateLicenseStatus(string LicStatus)
        {
            Result oRslt = Result.Success;

            if (LicenseKey > 1 && !IsLoaded)
            {
                Load();
            }

            if (oRslt.IsSuccess)
            {

                // The log keeps the license's current process state. Only the status changes in
                // this method.
                IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.StatusLog", null, UserInfo);
                if (oStatusLog != null)
                {
                    oStatusLog.License = this;

                    oStatusLog.BusinessLicenseStatus.Code = LicStatus;
                    oStatusLog.BusinessLicenseStatus.Load();

                    oStatusLog.ProcessState = ProcessState;

                    oStatusLog.StatusBy = UserInfo.Employee;
                    oStatusLog.StatusDateTime = ServerApplication.GetDateNow();

                    oStatusLog.IsComputerGenerated = true;

                    // This adds to StatusLogs without a null check, unlike the other two methods.
                    // This method requires the collection to exist.
                    oRslt += StatusLogs.Add(oStatusLog);

                    if (oRslt.IsSuccess)
                    {
                        // The license status changes only after the log entry has been added, so
                        // the log and the license agree.
                        BusinessLicenseStatus.Code = LicStatus;
                        BusinessLicenseStatus.Load();
                        ProcessState = ProcessState;

                        // This saves through UpdateInternal rather than Update. Any transaction
                        // must come from the caller.
                        oRslt += UpdateInternal();


                    }
                }

            }

            return oRslt;
        }
        #endregion

    }
}
