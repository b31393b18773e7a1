/*
 * Wraps the base class's persistence of a status-code link in named transactions. AddStatusLink
 * only delegates to Add. DeleteStatusLink first loads the license applications that have this
 * link's license type key and status code, and deletes the link only when that load finds no data.
 * Add, Update and Delete each begin a transaction, run the matching Internal method, commit on
 * success, and roll back on a failed Result or a caught exception. Each method passes the same
 * transaction name to its begin, commit and rollback calls. Results are combined with += so a
 * rollback outcome is added to the earlier failure rather than replacing it.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.ServerLog;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Data and behaviour of a StatusCodeLink record.
    /// </summary>
    [Serializable()]
    public class StatusCodeLink : Welririx.CDR.BusinessLicense.StatusCodeLinkBase , Welririx.CDR.BusinessLicense.IStatusCodeLink
    {

        #region Constructors

        /// <summary>
        /// Constructor method.
        /// </summary>
        public StatusCodeLink() : base()
        {
        }

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="info">serialization data</param>
        /// <param name="context">serializaion context</param>
        public StatusCodeLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion


        /// <summary>
        /// Returns exactly what Add returns, so the insert gets Add's transaction and its
        /// exception-to-Result handling.
        /// </summary>
        public Result AddStatusLink()
        {
            Result exec = Result.Success;
            
            exec = this.Add();
            return exec;
        }

        #region

        /// <summary>
        /// Attempts delete of the statuslink
        /// </summary>
        /// <returns></returns>
        public Result DeleteStatusLink()
        {
            Result exec = Result.Success;

            // The collection is created by moniker through ServerApplication. If it comes back
            // null, the method returns the initial Success without deleting anything.
            ILicenseApplicationCollection
            licAppColl = (ILicenseApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplicationCollection", null, UserInfo);
            if (licAppColl != null)
            {
                DBOperativeCollection opColl = new DBOperativeCollection();
                // Both filters are added to the same collection, so only applications matching
                // this link's license type key and status code are loaded.
                opColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseType.LicenseTypeKey", ComparisonOperator.Equal, this.LicenseTypeKey.LicenseTypeKey));
                opColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.BusinessLicenseStatus.Code", ComparisonOperator.Equal, this.StatusCode.Code));

                exec = licAppColl.Load(opColl);
                if (exec.IsSuccess)
                {
                    // Reached only when the load succeeded. NoDataFound means no application of
                    // this type uses the status code, so the link may be removed.
                    if (exec.IsNoDataFound)
                    {
                        exec = this.BeginTransaction("Delete Status Link");
                        if (exec.IsSuccess)
                        {
                            // Unlike Delete, an exception here is rethrown to the caller after the
                            // rollback instead of being turned into a Result.
                            try
                            {
                                exec = this.DeleteInternal();
                            }
                            catch
                            {
                                this.RollBackTransaction("Delete Status Link");
                                throw;
                            }
                            if (exec.IsSuccess)
                            {
                                // A successful commit replaces exec, so the caller sees the
                                // commit's Result.
                                exec = this.CommitTransaction("Delete Status Link");
                            }
                            else
                            {
                                // += keeps the DeleteInternal failure and appends the rollback's
                                // own Result.
                                exec += this.RollBackTransaction("Delete Status Link");
                            }
                        }
                    }
                    else
                    {
                        // The load found matching applications, so nothing is deleted. An
                        // Information-severity Result is appended to the successful load result.
                        exec = exec.Add(new Result(7184999,
                               ResultSeverity.Information, "The Status Code is in use by an Application(s) of this Type"));
                    }
                }
            }

            return exec;
        }

        #endregion

        #region Internal functionality

        /// <summary>
        /// Adds this component inside a transaction.
        /// </summary>
        /// <returns>A Result representing the success or failure of the Add.</returns>
        public override Welririx.Core.Result Add()
        {
            Result exec = Result.Success;

            // The begin Result decides everything. If it fails, AddInternal never runs and that
            // failure is returned.
            exec = this.BeginTransaction("A_1066_7184");
            if (exec.IsSuccess)
            {
                try
                {
                    exec = this.AddInternal();
                    if (exec.IsSuccess)
                    {
                        // On success, the commit's Result replaces the AddInternal Result.
                        exec = this.CommitTransaction("A_1066_7184");
                    }
                    else
                    {
                        exec += this.RollBackTransaction("A_1066_7184");
                    }
                }
                catch (Exception e)
                {
                    // An exception from AddInternal or the commit is caught here. The transaction
                    // is rolled back and a Severe Result 2031 carrying the exception is appended.
                    // Update uses 2032 and Delete uses 2033 in the same pattern.
                    exec += this.RollBackTransaction("A_1066_7184");
                    exec += new Result(2031, ResultSeverity.Severe, e);
                }
            }

            return exec;
        }

        /// <summary>
        /// Updates this component inside a transaction.
        /// </summary>
        /// <returns>A Result representing the success or failure of the Update.</returns>
        public override Welririx.Core.Result Update()
        {
            Result exec = Result.Success;
            
            // Same begin, commit and rollback flow as Add, with its own transaction name, around
            // UpdateInternal.
            exec = this.BeginTransaction("U_1066_7184");
            if (exec.IsSuccess)
            {
                try
                {
                    exec = this.UpdateInternal();
                    if (exec.IsSuccess)
                    {
                        exec = this.CommitTransaction("U_1066_7184");
                    }
                    else
                    {
                        exec += this.RollBackTransaction("U_1066_7184");
                    }
                }
                catch (Exception e)
                {
                    exec += this.RollBackTransaction("U_1066_7184");
                    exec += new Result(2032, ResultSeverity.Severe, e);
                }
            }

            return exec;
        }

        /// <summary>
        /// Deletes this component inside a transaction.
        /// </summary>
        /// <returns>A Result representing the success or failure of the Delete.</returns>
        public override Welririx.Core.Result Delete()
        {
            Result exec = Result.Success;

            // Deletes without the in-use check that DeleteStatusLink performs first.
            exec = this.BeginTransaction("D_1066_7184");
            if (exec.IsSuccess)
            {
                try
                {
                    exec = this.DeleteInternal();
                    if (exec.IsSuccess)
                    {
                        exec = this.CommitTransaction("D_1066_7184");
                    }
                    else
                    {
                        exec += this.RollBackTransaction("D_1066_7184");
                    }
                }
                catch (Exception e)
                {
                    exec += this.RollBackTransaction("D_1066_7184");
                    exec += new Result(2033, ResultSeverity.Severe, e);
                }
            }

            return exec;
        }
        #endregion
    }
}
