/*
 * Saves license category records through transaction-wrapped add, update and delete operations
 * that report outcomes as Result values rather than exceptions. Each operation begins a named
 * transaction, runs the matching internal routine, and then commits on success or rolls back on
 * failure. The overloads that take a license type key also create a link record between the
 * category's Code and that key, inside the same transaction. Failures are accumulated with +=, so
 * the returned Result carries both the original error and the outcome of the rollback.
 */
namespace Welririx.CDR.BusinessLicense
{
    using System;
    using Welririx.Core;

    /// <summary>
    /// Implementation Code for LicenseCategory
    /// </summary>
    [Serializable]
    public class LicenseCategory : LicenseCategoryBase, ILicenseCategory
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseCategory()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseCategory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds the license category and links it to the given license type in one transaction.
        /// </summary>
        /// <param name="LicenseTypeKey">License type key; below 1 the category is added without a link</param>
        /// <returns><see cref="Result"/> indicating success or failure</returns>
        public Result Add(int LicenseTypeKey)
        {
            // Stays Success unless a step below replaces or extends it.
            Result result = Result.Success;

            // Keys below 1 skip the transaction here and go to the plain Add override, which opens
            // its own transaction.
            if (LicenseTypeKey >= 1)
            {
                result = BeginTransaction("AddLink");

                if (result.IsSuccess)
                {
                    try
                    {
                        // AddInternal is called rather than Add so the category row and its link
                        // are both inside the one AddLink transaction, and a failed link also
                        // undoes the insert.
                        result = AddInternal();

                        if (result.IsSuccess)
                        {
                            result = AddLicenseTypeLink(LicenseTypeKey);
                        
                            if (result.IsSuccess)
                            {
                                // Commit replaces the result, so a successful commit reports only
                                // its own outcome.
                                result = CommitTransaction("AddLink");
                            }
                            else
                            {
                                // += keeps the link failure and appends the rollback outcome, so
                                // the caller sees why the save stopped.
                                result += RollBackTransaction("AddLink");
                            }
                        }
                        else
                        {
                            result += RollBackTransaction("AddLink");
                        }
                    }
                    catch (Exception exc)
                    {
                        result += RollBackTransaction("AddLink");
                        // Code 2031 is appended after the rollback result and wraps the caught
                        // exception; the same code is used by Add().
                        result += new Result(2031, ResultSeverity.Error, exc);
                    }
                }
            }
            else
            {
                result = Add();
            }

            return result;
        }

        /// <summary>
        /// Updates the license category and links it to the given license type in one transaction.
        /// </summary>
        /// <param name="LicenseTypeKey">License type key to link</param>
        /// <returns><see cref="Result"/> indicating success or failure</returns>
        public Result Update(int LicenseTypeKey)
        {
            Result result = Result.Success;

            // Unlike Add(int), no key check happens here, so a transaction is always opened;
            // AddLicenseTypeLink decides on its own whether a link is written.
            result = BeginTransaction("UpdateLink");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        // The link is only added, never replaced, so an update keeps any earlier
                        // links to other license types.
                        result = AddLicenseTypeLink(LicenseTypeKey);

                        if (result.IsSuccess)
                        {
                            result = CommitTransaction("UpdateLink");
                        }
                        else
                        {
                            result += RollBackTransaction("UpdateLink");
                        }
                    }
                    else
                    {
                        result += RollBackTransaction("UpdateLink");
                    }
                }
                catch (Exception exc)
                {
                    result += RollBackTransaction("UpdateLink");
                    // Code 2032 marks an update exception, matching Update().
                    result += new Result(2032, ResultSeverity.Error, exc);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds a link between this category and a license type if none exists yet
        /// </summary>
        /// <param name="licenseTypeKey">License Type Key added or modified</param>
        /// <returns><see cref="Result"/> indicating success or failure</returns>
        private Result AddLicenseTypeLink(int licenseTypeKey)
        {
            Result result = Result.Success;

            // Only keys above 1 create a link; for any other key the method returns Success
            // without touching the data store.
            if (licenseTypeKey > 1)
            {
                // The link component is created by its full type name for the current UserInfo; if
                // null is returned, nothing is linked and Success is returned.
                ILicenseTypeCatLink oLicenseTypeCatLink = (ILicenseTypeCatLink)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseTypeCatLink", UserInfo);
                if (oLicenseTypeCatLink != null)
                {
                    oLicenseTypeCatLink.LicenseCategory.Code = Code;
                    oLicenseTypeCatLink.LicenseType.LicenseTypeKey = licenseTypeKey;

                    // The key fields are set before LoadByKey so the lookup checks whether this
                    // Code and key pair is already stored.
                    result = oLicenseTypeCatLink.LoadByKey();
                    // A link is added only when the load succeeded but found no row, so an
                    // existing pair is not duplicated, and any load error is returned as is.
                    if (result.IsSuccess && result.IsNoDataFound)
                    {
                        result += oLicenseTypeCatLink.Clear();

                        // Code and key are assigned again after Clear so the new link record
                        // carries this category and the requested license type.
                        oLicenseTypeCatLink.LicenseCategory.Code = Code;
                        oLicenseTypeCatLink.LicenseType.LicenseTypeKey = licenseTypeKey;
                        result += oLicenseTypeCatLink.Add();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the license category within a transaction.
        /// </summary>
        /// <returns>success result value</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // Transaction names passed to Begin, Commit and RollBack must match within one method
            // so that the same transaction is ended.
            result = BeginTransaction("A_1066_1604");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1066_1604");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1066_1604");
                    }
                }
                catch (Exception exc)
                {
                    result += RollBackTransaction("A_1066_1604");
                    // Rollback runs before the error is appended so that the transaction is closed
                    // even when AddInternal throws.
                    result += new Result(2031, ResultSeverity.Error, exc);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates the license category within a transaction.
        /// </summary>
        /// <returns>success result value</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1066_1604");
            if (result.IsSuccess)
            {
                try
                {
                    // Apart from its transaction name and error code 2032, this follows the same
                    // begin, run, commit-or-rollback steps as Add().
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1066_1604");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1066_1604");
                    }
                }
                catch (Exception exc)
                {
                    result += RollBackTransaction("U_1066_1604");
                    result += new Result(2032, ResultSeverity.Error, exc);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Deletes the license category within a transaction.
        /// </summary>
        /// <returns>success result value</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1066_1604");

            if (result.IsSuccess)
            {
                try
                {
                    // No link records are handled here; the delete covers only what DeleteInternal
                    // removes.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1066_1604");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1066_1604");
                    }
                }
                catch (Exception exc)
                {
                    result += RollBackTransaction("D_1066_1604");
                    // Code 2033 identifies a delete exception, alongside 2031 for add and 2032 for
                    // update.
                    result += new Result(2033, ResultSeverity.Error, exc);
                }
            }

            return result;
        }
        #endregion
    }
}
