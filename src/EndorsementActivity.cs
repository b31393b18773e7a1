/*
 * Links a condition, inspection or review to this activity record, and adds, updates or deletes
 * that record, with each write wrapped in a named transaction. Every public write method follows
 * one pattern: begin the transaction, run a base-class internal operation, then commit on success
 * or roll back on failure and merge the rollback Result. Any exception becomes a fatal Result. The
 * three-argument Add overloads first add the child object to the license application, then copy
 * its key and type into ActivityKey and ActivityType before calling AddInternal. The
 * AddEndorsementActivity methods only forward to Add.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Versioning;
using Welririx.Core.Formatting;
using Welririx.Core.Logging;
using Welririx.CDR.Business;
using Welririx.Licensing.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Serializable works with the serialization constructor below, which hands the stored state to
    /// the base class to restore.
    /// </summary>
    [Serializable]
    public class EndorsementActivity : EndorsementActivityBase, IEndorsementActivity
    {
        #region  Constructor(s)
        /// <summary> Default Constructor </summary>
        public EndorsementActivity() : base() {}
        /// <summary> Serialization Constructor </summary>
        public EndorsementActivity(System.Runtime.Serialization.SerializationInfo info, 
                    System.Runtime.Serialization.StreamingContext context): base(info, context) {}
        #endregion
        #region  Methods

        /// <summary>
        /// These three wrappers return exactly what the matching Add overload returns, so they
        /// share its transaction and error codes.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddEndorsementActivity(ILicenseApplication oLicAppl, ICondition oCondition)
        {
            return Add(oLicAppl, oCondition);
        }

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddEndorsementActivity(ILicenseApplication oLicAppl, IInspection oInspection)
        {
            return Add(oLicAppl, oInspection);
        }
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddEndorsementActivity(ILicenseApplication oLicAppl, IReview oReview)
        {
            return Add(oLicAppl, oReview);
        }

        [Obsolete("This method will produce unpredictable results as it won't add the endorsement activity to the collection.")]
        public override Result Add()
        {
            Result oResult = Result.Success;
            // The same name string goes to BeginTransaction, CommitTransaction and
            // RollBackTransaction, so all three must change together.
            oResult = BeginTransaction("A_1066_4477");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    // On failure the rollback Result is appended with +=, not assigned, so the
                    // caller keeps both the AddInternal failure and any rollback problem.
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("A_1066_4477");
                    else
                        oResult += RollBackTransaction("A_1066_4477");
                }
                catch (Exception _Ex)
                {
                    // Here the rollback runs first and fatal code 2031 is appended after it; the
                    // parameterised Add overloads instead replace oResult with a new fatal Result
                    // and then append the rollback.
                    oResult += RollBackTransaction("A_1066_4477");
                    oResult += new Result(2031L, ResultSeverity.Fatal, _Ex);
                }
            }
            return oResult;
        }
        /// <remarks> Preferred method of adding an Endorsement Activity </remarks>
        public Result Add(ILicenseApplication oLicAppl, ICondition oCondition)
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("EndorsementActivityAdd");
            if (oResult.IsSuccess)
            {
                try
                {
                    // The application-level add runs between BeginTransaction and the commit or
                    // rollback below, so a later AddInternal failure leads to a rollback of this
                    // whole named transaction.
                    oResult = oLicAppl.AddCondition(oCondition);
                    if (oResult.IsSuccess)
                    {
                        // ActivityKey and ActivityType must be set before AddInternal so the
                        // stored row points at the condition just added; if AddCondition fails,
                        // neither is touched.
                        ActivityKey = oCondition.ConditionKey;
                        ActivityType = EndorsementActivityType.Condition;
                        oResult += AddInternal();
                    }

                    // This check sees the combined Result, so a failure in either AddCondition or
                    // AddInternal leads to rollback.
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("EndorsementActivityAdd");
                    }
                    else
                        oResult += RollBackTransaction("EndorsementActivityAdd");
                }
                catch (Exception _Ex)
                {
                    // The new Result discards any earlier partial Result, and the exception
                    // message is embedded in its text under code 4477999.
                    oResult = new Result(4477999L, ResultSeverity.Fatal, "An error occurred during add: " +  _Ex.Message, _Ex);
                    oResult += RollBackTransaction("EndorsementActivityAdd");
                }
            }
            return oResult;
        }

        [Obsolete("This method will error out due to unpredictable results. Use Add with parameters method.")]
        public Result Add(ILicenseApplication oLicAppl, IInspection oInspection)
        {
            Result oResult = Result.Success;
			
            oResult = BeginTransaction("EndorsementActivityAdd");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Uses the application's AddInspectionWithNoNextState, not a plain add;
                    // otherwise the flow matches the condition overload.
                    oResult = oLicAppl.AddInspectionWithNoNextState(oInspection);
                    if (oResult.IsSuccess)
                    {
                        ActivityKey = oInspection.InspectionKey;
                        ActivityType = EndorsementActivityType.Inspection;
                        oResult += AddInternal();
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("EndorsementActivityAdd");
                    }
                    else
                        oResult += RollBackTransaction("EndorsementActivityAdd");
                }
                catch (Exception _Ex)
                {
                    oResult = new Result(4477999L, ResultSeverity.Fatal, "An error occurred during add: " + _Ex.Message, _Ex);
                    oResult += RollBackTransaction("EndorsementActivityAdd");
                }
            }
            return oResult;
        }

        /// <remarks> Preferred method of adding an Endorsement Activity </remarks>
        public Result Add(ILicenseApplication oLicAppl, IReview oReview)
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("EndorsementActivityAdd");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Same sequence as the condition overload, with ReviewKey and the Review
                    // activity type stored on success.
                    oResult = oLicAppl.AddReviewWithNoNextState(oReview);
                    if (oResult.IsSuccess)
                    {
                        ActivityKey = oReview.ReviewKey;
                        ActivityType = EndorsementActivityType.Review;
                        oResult += AddInternal();
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("EndorsementActivityAdd");
                    }
                    else
                        oResult += RollBackTransaction("EndorsementActivityAdd");
                }
                catch (Exception _Ex)
                {
                    oResult = new Result(4477999L, ResultSeverity.Fatal, "An error occurred during add: " + _Ex.Message, _Ex);
                    oResult += RollBackTransaction("EndorsementActivityAdd");
                }
            }
            return oResult;
        }

        [Obsolete("This method requires separate update of endorsement activity.")]
        public override Result Update()
        {
            Result oResult = Result.Success;
			
            oResult = BeginTransaction("U_1066_4477");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Only this record is written; UpdateInternal runs alone inside transaction
                    // U_1066_4477.
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("U_1066_4477");
                    else
                        oResult += RollBackTransaction("U_1066_4477");
                }
                catch (Exception _Ex)
                {
                    oResult += RollBackTransaction("U_1066_4477");
                    // Fatal code 2032 marks an exception during update, following the rollback
                    // Result already appended.
                    oResult += new Result(2032L, ResultSeverity.Fatal, _Ex);
                }
            }
            return oResult;
        }

        public override Result Delete() 
        {
            Result oResult = Result.Success;
			
            oResult = BeginTransaction("D_1066_4477");
            if (oResult.IsSuccess)
            {
                try 
                {
                    // Deletes only this record through DeleteInternal; a failure or an exception
                    // rolls back D_1066_4477.
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("D_1066_4477");
                    else
                        oResult += RollBackTransaction("D_1066_4477");
                }
                catch (Exception _Ex) 
                {
                    oResult += RollBackTransaction("D_1066_4477");
                    // Fatal code 2033 identifies an exception thrown during delete.
                    oResult += new Result(2033L, ResultSeverity.Fatal, _Ex);
                }
            }
            return oResult;
        }

        #endregion
    }
}
