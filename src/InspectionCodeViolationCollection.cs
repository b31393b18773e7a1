namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using Core.Attachments;

	/// <summary>
	/// Represents all code violations for an inspection.
	/// </summary>
	/// <appliesto>
	/// CDR Licensing
	/// </appliesto>
	/// <version>
	/// 7.4 SP3
	/// </version>
	[Serializable] 
	public class InspectionCodeViolationCollection : InspectionCodeViolationCollectionBase, IInspectionCodeViolationCollection
	{
        #region Public Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public InspectionCodeViolationCollection() : base()
		{
		}
		
		/// <summary>
		///  Serialization Constructor
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
        public InspectionCodeViolationCollection(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}

		#endregion

		#region Public methods	
		/// <summary>
		/// Manages the bulk addition of inspection code violations.  
	    /// Each inspection code violation will attempt to be added to the database.  If any of the
	    /// add operations fail, then all the inspection code violations will fail to be added.
		/// </summary>
		/// <returns>The result of the Add call.</returns>
		public Result ManageBulkAddCodeViolation()
		{
			Result oResults = Result.Success;

			try
			{
				// This outer transaction wraps every item. Each item's Add also calls
				// BeginTransaction with its own label, so all items commit or roll back together
				// only through this outer one.
				oResults = BeginTransaction("ManageBulkAddCodeViolaltion");
				if (oResults.IsSuccess)
				{
					// Add each inspection code violation.
					foreach (InspectionCodeViolation oInspectionCodeViolation in this)
					{
						// Break the loop when the operation failed without
						// adding the remaining inspection.
						if (!oResults.IsSuccess)
							break;

						// Results accumulate, so the first failure stops the loop through the
						// check at the top of the next pass.
						oResults += oInspectionCodeViolation.AddInspectionCodeViolation();
					}	
				
					// An empty collection still begins and commits a transaction and returns
					// success.
					if (oResults.IsSuccess)
						oResults += CommitTransaction("ManageBulkAddCodeViolaltion");
					else
						oResults += RollBackTransaction("ManageBulkAddCodeViolaltion");
				}
			}
			catch (Exception oError)
			{
				// Assignment rather than += drops any earlier item results, leaving only the
				// rollback and the exception.
				oResults = RollBackTransaction("ManageBulkAddCodeViolaltion");
				// Code 4145998 is the bulk-add failure and is raised as Critical, not Error.
				oResults += new Result(4145998L, ResultSeverity.Critical, "An error occurred during Add Inspection Code Violations. " + oError.Message, oError);
			}

			return oResults;
		}

		/// <summary>
		/// Manages the bulk update of inspection code violations.
		/// Each inspection code violation will attempt to be updated to the database.  If any 
	    /// inspection code violation update operations fail, then all the inspection code violations will 
	    /// fail to be updated.
		/// </summary>
		/// <returns>The results of the Update call.</returns>
		public Result ManageBulkUpdateCodeViolation()
		{
			Result oResults = Result.Success;

			try
			{
				oResults += BeginTransaction("ManageBulkUpdateCodeViolaltion");
				if (oResults.IsSuccess)
				{
					// Update each inspection code violation.
					foreach (InspectionCodeViolation oInspectionCodeViolation in this)
					{
						// Break the loop when the operation failed without
						// updating the remaining inspection.
						if (!oResults.IsSuccess)
							break;

						// The loop stops at the first failed update; later items are never
						// attempted.
						oResults += oInspectionCodeViolation.UpdateInspectionCodeViolation();
					}	
				
					if (oResults.IsSuccess)
						oResults += CommitTransaction("ManageBulkUpdateCodeViolaltion");
					else
						oResults += RollBackTransaction("ManageBulkUpdateCodeViolaltion");
				}
			}
			catch (Exception oError)
			{
				// The rollback result replaces everything gathered so far.
				oResults = RollBackTransaction("ManageBulkUpdateCodeViolaltion");
				// Code 4145999 is the bulk-update failure.
				oResults += new Result(4145999L, ResultSeverity.Critical, "An error occurred during Update Inspection Code Violations. " + oError.Message, oError);
			}

			return oResults;
		}
		#endregion // Public methods
    }
}
