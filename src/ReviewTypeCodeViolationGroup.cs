/*
 * Add, Update and Delete each run their matching internal operation inside a named transaction. If
 * the operation succeeds, the transaction is committed. If it fails or throws, the transaction is
 * rolled back. Results are combined with the += operator, so the caller receives both the failure
 * and the rollback outcome. If starting the transaction fails, that result is returned and the
 * internal operation never runs.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Logging;
using Welririx.Core.QueryManagement;
using Welririx.Core.Serialize;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Component ReviewTypeCodeViolationGroup
    /// </summary>
    [Serializable]
    public class ReviewTypeCodeViolationGroup : ReviewTypeCodeViolationGroupBase, IReviewTypeCodeViolationGroup
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public ReviewTypeCodeViolationGroup() : base() { }
        /// <summary>
        /// deserialization constructor
        /// </summary>
        public ReviewTypeCodeViolationGroup(SerializationInfo info, StreamingContext context)  : base(info, context) { }


        #region ComponentMethods

        /// <summary>
        /// Add method.  Creates a ReviewTypeCodeViolationGroup in the database.
        /// </summary>
        public override Result Add()
        {
            Result r = Result.Success;

            // The same transaction name is passed to the commit and rollback calls below.
            r = BeginTransaction("AddRevTpCVGrp");

            if(r.IsSuccess)
            {
                try
                {
                    r = AddInternal();

                    if(r.IsSuccess)
                    {
                        // The commit result replaces r, so a failed commit is what the caller
                        // sees.
                        r = CommitTransaction("AddRevTpCVGrp");
                    }
                    else
                    {
                        // The += operator keeps the failure from AddInternal and appends the
                        // rollback outcome, so both are reported.
                        r += RollBackTransaction("AddRevTpCVGrp");
                    }

                }
                catch(Exception e)
                {
                    // An exception from AddInternal or from the commit is handled here, and the
                    // rollback runs before the error is recorded.
                    r += RollBackTransaction("AddRevTpCVGrp");
                    // The error codes 2031, 2032 and 2033 tell the Add, Update and Delete failures
                    // apart.
                    r += new Result(2031, ResultSeverity.error, e);
                }
            }
            return r;
        }

        /// <summary>
        /// Update method.  Updates a ReviewTypeCodeViolationGroup in the database.
        /// </summary>
        public override Result Update()
        {
            Result r = Result.Success;

            // Update repeats the begin, commit and rollback pattern of Add under its own
            // transaction name.
            r = BeginTransaction("UpdateRevTpCVGrp");

            if(r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();

                    if(r.IsSuccess)
                    {
                        r = CommitTransaction("UpdateRevTpCVGrp");
                    }
                    else
                    {
            // The rollback result is appended to the UpdateInternal failure.
            r += RollBackTransaction("UpdateRevTpCVGrp");
                    }
                }
                catch (Exception e)
                {
                    r += RollBackTransaction("UpdateRevTpCVGrp");
                    r += new Result(2032, ResultSeverity.error, e);
            	}
			}
            return r;
        }

        /// <summary>
        /// Delete method.  Deletes a ReviewTypeCodeViolationGroup in the database.
        /// </summary>
        public override Result Delete()
        {
            Result r = Result.Success;

            // Delete repeats the same pattern under its own transaction name.
            r = BeginTransaction("DeleteRevTpCVGrp");

            if(r.IsSuccess)
            {
                try
                {
                    r = DeleteInternal();

                    if(r.IsSuccess)
                    {
                        r =	CommitTransaction("DeleteRevTpCVGrp");
                    }
                    else
                    {
                        r += RollBackTransaction("DeleteRevTpCVGrp");
                    }
                }
                catch(Exception e)
                {
                    r += RollBackTransaction("DeleteRevTpCVGrp");
                    r += new Result(2033, ResultSeverity.error, e);
                }
            }
            // r holds the failed begin result, the commit result, or the accumulated failure and
            // rollback results.
            return r;
        }
        #endregion
    }
}
