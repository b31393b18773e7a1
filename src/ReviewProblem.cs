/*
 * Wraps each add, update and delete of a review problem in its own named transaction. Each
 * operation begins the transaction and runs AddInternal, UpdateInternal or DeleteInternal. It
 * commits when that succeeds and rolls back when it fails or throws. The older AddReviewProblem,
 * UpdateReviewProblem and DeleteReviewProblem methods only forward to Add, Update and Delete, so
 * they go through the same transaction handling.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
  #region ReviewProblem
  /// <summary>
  /// This type supports the Welririx E1 infrastructure and is not intended to be used directly from your code.
  /// </summary>
  [Serializable]
  public class ReviewProblem : ReviewProblemBase, IReviewProblem
  {
    public ReviewProblem()
    {
    }


    /// <summary>
    /// Used when the object is deserialized; all restoring is left to the base constructor.
    /// </summary>
    public ReviewProblem(SerializationInfo info, StreamingContext context)
    : base(info, context)
    {
    }

    /// <summary>
    /// ReviewProblemCollection's bulk add calls this, so each item added in bulk still runs inside
    /// Add's own transaction.
    /// </summary>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddReviewProblem()
    {
        Result result = Result.Success;
        result = Add();
        return result;
    }

    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateReviewProblem()
    {
        Result result = Result.Success;
        result = Update();
        return result;
    }

    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeleteReviewProblem()
    {
        Result result = Result.Success;
        result = Delete();
        return result;
    }
    /// <summary>
    /// Uses the same transaction name for begin, commit and rollback within this call.
    /// </summary>
    public override Result Add()
    {
        Result result = Result.Success;

        // Begin a transaction for all of the updates
        result = BeginTransaction("A_1066_8915");

        // If the transaction could not begin, that failed result is returned and AddInternal never
        // runs.
        if (result.IsSuccess)
        {

            try
            {
                result = AddInternal();

                // If all succeeded, then commit the transaction, otherwise abort
                if (result.IsSuccess)
                {
                    // Commit replaces the result, so on success the caller gets the commit outcome
                    // rather than AddInternal's.
                    result = CommitTransaction("A_1066_8915");
                }
                else
                {
                    // The rollback outcome is added with += to the failing result from
                    // AddInternal.
                    result += RollBackTransaction("A_1066_8915");
                }
            }
            catch (Exception e)
            {
                // An exception from AddInternal or from the commit lands here; the transaction is
                // rolled back and error 2031 carrying the exception is added.
                result += RollBackTransaction("A_1066_8915");
                result += new Result(2031, ResultSeverity.Error, e);
            }
        }



        return result;

    }
    /// <summary>
    /// Follows the same begin, run, commit-or-rollback steps as Add, with its own transaction name
    /// and error 2032 for exceptions.
    /// </summary>
    public override Result Update()
    {
        Result result = Result.Success;

        // Begin a transaction for all of the updates
        result = BeginTransaction("U_1066_8915");

        if (result.IsSuccess)
        {

            try
            {
                result = UpdateInternal();

                // If all succeeded, then commit the transaction, otherwise abort
                if (result.IsSuccess)
                {
                    result = CommitTransaction("U_1066_8915");
                }
                else
                {
                    result += RollBackTransaction("U_1066_8915");
                }
            }
            catch (Exception e)
            {
                result += RollBackTransaction("U_1066_8915");
                result += new Result(2032, ResultSeverity.Error, e);
            }
        }



        return result;

    }
    /// <summary>
    /// Follows the same steps as Add, with its own transaction name and error 2033 for exceptions.
    /// </summary>
    public override Result Delete()
    {
        Result result = Result.Success;

        // Begin a transaction for all of the updates
        result = BeginTransaction("D_1066_8915");

        if (result.IsSuccess)
        {

            try
            {
                result = DeleteInternal();

                // If all succeeded, then commit the transaction, otherwise abort
                if (result.IsSuccess)
                {
                    result = CommitTransaction("D_1066_8915");
                }
                else
                {
                    result += RollBackTransaction("D_1066_8915");
                }
            }
            catch (Exception e)
            {
                result += RollBackTransaction("D_1066_8915");
                result += new Result(2033, ResultSeverity.Error, e);
            }
        }



        return result;

    }

    }
  #endregion
}
