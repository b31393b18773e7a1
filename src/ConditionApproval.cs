#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.BusinessLicense.LocalString;
using Welririx.Core.Attributes;

#endregion Using Directives

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Defines the ConditionApproval Type.  This type provides logic associated with the ConditionApproval Business Type.
    /// </summary>
    [Serializable]
    public class ConditionApproval : ConditionApprovalBase, IConditionApproval
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="ConditionApproval"/> Type.
        /// </summary>
        public ConditionApproval()
            : base()
        {
            // No special handling required.
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ConditionApproval"/> Type from
        /// serialized data.
        /// </summary>
        /// <param name="info">Structure holding data in serialized form.</param>
        /// <param name="context">Structure indicating the destination of a particular
        /// serialized stream.</param>
        public ConditionApproval(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // No special handling required.
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Adds a Condition Approval to the system.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name is passed to begin, commit and roll back, so all three
            // calls must use the same string.
            result = this.BeginTransaction("A_1066_4087");
            // If the transaction cannot begin, nothing is attempted and the begin failure is
            // returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    // The inner work's result decides the outcome: commit only when AddInternal
                    // succeeded, otherwise undo every write it made inside this transaction.
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("A_1066_4087");
                    }
                    else
                    {
                        // The rollback result is added to the failing result so the caller sees
                        // both the original failure and any failure to roll back.
                        result = result + this.RollBackTransaction("A_1066_4087");
                    }
                }
                catch (Exception ex)
                {
                    // An exception leaves the transaction open, so it is rolled back here before
                    // the exception is wrapped as error 2031.
                    result = result + this.RollBackTransaction("A_1066_4087");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates a Condition Approval in the system.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("U_1066_4087");
            if (result.IsSuccess)
            {
                try
                {
                    // Update follows the same begin, commit or roll back pattern as Add, with
                    // error 2032 on an exception.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("U_1066_4087");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("U_1066_4087");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback runs before the error is recorded, so the transaction is closed
                    // even when UpdateInternal throws.
                    result = result + this.RollBackTransaction("U_1066_4087");                    
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes a Condition Approval from the system.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("D_1066_4087");
            if (result.IsSuccess)
            {
                try
                {
                    // Delete follows the same pattern, with error 2033 on an exception.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1066_4087");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("D_1066_4087");
                    }
                }
                catch (Exception ex)
                {
                    result = result + this.RollBackTransaction("D_1066_4087");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        #endregion
    }
}
