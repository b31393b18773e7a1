/*
 * Wraps the inherited add, update and delete operations for a code violation group row, each in
 * its own named transaction. Every method begins the transaction, runs the matching internal
 * operation, then commits on success or rolls back on failure or exception, and returns the
 * combined Result.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{
  // Class CodeViolationGroup
  #region CodeViolationGroup class
  //#########################################################
  /// <summary>
  /// The component class for the CodeViolationGroup table (LICCODEVIOLGROUP): the groups of code violations.<p>
  /// </summary>
  /// This class inherits from the CodeViolationGroupBase class
  //#########################################################
  [Serializable()]
  [CodeDefinition(IsStandardCodeDefinition=false)]
  public class CodeViolationGroup : CodeViolationGroupBase, ICodeViolationGroup
  {
    public CodeViolationGroup()
      : base() { }

    public CodeViolationGroup(SerializationInfo info, StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// If BeginTransaction fails, its result is returned and AddInternal never runs. On success the
    /// commit result replaces the add result. On failure the rollback result is appended with +=,
    /// so the original error stays in the returned Result.
    /// </summary>
    public override Result Add()
    {
      Result result = Result.Success;
      result = BeginTransaction("A_1066_4122");
      if ( result.IsSuccess )
      {
        try
        {
          #region Logic to Add a CodeViolationGroup
          result = AddInternal();
          if ( result.IsSuccess )
          {
            result = CommitTransaction("A_1066_4122");
          }
          else
          {
            result += RollBackTransaction("A_1066_4122");
          }
          #endregion
        }
        catch ( Exception ex )
        {
          // An exception from AddInternal or from the commit still rolls back. An exception result
          // with code 2031 is appended after the rollback result, so the caller sees both.
          result += RollBackTransaction("A_1066_4122");
          result += new Result(2031L, ResultSeverity.Exception, ex);
        }
      }
      return result;
    }

    /// <summary>
    /// Same flow as Add, using UpdateInternal, its own transaction name and exception code 2032.
    /// </summary>
    public override Result Update()
    {
      Result result = Result.Success;
      result = BeginTransaction("U_1066_4122");
      if ( result.IsSuccess )
      {
        try
        {
          #region Logic to Update a CodeViolationGroup
          result = UpdateInternal();
          if ( result.IsSuccess )
          {
            result = CommitTransaction("U_1066_4122");
          }
          else
          {
            result += RollBackTransaction("U_1066_4122");
          }
          #endregion
        }
        catch ( Exception ex )
        {
          result += RollBackTransaction("U_1066_4122");
          result += new Result(2032L, ResultSeverity.Exception, ex);
        }
      }
      return result;
    }

    /// <summary>
    /// Same flow as Add, using DeleteInternal, its own transaction name and exception code 2033.
    /// </summary>
    public override Result Delete()
    {
      Result result = Result.Success;
      result = BeginTransaction("D_1066_4122");
      if ( result.IsSuccess )
      {
        try
        {
          #region Logic to Delete a CodeViolationGroup
          result = DeleteInternal();
          if ( result.IsSuccess )
          {
            result = CommitTransaction("D_1066_4122");
          }
          else
          {
            result += RollBackTransaction("D_1066_4122");
          }
          #endregion
        }
        catch ( Exception ex )
        {
          result += RollBackTransaction("D_1066_4122");
          result += new Result(2033L, ResultSeverity.Exception, ex);
        }
      }
      return result;
    }
  }
  #endregion
}
