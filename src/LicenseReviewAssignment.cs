/*
 * Manages license review assignment records, wrapping each database change in a named transaction
 * that is committed when the inner step succeeds and rolled back when it fails or throws. The Add,
 * Update and Delete overrides wrap the base internal routines, and AddReviewAssignment and
 * UpdateReviewAssignment route through them. The batch methods reuse this one instance for every
 * key: they clear it, set AssignmentKey, load the row, then delete or update it. Afterwards the
 * instance holds whatever the last processed key left. The two check methods report through an out
 * flag that starts true and becomes false only when a successful query returns no rows. Results
 * are joined with +=, so rollback and error results are added to the failure rather than replacing
 * it.
 */
using System.Collections;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
    #region Generated Class

    // REFERENCE FILES - BEGIN
    // REFERENCE:   CDR/Server/Components/LicenseReviewAssignmentBase.cs
    // REFERENCE FILES - END

    /// <summary>
    /// (LicenseReviewAssignment - Business component class)
    ///
    /// This component manages licensing review assignments.
    /// </summary>
    [System.Serializable()]
    public class LicenseReviewAssignment : LicenseReviewAssignmentBase, ILicenseReviewAssignment
    {
        ///<summary>
        /// The default constructor.
        ///</summary>
        public LicenseReviewAssignment()
        {
        }

        ///<summary>
        /// The serialization constructor.
        ///</summary>
        public LicenseReviewAssignment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region Function AddReviewAssignment

        /// <summary>
        /// Add the review assignment.
        /// </summary>
        /// <returns>
        /// Returns Result
        /// </returns>
        public Result AddReviewAssignment()
        {
            Result oResult = Result.Success;

            // The initial Success is overwritten, so the result comes entirely from the Add
            // override, which runs AddInternal inside its own transaction.
            oResult = Add();

            return oResult;
        }

        #endregion

        #region Function UpdateReviewAssignment
        /// <summary>
        /// Update the review assignment.
        /// </summary>
        /// <returns>
        /// Returns Result
        /// </returns>
        public Result UpdateReviewAssignment()
        {
            Result oResult = Result.Success;

            // The result comes entirely from the Update override, which runs UpdateInternal inside
            // its own transaction.
            oResult = Update();

            return oResult;
        }
        #endregion

        #region Function DeleteReviewAssignment

        /// <summary>
        /// Remove the ReviewAssignment from the business object.
        /// </summary>
        /// <returns>
        /// Returns Result
        /// </returns> 
        public Result DeleteReviewAssignment()
        {
            Result oResult = Result.Success;

            // Opens a transaction and calls DeleteInternal directly instead of the Delete
            // override, so the delete runs in this one transaction under this name.
            oResult = BeginTransaction("DeleteReviewAssignment");
            if (oResult.IsSuccess)
            {
                try
                {
                    // A key of 0 or less skips the delete. oResult then still holds the successful
                    // BeginTransaction result, so an empty transaction is committed and success is
                    // returned.
                    if (this.AssignmentKey > 0)
                    {
                        oResult = DeleteInternal();
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteReviewAssignment");
                    }
                    else
                    {
                        // The += keeps the DeleteInternal failure and adds the rollback outcome,
                        // so the caller sees both.
                        oResult += RollBackTransaction("DeleteReviewAssignment");
                    }
                }
                catch (System.Exception ex)
                {
                    oResult += RollBackTransaction("DeleteReviewAssignment");
                    // Error code 4142996 carries the exception message and is appended after the
                    // rollback result.
                    oResult += new Result(4142996L, ResultSeverity.Error, string.Concat("An error occurred: ", ex.Message), ex);
                }
            }

            return oResult;
        }
        #endregion

        #region Function DeleteAssignmentByKey
        /// <summary>
        /// Remove a set of review assignment.
        /// </summary>
        /// <param name="oToBeDeletedList">ArrayList of Assignment Key to be deleted</param>
        /// <returns>
        /// Returns Result
        /// </returns> 
        public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("DeleteAssignmentByKey");

            if (oResult.IsSuccess)
            {
                try
                {
                    // With an empty list the loop does not run, and the transaction is committed
                    // with the BeginTransaction result. All keys share this one transaction, so
                    // the batch is committed or rolled back as a whole.
                    foreach (object oKey in oToBeDeletedList)
                    {
                        // If Clear fails, that key is skipped and the loop moves on, because the
                        // break check sits inside the success branch. A later successful Clear
                        // then overwrites the failed result.
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            // Each list element is an untyped object, so it is converted to an int
                            // key before it is assigned.
                            AssignmentKey = Converter.CastToInt(oKey);

                            oResult = LoadByKey();
                            // Deletes only when the load succeeded and was not flagged as no data.
                            // A key with no row is passed over, and the HasFailed check below
                            // decides whether that result stops the batch.
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oResult = DeleteInternal();
                            }
                            // The first failure ends the loop, so the rollback below also undoes
                            // the deletes already made for earlier keys.
                            if (oResult.HasFailed) break;
                        }
                    }

                    // Only the result of the last processed key decides between commit and
                    // rollback.
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteAssignmentByKey");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteAssignmentByKey");
                    }
                }
                catch (System.Exception ex)
                {
                    oResult += RollBackTransaction("DeleteAssignmentByKey");
                    // Uses the same error code, 4142996, as DeleteReviewAssignment.
                    oResult += new Result(4142996L, ResultSeverity.Error, string.Concat("An error occurred: ", ex.Message), ex);
                }
            }

            return oResult;
        }
        #endregion

        #region Function ReassignReviewer
        /// <summary>
        /// Re-assignment Reviewer based on AssignmentKey.
        /// </summary>
        /// <param name="oAssignmentKeyList">ArrayList of Assignment Key to be reassigned</param>
        /// <param name="sNewReviewer">Declare the new Reviewer</param>
        /// <returns>
        /// Returns Result
        /// </returns> 
        public Result ReassignReviewer(ArrayList oAssignmentKeyList, string sNewReviewer)
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("ReassignReviewer");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Follows the same clear, set key, load pattern as DeleteAssignmentByKey, but
                    // changes the reviewer instead of deleting.
                    foreach (object oKey in oAssignmentKeyList)
                    {
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            AssignmentKey = Converter.CastToInt(oKey);

                            oResult = LoadByKey();
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                // Only the EmployeeID of the loaded record's Reviewer is replaced,
                                // and the other fields keep their stored values.
                                this.Reviewer.EmployeeID = sNewReviewer;
                                // UpdateInternal is used rather than Update, so each change stays
                                // inside this method's single transaction and is undone if a later
                                // key fails.
                                oResult = UpdateInternal();
                            }
                            if (oResult.HasFailed) break;
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("ReassignReviewer");
                    }
                    else
                    {
                        oResult += RollBackTransaction("ReassignReviewer");
                    }
                }
                catch (System.Exception ex)
                {
                    oResult += RollBackTransaction("ReassignReviewer");
                    // Error code 4142997 is shared with ReassignArea.
                    oResult += new Result(4142997L, ResultSeverity.Error, string.Concat("An error occurred: ", ex.Message), ex);
                }
            }

            return oResult;
        }
        #endregion

        #region Function ReassignArea
        /// <summary>
        /// Re-assignment Review Area based on AssignmentKey.
        /// </summary>
        /// <param name="oAssignmentKeyList">ArrayList of Assignment Key to be reassigned</param>
        /// <param name="sArea">Declare the new Area</param>
        /// <returns>
        /// Returns Result
        /// </returns> 
        public Result ReassignArea(ArrayList oAssignmentKeyList, string sArea)
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("ReassignArea");

            if (oResult.IsSuccess)
            {
                try
                {
                    foreach (object oKey in oAssignmentKeyList)
                    {
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            AssignmentKey = Converter.CastToInt(oKey);

                            oResult = LoadByKey();
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                // Only AssignmentArea changes on each loaded record before it is
                                // written back within the shared transaction.
                                this.AssignmentArea = sArea;
                                oResult = UpdateInternal();
                            }
                            if (oResult.HasFailed) break;
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("ReassignArea");
                    }
                    else
                    {
                        oResult += RollBackTransaction("ReassignArea");
                    }
                }
                catch (System.Exception ex)
                {
                    oResult += RollBackTransaction("ReassignArea");
                    // Uses the same error code as ReassignReviewer, so the code alone does not
                    // tell the two callers apart.
                    oResult += new Result(4142997L, ResultSeverity.Error, string.Concat("An error occurred: ", ex.Message), ex);
                }
            }

            return oResult;
        }
        #endregion

        #region Function CheckAssignmentArea
        /// <summary>
        /// Check if there is any others setup with the same review type, assginment group and assignment area.
        /// </summary>
        /// <param name="nReviewTypeKey">Review Type Key</param>
        /// <param name="nAssignKey">Assignment key for columns check</param>
        /// <param name="sAssignmentGroup">Assignment Group Key</param>
        /// <param name="sAssignmentArea">Assignment Area</param>     
        /// <param name="bReviewerFound">TRUE to indicate record found/FALSE to indicate record not found</param>
        /// <returns>Returns Result</returns>
        public Result CheckAssignmentArea(int nReviewTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bReviewerFound)
        {
            Result oResult = Result.Success;
            // Starts true, so a failed schema step, a failed query or an exception all leave the
            // flag reporting a match.
            bReviewerFound = true;

            try
            {
                DBOperativeCollection oColSelect = new DBOperativeCollection();
                // Only the key column is selected, because the method needs just the row count.
                oColSelect.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseReviewAssignment.AssignmentKey"));

                DBOperativeCollection oColWhere = new DBOperativeCollection();
                // The three equality conditions below must all match: review type, assignment
                // group and area.
                oColWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseReviewAssignment.ReviewType.ReviewTypeKey", ComparisonOperator.Equal, nReviewTypeKey));
                oColWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseReviewAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup));
                oColWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseReviewAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea));

                // Only keys greater than 0 are excluded from the match, so that on an edit the
                // record being edited is not counted as its own duplicate. A key of 0 or less adds no
                // exclusion, and every matching row counts.
                if (nAssignKey > 0)
                {
                    oColWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseReviewAssignment.AssignmentKey", ComparisonOperator.NotEqual, nAssignKey));
                }

                DataSource oDataSource = new DataSource();
                DataSetPager oPager = null;

                // The schema is built against the user's default provider, which is the same
                // provider passed to DataSource.Init below.
                SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema oDSSchema = null;
                // The base table schema comes first, and the AssignmentGroup and ReviewType parts
                // are added next so the where conditions on those nested paths can be resolved.
                // Each step runs only if the one before it succeeded.
                oResult = oSchemaLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "LicenseReviewAssignment", out oDSSchema);
                if (oResult.IsSuccess)
                {
                    oResult = (oSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseReviewAssignment.AssignmentGroup", out oDSSchema));
                }
                if (oResult.IsSuccess)
                {
                    oResult = (oSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseReviewAssignment.ReviewType", out oDSSchema));
                }
                if (oResult.IsSuccess)
                {
                    oResult = (oDataSource.Init(oDSSchema, this.UserInfo.UsersDefaultProvider));
                }
                // On success the pager holds the matching rows, and its first table is read below.
                if (oResult.IsSuccess) oResult = oDataSource.Select_AsSingleTable(oColSelect, oColWhere, out oPager);

                // For example, review type 3, group "A", area "North" and nAssignKey 12: if the
                // only matching row has key 12, it is excluded, zero rows come back, and the flag
                // turns false.
                if (oResult.IsSuccess && oPager.Tables[0].Rows.Count == 0)
                {
                    bReviewerFound = false;
                }
            }
            catch (System.Exception ex)
            {
                // Code 4142999 is appended, and the flag stays true.
                oResult += new Result(4142999L, ResultSeverity.Error, string.Concat("An error occurred: ", ex.Message), ex);
            }

            return oResult;
        }
        #endregion

        #region Function CheckAssignmentGroupInUsed
        /// <summary>
        /// Check if Assignment Group is created in ReviewType and Reviewer settings.
        /// </summary>
        /// <param name="sAssignmentGroupKey">Assignment Group Key</param>     
        /// <param name="bRecordFound">True to indicate record found/False to indicate record not found</param>
        /// <returns>Returns Result</returns>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
        {
            Result oResult = Result.Success;
            bRecordFound = true;

            try
            {            
                // The collection component is created by its type name for the current user. If
                // the result is null, the flag stays true and success is returned.
                ILicenseReviewAssignmentCollection oReviewAssignmentCol = (ILicenseReviewAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseReviewAssignmentCollection", null, this.UserInfo);
                if (oReviewAssignmentCol != null)
                {                
                    // The group key is the only filter set before loading, so any assignment in
                    // that group counts as a use.
                    oReviewAssignmentCol.AssignmentGroup = sAssignmentGroupKey;   
                    oResult = oReviewAssignmentCol.Load();
                    // A failed Load leaves the flag true and returns the failure.
                    if (oResult.IsSuccess && oReviewAssignmentCol.Count == 0)
                    {                    
                        bRecordFound = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Uses the same error code, 4142999, as CheckAssignmentArea.
                oResult += new Result(4142999L, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
            }       

            return oResult;
        }
        #endregion

        #region Function Add

        /// <summary>
        /// Add the instance.
        /// </summary>
        /// <returns>
        /// Returns Result
        /// </returns>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // AddReviewAssignment reaches this method, so every add runs in a transaction under
            // this name.
            oResult = BeginTransaction("AddLicRevAssgn");
            if (oResult.IsSuccess)
            {
                try
                {
                    // base.AddInternal does the actual insert. This override only adds the
                    // transaction handling around it.
                    oResult = base.AddInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("AddLicRevAssgn");
                    }
                    else
                    {
                        oResult += RollBackTransaction("AddLicRevAssgn");
                    }
                }
                catch (System.Exception ex)
                {
                    oResult += RollBackTransaction("AddLicRevAssgn");
                    // Error code 2031 carries the exception without a message string, unlike the
                    // custom methods. Update and Delete use 2032 and 2033.
                    oResult += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        #endregion

        #region Function Update

        /// <summary>
        /// Update the instance.
        /// </summary>
        /// <returns>
        /// Returns Result
        /// </returns>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("UpdateLicRevAssgn");
            if (oResult.IsSuccess)
            {
                try
                {
                    // base.UpdateInternal writes the record, and UpdateReviewAssignment reaches it
                    // through this transaction.
                    oResult = base.UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("UpdateLicRevAssgn");
                    }
                    else
                    {
                        oResult += RollBackTransaction("UpdateLicRevAssgn");
                    }
                }
                catch (System.Exception ex)
                {
                    oResult += RollBackTransaction("UpdateLicRevAssgn");
                    // Error code 2032 is appended after the rollback result.
                    oResult += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        #endregion

        #region Function Delete

        /// <summary>
        /// Delete the instance.
        /// </summary>
        /// <returns>
        /// Returns Result
        /// </returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("DeleteLicRevAssgn");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Unlike DeleteReviewAssignment, no AssignmentKey check comes first, so the
                    // base routine runs with whatever key is set.
                    oResult = base.DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteLicRevAssgn");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteLicRevAssgn");
                    }
                }
                catch (System.Exception ex)
                {
                    oResult += RollBackTransaction("DeleteLicRevAssgn");
                    // Error code 2033 is appended after the rollback result.
                    oResult += new Result(2033L, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        #endregion
    }
    #endregion
}
