using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Xml;
using Welririx.Security;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This component defines the LICPERIODICINSPSCHED component.
	/// </summary>
	[Serializable]
	public class PeriodicInspectionSchedule : PeriodicInspectionScheduleBase, IPeriodicInspectionSchedule
	{

		#region Constructors
		/// <summary>
		/// Class constructor
		/// </summary>
		public PeriodicInspectionSchedule() : base() {}

        /// <summary>
        /// Class constructor - used during deserialization of the object.
        /// </summary>
        /// <param name="info">The streaming information.</param>
        /// <param name="context">The streaming context.</param>
        public PeriodicInspectionSchedule(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

	    /// <summary>
	    /// This function is deprecated.  To add a 'new' card to the database you should use Add()
	    /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddPeriodicInspectionSchedule()
		{
			Result dr = Result.Success;
            // The initial Success is always overwritten. This wrapper only forwards to Add, so any
            // change in behaviour belongs in Add.
            dr = Add();
			return dr;
		}


	    /// <summary>
	    /// This function is deprecated.  To update a card in the database you should use Update()
	    /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdatePeriodicInspectionSchedule()
		{
			Result dr = Result.Success;
            dr = Update();
			return dr;
		}


	    /// <summary>
	    /// This function is deprecated.  To delete a card in the database you should use Delete()
	    /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeletePeriodicInspectionSchedule()
		{
			Result dr = Result.Success;
            dr = Delete();
			return dr;
		}

    
		/// <summary>
		/// This function will add a 'new' card to the database.
		/// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name must be passed to begin, commit and rollback. Renaming it
            // in only one place would leave the transaction unmatched.
            result = BeginTransaction("AddPeriodInspSched");
            // If the transaction cannot start, no insert is attempted and the begin failure is
            // returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // Plain assignment is enough here because AddInternal succeeded, so the
                        // commit outcome is the only thing left to report.
                        result = CommitTransaction("AddPeriodInspSched");
                    }
                    else
                    {
                        // The rollback result is appended with += rather than assigned, so the
                        // caller still sees why AddInternal failed along with any rollback
                        // problem.
                        result += RollBackTransaction("AddPeriodInspSched");
                    }
                }
                catch (Exception ex)
                {
                    // An exception skips the commit, so roll back first. The exception is then
                    // added as severe result 2031, so both the rollback outcome and the cause come
                    // back together.
                    result += RollBackTransaction("AddPeriodInspSched");
                    result += new Result(2031, ResultSeverity.Severe, ex);
                }
            }
            return result;
        }

		/// <summary>
		/// This function will update a card in the database.
		/// </summary>
		public override Result Update()
		{
            Result result = Result.Success;
            result = BeginTransaction("UpdatePeriodInspSched");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("UpdatePeriodInspSched");
                    }
                    else
                    {
                        // As in Add, keep the UpdateInternal failure and append the rollback
                        // outcome.
                        result += RollBackTransaction("UpdatePeriodInspSched");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("UpdatePeriodInspSched");
                    // Severe code 2032 marks an exception thrown during an update, following the
                    // 2031 and 2033 pattern of the other two methods.
                    result += new Result(2032, ResultSeverity.Severe, ex);
                }
            }
            return result;
		}

		/// <summary>
		/// This function will delete a card in the database.
		/// </summary>
		public override Result Delete()
		{
            Result result = Result.Success;
            result = BeginTransaction("DeletePeriodInspSched");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("DeletePeriodInspSched");
                    }
                    else
                    {
                        // As in Add, keep the DeleteInternal failure and append the rollback
                        // outcome.
                        result += RollBackTransaction("DeletePeriodInspSched");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("DeletePeriodInspSched");
                    // Severe code 2033 marks an exception thrown during a delete.
                    result += new Result(2033, ResultSeverity.Severe, ex);
                }
            }
            return result;
		}
	}
}
