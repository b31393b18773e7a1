/*
 * Runs the inherited add, update and delete operations inside transactions. Each public method
 * begins a transaction named by an operation letter joined to a shared suffix, then calls the
 * matching internal method. It commits on success and rolls back on failure, adding the rollback
 * result to the failing result rather than replacing it. An exception also adds a critical result
 * carrying the exception, with codes 2031, 2032 and 2033 for add, update and delete.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
    [Serializable]
	public class ReviewDetailLog : ReviewDetailLogBase, IReviewDetailLog
	{
		#region Construction
		public ReviewDetailLog() : base() {}
		public ReviewDetailLog(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion
		
		#region CRUD
		// HANDWRITTEN
		// This method inserts data into the component collection database.		
		public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot begin, nothing is written and that failure is returned as
            // is.
            result = BeginTransaction("A_1066_4111");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();

                    // On success the commit's own result replaces the insert result, so a failed
                    // commit is what the caller sees. On failure the rollback result is appended,
                    // so the original error stays in the result.
                    if (result.IsSuccess) 
                        result = CommitTransaction("A_1066_4111");
                    else
                        result += RollBackTransaction("A_1066_4111");

                }
                catch (System.Exception e)
                {
                    // The same named transaction is rolled back before the exception is recorded
                    // as a critical result.
                    result += RollBackTransaction("A_1066_4111");
                    result += new Result(2031, ResultSeverity.Critical, e);
                }
            }

            return result;
        }

        // HANDWRITTEN
		// This method updates data in the component collection database.		
		public override Result Update()
        {
			Result result = Result.Success;

			result = BeginTransaction("U_1066_4111");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();

                    if (result.IsSuccess) 
                        result = CommitTransaction("U_1066_4111");
                    else
                        result += RollBackTransaction("U_1066_4111");
                }
                catch (System.Exception e)
                {
                    result += RollBackTransaction("U_1066_4111");
                    result += new Result(2032,Welririx.Core.ResultSeverity.Critical,e);
                }
            }

            return result;
        }

        // HANDWRITTEN
		// This method deletes data in the component collection database.		
		public override Result Delete()
        {
			Result result = Result.Success;

            result = BeginTransaction("D_1066_4111");
			if (result.IsSuccess)
			{
				try
				{
				    result = this.DeleteInternal();
				    
                    if (result.IsSuccess) 
                        result = CommitTransaction("D_1066_4111");
                    else
                        result += RollBackTransaction("D_1066_4111");
                }
				catch (System.Exception e)
				{
					result += RollBackTransaction("D_1066_4111");
					result += new Result(2033,Welririx.Core.ResultSeverity.Critical,e);
				}
			}
            return result;
        }
		#endregion
		
		#region Domain Logic
		#endregion
	}
}
