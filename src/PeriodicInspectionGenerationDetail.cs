using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Represents the Welririx Business Object PeriodicInspectionGenerationDetail.
	/// This class supports one level of serialization.  If you attempt to serialize a loaded object
	/// any of the 
	/// components that are held internally by reference are also serialized.
	/// </summary>
    [Serializable]
	public class PeriodicInspectionGenerationDetail : PeriodicInspectionGenerationDetailBase, IPeriodicInspectionGenerationDetail
	{
		public PeriodicInspectionGenerationDetail()
		{
		}
		
		/// <summary>
		/// Serialization constructor; the base restores state from info.
		/// </summary>
		public PeriodicInspectionGenerationDetail(SerializationInfo info,StreamingContext context):base(info, context)
		{
		}

        /// <summary>
		/// Adds this PeriodicInspectionGenerationDetail into the database.  
		/// 
		/// </summary>
		/// <returns>ReturnCode object holding information about the result of this operation.</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPeriodicInspectionGenerationDetail()
		{
			Result result = Result.Success;
			// The initial Success is always overwritten; this only forwards to Add.
			result = Add();
			
			return result;
		}	
		
    /// <summary>
		/// Updates this PeriodicInspectionGenerationDetail into the database.  
		/// 
		/// </summary>
		/// <returns>ReturnCode object holding information about the result of this operation.</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdatePeriodicInspectionGenerationDetail()
		{
			Result result = Result.Success;
			result = Update();
			
				
			return result;
		}
		
		
     /// <summary>
		/// Deletes this PeriodicInspectionGenerationDetail from the database.
		/// 
		/// </summary>
		/// <returns>ReturnCode object holding information about the result of this operation.</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePeriodicInspectionGenerationDetail()
		{
			Result result = Result.Success;
			result = Delete();
			
			return result;
			
		}	
        
        public override Result Add()
        {
            Result result = Result.Success;

            // The transaction name must match the one passed to CommitTransaction and
            // RollBackTransaction below; the A, U and D prefixes keep add, update and delete
            // scopes apart.
            result = BeginTransaction("A_1066_6307");
            if (result.IsSuccess)
            {
                try
                {
                    // Runs only when the transaction began; if BeginTransaction fails its result
                    // is returned with nothing written.
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1066_6307");
                    }
                    else
                    {
                        // On failure the rollback result is appended, so the caller sees both the
                        // AddInternal failure and any rollback failure.
                        result += RollBackTransaction("A_1066_6307");
                    }
                }
                catch (Exception e)
                {
                    // An exception from AddInternal or the commit still rolls back, and code 2031
                    // wraps the exception so it is returned rather than thrown.
                    result += RollBackTransaction("A_1066_6307");
                    result += new Result(2031L, ResultSeverity.Error, e);
                }
            }

            return result;
        }
        
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1066_6307");
            if (result.IsSuccess)
            {
                try
                {
                    // Same flow as Add under its own transaction name, with 2032 for exceptions.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1066_6307");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1066_6307");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1066_6307");
                    result += new Result(2032L, ResultSeverity.Error, e);
                }
            }

            return result;
        }
        
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1066_6307");
            if (result.IsSuccess)
            {
                try
                {
                    // Same flow as Add under its own transaction name, with 2033 for exceptions.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1066_6307");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1066_6307");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1066_6307");
                    result += new Result(2033L, ResultSeverity.Error, e);
                }
            }
            
            return result;
        }
        

	}
}
