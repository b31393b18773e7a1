/*
 * Wraps the inherited add, update and delete operations for status code records in named database
 * transactions, and removes access-control items linked to the record. Add, Update and Delete each
 * begin a transaction, run the matching inherited internal method, commit on success, and roll
 * back on failure or when an exception is thrown. Each operation uses its own transaction name,
 * which its begin, commit and rollback calls must share.
 */
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.ResourceProvider;
using Welririx.Core.DataAttributes;

namespace Welririx.CDR.BusinessLicense
{
  // Class StatusCode
  #region StatusCode class
  //#########################################################
  /// <summary>
  /// The component class for the StatusCode table.<p>
	/// </summary>
  /// This class inherits from the StatusCodeBase class
  //#########################################################
  [Serializable()]      
  [CodeDefinition(IsStandardCodeDefinition=false)]
  public class StatusCode : StatusCodeBase, IStatusCode
  {
    public StatusCode()
      : base() { }

    public StatusCode(SerializationInfo info, StreamingContext context)
      : base(info, context) { }

    public Result RemoveVirtualItems()
    {
      Result result = Result.Success;
      // Targets every access item whose source id equals this record's access id, with the id
      // written directly into the statement text.
      string sSQLcmd = "DELETE FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID = " + this.AccessItem.AccessId;
      // Runs on the user's default provider, and that call's result is returned unchanged.
      result = DataServices.ExecSQLNonSelect(this.UserInfo.UsersDefaultProvider, sSQLcmd);
      return result;
    }

    public override Result Add()
    {
      Result result = Result.Success;
      // If the transaction cannot begin, AddInternal never runs and the begin failure is returned.
      result = BeginTransaction("A_1066_6888");
      if ( result.IsSuccess )
      {
        try
        {
          #region Logic to Add a StatusCode
          result = AddInternal();
          if ( result.IsSuccess )
          {
            result = CommitTransaction("A_1066_6888");
          }
          else
          {
            // The rollback result is added to the failed add result, so the caller sees both.
            result += RollBackTransaction("A_1066_6888");
          }
          #endregion
        }
        catch ( Exception ex )
        {
          // On an exception, the rollback outcome and an exception result carrying the caught
          // exception are both added to the result that stood before.
          result += RollBackTransaction("A_1066_6888");
          result += new Result(2031L, ResultSeverity.Exception, ex);
        }
      }
      return result;
    }

    public override Result Update()
    {
      Result result = Result.Success;
      // Follows the same begin, commit and rollback pattern as Add, with its own transaction name
      // and exception code.
      result = BeginTransaction("U_1066_6888");
      if ( result.IsSuccess )
      {
        try
        {
          #region Logic to Update a StatusCode
          result = UpdateInternal();
          if ( result.IsSuccess )
          {
            result = CommitTransaction("U_1066_6888");
          }
          else
          {
            result += RollBackTransaction("U_1066_6888");
          }
          #endregion
        }
        catch ( Exception ex )
        {
          result += RollBackTransaction("U_1066_6888");
          result += new Result(2032L, ResultSeverity.Exception, ex);
        }
      }
      return result;
    }

    public override Result Delete()
    {
      Result result = Result.Success;
      // Follows the same pattern as Add, so a delete that fails or throws leaves the transaction
      // rolled back.
      result = BeginTransaction("D_1066_6888");
      if ( result.IsSuccess )
      {
        try
        {
          #region Logic to Delete a StatusCode
          result = DeleteInternal();
          if ( result.IsSuccess )
          {
            result = CommitTransaction("D_1066_6888");
          }
          else
          {
            result += RollBackTransaction("D_1066_6888");
          }
          #endregion
        }
        catch ( Exception ex )
        {
          result += RollBackTransaction("D_1066_6888");
          result += new Result(2033L, ResultSeverity.Exception, ex);
        }
      }
      return result;
    }
  }
  #endregion
}
