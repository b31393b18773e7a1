/*
 * Wraps each inherited add, update and delete operation in a named database transaction so the
 * record change is either committed or rolled back. Each public method begins a transaction and
 * runs the matching internal operation from the base class. It then commits on success or rolls
 * back on failure, combining every Result along the way. Within a method, the same transaction
 * name is passed to begin, commit and rollback.
 */
namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Security;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Utilities.Tracing;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;

	/// <summary>
    /// Business component implementation for LICPROCSTATECHKCOND.
    /// </summary>
    [Serializable]
    public class ProcessStateConditionStatusCheck : ProcessStateConditionStatusCheckBase, IProcessStateConditionStatusCheck
    {
        #region Initialization
		/// <summary>
        /// Constructor
        /// </summary>
        public ProcessStateConditionStatusCheck()
            : base()
        {
        }

        /// <summary>
        /// Serialization Constructor
        /// </summary>
        public ProcessStateConditionStatusCheck(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
		#endregion
		
		#region IComponent Members
		/// <summary>
        /// Adds a record to underlying database and applies data values to the component.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;
            // If the transaction cannot begin, its failing Result is returned as is and
            // AddInternal never runs.
            oResult = BeginTransaction("AddPSCaseSChk");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    // On success the commit Result replaces the add Result. On failure, += keeps
                    // the add errors and appends the rollback outcome.
                    if (oResult.IsSuccess) 
                        oResult = CommitTransaction("AddPSCaseSChk");
                    else 
                        oResult += RollBackTransaction("AddPSCaseSChk");
                }
                catch (Exception oException) 
                {
                    // An exception is rolled back first, then reported as error 2031 carrying the
                    // exception. Both are added to whatever oResult held before the throw.
                    oResult += RollBackTransaction("AddPSCaseSChk");
                    oResult += new Result(2031, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Updates the underlying record with the data from ProcessStateConditionStatusCheck.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("UpdatePSCaseSChk");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Follows the same begin, run, then commit-or-rollback pattern as Add, under
                    // its own transaction name.
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess) 
                        oResult = CommitTransaction("UpdatePSCaseSChk");
                    else		
                        oResult += RollBackTransaction("UpdatePSCaseSChk");
                }
                catch (Exception oException) 
                {
                    oResult += RollBackTransaction("UpdatePSCaseSChk");
                    // Error 2032 marks an exception thrown during the update, separating it from
                    // add and delete failures.
                    oResult += new Result(2032, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes a LICPROCSTATECHKCOND record based on primary key from the underlying database.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("DeletePSCaseSChk");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Same pattern again: a failed DeleteInternal result keeps its errors and has
                    // the rollback outcome appended.
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess) 
                        oResult = CommitTransaction("DeletePSCaseSChk");
                    else
                        oResult += RollBackTransaction("DeletePSCaseSChk");
                }
                catch (Exception oException) 
                {
                    oResult += RollBackTransaction("DeletePSCaseSChk");
                    // Error 2033 marks an exception thrown during the delete, distinguishing it
                    // from 2031 and 2032.
                    oResult += new Result(2033, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }
        #endregion
    }
}
