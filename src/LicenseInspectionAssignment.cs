/*
 * Wraps the creation, update and deletion of license inspection assignment rows in transactions,
 * and adds batch operations and usage checks on top of the inherited data access. Add, Update and
 * Delete each open a named transaction and run the matching Internal method, then commit on
 * success or roll back otherwise. The batch methods reuse this one component for every key in a
 * list: they clear it, set AssignmentKey, load the row, change or delete it, and stop at the first
 * failure so the whole batch rolls back together. The two check methods only query, and report
 * through an out flag that stays true unless a successful query finds nothing.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using  Welririx.Core;
using  Welririx.Core.Data;
using  Welririx.Core.Data.Paging;
using  Welririx.Core.Business;
using  Welririx.Core.Xml;
using Welririx.Resources;
using Welririx.Core.Utility;
using Welririx.BLBase;

namespace Welririx.CDR.BusinessLicense
{   
	/// <summary>
	/// License Inspection Assignment Component
	/// </summary>
	[Serializable]
    public class LicenseInspectionAssignment : LicenseInspectionAssignmentBase, ILicenseInspectionAssignment
    {
        #region Result Codes
        /// <summary>
        /// These codes are attached to exceptions caught below. Both delete methods use the delete
        /// code, ReassignInspector and ReassignArea share the reassign code, and both check methods
        /// use the check code.
        /// </summary>
        private const int DeleteAssignmentErrorCode = 4032996;
        private const int ReassignErrorCode = 4126997;
        private const int CheckAssignmentErrorCode = 4126999;
        #endregion

         #region Properties

		#endregion

        #region Constructor
        /// <summary>
        /// Parameterless constructor; any set-up comes from the base class.
        /// </summary>
        public LicenseInspectionAssignment()
        {
		}

        /// <summary>
        /// Deserialize the License Inspection Assignment using SerializationInfo and StreamingContext
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LicenseInspectionAssignment(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

		#endregion
        #region Public Methods


        #region AddInspectionAssignment
        /// <summary>
        /// Inserts the LicenseInspectionAssignment
        /// </summary>
        /// <returns>Result Object</returns>
        public Result AddInspectionAssignment()
        {
            // The initial Success is overwritten at once. The real work, including the
            // transaction, happens in the overridden Add below.
            Result oResult = Result.Success;
            oResult = Add();
            return oResult;
        }
        #endregion


        #region UpdateInspectionAssignment
        /// <summary>
        /// Updates the License Inspection Assignment
        /// </summary>
        /// <returns>Result Object</returns>
        public Result UpdateInspectionAssignment()
        {
            // Same shape as AddInspectionAssignment: the overridden Update below supplies the
            // transaction and the commit or rollback.
            Result oResult = Result.Success;
            oResult = Update();
            return oResult;
        }
        #endregion


        #region DeleteInspectionAssignment

        /// <summary>
        /// Deletes the License Inspection Assignment
        /// </summary>
        /// <returns>Result Object</returns>
        public Result DeleteInspectionAssignment()
        {
            // Unlike every other transactional method here, this one begins, commits and rolls
            // back an unnamed transaction.
            Result oResult = Result.Success;

            // Start Transaction
            oResult = BeginTransaction();

            if (oResult.IsSuccess)
            {
                try
                {
                    // A key of zero or less skips DeleteInternal. The result is then still the
                    // successful BeginTransaction result, so the empty transaction is committed
                    // and the caller gets success with nothing removed.
                    if (this.AssignmentKey > 0)
                    {
                        // DeleteInternal is used rather than Delete, because Delete would begin
                        // its own named transaction inside this one.
                        oResult = DeleteInternal();
                    }

                    // Check the result and commit/rollback accordingly
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction();
                    else
                        oResult += RollBackTransaction();
                }
                catch (Exception objExp)
                {
                    // The rollback runs first. Then both its outcome and the error built from the
                    // exception message are added to oResult with +=, instead of replacing what
                    // was already there.
                    oResult += RollBackTransaction();
                    oResult += new Result(
                        DeleteAssignmentErrorCode,
                        ResultSeverity.Error,
                        "An error occurred: " + objExp.Message,
                        objExp);
                }
            }

            return oResult;
        }
        #endregion

        #region DeleteAssignmentByKey

        /// <summary>
        /// Deletes the License Inspection Assignments
        /// </summary>
        /// <param name="oToBeDeletedList">Assignment Keys</param>
        /// <returns>Result Object</returns>
        public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
        {
            // All keys share one named transaction: either every found row is deleted and
            // committed, or the first failure rolls back the rows already deleted in this call. An
            // empty list runs no iterations and commits an empty transaction.
            Result oResult = Result.Success;

            // Start Transaction
            oResult = BeginTransaction("DeleteAssignmentByKey");

            if (oResult.IsSuccess)
            {
                try
                {
                    foreach (Object oKey in oToBeDeletedList)
                    {
                        // The same component instance is reused for every key, so Clear is called
                        // each time before the next key is set and its row loaded.
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            // key column
                            this.AssignmentKey = Converter.CastToInt(oKey);
                            oResult = LoadByKey();
                            // A key whose load reports no data is not deleted. DeleteInternal, not
                            // Delete, keeps each row's delete inside this method's single
                            // transaction.
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oResult = DeleteInternal();
                            }
                            
                               // \ Check the result and break out from loop.
                            if (oResult.HasFailed)
                                break;
                        }
                    }
                           

                    // Check the result and commit/rollback accordingly
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("DeleteAssignmentByKey");
                    else
                        oResult += RollBackTransaction("DeleteAssignmentByKey");
                }
                catch (Exception objExp)
                {
                    oResult += RollBackTransaction("DeleteAssignmentByKey");
                    oResult += new Result(
                        DeleteAssignmentErrorCode,
                        ResultSeverity.Error,
                        "An error occurred: " + objExp.Message,
                        objExp);
                }
            }

            return oResult;
        }
        #endregion


        #region ReassignInspector
        /// <summary>
        /// Re-assign inspector to selected assignment keys  
        /// </summary>
        /// <param name="oAssignmentKeyList"></param>
        /// <param name="sNewInspector"></param>
        /// <returns></returns>
        public Result ReassignInspector(ArrayList oAssignmentKeyList, string sNewInspector)
        {
            // Uses the same clear, set key, load and update loop as DeleteAssignmentByKey, all in
            // one named transaction. The first failed step stops the loop, and the earlier updates
            // in the batch are rolled back with it.
            Result oResult = Result.Success;

            // Start Transaction
            oResult = BeginTransaction("ReassignInspector");

            if (oResult.IsSuccess)
            {
                try
                {
                    foreach (Object oKey in oAssignmentKeyList)
                    {
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            // key column
                            this.AssignmentKey = Converter.CastToInt(oKey);
                            oResult = LoadByKey();
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                // need to set new inspector
                                ((IEmployeeBase)this.Inspector).EmployeeID = sNewInspector;
                                // The new value goes in through the IEmployeeBase view of
                                // Inspector by setting EmployeeID. UpdateInternal then saves the
                                // row without opening a second transaction.
                                oResult = UpdateInternal();
                            }

                            // \ Check the result and break out from loop.
                            if (oResult.HasFailed)
                                break;
                        }
                    }


                    // Check the result and commit/rollback accordingly
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("ReassignInspector");
                    else
                        oResult += RollBackTransaction("ReassignInspector");
                }
                catch (Exception objExp)
                {
                    oResult += RollBackTransaction("ReassignInspector");
                    oResult += new Result(
                        ReassignErrorCode,
                        ResultSeverity.Error,
                        "An error occurred: " + objExp.Message,
                        objExp);
                }
            }

            return oResult;
        }
        #endregion 

        #region ReassignArea
        /// <summary>
        /// Re-assign area to selected assignment keys  
        /// </summary>
        /// <param name="oAssignmentKeyList"></param>
        /// <param name="sArea"></param>
        /// <returns></returns>
        public Result ReassignArea(ArrayList oAssignmentKeyList, string sArea)
        {
            // Same batch pattern as ReassignInspector, except that each loaded row gets
            // AssignmentArea set to sArea before UpdateInternal saves it.
            Result oResult = Result.Success;

            // Start Transaction
            oResult = BeginTransaction("ReassignArea");

            if (oResult.IsSuccess)
            {
                try
                {
                    foreach (Object oKey in oAssignmentKeyList)
                    {
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            // key column
                            this.AssignmentKey = Converter.CastToInt(oKey);
                            oResult = LoadByKey();
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                // need to set new area
                                this.AssignmentArea = sArea;
                                oResult = UpdateInternal();
                            }

                            // \ Check the result and break out from loop.
                            if (oResult.HasFailed)
                                break;
                        }
                    }


                    // Check the result and commit/rollback accordingly
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("ReassignArea");
                    else
                        oResult += RollBackTransaction("ReassignArea");
                }
                catch (Exception objExp)
                {
                    oResult += RollBackTransaction("ReassignArea");
                    oResult += new Result(
                        ReassignErrorCode,
                        ResultSeverity.Error,
                        "An error occurred: " + objExp.Message,
                        objExp);
                }
            }

            return oResult;
        }
        #endregion

        #region CheckAssignmentArea
        /// <summary>
        /// Check if assignment area is used by anyone
        /// </summary>
        /// <param name="nInspTypeKey"></param>
        /// <param name="nAssignKey"></param>
        /// <param name="sAssignmentGroup"></param>
        /// <param name="sAssignmentArea"></param>
        /// <param name="bInspectorFound"></param>
        /// <returns></returns>
        public Result CheckAssignmentArea(int nInspTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bInspectorFound)
        {
            // bInspectorFound starts true, and only a successful query that returns zero rows sets
            // it to false. After any failed step or exception it therefore still reads true.
            Result oResult = Result.Success;
            bInspectorFound = true;
            try
            {
				// Only AssignmentKey is selected, since the rows are counted and never read.
				DBOperativeCollection oOuputFields = new DBOperativeCollection();
				oOuputFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense","LicenseInspectionAssignment.AssignmentKey"));
				DBOperativeCollection oOperatives = new DBOperativeCollection();
				// A row matches only when its inspection type, assignment group and area all equal
				// the arguments.
				oOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense","LicenseInspectionAssignment.InspectionType.InspectionTypeKey",ComparisonOperator.EqualsTo, nInspTypeKey));
				oOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense","LicenseInspectionAssignment.AssignmentGroup.AssignmentGroup",ComparisonOperator.EqualsTo, sAssignmentGroup));
				oOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense","LicenseInspectionAssignment.AssignmentArea",ComparisonOperator.EqualsTo, sAssignmentArea));
                // With a positive nAssignKey, the row with that key is excluded, so an existing
                // assignment is not matched against itself. With 0, as for an unsaved assignment,
                // every matching row counts. Example: checking key 42 with area A finds only rows
                // other than 42 that have area A.
                if (nAssignKey > 0)
                    oOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense","LicenseInspectionAssignment.AssignmentKey",ComparisonOperator.NotEqualTo, nAssignKey));
                DataSource oSource = new DataSource();
                DataSetPager oPager = null;
				// The schema and the data source both use the current user's default provider. The
				// base schema is extended with the AssignmentGroup and InspectionType entries that
				// the filters above refer to.
				SchemaLoader sloader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
				CDBSchema schema = null;
				oResult = sloader.GenerateSchemaByCommonID("CDR.BusinessLicense","LicenseInspectionAssignment",out schema);
				// Each later step runs only if the previous one succeeded. The first failing
				// Result is the one returned, and oPager is read only after every step has
				// succeeded.
				if (oResult.IsSuccess)
				    oResult = sloader.AddToSchemaByCommonID("CDR.BusinessLicense","LicenseInspectionAssignment.AssignmentGroup",ref schema);
                if (oResult.IsSuccess)
                    oResult = sloader.AddToSchemaByCommonID("CDR.BusinessLicense","LicenseInspectionAssignment.InspectionType", ref schema);
                if (oResult.IsSuccess)
                    oResult = oSource.Init(schema, UserInfo.UsersDefaultProvider);
                if (oResult.IsSuccess)
                    oResult = oSource.Select_AsSingleTable(oOuputFields, oOperatives, out oPager);

                if (oResult.IsSuccess)
                {
                    // Only the first table of the pager is checked; any row in it leaves
                    // bInspectorFound true.
                    if (oPager.Tables[0].Rows.Count == 0)
                    {
                        bInspectorFound = false;
                    }
                }
            }
            catch (Exception objExp)
            {
                // No transaction is open in this method, so an exception only adds an error
                // Result.
                oResult += new Result(
                    CheckAssignmentErrorCode,
                    ResultSeverity.Error,
                    "An error occurred: " + objExp.Message,
                    objExp);
            }

            return oResult;

        }
        #endregion

        #region CheckAssignmentGroupInUsed
        /// <summary>
        /// Check if any assignment is using the assignment group
        /// </summary>
        /// <param name="sAssignmentGroupKey">Assignment Group Key</param>
        /// <param name="bRecordFound">Record Found</param>
        /// <returns></returns>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
        {
            // bRecordFound defaults to true and becomes false only when the collection loads
            // successfully with zero rows. If NewComponent returns null, the method returns
            // Success with the flag still true.
            Result oResult = Result.Success;
            bRecordFound = true;
            try
            {
                ILicenseInspectionAssignmentCollection oAssignmentColl = (ILicenseInspectionAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseInspectionAssignmentCollection", null, base.UserInfo);
                if (oAssignmentColl != null)
                {
                    // Setting the collection's AssignmentGroup before Load filters it to that
                    // group, so Count is the number of assignments found for the key.
                    oAssignmentColl.AssignmentGroup = sAssignmentGroupKey;
                    oResult = oAssignmentColl.Load();
                    if (oResult.IsSuccess && (oAssignmentColl.Count == 0))
                        bRecordFound = false;
                }
            }
            catch (Exception objExp)
            {
                oResult += new Result(
                    CheckAssignmentErrorCode,
                    ResultSeverity.Error,
                    "An error occurred: " + objExp.Message,
                    objExp);
            }
            return oResult;
        }
        #endregion

        #region Add
        /// <summary>
        /// Inserts the License Inspection Assignment
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Add()
        {
            // AddInspectionAssignment reaches this method. The transaction name ties Begin, Commit
            // and Rollback together. An exception is reported with BLReturnCode.AddError and the
            // exception, but without a message string.
            Result oResult = Result.Success;

            // Start Transaction
            oResult = BeginTransaction("AddLicInspAssgn");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();

                    // Check the result and commit/rollback accordingly
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("AddLicInspAssgn");
                    else
                        oResult += RollBackTransaction("AddLicInspAssgn");
                }
                catch (Exception objExp)
                {
                    oResult += RollBackTransaction("AddLicInspAssgn");
                    oResult += new Result(
                        (int)BLReturnCode.AddError,
                        ResultSeverity.Error,
                        objExp);
                }
            }

            return oResult;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates the License Inspection Assignment
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Update()
        {
            // Same pattern as Add, with its own transaction name. An exception is reported with
            // BLReturnCode.UpdateError. UpdateInspectionAssignment calls this method.
            Result oResult = Result.Success;

            // Start Transaction
            oResult = BeginTransaction("UpdateLicInspAssgn");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();

                    // Check the result and commit/rollback accordingly
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("UpdateLicInspAssgn");
                    else
                        oResult += RollBackTransaction("UpdateLicInspAssgn");
                }
                catch (Exception objExp)
                {
                    oResult += RollBackTransaction("UpdateLicInspAssgn");
                    oResult += new Result(
                        (int)BLReturnCode.UpdateError,
                        ResultSeverity.Error,
                        objExp);
                }
            }

            return oResult;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the License Inspection Assignment
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Delete()
        {
            // Unlike DeleteInspectionAssignment, this method calls DeleteInternal without checking
            // AssignmentKey, and an exception is reported with BLReturnCode.DeleteError.
            Result oResult = Result.Success;

            // Start Transaction
            oResult = BeginTransaction("DeleteLicInspAssgn");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();

                    // Check the result and commit/rollback accordingly
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("DeleteLicInspAssgn");
                    else
                        oResult += RollBackTransaction("DeleteLicInspAssgn");
                }
                catch (Exception objExp)
                {
                    oResult += RollBackTransaction("DeleteLicInspAssgn");
                    oResult += new Result(
                        (int)BLReturnCode.DeleteError,
                        ResultSeverity.Error,
                        objExp);
                }
            }

            return oResult;
        }
        #endregion
		#endregion
	}
}
