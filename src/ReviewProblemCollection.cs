/*
 * Saves every review problem in the collection inside one outer transaction, for either add or
 * update. Each item's old-style method is called in turn, and that method opens the item's own
 * named transaction inside the outer one. Once any result fails, the remaining items are skipped,
 * and the outer transaction is then committed or rolled back. An exception anywhere rolls back and
 * returns a fatal result.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
  /// <summary>
  /// This type supports the Welririx E1 infrastructure and is not intended to be used directly from your code.
  /// </summary>
  #region ReviewProblemCollection
  [Serializable]
  public class ReviewProblemCollection : ReviewProblemCollectionBase, IReviewProblemCollection
  {

    public ReviewProblemCollection()
    {
    }

    public ReviewProblemCollection(SerializationInfo info, StreamingContext context)
    : base(info, context)
    {      }
    /// <summary>
    /// Example: with three items where the second add fails, the third is skipped and the outer
    /// transaction is rolled back.
    /// </summary>
    public Result ManageBulkAddReviewProblems()
    {
      Result result = Result.Success;
      try
      {
        result = this.BeginTransaction("ManageBulkAddReviewProblems");
        if (result.IsSuccess)
        {
          foreach (IReviewProblem item in this)
          {
              // The foreach still visits every item, but the add runs only while every result so
              // far has succeeded.
              if (result.IsSuccess)
              {
            result += item.AddReviewProblem();
              }
          }
          if (result.IsSuccess)
          {
            result += this.CommitTransaction("ManageBulkAddReviewProblems");
          }
          else
          {
            result += this.RollBackTransaction("ManageBulkAddReviewProblems");
          }
        }
      }
      catch (Exception ex)
      {
        // Assigning with = drops the results gathered so far, so the returned value holds only the
        // rollback outcome and fatal error 8915999 with the exception message.
        result = this.RollBackTransaction("ManageBulkAddReviewProblems");
        result += new Result(8915999, ResultSeverity.Fatal, "An error occurred during Add Review Problems. " + ex.Message, ex);
      }
      return result;
    }
    /// <summary>
    /// Mirrors the bulk add, calling UpdateReviewProblem for each item and reporting exceptions as
    /// fatal error 8915998.
    /// </summary>
    public Result ManageBulkUpdateReviewProblems()
    {
      Result result = Result.Success;
      try
      {
        result = this.BeginTransaction("ManageBulkUpdateReviewProblems");
        if (result.IsSuccess)
        {
          foreach (IReviewProblem item in this)
          {
              if (result.IsSuccess)
              {
            result += item.UpdateReviewProblem();
              }
          }
          if (result.IsSuccess)
          {
            result += this.CommitTransaction("ManageBulkUpdateReviewProblems");
          }
          else
          {
            result += this.RollBackTransaction("ManageBulkUpdateReviewProblems");
          }
        }
      }
      catch (Exception ex)
      {
        result = this.RollBackTransaction("ManageBulkUpdateReviewProblems");
        result += new Result(8915998, ResultSeverity.Fatal, "An error occurred during Update Review Problems. " + ex.Message, ex);
      }
      return result;
    }
    }

  #endregion
}
