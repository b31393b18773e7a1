using System;
using System.Runtime.Serialization;
using Welririx.Core;		
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.CDR;

namespace Welririx.CDR.BusinessLicense
{
	[Serializable]
	public class FeeInspectionTypeLinkCollection : FeeInspectionTypeLinkCollectionBase, IFeeInspectionTypeLinkCollection
	{

        /// <summary>
        /// Default constructor for the FeeInspectionTypeLinkCollection class.
        /// </summary>
        public FeeInspectionTypeLinkCollection()
        {
        }


        /// <summary>
        /// Public constructor to support serialization.
        /// </summary>
        ///<param name="info"><see cref="SerializationInfo"/></param>
        ///<param name="context"><see cref="StreamingContext"/></param>
        public FeeInspectionTypeLinkCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


		/// <summary>
		/// This method performs a FeeInspectionType clone. It goes through the given At Cost fee type collection.
		/// It will then take the inspections on each fee, find the matching ones (that reference the new 
        /// cloned license type key), and then create new FeeInspectionTypeLink objects to link it all back together.
		/// </summary>
		/// <param name="iNewClonedLicTypeKey">Contains the lic. type key from the cloned lic. type.</param>
        /// <param name="objAtCostFees">Contains a collection of the source license type's At Cost fees.</param>
		/// <returns>This method returns a <see cref="Result"/> value, Result.Success if the method succeeds, 
		/// a failure code if it fails. </returns>		
        public Result CloneAtCostFeeInspType(int iNewClonedLicTypeKey, IFeeTypeCollection objAtCostFees)
        {
            Result oResult = Result.Success;
            try
            {
                // One transaction wraps every link added here, so a failure anywhere rolls back
                // all links made by this call.
                oResult += this.BeginTransaction("CloneAtCostFeeInspType");
                if (oResult.IsSuccess)
                {					
                    // These two components are reused on every pass and reloaded each time, not
                    // created once per link.
                    IInspectionType threadInspType = ((IInspectionType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionType", this.UserInfo));
                    IFeeType threadFeeType = ((IFeeType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", this.UserInfo));
                    // If either component cannot be created, no links are added and the
                    // still-successful result is committed with nothing done.
                    if (threadInspType != null && threadFeeType != null)
                    {
                        foreach (IFeeType at_costFee in objAtCostFees)
                        {
                            // Both loops stop at the first failure so no further links are added
                            // to a transaction that will be rolled back.
                            if (!oResult.IsSuccess)
                                break;

                            foreach (IFeeInspectionTypeLink objFeeInspType in at_costFee.InspectionTypes)
                            {
                                if (!oResult.IsSuccess)
                                    break;

                                // The inspection type on the cloned license type is found by the
                                // source's code and description plus the new license type key.
                                threadInspType.Code = objFeeInspType.InspectionType.Code;
                                threadInspType.Description = objFeeInspType.InspectionType.Description;
                                threadInspType.LicenseType.LicenseTypeKey = iNewClonedLicTypeKey;
                                
                                //-- load it back to establish the inspection exists.
                                Result rInspLoad = Result.Success;
                                rInspLoad += threadInspType.LoadByID();
                                // A load error is folded into the overall result and so stops the
                                // clone, while no data only skips this inspection.
                                oResult += rInspLoad;
                                if (rInspLoad.IsSuccess && !rInspLoad.IsNoDataFound)
                                {
                                    // The matching fee on the cloned license type is found through
                                    // the source fee's library fee type key.
                                    threadFeeType.FeeLibraryType.FeeTypeKey = at_costFee.FeeLibraryType.FeeTypeKey;
                                    threadFeeType.LicenseType.LicenseTypeKey = iNewClonedLicTypeKey;
                                    Result rFeeLoad = Result.Success;
                                    rFeeLoad += threadFeeType.LoadByID();
                                    oResult += rFeeLoad;
                                    if (rFeeLoad.IsSuccess && !rFeeLoad.IsNoDataFound)
                                    {
                                        IFeeInspectionTypeLink threadFeeInspType = (IFeeInspectionTypeLink)(Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeInspectionTypeLink", this.UserInfo));
                                        if (threadFeeInspType != null)
                                        {
                                            // The link holds the reused components, so Add must
                                            // run now, before the next pass reloads them with
                                            // other keys.
                                            threadFeeInspType.FeeType = threadFeeType;
                                            threadFeeInspType.InspectionType = threadInspType;
                                            oResult += threadFeeInspType.Add();
                                        }
                                        else
                                        {
                                            // A missing link component is recorded as error
                                            // 6721999, which ends both loops and rolls everything
                                            // back.
                                            oResult += new Result(6721999, ResultSeverity.Error, 
                                                "CloneAtCostFeeInspType: Could not create new FeeInspectionTypeLink object.");
                                        }
                                    }
                                }
                            }
                        }
                    }
				    // Commit happens only when every load and add succeeded; otherwise all links
				    // added so far are rolled back.
				    if (oResult.IsSuccess)
				    {
						oResult += this.CommitTransaction("CloneAtCostFeeInspType" );
					}
				    else
				    {
					    oResult += this.RollBackTransaction("CloneAtCostFeeInspType" );
				    }
                }
            }
            catch (Exception objException)
            {
                oResult += this.RollBackTransaction("CloneAtCostFeeInspType");
                // An exception is recorded as error 6721999 with its message, after the rollback
                // has been attempted.
                oResult += new Result(6721999, Welririx.Core.ResultSeverity.Error, objException.Message, objException);
            }
            return oResult;
        }
    }
}
