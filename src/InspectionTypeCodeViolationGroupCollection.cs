/*
 * Loads and copies the inspection-type to code-violation-group links that belong to one license
 * type. LoadByAppType selects the link rows joined through their inspection type, filtered by
 * license type and ordered by code violation group, and rebuilds the collection's items from them.
 * CloneInspTypeCodeViolationGroup first loads the links for the source license type. For each
 * loaded link, it finds the inspection type with the same code and description under the target
 * license type and clones the link to point at it. All of this runs inside one transaction that
 * commits only if every step succeeded.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The derived Class for InspectionTypeCodeViolationGroupCollection
	/// </summary>
	[Serializable()]
    public class InspectionTypeCodeViolationGroupCollection : InspectionTypeCodeViolationGroupCollectionBase,
    	IInspectionTypeCodeViolationGroupCollection
	{
        /// <summary>
        /// Convenience API for loading items by a License App Type
        /// </summary>
        /// <param name="iAppTypeKey"></param>
        /// <returns></returns>
        public Result LoadByAppType(int iAppTypeKey)
        {
            Result oResult = Result.Success;

            // Conditions, where and order-by entries are all common-ID paths under
            // CDR.BusinessLicense rather than raw column names.
            DBOperativeCollection oConditions = new DBOperativeCollection
                {new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionTypeCodeViolationGroup")};

            // The where path walks from the link through InspectionType to its LicenseType, so the
            // filter is on the inspection type's license type, not on a column of the link table.
            DBOperativeCollection oWhereClauses = new DBOperativeCollection
                                                    {
                                                        // WHERE License.LicenseTypeKey = @LicenseTypeKey
                                                        new IDOperativeByCommonID("CDR.BusinessLicense",
                                                                                  "InspectionTypeCodeViolationGroup" +
                                                                                  ".InspectionType.LicenseType",
                                                                                  ComparisonOperator.Equals,
                                                                                  iAppTypeKey)
                                                    };
            DBOperativeCollection oOrderBy = new DBOperativeCollection
                                                 {
                                                     // ORDER BY
                                                     new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionTypeCodeViolationGroup.CodeViolationGroup")
                                                 };
            DataSource oDataSource = new DataSource();
            // Left null here; Select_AsSingleTable fills it by reference with the result tables.
            DataSetPager oPager = null;
            // The schema loader and the data source both use the current user's default provider.
            SchemaLoader oLoader = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
            CDBSchema oCDBSchema = null;

            //InspectionType joins
            oLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "InspectionTypeCodeViolationGroup.InspectionType",
                                             ref oCDBSchema);
            // The schema begins with the InspectionType join and then adds the link table, so the
            // single-table select spans both.
            oLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "InspectionTypeCodeViolationGroup", ref oCDBSchema);

            oDataSource.Init(oCDBSchema, base.UserInfo.UsersDefaultProvider);

            // Example: iAppTypeKey 5 returns only links whose inspection type belongs to license
            // type 5, sorted by code violation group.
            oResult = oDataSource.Select_AsSingleTable(oConditions, oWhereClauses, oOrderBy, ref oPager);

            if (oResult.IsSuccess)
            {
                // Existing items are replaced only after a successful select, so a failed query
                // leaves the previous contents in place.
                oResult = Clear();
                // Only the first table in the pager is turned into items.
                oResult += MakeItemList(oPager.Tables[0]);
            }

            // The collection is marked loaded even when the select failed.
            IsLoaded = true;

            return oResult;
        }

        /// <summary>
        /// To clone InspectionTypeCodeViolationGroup
        /// </summary>
        /// <param name="iOldLicTypeKey"></param>
        /// <param name="iNewClonedLicTypeKey"></param>
        /// <returns></returns>
        public Result CloneInspTypeCodeViolationGroup(int iOldLicTypeKey, int iNewClonedLicTypeKey)
        {
            Result oResult = Result.Success;
            try
            {
                // Replaces this collection's contents with the source license type's links, which
                // the loop below iterates; if the load fails, the method returns that failure
                // without opening a transaction.
                oResult += LoadByAppType(iOldLicTypeKey);
                if (oResult.IsSuccess)
                {
                    // One InspectionType component serves as the lookup object for every item,
                    // with its code, description and license type key overwritten each pass; if
                    // creation yields null, the successful load result is returned with nothing
                    // cloned.
                    IInspectionType oNewInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionType", UserInfo);
                    if (oNewInspType != null)
                    {
                        // The transaction opens after the load, so all clones made in this call
                        // share it.
                        oResult += BeginTransaction("CloneInspTypeCodeViolGroup");

                        if (oResult.IsSuccess)
                        {
                            foreach (IInspectionTypeCodeViolationGroup oInspTypeCodeViolGrp in this)
                            {
                                // Once any lookup or clone has failed, the remaining items are
                                // skipped and control falls through to the rollback.
                                if (!oResult.IsSuccess)
                                {
                                    break;
                                }
                                oNewInspType.Code = oInspTypeCodeViolGrp.InspectionType.Code;
                                oNewInspType.Description = oInspTypeCodeViolGrp.InspectionType.Description;
                                oNewInspType.LicenseType.LicenseTypeKey = iNewClonedLicTypeKey;

                                // Finds the target license type's inspection type using the code,
                                // description and license type key just set; if none matches, the
                                // Result fails and this item is not cloned.
                                oResult += oNewInspType.LoadByID();

                                if (oResult.IsSuccess)
                                {
                                    // The rule replaces the inspection type key in the copy with
                                    // the counterpart's key, so the clone refers to the new
                                    // license type's inspection type.
                                    CloningRule oNewInspTypeCodeViolGrp = new CloningRule("this");
                                    oNewInspTypeCodeViolGrp.m_oReplacementRules.Add("InspectionType.InspectionTypeKey", oNewInspType.InspectionTypeKey);

                                    IComponent oDummy = null;
                                    oResult += oInspTypeCodeViolGrp.Clone(oNewInspTypeCodeViolGrp, ref oDummy);
                                }
                            }
                            // Commits only if every item was cloned; a single failure rolls back
                            // all clones made in this call.
                            if (oResult.IsSuccess)
                            {
                                oResult += CommitTransaction("CloneInspTypeCodeViolGroup");
                            }
                            else
                            {
                                oResult += RollBackTransaction("CloneInspTypeCodeViolGroup");
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                oResult += RollBackTransaction("CloneInspTypeCodeViolGroup");
                // Error 4268999 carries the exception's message and the exception itself, appended
                // after the rollback outcome.
                oResult += new Result(4268999, ResultSeverity.Error, exc.Message, exc);
            }

            return oResult;
        }

        #region Constructors and Destructor

        /// <summary>
        /// This constructor is for serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionTypeCodeViolationGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context
        )
        {
        }

        /// <summary>
        /// Contructor
        /// </summary>
		public InspectionTypeCodeViolationGroupCollection()
		{
		}


		#endregion
    }
}
