using Welririx.Core;
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;
using Welririx.AssetManagement;
using Welririx.GISLib;
using System.Collections;


namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Summary description for LicenseApplication.
    /// </summary>
    [Serializable]
    public partial class LicenseApplication : Welririx.CDR.BusinessLicense.LicenseApplicationBase, Welririx.CDR.BusinessLicense.ILicenseApplication, IFeeRecalc, IGISComponent, IBatchProcess, ICommonApplication
    {
        #region Status Check Constants
        const string m_PENDING = "Pending";
        const string m_SUCCESS = "Success";
        const string m_COMPLETE = "Complete";
        const string m_NOCHECKS = "NoChecks";
        const string m_NOAPPRVCODE = "NoApprovalCode";
        const string m_FEEDESC = "FeeDesc";
        const string m_NOFEESTAT = "NoFeeStatus";
        const string m_NORESCODE = "NoResultCode";

        const string m_REQUIRED = "Required";
        const string m_REQCONSTRAINTS = "RequiredConstraints";

        private const string m_RENEWDATECHECK = "RenewalDateCheck";

        private const string m_RENEWSTATUS = "RenewalStatus";
        #endregion

        public Result SetAccountParams(ref GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant)
        {
            Result results = Result.Success;
            ILicenseContact oContact;

            // The applicant itself is used only when it is flagged as the responsible account
            // holder; otherwise the holder is looked up among the license contacts.
            if (applicant == null || !(applicant.IsRespAccountHolder))
            {
                // The lookup's Result is added to the running result so a warning or error from it
                // is kept, while oContact decides the outcome below.
                results += LicenseContacts.GetRespAccountHolder(out oContact); //Get Responsible Account Holder

            }
            else
            {
                oContact = (ILicenseContact)applicant;
            }

            if (oContact != null)
            {
                accountParams.nAddressKey = Address.AddressKey;

                accountParams.contactKey = oContact.Contact.ContactKey;
                // Parcel, property and asset keys are zeroed so the account search matches only on
                // the address and the contact's identity.
                accountParams.nParcelKey = 0;
                accountParams.nPropertyKey = 0;
                accountParams.nIdentityKey = oContact.Contact.Identity.IdentityKey;
                accountParams.nAssetKey = 0;
                accountParams.sIdentityCapacity = oContact.ContactType.ToString().Trim();
                //try to find an account that matches the contact type first
                accountParams.nAccoutTypeToLoad = GetAccountTypeToLoad(oContact.ContactType);
                // ContactType.ToString().Trim() may yield the string default; in that case the
                // capacity falls back to "OtherContact".
                if (accountParams.sIdentityCapacity == null || accountParams.sIdentityCapacity == NullDefault.StringDefault)
                {
                    accountParams.sIdentityCapacity = "OtherContact";
                }
            }
            else
            {
                // This replaces, rather than adds to, any result from the holder lookup.
                results = new Result(2290988L, ResultSeverity.Error, "There is no responsible account holder on the application");
            }

            return results;
        }

        public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant)
        {
            Result oResult = Result.Success;

            // Only the first contact flagged IsLicensee is returned; when none exists
            // primaryApplicant is left as passed in and the result is still Success.
            var contact = LicenseContacts.Cast<ILicenseContact>().FirstOrDefault(x => x.IsLicensee);
            if (contact != null)
            {
                primaryApplicant = contact as ICommonApplicant;
            }
            return oResult;
        }
        
        public Result GetRespAccountHolder(ref ICommonApplicant accountHolder)
        {
            Result oResult = Result.Success;
            ILicenseContact contact = null;
            oResult = LicenseContacts.GetRespAccountHolder(out contact);
            // Key values of 1 or less are treated as empty records, so such a holder is not
            // returned even when the lookup succeeded.
            if (oResult.IsSuccess && !oResult.IsNoDataFound && contact.Contact.ContactKey > 1)
            {
                accountHolder = contact as ICommonApplicant;
            }
            return oResult;
        }

        public Result IsDuplicateApplicant(ICommonApplicant applicant)
        {
            Result oResult = Result.Success;
            // CompareApplicant is called on every contact cast to ICommonApplicant; the first
            // match decides.
            var contact = LicenseContacts.Cast<ILicenseContact>().FirstOrDefault(x=>(x as ICommonApplicant).CompareApplicant(applicant));
            //a match with the applicant itself is an existing link, not a duplicate
            if (contact != null && contact.ApplicantKey != (int)((Welririx.Core.Business.IComponent)applicant).PrimaryKey)
            {
                //this is a duplicate link
                oResult = new Result(2290976L, ResultSeverity.Warning, "Duplicate contact");
            }
            return oResult;
        }

        public Result AddContactLink(ICommonApplicant applicant, bool checkForDuplicates)
        {
            // The as-cast yields null for an applicant that is not an ILicenseContact; that null
            // is passed on unchanged.
            return AddLicenseContact(applicant as ILicenseContact, checkForDuplicates);
        }

        public Result UpdateContactLink(ICommonApplicant applicant)
        {
            return UpdateLicenseContact(applicant as ILicenseContact);
        }

        public ICommonApplicationType CommonApplicationType
        {
            get
            {
                return LicenseType as ICommonApplicationType;
            }
            set
            {
                // A direct cast, so assigning a type that is not an ILicenseType throws
                // InvalidCastException.
                LicenseType = (ILicenseType) value;
            }
        }

        public CDRRespAccountHolder AccountHolderType
        {
            get { return LicenseType.RespAccountHolder; }
        }
   
        public int AccountType
        {
            get
            {
                return (int)LicenseType.AccountTypeConfiguration;
            }
        }

        public IComponentCollection ContactLinks
        { get { return LicenseContacts as IComponentCollection; } }

        private DateTime m_ExpireDateTo = DateTime.MinValue;

        /// <summary>
        /// Used by Batch Processing
        /// </summary>
        public LicenseApplication() { }

        /// <summary>
        /// Required for Serialization (Deserialization)
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public LicenseApplication(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //Any client side variables being deserialized will be in info.
        }

        private bool? _hasAsset = null;

        private bool HasAsset
        {
            get
            {
                // Computed once per instance; the template setup is loaded only on first access.
                if (!(_hasAsset.HasValue))
                {
                    Result oResult = Result.Success;
                    ITemplateSetup ts = ServerApplication.NewComponent<ITemplateSetup>();
                    ts.CDRProductFamily = CDRProductFamily.Business;
                    ts.LoadByKey();

                    // Assets count only when the Business template shows them and the Asset
                    // Management server license is purchased.
                    _hasAsset = ts.ShowAsset && UserInfo.HasPurchasedServerLicense("Asset Management");
                }
                return _hasAsset.Value;
            }
        }

        public string AssetID
        {
            get
            {
                string assetType = Asset.AssetType.Description;
                string assetDesc = "";
                // With no asset linked an empty string is returned, without the type prefix.
                if (Asset.AssetKey > 1)
                {
                    // Floor/room detail wins over linear feet; for example floor and room set
                    // together with LinearFromFeet 10 still format by floor and room.
                    if (BuildingFloor.FloorDetailKey > 1 || BuildingRoom.RoomDetailKey > 1)
                    {
                        assetDesc = Asset.GetFormattedAssetID(BuildingFloor.FloorID, BuildingRoom.RoomID);
                    }
                    else if (LinearFromFeet > 0 || LinearToFeet > 0)
                    {
                        assetDesc = Asset.GetFormattedAssetID(LinearFromFeet, LinearToFeet);
                    }
                    else
                    {
                        assetDesc = Asset.GetFormattedAssetID();
                    }
                    return assetType + " - " + assetDesc;
                }
                return assetDesc;
            }
            // The empty setter discards assignments; the value is always derived on read.
            set { }
        }

        public string AddressID
        {
            get
            {
                string strOut = "";
                if (Address.AddressKey > 1)
                {
                    Address.AsString(ref strOut);
                }
                return strOut;
            }
            set { }
        }

        public IAssociatedPropertyCollection LinkedSites
        {
            get
            {
                //create return collection
                IAssociatedPropertyCollection linkedSites = (IAssociatedPropertyCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.AssociatedPropertyCollection", this, UserInfo);

                // LinkedSites and AssociatedSites split AssociatedProperties by isLinkedLocation,
                // and both leave out expired sites.
                foreach (IAssociatedProperty oAssocSite in AssociatedProperties)
                {
                    if (oAssocSite.isLinkedLocation)
                    {
                        //Check to see if the site is not expired before adding it
                        if (!oAssocSite.IsSiteExpired)
                            linkedSites.Add(oAssocSite);
                    }

                }

                return linkedSites;
            }
        }

        public IAssociatedPropertyCollection AssociatedSites
        {
            get
            {
                //create return collection
                IAssociatedPropertyCollection retSites = (IAssociatedPropertyCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.AssociatedPropertyCollection", this, UserInfo);

                foreach (IAssociatedProperty oSite in AssociatedProperties)
                {
                    if (oSite.isLinkedLocation == false)
                    {
                        //Check to see if the site is not expired before adding it
                        if (!oSite.IsSiteExpired)
                            retSites.Add(oSite);
                    }
                }
                return retSites;
            }
        }

        private bool m_StartLicenseDetailsFlag = false;
        /// <summary>
        /// This flag is used for when the Start Date is entered and the trigger is fired from FieldUpdated.  Make the flag true so then when the 
        /// ApplicationDate is entered (which is after in the panel), the transaction line item can be removed and readded without adding the start
        /// date transaction because I know the Expire date is still being calculated.
        /// </summary>
        public bool StartLicenseDetailsFlag
        {
            get { return m_StartLicenseDetailsFlag; }
            set { m_StartLicenseDetailsFlag = value; }
        }

        public DateTime ExpireDateTimeTo
        {
            get { return m_ExpireDateTo; }
            set { m_ExpireDateTo = value; }
        }

        private bool m_HaltProcessNextStage = false;

        private bool m_HaltRenewProcess = false;

        /// <summary>
        /// Static, so the state is shared by every instance in the process, not kept per license;
        /// callers must reset it to false after reading.
        /// </summary>
        private static bool EndorsementProcessState=false;

        /// <summary>
        /// When a record is updated, return the state.
        /// Be sure to reassign the value to false after use.
        /// </summary>
        /// <returns></returns>
        public bool GetEndorsementProcessState()
        {
            return EndorsementProcessState;
        }

        /// <summary>
        /// Is the transaction in a state where the license record is dirty and needs to be saved.
        /// </summary>
        /// <param name="bValue"></param>
        private void SetEndorsementProcessState(bool bValue)
        {
            EndorsementProcessState = bValue;
        }

        /// <summary>
        /// This collection is the collection of all contractors on a license.
        /// </summary>
        public ILicenseContactCollection Contractors
        {
            get
            {
                ILicenseContactCollection colContacts = (ILicenseContactCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseContactCollection", this, UserInfo);

                //check for empty contractor
                if (LicenseContacts.IsDirty() || LicenseKey > 1)
                {
                    if (colContacts != null && LicenseContacts != null)
                    {
                        foreach (ILicenseContact oLContact in LicenseContacts)
                        {
                            if (oLContact.ContactType == OtherContactType.Contractor)
                            {
                                colContacts.Add(oLContact);
                            }
                        }
                    }
                }

                return colContacts;
            }
        }

        private IFeeCollection _nonzeroDepositAccounts;

        private IFeeCollection _depositAccounts;


        private int _primaryKeyCache = 0;

        public IFeeCollection DepositAccounts
        {
            get
            {
                // Must run first so that a change of LicenseKey discards deposit lists cached for
                // the previous license.
                CheckCacheKey();

                // Cached only for a saved license (key above 1); otherwise null is returned each
                // time.
                if (_depositAccounts == null && LicenseKey > 1)
                {
                    IFeeCollection returnCollection = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this, UserInfo);
                    //Make sure there are deposit accounts to work with.  Cannot Query for them.  Errors if Application Key = 0
                    if (returnCollection != null && Application.Fees != null)
                    {
                        //pass in the collection to be populated.  Pass in false for nonzero
                        GetInitialDepositFees(out returnCollection, false, false);
                        _depositAccounts = returnCollection;
                    }
                }
                return _depositAccounts;
            }
            set { }
        }

        public IFeeCollection NonzeroDepositAccounts
        {
            get
            {
                CheckCacheKey();

                if (_nonzeroDepositAccounts == null && LicenseKey > 1)
                {
                    IFeeCollection returnCollection = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this, UserInfo);
                    //Make sure there are deposit accounts to work with.  Cannot Query for them.  Errors if Application Key = 0
                    if (returnCollection != null && Application.Fees != null)
                    {
                        //pass in the collection to be populated.  Pass in true for nonzero
                        GetInitialDepositFees(out returnCollection, false, true);
                        _nonzeroDepositAccounts = returnCollection;
                    }
                }
                return _nonzeroDepositAccounts;
            }
            set { }
        }

        private void CheckCacheKey()
        {
            if (_primaryKeyCache != LicenseKey)
            {
                _depositAccounts = null;
                _nonzeroDepositAccounts = null;
            }
            // The key is recorded after the comparison, so the first call with a new key clears
            // and every later call keeps the cache.
            _primaryKeyCache = LicenseKey;
        }

        public override Result Clear()
        {
            //clear any cache
            _depositAccounts = null;
            _nonzeroDepositAccounts = null;
            return base.Clear();
        }

        // There are two calls to this function (1) when a request is made from the front-end to get
        // status info for a particular state and (2) when a batch is run to produce a finite list of
        // reviews/inspections.  The front-end call will be as_BP_Proceed.  The batch call will be
        // set to something other than as_BP_Proceed.  To differentiate between the two calls, the
        // following parameter is being added.
        public bool CheckLicenseStatus(string sProcessNextState, ArrayList oStatusCodes)
        {
            // The return value is true when the license is blocked from advancing, not when it
            // passed; callers treat true as "has outstanding items".
            bool oResult = false;
            oResult = CheckLicenseStatus(true, sProcessNextState, oStatusCodes);
            return oResult;
        }

        // This function CheckLicenseStatus will check the status based on the current license status
        public bool CheckLicenseStatus(ArrayList oStatusCodes)
        {
            // Uses the license's current process state code instead of a caller-supplied next
            // state.
            bool oResult = false;
            oResult = CheckLicenseStatus(false, "", oStatusCodes);
            return oResult;
        }

        // There are two calls to this function (1) when a request is made from the front-end to get
        // status info for a particular state and (2) when a batch is run to produce a finite list of
        // reviews/inspections.  The front-end call will be as_BP_Proceed.  The batch call will be
        // set to something other than as_BP_Proceed.  To differentiate between the two calls, the
        // following parameter is being added.
        public bool CheckLicenseStatus(bool bUseNextState, string sNextState, ArrayList oStatusCodes)
        {
            bool oResult = false;
            bool bIsPassed = false;
            Result result = Result.Success;
            string sProcessState = "";

            if (!IsCurrentMilestoneValid())
            {
                bIsPassed = true;
            }
            else
            {
                if (bUseNextState == false)
                {
                    sProcessState = ((ILicenseProcessStateBase)ProcessState).Code;
                }
                else
                {
                    sProcessState = sNextState;
                }

                //do status checking

                //Get all of the checks for this process state
                if (sProcessState != null && sProcessState.Length > 0)
                {
                    IProcessStateStatusCheckCollection colStatusChecks = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ProcessStateStatusCheckCollection", null, UserInfo);
                    if (colStatusChecks != null)
                    {
                        ((IProcessStateStatusCheckCollectionBase)colStatusChecks).ProcessState = ((ILicenseProcessStateBase)ProcessState).ProcessStateKey;
                        result = colStatusChecks.Load();

                        // NoDataFound counts as success, so it is excluded here: a state with no
                        // configured checks simply falls through to the required constraints.
                        if (result.IsSuccess && result != Result.NoDataFound)
                        {
                            foreach (IProcessStateStatusCheck oStatusCheck in colStatusChecks)
                            {
                                // decide whether this process state check is active
                                if (Welririx.Core.Business.Component.IsEmptyValue(oStatusCheck.ExpireDate) || (oStatusCheck.ExpireDate > DateTime.Now))
                                {
                                    if (Welririx.Core.Business.Component.IsEmptyValue(oStatusCheck.EffectiveDate) || (oStatusCheck.EffectiveDate <= DateTime.Now))
                                    {
                                        //All conditions are satisfied, so check it

                                        if (oStatusCheck.CheckFormula.HandlerKey > 1)
                                        {
                                            object oValue;
                                            // Milestone Status Check performed via Formula
                                            result = ServerApplication.InvokeSpecificEvent(oStatusCheck.CheckFormula.HandlerKey, UserInfo, out oValue, new object[] { this });
                                            // the formula is expected to return a boolean value
                                            if (result.IsSuccess && oValue is bool)
                                            {
                                                bIsPassed = (bool)oValue;
                                            }
                                            else if (!result.IsSuccess)
                                            {
                                                break;
                                            }
                                        }
                                        else if (IsStatusCheckValid(oStatusCheck))
                                        {
                                            // based on the oStatusCheck.CheckType we will render 
                                            // the complete table for Fees, Reviews, Inspections, Conditions
                                            // all conditions are met, we will display the complete set of checks for this status

                                            if (oStatusCheck.CheckType == LicenseProcessStateCheckType.Conditions ||
                                                oStatusCheck.CheckType == LicenseProcessStateCheckType.NegativeConditions)
                                            {
                                                // Conditions Status Check (C or NC)
                                                bIsPassed = CheckLicenseStatusConditions(oStatusCheck);
                                            }
                                            else if (oStatusCheck.CheckType == LicenseProcessStateCheckType.Fees)
                                            {
                                                // Fee Status Check (all fees have to be paid)
                                                bIsPassed = CheckLicenseStatusFees(oStatusCheck);
                                            }
                                            else if (oStatusCheck.CheckType == LicenseProcessStateCheckType.Inspections)
                                            {
                                                // Inspections Status Check
                                                bIsPassed = CheckLicenseStatusInspections(oStatusCheck);
                                            }
                                            else if (oStatusCheck.CheckType == LicenseProcessStateCheckType.Reviews)
                                            {
                                                // Reviews Status Check
                                                bIsPassed = CheckLicenseStatusReviews(oStatusCheck);
                                            }
                                            else if (oStatusCheck.CheckType == LicenseProcessStateCheckType.OpenCases)
                                            {
                                                // Open Cases Status Check
                                                bIsPassed = CheckLicenseStatusOpenCase(oStatusCodes);
                                            }
                                            else if (oStatusCheck.CheckType == LicenseProcessStateCheckType.RenewalDateCheck)
                                            {
                                                // Renewal Date Status Check
                                                bIsPassed = CheckLicenseStatusNextRenewal(oStatusCheck);
                                            }
                                            else if (oStatusCheck.CheckType == LicenseProcessStateCheckType.Endorsement)
                                            {
                                                // Endorsement Status Check
                                                bIsPassed = CheckLicenseStatusEndorsements(oStatusCheck);
                                            }
                                        }
                                    }
                                }
                                // The first check that blocks ends the loop, so later checks are
                                // not evaluated once one has failed. A formula whose handler
                                // errors also ends the loop, leaving bIsPassed as it was, and the
                                // error is thrown below.
                                if (bIsPassed) { break; }
                            }
                        }
                    }
                }
                // Required Constraints
                if (!bIsPassed && result.IsSuccess)
                {
                    ArrayList aReqFields;
                    result = CheckRequiredConstraints(out aReqFields);
                    // aReqFields is read only after a successful call; on failure the error is
                    // thrown just below.
                    if (result.IsSuccess && aReqFields.Count > 0)
                    {
                        bIsPassed = true;
                    }
                }
                // result holds the outcome of the last call made (load, formula or constraints),
                // so any failure among them surfaces here as an exception rather than a return
                // value.
                if (!result.IsSuccess)
                {
                    string sUnexpectedError = "Unexpected Error Occurred";
                    LoadLocalString(ref sUnexpectedError, "UnexpectedError");
                    throw new ResultException(sUnexpectedError, result);
                }
            }
            oResult = bIsPassed;
            return oResult;
        }
        
        private void BuildTable(ref DataTable dtStatus)
        {
            // Column order matters: rows are added as positional object arrays, so any added or
            // moved column shifts every value written by the builders below.
            dtStatus.Columns.Add("gcStatus", typeof(string));
            dtStatus.Columns.Add("gcTitle", typeof(string));
            dtStatus.Columns.Add("gcItemDescription", typeof(string));
            dtStatus.Columns.Add("gcItemStatus", typeof(string));
            dtStatus.Columns.Add("gcType", typeof(string));
            dtStatus.Columns.Add("gcKey", typeof(string));
            dtStatus.Columns.Add("gcDPDesc", typeof(string));
            dtStatus.Columns.Add("ProcessStateStatusCheckKey", typeof(string));
            dtStatus.Columns.Add("AssignedTo", typeof(string));
            dtStatus.Columns.Add("dueDate", typeof(string));
            dtStatus.Columns.Add("SOP", typeof(string));
            dtStatus.Columns.Add("InspRevType", typeof(string));
            dtStatus.Columns.Add("gcSeriesNum", typeof(string));
            dtStatus.Columns.Add("gcIsPartial", typeof(string));
        }

        private bool CheckMSFormula(IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, string dpDesc)
        {
            bool bRetFlag = false;
            Result result = Result.Success;
            string sStatus = "";
            object oOutput;

            result = ServerApplication.InvokeSpecificEvent(oStatusCheck.CheckFormula.HandlerKey, UserInfo, out oOutput, new object[] { this });
            // A true formula result means the check failed and the row is Pending with the handler
            // key; false writes a Successful row with key "0".
            if (result.IsSuccess && oOutput is bool)
            {
                bRetFlag = (bool)oOutput;
               
                string oTitle = oStatusCheck.CheckTitle.ToString();
                if (bRetFlag)
                {
                    //Failed Formula

                    LoadLocalString(ref sStatus, m_PENDING);
                    dtStatus.Rows.Add(new object[] { m_PENDING, "N", oTitle, sStatus, "Formula", oStatusCheck.CheckFormula.HandlerKey.ToString(), dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "",oStatusCheck.StandardOperatingProcedure.ToString(),"" });
                }
                else
                {
                    //Passed Formula
                    LoadLocalString(ref sStatus, m_SUCCESS);
                    dtStatus.Rows.Add(new object[] { "Successful", "N", oTitle, sStatus, "Formula", "0", dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "","",oStatusCheck.StandardOperatingProcedure.ToString(),"" });
                }

            }
            else if (!result.IsSuccess)
            {
                // A failing handler throws; a successful non-bool output adds no row and returns
                // false.
                throw new ResultException(result);
            }
            return bRetFlag;
        }

        private int CheckMSConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref object[] statusRow, ICondition Condition)
        {
            int oResult = 0;

            Result result = Result.Success;
            // The check type name is written into the row's gcType column: Conditions for approved
            // checks, NegativeConditions for non-approved ones.
            string sStatus  = (bIsApproved) ? LicenseProcessStateCheckType.Conditions.ToString() : LicenseProcessStateCheckType.NegativeConditions.ToString();
            string sDesc  = "";
            string sApprCode = "";

            // Condition Title is sConditionTitle
            sDesc = Condition.ConditionType.Description;

            // Condition Approval Code is sConditionApprovalCode
            if (Condition.ApprovalCode.Code.Trim().Length > 0)
            {
                sApprCode = Condition.ApprovalCode.Code;
            }
            else
            {
                LoadLocalString(ref sApprCode, "NoApprovalCode");
            }

            bool bTypeMatched = false;
            bool bApprCodeMatched = false;

            // Empty criteria act as wildcards for the type; an empty approval code criterion
            // matches only conditions that also have no approval code.
            if ((sConditionType.Trim().Length > 0) && (sApprovalCode.Trim().Length > 0))      // Case 1
            {
                if (sConditionType.Trim() == Condition.ConditionType.Code.Trim()) bTypeMatched = true;
                if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim()) bApprCodeMatched = true;
            }
            if ((sConditionType.Trim().Length == 0) && (sApprovalCode.Trim().Length > 0))     // Case 2
            {
                bTypeMatched = true;
                if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim()) bApprCodeMatched = true;
            }
            if ((sConditionType.Trim().Length > 0) && (sApprovalCode.Trim().Length == 0))     // Case 3
            {
                if (sConditionType.Trim() == Condition.ConditionType.Code.Trim()) bTypeMatched = true;
                if (Condition.ApprovalCode.Code.Trim().Length == 0) bApprCodeMatched = true;
            }
            if ((sConditionType.Trim().Length == 0) && (sApprovalCode.Trim().Length == 0))    // Case 4
            {
                bTypeMatched = true;
                if (Condition.ApprovalCode.Code.Trim().Length == 0) bApprCodeMatched = true;
            }

            // A match means the condition is still outstanding, so it counts as one failure and a
            // Pending row is built.
            if (bTypeMatched && bApprCodeMatched)
            {
                oResult += 1;

                // Fail
                statusRow = new object[] { m_PENDING, "N", sDesc, sApprCode, sStatus,
                                  Condition.ConditionKey.ToString(), Condition.ConditionType.DynamicPORTALDescription.ToString(),
                                  StatusCheckKey, "", "", "", Condition.ConditionType.Code };
            }
            else if (bShowAll)
            {
                // Pass
                statusRow = new object[] { "Successful", "N", sDesc, sApprCode, sStatus,
                                  Condition.ConditionKey.ToString(), Condition.ConditionType.DynamicPORTALDescription.ToString(),
                                  StatusCheckKey, "", "", "", Condition.ConditionType.Code };
                                  
            }

            return oResult;
        }

        private Boolean CheckMSConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            string StatusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
            bool bRetFlag = false;

            object[] statusRow = null;

            foreach (ICondition Condition in Conditions)
            {
                int nFailCount = 0;
                statusRow = null;

                // Conditions with a Close activity are done and never affect the check.
                if (!ActivityExists(Condition.ConditionKey, EndorsementActivityType.Close))
                {

                    // This is always oStatusCheck.CheckType == LicenseProcessStateCheckType.Conditions

                    // All Conditions Status Check
                    // based on the oStatusCheck.CheckType we will render
                    // the complete table for Fees, Reviews, Inspections, Conditions
                    // we found a failed condition, so render this table now

                    foreach (IProcessStateConditionStatusCheck objConditionStatus in objStatusCheck.ProcessStateConditionStatusChecks)
                    {
                        // A status check row with an empty condition type applies to every
                        // condition.
                        if ((objConditionStatus.ConditionType.Code == Condition.ConditionType.Code) ||
                            (objConditionStatus.ConditionType.Code.Trim().Length <= 0))
                        {
                            // Process Approved Conditions
                            if (objStatusCheck.CheckType == LicenseProcessStateCheckType.Conditions)
                            {
                                // fill in status row
                                nFailCount = CheckMSConditionStatus(bShowAll,
                                                                    StatusCheckKey,
                                                                    objConditionStatus.ConditionType.Code,
                                                                    objConditionStatus.ApprovalCode.Code.ToString(),
                                                                    true,       // status approved
                                                                    ref statusRow,
                                                                    Condition);
                            }
                            // Process Non-Approved Conditions
                            else if (objStatusCheck.CheckType == LicenseProcessStateCheckType.NegativeConditions)
                            {
                                // fill in status row
                                nFailCount = CheckMSConditionStatus(bShowAll,
                                                                    StatusCheckKey,
                                                                    objConditionStatus.ConditionType.Code,
                                                                    "",
                                                                    false,      // status not approved
                                                                    ref statusRow,
                                                                    Condition);

                            }

                            if (nFailCount > 0)
                            {
                                // failed condition for this status check; add to table
                                bRetFlag = true;
                                dtStatus.Rows.Add(statusRow);

                                // A condition was found to be true and criteria for failing is true;
                                // then there is no need to keep processing; so, BREAK
                                break;
                            }
                        }
                    }

                    // Only the last criterion's pass row is added when nothing failed, so each
                    // condition gets at most one row.
                    if (nFailCount == 0)
                    {
                        // if ShowAll and condition type/approval code don't exist,
                        // add rows to the table
                        if (bShowAll && (statusRow != null))
                        {
                            dtStatus.Rows.Add(statusRow);
                        }
                    }
                }
            }
            return bRetFlag;
        }

        private int DoesFeeMatchStatusCheck(IFee oFee, IFeeType oFeeType, IProcessStateFeeStatusCheck oFeeStatusCheck)
        {
            int nOut = 0;
            Boolean bMatchesType = false;
            Boolean bMatchesStatus = false;

            // Do the fee types match?

            // type any fee type matches
            if ((oFeeStatusCheck.FeeType.FeeTypeKey == 1) ||

               //or the two keys are the same
               ((oFeeStatusCheck.FeeType.FeeTypeKey > 1) && (oFee.FeeType == oFeeStatusCheck.FeeType.FeeTypeKey)))
            {
                bMatchesType = true;
            }

            // A check for Waived also accepts fees flagged IsWaived whatever their status.
            if (((oFee.FeeStatus == oFeeStatusCheck.FeeStatus)) ||
                 ((oFeeStatusCheck.FeeStatus == FeeStatus.Waived) && ((oFee.FeeStatus == FeeStatus.Waived) || oFee.IsWaived)))
            {
                bMatchesStatus = true;
            }

            // 1: type and status match, 2: only the type matches, 0: no match
            if (bMatchesStatus && bMatchesType)
            {
                nOut = 1;
            }
            else if (bMatchesType)
            {
                nOut = 2;
            }

            return nOut;
        }
    }
}
