using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Logging;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Represents the ParentChildRelationship Component.
	/// Inherits from ParentChildRelationshipBase.
	/// Implements the IParentChildRelationship interface.
	/// </summary>
	[Serializable()]
	public class ParentChildRelationship : ParentChildRelationshipBase, IParentChildRelationship
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ParentChildRelationship() : base()
		{
		}

		/// <summary>
		/// Required constructor for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ParentChildRelationship(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			// No custom serialization info should be added here.
		}

        #region Life Cycle Methods

        /// <summary>
        /// These three wrappers only forward to Add, Update and Delete, so they run in the same
        /// transactions and return the same results.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddParentChildRelationship()
        {
            // The initial Success is always overwritten by the result of Add.
            Result result = Result.Success;
            result = Add();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateParentChildRelationship()
        {
            Result result = Result.Success;
            result = Update();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteParentChildRelationship()
        {
            Result result = Result.Success;
            result = Delete();
            return result;
        }

        /// <summary>
        /// Adds the new record represented by this ParentChildRelationship object to the database.
        /// Overrides the parent method to provide more specific functionalities.
        /// </summary> 
        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name is passed to begin, commit and rollback; changing it in
            // one place only would leave them unmatched.
            result = BeginTransaction("AddParentChildRltn");
            // If the transaction cannot be started, AddInternal never runs and the begin result is
            // returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        // Commit replaces the result, so a commit failure is what the caller sees.
                        // No rollback is attempted after a failed commit.
                        result = CommitTransaction("AddParentChildRltn");
                    }
                    else
                    {
                        // The rollback result is added to the failed result rather than replacing
                        // it, so the caller still sees why AddInternal failed.
                        result += RollBackTransaction("AddParentChildRltn");
                    }
                }
                catch (Exception ex)
                {
                    // An exception skips both branches above, so the transaction is rolled back
                    // here. Error 2031 is added after the rollback result, keeping both.
                    result += RollBackTransaction("AddParentChildRltn");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates the database record represented by this ParentChildRelationship into the database.
        /// Overrides the parent method to provide more specific functionalities.
        /// </summary> 
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("UpdateParentChildRltn");
            if (result.IsSuccess)
            {
                try
                {
                    // The same pattern as Add, under its own transaction name, with error 2032 on
                    // an exception.
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("UpdateParentChildRltn");
                    }
                    else
                    {
                        result += RollBackTransaction("UpdateParentChildRltn");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("UpdateParentChildRltn");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the database record represented by this ParentChildRelationship from the database.
        /// Overrides the parent method to provide more specific functionalities.
        /// </summary> 
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("DeleteParentChildRltn");
            if (result.IsSuccess)
            {
                try
                {
                    // The same pattern as Add, under its own transaction name, with error 2033 on
                    // an exception.
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("DeleteParentChildRltn");
                    }
                    else
                    {
                        result += RollBackTransaction("DeleteParentChildRltn");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("DeleteParentChildRltn");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return result;
        }
        #endregion
        }
}
