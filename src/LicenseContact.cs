/*
 * Adds business rules on top of the generated license-contact base. The licensee flag and the
 * responsible-account-holder flag are kept in step whenever the license type's RespAccountHolder
 * setting is AutomaticToLicensee. Add, Update and Delete each run the base's internal operation
 * inside a named transaction that commits on success and rolls back on failure or exception.
 * Delete refuses to remove the licensee, and also refuses the responsible account holder when the
 * "CDR Billing" server license is purchased. Other members compare contacts, check activity dates
 * and run a sorted single-table query over license applications.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.Serialization;

using Welririx.Attachments;
using Welririx.Attachments.ServiceInterface;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Diagnostics;
using Welririx.Core.Special;
using Welririx.Core.Utilities;

using Welririx.Resources;

using Welririx.CDR;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Summary description for LicenseContact.
    /// </summary>
    [Serializable()]
    public class LicenseContact : LicenseContactBase, ILicenseContact
    {
        public ICommonApplication CommonApplication
        {
            // Reading with "as" yields null when the license application does not implement
            // ICommonApplication, while setting uses a hard cast that throws InvalidCastException
            // for a value that is not an ILicenseApplication.
            get { return LicenseApplication as ICommonApplication; }
            set { LicenseApplication = (ILicenseApplication)value; }
        }
        public bool IsPrimary
        {
            // Setting IsPrimary goes through the IsLicensee override, so the automatic
            // responsible-account-holder rule applies here too.
            get { return IsLicensee; }
            set { IsLicensee = value; }
        }
        public bool CompareApplicant(ICommonApplicant applicant)
        {
            bool isEqual = false;

            // Equality needs the contact key, the identity key and the contact type to all match;
            // the cast throws InvalidCastException if the applicant is not an ILicenseContact.
            if (this.Contact.ContactKey == applicant.Contact.ContactKey && this.Contact.Identity.IdentityKey == applicant.Contact.Identity.IdentityKey && this.ContactType == ((ILicenseContact)applicant).ContactType)
                isEqual = true;

            return isEqual;
        }

        #region " Default Constructor "
        public LicenseContact() : base() { }
        #endregion

        #region " Serialization Constructor "
        public LicenseContact(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }
        #endregion

        #region Base class overwrite
        public override bool IsLicensee
        {
            get
            {
                return base.IsLicensee;
            }
            set
            {
                // Under AutomaticToLicensee the holder flag is written to the base first,
                // bypassing the IsRespAccountHolder override. Going through the override would
                // copy the old IsLicensee value instead of the new one.
                if (LicenseApplication != null && LicenseApplication.LicenseType != null)
                {
                    if (LicenseApplication.LicenseType.RespAccountHolder == CDRRespAccountHolder.AutomaticToLicensee)
                        base.IsRespAccountHolder = value;
                }
                base.IsLicensee = value;
            }
        }
        public override bool IsRespAccountHolder
        {
            get
            {
                return base.IsRespAccountHolder;
            }
            set
            {
                // Under AutomaticToLicensee the incoming value is ignored and the holder flag
                // mirrors IsLicensee. For example, with IsLicensee false, setting this to true
                // stores false. Without an application or license type, the value is stored as
                // given.
                if (LicenseApplication != null && LicenseApplication.LicenseType != null)
                    base.IsRespAccountHolder = LicenseApplication.LicenseType.RespAccountHolder == CDRRespAccountHolder.AutomaticToLicensee ? IsLicensee : value;
                else
                    base.IsRespAccountHolder = value;
            }
        }
        #endregion



        #region "Public properties"
        public string PrimaryDBA
        {
            get
            {
                string sPrimaryDBA = "";
                try
                {
                    // A null Contact yields an empty string. Any failure in the lookup is rethrown
                    // as a plain Exception with a fixed message.
                    if (Contact != null)
                        sPrimaryDBA = Contact.Identity.GetPrimaryDbaName();
                }
                catch (Exception)
                {
                    throw new Exception("Could not get the Primary DBA");
                }

                return sPrimaryDBA;
            }
        }
        #endregion



        #region "Private methods"
        private bool IsContactActive(ILicenseContact oCheckContact)
        {
            bool contactActive = false;

            // Only date parts are compared, so time of day is ignored. An unset expiry (MinValue
            // date) counts as never expiring, and an expiry of today already counts as inactive
            // because the test is strictly later. The effective date must be today or earlier.
            if (oCheckContact.ExpireDate.Date > System.DateTime.Now.Date || oCheckContact.ExpireDate.Date == System.DateTime.MinValue.Date)
            {
                if (oCheckContact.EffectiveDate.Date <= System.DateTime.Now.Date)
                    contactActive = true;
            }

            return contactActive;
        }

        #endregion



        #region"Public methods"
        public Result LoadLicenseInfoByContractorID(out DataSetPager ReturnData)
        {
            Result theResult = Result.Success;
            ReturnData = null;

            // These nine columns form the select list of the query, with columns of joined objects
            // named by dotted paths under LicenseApplication.
            DBOperativeCollection IDOperativeCollection = new DBOperativeCollection();
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber"));
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseType.LicenseType"));
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseDateTime"));
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseIssuedDateTime"));
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.InactiveDateTime"));
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LastRenewalDateTime"));
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.ProcessState.Code"));
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.BusinessLicenseStatus"));
            IDOperativeCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseKey"));

            // WhereClauseCollection stays empty, so the select carries no filter, and rows come
            // back ordered by license number.
            DBOperativeCollection WhereClauseCollection = new DBOperativeCollection();
            DBOperativeCollection OrderByClauseCollection = new DBOperativeCollection();
            OrderByClauseCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber"));
            DataSetPager theResultData = null;

            DataSource tDataSource = new DataSource();
            SchemaLoader theSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema theSchema = null;
            // The schema starts from LicenseApplication and is extended with LicenseType,
            // ProcessState and LicenseContacts so the dotted column paths resolve. Only the result
            // of GenerateSchemaByCommonID gates the following steps.
            theResult = theSchemaLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication", ref theSchema);
            theSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseType", ref theSchema);
            theSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.ProcessState", ref theSchema);
            theSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseContacts", ref theSchema);

            // Each step runs only if the previous one succeeded, and ReturnData stays null unless
            // the select succeeds.
            if (theResult.IsSuccess)
            {
                theResult = tDataSource.Init(theSchema, UserInfo.UsersDefaultProvider);
            }
            if (theResult.IsSuccess)
            {
                theResult = tDataSource.Select_AsSingleTable(IDOperativeCollection, WhereClauseCollection, OrderByClauseCollection, ref theResultData);
            }
            if (theResult.IsSuccess)
            {
                ReturnData = theResultData;
            }
            return theResult;
        }

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddLicenseContact()
        {
            Result theResult = Result.Success;
            // Forwards to the transactional Add; the wrapper adds no behaviour of its own.
            theResult = Add();
            return theResult;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateLicenseContact()
        {
            Result theResult = Result.Success;
            theResult = Update();
            return theResult;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteLicenseContact()
        {
            Result theResult = Result.Success;
            // Reloads this record by key and loads its LicenseApplication before deleting. Unlike
            // Delete, this path applies no licensee or account-holder check.
            theResult = LoadByKey();
            if (theResult.IsSuccess)
                theResult = LicenseApplication.Load();

            if (theResult.IsSuccess)
            {
                // The same transaction name must be passed to the matching commit or rollback.
                theResult = BeginTransaction("D_1066_4116");
                {
                    if (theResult.IsSuccess)
                    {
                        try
                        {

                            theResult = DeleteInternal();

                            if (theResult.IsSuccess)
                            {
                                theResult = CommitTransaction("D_1066_4116");
                            }
                            else
                            {
                                // The rollback result is added to the failure result with +=
                                // rather than replacing it, so both outcomes are carried back.
                                theResult += RollBackTransaction("D_1066_4116");
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception message is wrapped into a result with code 4116999
                            // before the rollback result is added.
                            theResult = new Result(4116999, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
                            theResult += RollBackTransaction("D_1066_4116");
                        }
                    }
                }
            }

            return theResult;
        }

        public override Result Add()
        {
            Result theResult = Result.Success;

            // BeginTransaction must succeed before AddInternal runs; otherwise its failing result
            // is returned unchanged.
            theResult = BeginTransaction("A_1066_4116");
            {
                if (theResult.IsSuccess)
                {
                    try
                    {
                        theResult = AddInternal();

                        if (theResult.IsSuccess)
                        {
                            theResult = CommitTransaction("A_1066_4116");
                        }
                        else
                        {
                            theResult += RollBackTransaction("A_1066_4116");
                        }
                    }
                    catch (Exception error)
                    {
                        // On an exception the rollback happens first, and then an error result
                        // with code 2031 carrying the exception is added.
                        theResult += RollBackTransaction("A_1066_4116");
                        theResult += new Result(2031L, ResultSeverity.Error, error);
                    }
                }
            }

            return theResult;
        }

        public override Result Update()
        {
            Result theResult = Result.Success;

            theResult = BeginTransaction("U_1066_4116");
            {
                if (theResult.IsSuccess)
                {
                    try
                    {
                        // Follows the same commit-or-rollback pattern as Add, with error code 2032
                        // for exceptions.
                        theResult = UpdateInternal();

                        if (theResult.IsSuccess)
                        {
                            theResult = CommitTransaction("U_1066_4116");
                        }
                        else
                        {
                            theResult += RollBackTransaction("U_1066_4116");
                        }
                    }
                    catch (Exception error)
                    {
                        theResult += RollBackTransaction("U_1066_4116");
                        theResult += new Result(2032L, ResultSeverity.Error, error);
                    }
                }
            }

            return theResult;
        }

        public override Result Delete()
        {
            Result theResult = Result.Success;

            theResult = BeginTransaction("D_1066_4116");
            {
                if (theResult.IsSuccess)
                {
                    try
                    {
                        // Both refusal checks run one after the other, so when the contact is both
                        // licensee and account holder (with billing purchased), the second result
                        // replaces the first and the account-holder message is returned.
                        if (IsLicensee)
                            theResult = new Result(2290980L, ResultSeverity.Critical,
                                        "Cannot remove the licensee");

                        //if the contact is the responsible account holder and the billing module is purchased then don't allow this contact to be deleted
                        if (UserInfo.HasPurchasedServerLicense("CDR Billing") && IsRespAccountHolder)
                            theResult = new Result(2290979L, ResultSeverity.Critical,
                                        "Cannont remove the responsible account holder");


                        // DeleteInternal runs only when neither refusal applied.
                        if (theResult.IsSuccess)
                        {
                            theResult = DeleteInternal();
                        }

                        // A refused delete still rolls back the transaction begun above before
                        // returning its Critical result.
                        if (theResult.IsSuccess)
                        {
                            theResult = CommitTransaction("D_1066_4116");
                        }
                        else
                        {
                            theResult += RollBackTransaction("D_1066_4116");
                        }
                    }
                    catch (Exception error)
                    {
                        theResult += RollBackTransaction("D_1066_4116");
                        // Exceptions are reported with error code 2033 after the rollback.
                        theResult += new Result(2033L, ResultSeverity.Error, error);
                    }
                }
            }

            return theResult;
        }

        public bool IsDuplicateContact(ILicenseContact oCheckContact)
        {
            // Each test sets one bit (1, 2, 4, 8), so the four results combine into a single
            // value.
            const byte IS_CONTACTKEY_DUPLICATE = 1;
            const byte IS_CONTACT_ACTIVE = 2;
            const byte IS_CAPACITY_DUPLICATE = 4;
            const byte IS_APPLICANTKEY_DUPLICATE = 8;

            uint testResult = 0 ;

            if (Contact.ContactKey == oCheckContact.Contact.ContactKey)
                testResult = (uint)(testResult | IS_CONTACTKEY_DUPLICATE);
            if (IsContactActive(this) && IsContactActive(oCheckContact))
                testResult = (uint)(testResult | IS_CONTACT_ACTIVE);
            // Capacity codes are compared after trimming and upper-casing, so "owner " matches
            // "OWNER".
            if (Capacity.Code.Trim().ToUpper() == oCheckContact.Capacity.Code.Trim().ToUpper())
                testResult = (uint)(testResult | IS_CAPACITY_DUPLICATE);
            // This bit is set when the applicant keys differ, so a record compared with itself
            // never counts as its own duplicate.
            if (ApplicantKey != oCheckContact.ApplicantKey)
                testResult = (uint)(testResult | IS_APPLICANTKEY_DUPLICATE);


            // All four bits must be set (1|2|4|8 = 15). For example, the same contact key, both
            // active, capacities "owner " and "OWNER", and applicant keys 5 and 9 give 15, which
            // is a duplicate; with equal applicant keys the value is 7, which is not.
            if (testResult == ( IS_CONTACTKEY_DUPLICATE | IS_CAPACITY_DUPLICATE | IS_CONTACT_ACTIVE | IS_APPLICANTKEY_DUPLICATE ))//all are true
                return true;

            return false;
        }
        #endregion
    }
}
