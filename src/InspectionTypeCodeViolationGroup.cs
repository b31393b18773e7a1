/*
 * Persists one inspection-type to code-violation-group link by wrapping each of the base class's
 * internal add, update and delete steps in its own named transaction. Each method begins the
 * transaction and runs the matching internal step. It commits on success and rolls back on failure
 * or exception, returning the combined Result. If the transaction cannot begin, nothing else runs
 * and the BeginTransaction result is returned.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The derived Class for InspectionTypeCodeViolationGroup
	/// </summary>
    [Serializable]
    public class InspectionTypeCodeViolationGroup : InspectionTypeCodeViolationGroupBase, IInspectionTypeCodeViolationGroup
    {

        /// <summary>
        /// Overrides the base implementation in InspectionTypeCodeViolationGroupBase.Add
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            // The initial Success is replaced at once by the BeginTransaction result; if that
            // fails, AddInternal never runs and that failure is returned as is.
            Result oResult = Result.Success;
            oResult = BeginTransaction("AddInspTpCVGrp");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        // Assignment rather than +=, so on success the returned Result is the
                        // commit outcome, not AddInternal's.
                        oResult = CommitTransaction("AddInspTpCVGrp");
                    }
                    else
                    {
                        // += keeps AddInternal's failure and appends the rollback outcome, so the
                        // caller sees why the add failed as well as how undoing it went.
                        oResult += RollBackTransaction("AddInspTpCVGrp");
                    }
                }
                catch (System.Exception oException)
                {
                    // An exception from AddInternal or the commit rolls back and then appends
                    // error 2031 carrying the exception; oResult still holds whatever was set
                    // before the throw.
                    oResult += RollBackTransaction("AddInspTpCVGrp");
                    oResult += new Result(2031, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Overrides the base implementation in InspectionTypeCodeViolationGroupBase.Update
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("UpdateInspTpCVGrp");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Same begin, run, commit-or-rollback sequence as Add, under its own
                    // transaction name.
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("UpdateInspTpCVGrp");
                    }
                    else
                    {
                        oResult += RollBackTransaction("UpdateInspTpCVGrp");
                    }
                }
                catch (System.Exception oException)
                {
                    oResult += RollBackTransaction("UpdateInspTpCVGrp");
                    // Error 2032 marks an exception during update and is appended after the
                    // rollback outcome.
                    oResult += new Result(2032, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Overrides the base implementation in InspectionTypeCodeViolationGroupBase.Delete
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("DeleteInspTpCVGrp");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Same sequence again for DeleteInternal; a failure keeps its Result and adds
                    // the rollback outcome.
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteInspTpCVGrp");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteInspTpCVGrp");
                    }
                }
                catch (System.Exception oException)
                {
                    oResult += RollBackTransaction("DeleteInspTpCVGrp");
                    // Error 2033 marks an exception during delete.
                    oResult += new Result(2033, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }

        #region Constructors and Destructor

        /// <summary>
        /// This constructor is for serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionTypeCodeViolationGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context
        )
        {
        }

        /// <summary>
        /// Contructor
        /// </summary>
		public InspectionTypeCodeViolationGroup()
		{
		}


		#endregion
    }
}
