using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System;

namespace Welririx.CDR.BusinessLicense
{
  /// <summary>
  /// Serialization support relies on the SerializationInfo constructor below passing state to the
  /// base class.
  /// </summary>
  [Serializable]
	public class PeriodicInspectionScheduleSetup : PeriodicInspectionScheduleSetupBase, IPeriodicInspectionScheduleSetup
	{

    /// <summary>
    /// Default Constructor
    /// </summary>
      public PeriodicInspectionScheduleSetup()
    {
    }

    /// <summary>
    /// This constructor is used for .NET Serialization. This constructor will use 
    /// the SerializationInfo object to deserailize the object into memory.
    /// </summary>
		public PeriodicInspectionScheduleSetup(SerializationInfo info, StreamingContext context) : base(info, context){}

    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddPeriodicInspectionScheduleSetup()
    {
      // The initial Success is always overwritten by the call result.
      Result sResult = Result.Success;
      sResult = this.Add();
      return sResult;
    }

    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdatePeriodicInspectionScheduleSetup()
    {
      Result sResult = Result.Success;
      sResult = this.Update();
      return sResult;
    }

    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeletePeriodicInspectionScheduleSetup()
    {
      Result sResult = Result.Success;
      sResult = this.Delete();
      return sResult;
    }

    ///<summary>
    ///This is an overridable method and can be customized to add any 
    ///additional business rules, validations, and additional saving 
    ///functionality.
    ///</summary>
    public override Result Add()
    {
      Result sResult = Result.Success;
      // The transaction name must match the one passed to CommitTransaction and
      // RollBackTransaction below, so all three are paired by the same string.
      sResult = base.BeginTransaction("AddPeriodInspSchedSU");
      if (sResult.IsSuccess)
      {
        try
        {
          sResult = AddInternal();
          if (sResult.IsSuccess)
          {
            sResult = base.CommitTransaction("AddPeriodInspSchedSU");
          }
          else
          {
            // Uses += so the failure from AddInternal is kept and the rollback outcome is
            // appended, rather than replacing it.
            sResult += base.RollBackTransaction("AddPeriodInspSchedSU");
          }
        }
        catch (Exception exc)
        {
          // An exception from AddInternal or from the commit still rolls back, and code 2031
          // carries the exception in the returned result.
          sResult += base.RollBackTransaction("AddPeriodInspSchedSU");
          sResult += new Result(2031, ResultSeverity.Error, exc);
        }
      }
      return sResult;
    }

    ///<summary>
    ///This is an overridable method and can be customized to add any 
    ///additional business rules, validations, and additional updating 
    ///functionality.
    ///</summary>
    public override Result Update()
    {
      Result oResult = Result.Success;
      oResult = base.BeginTransaction("UpdatePeriodInspSchedSU");
      if (oResult.IsSuccess)
      {
        try
        {
          // If BeginTransaction fails, nothing runs and its failing result is returned as is.
          oResult = UpdateInternal();
          if (oResult.IsSuccess)
          {
            oResult = base.CommitTransaction("UpdatePeriodInspSchedSU");
          }
          else
          {
            oResult += base.RollBackTransaction("UpdatePeriodInspSchedSU");
          }
        }
        catch (Exception exc)
        {
          // Code 2032 marks an exception during update; rollback runs first so the transaction is
          // closed before the error is added.
          oResult += base.RollBackTransaction("UpdatePeriodInspSchedSU");
          oResult += new Result(2032, ResultSeverity.Error, exc);
        }
      }
      return oResult;
    }

    ///<summary>
    ///This is an overridable method and can be customized to add any 
    ///additional business rules, validations, and additional deleting 
    ///functionality.
    ///</summary>
    public override Result Delete()
    {
      Result sResult = Result.Success;
      sResult = base.BeginTransaction("DeletePeriodInspSchedSU");
      if (sResult.IsSuccess)
      {
        try
        {
          sResult = DeleteInternal();
          if (sResult.IsSuccess)
          {
            sResult = base.CommitTransaction("DeletePeriodInspSchedSU");
          }
          else
          {
            sResult += base.RollBackTransaction("DeletePeriodInspSchedSU");
          }
        }
        catch (Exception exc)
        {
          // Code 2033 marks an exception during delete, after the rollback result is appended.
          sResult += base.RollBackTransaction("DeletePeriodInspSchedSU");
          sResult += new Result(2033, ResultSeverity.Error, exc);
        }
      }
      return sResult;
    }
	}
}
