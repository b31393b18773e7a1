/*
 * Wraps each save operation inherited from SupervisorApprovalBase in its own named database
 * transaction. Add, Update and Delete each begin a transaction, run the matching internal method,
 * then commit on success or roll back on a failed result or a thrown exception. The same
 * transaction name must be passed to begin, commit and rollback within one operation.
 */
namespace Welririx.CDR.BusinessLicense
{





    /// <summary>
    /// Supervisor Approval is used to authorize a supervisor action within the license application.
  /// </summary>
  [System.Serializable()]
  public class SupervisorApproval
    : Welririx.CDR.BusinessLicense.SupervisorApprovalBase, ISupervisorApproval
  {
    public SupervisorApproval()
      : base()
    {

    }

    /// <summary>
    /// Serialization constructor; all state is restored by the base class.
    /// </summary>
    public SupervisorApproval(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Add a new SupervisorApproval to the database.   
    /// </summary>
    public override Welririx.Core.Result Add()
    {
    Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      // If the transaction cannot begin, AddInternal is never called and that failure is returned
      // as is.
      oResult = BeginTransaction("A_1066_4149");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = AddInternal();

          if (oResult.IsSuccess)
          {
            // The commit result replaces AddInternal's success, so a failed commit is what the
            // caller sees.
            oResult = CommitTransaction("A_1066_4149");
          }
          else
          {
            // Using += keeps AddInternal's failure and appends the rollback outcome to it.
            oResult += RollBackTransaction("A_1066_4149");
          }
        }
        catch (System.Exception oEx)
        {
          oResult += RollBackTransaction("A_1066_4149");
          // The exception is kept inside an error result with code 2031, so it is returned rather
          // than rethrown.
          oResult += new Welririx.Core.Result((long)2031, Welririx.Core.ResultSeverity.Error, oEx);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Update an existing SupervisorApproval in the database.
    /// </summary>
    public override Welririx.Core.Result Update()
    {
    Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      // Update follows the same begin, commit or rollback pattern as Add, under its own
      // transaction name.
      oResult = BeginTransaction("U_1066_4149");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = UpdateInternal();

          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("U_1066_4149");
          }
          else
          {
            oResult += RollBackTransaction("U_1066_4149");
          }
        }
        catch (System.Exception oEx)
        {
          oResult += RollBackTransaction("U_1066_4149");
          oResult += new Welririx.Core.Result((long)2032, Welririx.Core.ResultSeverity.Error, oEx);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Delete an existing SupervisorApproval in the database.
    /// </summary>
    public override Welririx.Core.Result Delete()
    {
    Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      oResult = BeginTransaction("D_1066_4149");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = DeleteInternal();

          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("D_1066_4149");
          }
          else
          {
            oResult += RollBackTransaction("D_1066_4149");
          }
        }
        catch (System.Exception oEx)
        {
          oResult += RollBackTransaction("D_1066_4149");
          // Delete reports exceptions with code 2033, and Update uses 2032.
          oResult += new Welririx.Core.Result((long)2033, Welririx.Core.ResultSeverity.Error, oEx);
        }
      }

      return oResult;
    }
  }
}
