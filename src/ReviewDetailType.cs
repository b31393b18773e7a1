/*
 * Wraps the base class's add, update and delete each in its own named transaction, committing when
 * the inner operation succeeds and rolling back when it fails or throws. Each method returns one
 * combined Result: the begin or commit outcome, or the failure plus the rollback outcome, plus an
 * unrecoverable error holding the exception when one was thrown.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Collection;
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using Welririx.Core.Objects;
using Welririx.Core.Configuration;

namespace Welririx.CDR.BusinessLicense
{
    #region Custom DataView Declarations

    #endregion

    #region Implementation

    /// <summary>
    /// Marked serializable; both constructors only forward to the base class, so all setup and
    /// state handling live there.
    /// </summary>
    [Serializable()]
    public class ReviewDetailType : ReviewDetailTypeBase, IReviewDetailType
    {
        public ReviewDetailType()
            : base()
        {
        }

        /// <summary>
        /// The constructor is used during deserialization.
        /// </summary>
        public ReviewDetailType(SerializationInfo info, StreamingContext context)
                : base(info, context)
        { }

        #region Component Overrides
        public override Result Add()
        {
            Result oRtn = Result.Success;

            // If the transaction cannot be started, that failure is returned as is and AddInternal
            // never runs.
            oRtn = BeginTransaction("A_1066_4112");
            if (oRtn.IsSuccess)
            {
                try
                {
                    oRtn = AddInternal();

                    if (oRtn.IsSuccess)
                    {
                        // The commit result replaces the success from AddInternal, so a failed
                        // commit is what the caller sees.
                        oRtn = CommitTransaction("A_1066_4112");
                    }
                    else
                    {
                        // The rollback result is appended with += rather than assigned, so the
                        // original failure stays in the returned Result.
                        oRtn += RollBackTransaction("A_1066_4112");

                    }
                }
                catch (Exception exc)
                {
                    // Rollback is attempted before the exception is recorded as unrecoverable
                    // error 2031, and both are appended to whatever oRtn already held.
                    oRtn += RollBackTransaction("A_1066_4112");
                    oRtn += new Result(2031, ResultSeverity.UnrecoverableError, exc);
                }
            }
            return oRtn;
         }

         /// <summary>
         /// Same begin, commit-or-rollback pattern as Add under its own transaction name, wrapping
         /// UpdateInternal and reporting exceptions as error 2032.
         /// </summary>
         public override Result Update()
         {
             Result oRtn = Result.Success;

             oRtn = BeginTransaction("U_1066_4112");
             if (oRtn.IsSuccess)
             {
                 try
                 {
                     oRtn = UpdateInternal();

                     if (oRtn.IsSuccess)
                     {
                         oRtn = CommitTransaction("U_1066_4112");
                     }
                     else
                     {
                         oRtn += RollBackTransaction("U_1066_4112");

                     }
                 }
                 catch (Exception exc)
                 {
                     oRtn += RollBackTransaction("U_1066_4112");
                     oRtn += new Result(2032, ResultSeverity.UnrecoverableError, exc);
                 }
             }
             return oRtn;
         }

         /// <summary>
         /// Follows the same pattern again, wrapping DeleteInternal and reporting exceptions as
         /// error 2033.
         /// </summary>
         public override Result Delete()
         {
             Result oRtn = Result.Success;

             oRtn = BeginTransaction("D_1066_4112");
             if (oRtn.IsSuccess)
             {
                 try
                 {
                     oRtn = DeleteInternal();

                     if (oRtn.IsSuccess)
                     {
                         oRtn = CommitTransaction("D_1066_4112");
                     }
                     else
                     {
                         oRtn += RollBackTransaction("D_1066_4112");

                     }
                 }
                 catch (Exception exc)
                 {
                     oRtn += RollBackTransaction("D_1066_4112");
                     oRtn += new Result(2033, ResultSeverity.UnrecoverableError, exc);
                 }
             }
             return oRtn;
         }
        #endregion

    }



    #endregion
}
