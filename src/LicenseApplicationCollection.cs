/*
 * Loads license applications into this collection and changes their licensee. Each load builds
 * select and where operative lists for the LicenseApplication entity and passes them to a Load
 * overload, some inherited and one that queries a DataSource directly.
 * LoadByLinkedAssociatedAddress runs up to two searches, one with an address filter and one with a
 * linked-address filter, under a shared MaxCount cap. UpdateLicensee walks the loaded applications
 * and wraps each licensee change, update and optional billing transfer in its own named
 * transaction, gathering failures into a second collection.
 */
using System;
using System.Runtime.Serialization;

using Welririx;
using Welririx.Security;
using Welririx.Configuration;
using Welririx.Threading;
using Welririx.Utilities;
using Welririx.Resources;
using Welririx.CDR;
using Welririx.CDR.Renewal;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.DBDataProvider;
using Welririx.Core.Business;
using Welririx.Core.Config;
using Welririx.Core.Monitoring;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Marked serializable; the constructor taking SerializationInfo hands deserialization to the
    /// base class.
    /// </summary>
    [Serializable]
    public class LicenseApplicationCollection : LicenseApplicationCollectionBase, ILicenseApplicationCollection
    {
        public LicenseApplicationCollection()
        {
        }

        /// <summary>
        /// Loads the LicenseApplicationCollection.
        /// </summary>
        public Result Load(DBOperativeCollection select, DBOperativeCollection where)
        {
            Result rslt = Result.Success;
            // Forwards to the inherited five-argument Load with null and the flags false and true,
            // then merges its result onto Success with +=.
            rslt += Load(select, where, null, false, true);
            return rslt;
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        public LicenseApplicationCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// sKeyName picks which associated-property field must equal sKeyValue, compared
        /// case-sensitively; a name other than Address, Parcel or Property leaves the where
        /// collection empty.
        /// </summary>
        public Result LoadAssociatedApplications(string sKeyName, string sKeyValue)
        {
            Result rslt = Result.Success;

            DBOperativeCollection oSelect = new DBOperativeCollection();
            oSelect.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication"));

            DBOperativeCollection oWhere = new DBOperativeCollection();
            if (sKeyName == "Address")
            {
                oWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.AssociatedProperties.Address", ComparisonOperator.Equals, sKeyValue));
            }
            else if (sKeyName == "Parcel")
            {
                oWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.AssociatedProperties.Parcel", ComparisonOperator.Equals, sKeyValue));
            }
            else if (sKeyName == "Property")
            {
                oWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.AssociatedProperties.Property", ComparisonOperator.Equals, sKeyValue));
            }

            // The result of Load replaces rslt rather than being merged into it.
            rslt = Load(oSelect, oWhere);
            return rslt;
        }

        /// <summary>
        /// Builds a new collection holding the same operative objects, so later additions to the
        /// copy leave the source list unchanged; a null source yields an empty collection.
        /// </summary>
        private DBOperativeCollection CopyOperatives(DBOperativeCollection oWhere)
        {
            DBOperativeCollection oCopyOfWhere = new DBOperativeCollection();
            if (oCopyOfWhere != null && oWhere != null)
            {
                foreach (IDOperative o in oWhere)
                {
                    oCopyOfWhere.Add(o);
                }
            }

            return oCopyOfWhere;
        }

        public Result LoadByLinkedAssociatedAddress(DBOperativeCollection oSelect, DBOperativeCollection oWhere, DBOperativeCollection oAddressWhere, DBOperativeCollection oLinkedAddressWhere, int MaxCount)
        {
            Result rsltOut = Result.Success;
            int iAddedCount = 0;
            // The copy is taken before the address clause is added to oWhere, so the linked search
            // uses the caller's base filter plus only the linked-address clause.
            DBOperativeCollection oCopyOfWhere = CopyOperatives(oWhere);
            // A second collection receives the linked-address results so they can be counted
            // before any are merged into this one.
            ILicenseApplicationCollection oLics = (ILicenseApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplicationCollection", UserInfo);

            if (rsltOut.IsSuccess && oAddressWhere.Count > 0)
            {
                // This adds the nested address clause to the caller's own oWhere collection.
                oWhere.Add(new IDOpNestCollection(oAddressWhere));
            }

            if (rsltOut.IsSuccess)
            {
                rsltOut = Load(oSelect, oWhere, null, true, true, 1, MaxCount);
                // Count after the first Load gives how many applications the address search
                // returned, with MaxCount passed as the last argument.
                iAddedCount = Count;
            }

            if (rsltOut.IsSuccess)
            {
                // Reaching MaxCount means the cap was hit; for example MaxCount 101 with 101
                // results gives warning 4100986 reporting 100, and the loaded items stay in this
                // collection.
                if (iAddedCount >= MaxCount)
                {
                    rsltOut = new Result(4100986, ResultSeverity.Warning, String.Format(LoadLocalString("TooManySearchResults"), MaxCount-1));
                }
                else if (oLinkedAddressWhere.Count > 0)
                {
                    oCopyOfWhere.Add(new IDOpNestCollection(oLinkedAddressWhere));

                    // Only the remaining budget is requested; for example MaxCount 50 with 30
                    // already loaded asks for 20.
                    rsltOut = oLics.Load(oSelect, oCopyOfWhere, null, true, true, 1, MaxCount-iAddedCount);

                    if (rsltOut.IsSuccess)
                    {
                        iAddedCount += oLics.Count;

                        // If the combined total reaches the cap, for example 30 plus 20 with
                        // MaxCount 50, the warning is returned and none of the linked results are
                        // added.
                        if (iAddedCount >= MaxCount)
                        {
                            rsltOut = new Result(4100986, ResultSeverity.Warning, String.Format(LoadLocalString("TooManySearchResults"), MaxCount-1));
                        }
                        else
                        {
                            foreach (ILicenseApplication oLic in oLics)
                            {
                                // Items are added one by one with no check for applications
                                // already loaded by the first search.
                                Add(oLic);
                            }
                        }
                    }
                }
            }

            return rsltOut;
        }

        /// <summary>
        /// Loads the LicenseApplicationCollection using pre-defined Schema and Provider.
        /// </summary>
        public Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, CDBProvider Provider)
        {
            // Adds LicenseApplication to the schema, initialises the data source with it, runs a
            // single-table select and rebuilds the item list from the first table; each step runs
            // only if the previous one succeeded.
            Result rsltOut = Result.Success;
            DataSetPager oPager = null;
            Welririx.Core.Data.DataSource source = new Welririx.Core.Data.DataSource();
            SchemaLoader oSL = ServerApplication.GetSchemaLoader(Provider);

            // schema is passed by ref, so the loader may replace the reference, and the replaced
            // value is what Init receives.
            rsltOut = oSL.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication", ref schema);

            if (rsltOut.IsSuccess)
            {
                rsltOut = source.Init(schema, Provider);
            }
            if (rsltOut.IsSuccess)
            {
                rsltOut = source.Select_AsSingleTable(select, where, ref oPager);
            }
            if (rsltOut.IsSuccess)
            {
                // The item list is rebuilt before the row check, so an empty result still resets
                // the collection and then reports NoDataFound.
                MakeItemList(oPager.Tables[0]);

                if (oPager.Tables[0].Rows.Count == 0)
                {
                    rsltOut = Result.NoDataFound;
                }
            }

            return rsltOut;
        }

        /// <summary>
        /// Maps the flag to a transfer type, true to DuplicateTransactionSet and false to
        /// NewTransactionSet, and delegates to the overload that takes the enum.
        /// </summary>
        public Result UpdateLicensee(Welririx.Resources.IContact NewLicensee, ISupervisorApproval BillAcctChangeApproval, Boolean bTransferFeeTransactions, out ILicenseApplicationCollection FailedApplications)
        {
            Result rsltOut = Result.Success;
            BillingAccountChangeTransferType transferType = BillingAccountChangeTransferType.NewTransactionSet;
            if (bTransferFeeTransactions)
            {
               transferType=BillingAccountChangeTransferType.DuplicateTransactionSet;             
            }

            rsltOut += UpdateLicensee(NewLicensee, BillAcctChangeApproval, transferType, out FailedApplications);

            return rsltOut;
        }

        /// <summary>
        /// Update the Licensee associated with each application in the collection to the passed in value.
        /// This will also move the license fees and create the adjustment for the new licensee if the
        /// user has a license to use the CDR Billing (Billing for Lics and Inspections).
        /// </summary>
        /// <param name="NewLicensee">The contact that should become the new licensee</param>
        /// <param name="BillAcctChangeApproval">The supervisor approval information for billing changes</param>
        /// <param name="transferType">Transfer Type</param>
        /// <param name="FailedApplications">The collection of applications which failed to have the licensee updated</param>
        public Result UpdateLicensee(Welririx.Resources.IContact NewLicensee, ISupervisorApproval BillAcctChangeApproval, BillingAccountChangeTransferType transferType, out ILicenseApplicationCollection FailedApplications)
        {
            Result rsltOut = Result.Success;
            // Every application reuses this transaction name, and each transaction is committed or
            // rolled back before the next application starts.
            String sTranGuid = "UpdateLicensee";

            // The billing license is checked once for the user and applies to every application in
            // the loop.
            bool bCDRBillingUser = UserInfo.HasLicense("CDR Billing");
            FailedApplications = (ILicenseApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplicationCollection", UserInfo);

            // If any argument is null or the factory returns null, the loop is skipped and Success
            // is returned.
            if (NewLicensee != null && BillAcctChangeApproval != null && FailedApplications != null)
            {
                Result rsltTmp;
                Boolean bAddtoFailedList;

                foreach (ILicenseApplication oLic in this)
                {
                    rsltTmp = Result.Success;
                    bAddtoFailedList = false;

                    //Only update the licensee if it's different than the one already associated.
                    if (oLic.Licensee.Identity.IdentityKey != NewLicensee.Identity.IdentityKey)
                    {
                        // rsltTmp collects the begin, update, transfer, commit and rollback
                        // results for one application only.
                        rsltTmp += BeginTransaction(sTranGuid);

                        if (rsltTmp.IsSuccess)
                        {
                            oLic.Licensee = NewLicensee;
                            rsltTmp += oLic.Update();
                                   
                            if (rsltTmp.IsSuccess)
                            {
                                // Only users holding the "CDR Billing" license get the billing
                                // account transfer; other users get just the licensee update.
                                if(bCDRBillingUser)
                                {
                                    rsltTmp += oLic.ProcessBillingAccountTransfer(BillAcctChangeApproval, transferType);
                                }
                            }
                            
                            if (rsltTmp.IsSuccess)
                            {
                                // A failed commit is added to rsltOut and FailedApplications.
                                rsltTmp += CommitTransaction(sTranGuid);
                                if (!rsltTmp.IsSuccess)
                                {
                                    rsltOut += rsltTmp;
                                    bAddtoFailedList = true;
                                }
                            }
                            else
                            {
                                // A failed update or transfer triggers a rollback, and the
                                // combined failure, rollback result included, is merged into
                                // rsltOut.
                                rsltTmp += RollBackTransaction(sTranGuid);
                                rsltOut += rsltTmp;
                                bAddtoFailedList = true;
                            }
                            
                            if (bAddtoFailedList)
                            {
                                FailedApplications.Add(oLic);
                            }
                        }
                        else
                        {
                            // When the transaction cannot begin, the error reaches rsltOut but the
                            // application is not put in FailedApplications.
                            rsltOut += rsltTmp;
                        }
                    }
                }
            }

            // rsltOut stays Success unless some application failed, and then it holds each merged
            // failure.
            return rsltOut;
        }
    }
}
