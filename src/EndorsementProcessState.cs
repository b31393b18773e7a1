/*
 * Saves, updates and deletes one endorsement process state record, wrapping each change in a named
 * transaction. Add, Update and Delete each begin a transaction, call the matching inherited
 * internal operation, and then commit on success or roll back on failure. Results are combined
 * with +, so the caller gets both the failure and the rollback outcome. The obsolete
 * AddEndorsementProcessState first looks for an existing row with the same process state and
 * endorsement type keys and adds only when none is found; the other obsolete methods just forward.
 */
using System;
using Welririx.Core;
using Welririx.CDR.BusinessLicense;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
    #region EndorsementProcessState
    /// <summary>
    /// EndorsementProcessState Component class
    /// </summary>
    [Serializable()]
    public class EndorsementProcessState : EndorsementProcessStateBase, IEndorsementProcessState
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="EndorsementProcessState"/>
		/// </summary>
		public EndorsementProcessState()
		{
		}

        /// <summary>
        /// Constructs an EndorsementProcessState from serialized information. 
        /// </summary>
        public EndorsementProcessState(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#endregion
		#region Public Methods

        /// <summary>
        /// Deprecated. Use the Add method instead.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddEndorsementProcessState()
        {
            // Check for an existing relationship
            Result l_result = Result.Success;
            try
            {
                // The lookup runs on a separate, newly created component under the same user, so
                // loading it does not overwrite this instance's values.
                IEndorsementProcessState LEndorsementProcessState = (IEndorsementProcessState)ServerApplication.NewComponent(typeof(EndorsementProcessState).FullName, null, UserInfo);
                if (LEndorsementProcessState != null)
                {
                    // Both keys are copied from this instance so that LoadByID searches for
                    // exactly the pair about to be added.
                    LEndorsementProcessState.ProcessState.ProcessStateKey = ProcessState.ProcessStateKey;
                    LEndorsementProcessState.EndorsementType.EndorsementTypeKey = EndorsementType.EndorsementTypeKey;
                    l_result = LEndorsementProcessState.LoadByID();
                }
                // The add runs only when the lookup reports no data found; an existing row or any
                // other load error is returned as is, and nothing is added.
                if (l_result.IsNoDataFound)
                {
                    // If it doesn't exist, create it
                    l_result = BeginTransaction("EndorsementProcessStateAdd");
                    if (l_result.IsSuccess)
                    {
                        // AddInternal runs inside the transaction, so a failed insert can be
                        // undone by the rollback below.
                        l_result = AddInternal();
                        if (l_result.IsSuccess)
                        {
                            l_result = CommitTransaction("EndorsementProcessStateAdd");
                        }
                        else
                        {
                            // += keeps the insert failure and appends the rollback's result, so
                            // the caller sees both.
                            l_result += RollBackTransaction("EndorsementProcessStateAdd");
                        }
                    }
                    else
                    {
                        l_result += RollBackTransaction("EndorsementProcessStateAdd");
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception replaces the accumulated result with the rollback outcome, and
                // error 4479999 carrying the exception is then appended.
                l_result = RollBackTransaction("EndorsementProcessStateAdd");
                l_result += new Result(4479999, ResultSeverity.Error, "An error occurred during EndorsementType delete", e);
            }
            return l_result;
        }

        /// <summary>
        /// Deprecated. Use the Update method instead.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateEndorsementProcessState()
        {
            Result l_result = Result.Success;
            // The initial Success is overwritten; the result is exactly what Update returns.
            l_result = Update();
            return l_result;
        }

        /// <summary>
        /// Deprecated. Use the Delete method instead.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteEndorsementProcessState()
        {
            Result l_result = Result.Success;
            // Like the obsolete update, this only forwards, and the result is whatever Delete
            // returns.
            l_result = Delete();
            return l_result;
        }

        /// <summary>
        ///  Saves this EndorsementProcessState to the database as a new row.
        /// </summary>
        public override Result Add()
        {
            Result l_result = Result.Success;
            // The same transaction name is passed to the begin, commit and rollback calls, which
            // ties the three calls together.
            l_result = BeginTransaction("AddEndorsePS");
            if (l_result.IsSuccess)
            {
                // The try starts after BeginTransaction, so it covers AddInternal and the commit;
                // an exception from either rolls back and appends error 2031.
                try
                {
                    l_result = AddInternal();
                    if (l_result.IsSuccess)
                    {
                        // On success the commit's result replaces the insert's result, so a failed
                        // commit is what gets reported.
                        l_result = CommitTransaction("AddEndorsePS");
                    }
                    else
                    {
                        l_result += RollBackTransaction("AddEndorsePS");
                    }
                }
                catch (Exception e)
                {
                    l_result += RollBackTransaction("AddEndorsePS");
                    l_result += new Result(2031, ResultSeverity.Error, e);
                }
            }
            // If BeginTransaction failed, its result is returned without any insert or rollback
            // being attempted.
            return l_result;
        }

        /// <summary>
        ///  Updates the information for this EndorsementProcessState in the database.
        /// </summary>
        public override Result Update()
        {
            Result l_result = Result.Success;
            l_result = BeginTransaction("UpdateEndorsePS");
            if (l_result.IsSuccess)
            {
                try
                {
                    // Same pattern as Add, but exceptions append error 2032.
                    l_result = UpdateInternal();
                    if (l_result.IsSuccess)
                    {
                        // The commit's result becomes the method's result after a successful
                        // update.
                        l_result = CommitTransaction("UpdateEndorsePS");
                    }
                    else
                    {
                        l_result += RollBackTransaction("UpdateEndorsePS");
                    }
                }
                catch (Exception e)
                {
                    l_result += RollBackTransaction("UpdateEndorsePS");
                    l_result += new Result(2032, ResultSeverity.Error, e);
                }
            }
            // A failed BeginTransaction is returned directly, and UpdateInternal is not called.
            return l_result;
        }

        /// <summary>
        ///  Deletes this EndorsementProcessState from the database.
        /// </summary>
        public override Result Delete()
        {
            Result l_result = Result.Success;
            l_result = BeginTransaction("DeleteEndorsePS");
            if (l_result.IsSuccess)
            {
                try
                {
                    // Same pattern again; an exception here or in the commit appends error 2033
                    // after rolling back.
                    l_result = DeleteInternal();
                    if (l_result.IsSuccess)
                    {
                        l_result = CommitTransaction("DeleteEndorsePS");
                    }
                    else
                    {
                        // The delete failure is kept and the rollback result is added to it.
                        l_result += RollBackTransaction("DeleteEndorsePS");
                    }
                }
                catch (Exception e)
                {
                    l_result += RollBackTransaction("DeleteEndorsePS");
                    l_result += new Result(2033, ResultSeverity.Error, e);
                }
            }
            // The caller gets the begin, commit or combined failure-and-rollback result.
            return l_result;
        }

		#endregion
	}
    #endregion

}
