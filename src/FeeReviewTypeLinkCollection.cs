/*
 * Copies the review-type links of a set of at-cost fee types onto a newly cloned license type,
 * inside one transaction. For each source link it first looks up the review type with the same
 * code and description under the new license type. It then looks up the fee type with the same fee
 * library key under that license type. A new link joining the two is added only when both lookups
 * return data. A failed step stops both loops and rolls the transaction back; otherwise the
 * transaction commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Types;
using Welririx.CDR.BusinessLicense;

using Welririx.Core.Server;
using Welririx.Core.ReferenceData;
using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// WARNING: This file containes client-server helper code only.  Please
	/// modify the base classes for new logic.
	/// </summary>	

	[Serializable]
    public class FeeReviewTypeLinkCollection : FeeReviewTypeLinkCollectionBase, IFeeReviewTypeLinkCollection
	{
		#region Construction
		/// <summary>
		/// Default constructor
		/// </summary>
		public FeeReviewTypeLinkCollection() : base()
		{
		}
		
		/// <summary>
		/// Standard constructor required for serialization
		/// </summary>
		public FeeReviewTypeLinkCollection(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Methods
        /// <summary>
        /// Only review and fee types that already exist under iNewClonedLicenseTypeKey are linked;
        /// a source link with no match there produces no new link.
        /// </summary>
        public Result CloneAtCostFeeReviewType( int iNewClonedLicenseTypeKey, IFeeTypeCollection objAtCostFees )
        {
            Result oResult = Result.Success;

            try
            {
                // start transaction
                oResult += base.BeginTransaction("CloneAtCostFeeReviewType");
                // If starting the transaction fails, nothing is cloned and the failure is returned
                // without a rollback.
                if (oResult.IsSuccess)
                {
                    #region Clone FeeReviewType
                    // The two lookup components are created once and reused: each pass overwrites
                    // their search fields and reloads them.
                    IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewType", UserInfo);
                    IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", UserInfo);

                    // If either component cannot be created, no link is cloned, and the result is
                    // still successful, so the empty transaction is committed.
                    if (oReviewType != null && oFeeType != null)
                    {
                        //get all review type for each fee that macthes the target license type key - assumption at cost fees are bonded, had one reveiw and (base on the Product Rules) 1 Bond Fee-Rule.
                        foreach (IFeeType ofeeType in objAtCostFees)
                        {
                            if( !oResult.IsSuccess)
                            {
                                break;
                            }
                            // Clone FeeLibraryType - summary into 1 bond fee
                            // should not be an issue since only ready only is loaded.

                            foreach (IFeeReviewTypeLink oFeeReviewTypeLink in ofeeType.ReviewTypes)
                            {
                                // This check runs before each link, so the first failure ends both
                                // loops and later links are never tried.
                                if (!oResult.IsSuccess)
                                {
                                    break;
                                }
                                oReviewType.Code = oFeeReviewTypeLink.ReviewType.Code;
                                oReviewType.Description = oFeeReviewTypeLink.ReviewType.Description;
                                // For example, a source review type coded A under the old license
                                // type matches the review type coded A with the same description
                                // under the new one.
                                oReviewType.LicenseType.LicenseTypeKey = iNewClonedLicenseTypeKey;
                                Result oTempResult = Result.Success;

                                // The lookup result goes to a local and to the running total: the
                                // local decides whether this link continues, and the total decides
                                // later work and the commit.
                                oTempResult += oReviewType.LoadByID();
                                oResult += oTempResult;

                                // A lookup counts only when it succeeds and also returns data.
                                if (oTempResult.IsSuccess && !oTempResult.IsNoDataFound)
                                {
                                    oFeeType.FeeLibraryType.FeeTypeKey = ofeeType.FeeLibraryType.FeeTypeKey;
                                    oFeeType.LicenseType.LicenseTypeKey = iNewClonedLicenseTypeKey;

                                    oTempResult = Result.Success;

                                    oTempResult += oFeeType.LoadByID();
                                    oResult += oTempResult;

                                    if (oTempResult.IsSuccess && !oTempResult.IsNoDataFound)
                                    {

                                        // Create Fee Review Type Link
                                        IFeeReviewTypeLink oNewFeeReviewTypeLink = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeReviewTypeLink", UserInfo);

                                        if (oNewFeeReviewTypeLink != null)
                                        {
                                            oNewFeeReviewTypeLink.FeeType = oFeeType;
                                            oNewFeeReviewTypeLink.ReviewType = oReviewType;

                                            // Add opens its own named transaction while the clone
                                            // transaction is open, and its result joins the total,
                                            // so a failed add leads to the rollback below.
                                            oResult += oNewFeeReviewTypeLink.Add();
                                        }
                                        else
                                        {
                                            oResult += new Result(6723999, ResultSeverity.Error, "CloneAtCostFeeReviewType: Could not create new FeeReviewTypeLink object.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // Commit Transaction after checking for errors.
                    if (oResult.IsSuccess)
                    {
                        oResult += base.CommitTransaction("CloneAtCostFeeReviewType");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("CloneAtCostFeeReviewType");
                    }
                }
            }
            catch (Exception excp)
            {
                // The exception path rolls back and adds the exception message, then returns the
                // combined result instead of rethrowing.
                oResult += base.RollBackTransaction("CloneAtCostFeeReviewType");
                oResult += new Result(6723999, ResultSeverity.Error, excp.Message, excp);
            }

            return oResult;
        }
		#endregion
	}
}
