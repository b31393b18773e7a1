/*
 * Runs each insert, update or delete of an inspection detail log record inside its own named
 * transaction, with one name per operation passed to begin, commit and rollback. The base class's
 * internal operation runs only after the transaction opens. A successful step is committed. A
 * failed result or an exception rolls the transaction back, and these outcomes are combined into
 * the returned Result instead of being thrown.
 */
using System.Runtime.Serialization;
using System;

namespace Welririx.CDR.BusinessLicense
{
	#region Using directives

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	#endregion
	
	/// <summary>
	/// InspectionDetailLogBusiness - InspectionDetailLog Business Layer object, it 
	/// represents the LICINSPDETAILLOG database table. 
	/// </summary>
	[Serializable()] 
	public class InspectionDetailLog : InspectionDetailLogBase, IInspectionDetailLog
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public InspectionDetailLog()
		{
		}

		/// <summary>
		/// Overloaded constructor, with ComponentCollection
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public InspectionDetailLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}

		#endregion
		
		#region Serialization


		#endregion

		#region Properties / Attributes

		#endregion


        #region Public Methods 

        #region Add
        public override Result Add()
        {
            // This starting value is overwritten by BeginTransaction. If the transaction cannot
            // start, that failure is returned and AddInternal never runs.
            Result result = Result.Success;

            
            // Transaction Setting
            result = base.BeginTransaction("AddInspDtlLog");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    // On success the commit result replaces the insert's result, so the caller
                    // sees the commit outcome. On failure, += keeps the insert's failure together
                    // with the rollback outcome.
                    if (result.IsSuccess)
                        result = base.CommitTransaction("AddInspDtlLog");
                    else
                        result += base.RollBackTransaction("AddInspDtlLog");
                }
                catch (Exception e)
                {
                    result += base.RollBackTransaction("AddInspDtlLog");

                    // The exception is wrapped into an error Result with code 2031 after rollback
                    // and is not rethrown, so callers must check IsSuccess rather than catch.
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        #endregion

        #region Update
        /// <summary>
        /// Follows the same begin, run, commit-or-rollback sequence as Add around UpdateInternal,
        /// reporting a caught exception with code 2032.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            
            // Transaction Setting
            result = base.BeginTransaction( "UpdateInspDtlLog" );

            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                        result = base.CommitTransaction("UpdateInspDtlLog");
                    else
                        result += base.RollBackTransaction("UpdateInspDtlLog");
                }
                catch (Exception e)
                {
                    result += base.RollBackTransaction("UpdateInspDtlLog");

                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        #endregion

        #region Delete
        /// <summary>
        /// Follows the same sequence around DeleteInternal, reporting a caught exception with code
        /// 2033.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            
            // Transaction Setting
            result = base.BeginTransaction("DeleteInspDtlLog");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                        result = base.CommitTransaction("DeleteInspDtlLog");
                    else
                        result += base.RollBackTransaction("DeleteInspDtlLog");
                }
                catch (Exception e)
                {
                    result += base.RollBackTransaction("DeleteInspDtlLog");

                    result += new Result(2033, ResultSeverity.Error, e);
                }
                
            }
            return result;
        }

        #endregion

        #endregion
	}
}
