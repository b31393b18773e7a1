using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Summary description for ReviewTypeCodeViolationGroup.
	/// </summary>
	[Serializable]
	public class ReviewTypeCodeViolationGroupCollection : ReviewTypeCodeViolationGroupCollectionBase, IReviewTypeCodeViolationGroupCollection
	{
		#region Constructors

		/// <summary>
		/// default constructor
		/// </summary>
		public ReviewTypeCodeViolationGroupCollection() : base() { } 

		/// <summary>
		/// deserialization constructor
		/// </summary>
		public ReviewTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		#region Collection Methods

		/// <summary>
		/// LoadByAppType
		/// </summary>
		/// <param name="iAppTypeKey"></param>
		/// <returns></returns>
		public Result LoadByAppType(int iAppTypeKey)
		{
			Result r = Result.Success;
			
			DBOperativeCollection oOpsInner = new DBOperativeCollection();
			oOpsInner.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewTypeCodeViolationGroup"));

			DBOperativeCollection oOpsExternal = new DBOperativeCollection();
			// The filter follows ReviewType to its LicenseType, so the method loads every link
			// under any review type of the given license type, not only the links of one review
			// type.
			oOpsExternal.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewTypeCodeViolationGroup.ReviewType.LicenseType", ComparisonOperator.Equal, iAppTypeKey));

			DBOperativeCollection oOrder = new DBOperativeCollection();
			oOrder.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewTypeCodeViolationGroup.CodeViolationGroup", OrderByDirection.Ascending));

			//Select
			DataSource dsSelect = new DataSource();
			DataSetPager pgrResults = null;  
			SchemaLoader sl = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema schemaReviewTypeCodeViolGrp = null;
			// The ReviewType schema is built before the link table is added, so the filter path
			// through ReviewType can be resolved in a single query.
			sl.GenerateSchemaByCommonID("CDR.BusinessLicense", "ReviewTypeCodeViolationGroup.ReviewType", ref schemaReviewTypeCodeViolGrp);
			sl.AddToSchemaByCommonID("CDR.BusinessLicense", "ReviewTypeCodeViolationGroup", ref schemaReviewTypeCodeViolGrp);
			dsSelect.Init(schemaReviewTypeCodeViolGrp, this.UserInfo.UsersDefaultProvider);
			r = dsSelect.Select_AsSingleTable(oOpsInner, oOpsExternal, oOrder, ref pgrResults);

			if (r.IsSuccess)
			{
				// The existing items are replaced only when the select succeeds.
				r = Clear();
				r += MakeItemList(pgrResults.Tables[0]);
			}
			IsLoaded = true;
			return r;
		} 

		
		/// <summary>
		/// Clone Review Type Code Violation Group For Cloned License Type
		/// </summary>
		/// <param name="iOldLicTypeKey"></param>
		/// <param name="iNewClonedLicTypeKey"></param>
		/// <returns></returns>
		public Result CloneReviewTypeCodeViolationGroup(int iOldLicTypeKey, int iNewClonedLicTypeKey)
		{
			Result rslt = Result.Success;
			try
			{
				// Load the reviewtypes for the licenseType to process 
				rslt += this.LoadByAppType(iOldLicTypeKey);
				
				// A failed load stops the clone before any transaction is opened.
				if (rslt.IsSuccess)
				{
					// create the ReviewType component for use in CloningRule
					IReviewType iReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewType", this.UserInfo);

					if (iReviewType != null)
					{
						// All clones for the new license type are made in one transaction, so
						// either every link is copied or none is.
						rslt += this.BeginTransaction("CloneRevTypeCodeViolGroup");

						if (rslt.IsSuccess)
						{
							// loop through the ReviewTypeCodeViolationGroup list
							foreach(IReviewTypeCodeViolationGroup iReviewTypeCodeViolGrp in this)
							{
								// stop at the first failure so the transaction is rolled back
								if (!rslt.IsSuccess)
								{
									break;
								}

								// set the ID of the ReviewType to pass to the CloningRule
								iReviewType.Code = iReviewTypeCodeViolGrp.ReviewType.Code;
								// The review type is looked up by code and description under the
								// new license type. This assumes the matching review types were
								// cloned first; otherwise LoadByID fails and the whole clone is
								// rolled back.
								iReviewType.Description = iReviewTypeCodeViolGrp.ReviewType.Description;

								// set the parent 
								iReviewType.LicenseType.LicenseTypeKey = iNewClonedLicTypeKey;
							
								// load the component

								rslt += iReviewType.LoadByID();

								if (rslt.IsSuccess)
								{
									CloningRule cr = new CloningRule("this");
									// Each clone is pointed at the review type with the same code
									// under the new license type, not at the old review type.
									cr.m_oReplacementRules.Add("ReviewType.ReviewTypeKey", iReviewType.ReviewTypeKey, false);
								
									// Add the cloned item
									// pass the CloningRule instance
									IComponent oClone = null;
									rslt += iReviewTypeCodeViolGrp.Clone(cr, ref oClone);
								}
							}						

							// Success. Commit the transaction.
							if (rslt.IsSuccess)
							{
								rslt +=	this.CommitTransaction("CloneRevTypeCodeViolGroup");
							}
							else // we failed. Rollback the transaction.
							{
								rslt += this.RollBackTransaction("CloneRevTypeCodeViolGroup");
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				// Rollback is also attempted when an exception is thrown before BeginTransaction
				// has run.
				rslt += this.RollBackTransaction("CloneRevTypeCodeViolGroup");
				rslt += new Result(8911999, ResultSeverity.error, e.Message, e);
			}
			return rslt;
		}

		#endregion Collection Methods 
	}
}
