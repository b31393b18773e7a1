namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.PropertyBag;
	using Welririx.Core.Attachments;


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
	public class InspectionCodeViolation : InspectionCodeViolationBase, IInspectionCodeViolation
	{

		#region Public Methods

		/// <summary>
		/// Add a code violation.
		/// </summary>
		/// <returns>Result</returns>
		public Result AddCodeViolation()
		{
			// Thin wrapper; the transaction handling lives in Add.
			Result oResults = Result.Success;

			// Perform an insert.
			oResults = Add();
			return oResults;
		}


		/// <summary>
		/// Update a code violation.
		/// </summary>
		/// <returns>Returns a Result object.</returns>
		public Result UpdateCodeViolation()
		{
			// Thin wrapper over Update, which opens and closes its own transaction.
			Result oResults = Result.Success;

			// Perform an update.
			oResults = Update();

			return oResults;
		}


		/// <summary>
		/// Delete a code violation.
		/// </summary>
		/// <returns>Returns a Result object.</returns>
		public Result DeleteCodeViolation()
		{
			// Thin wrapper over Delete, which opens and closes its own transaction.
			Result oResults = Result.Success;

			// Perform an delete.
			oResults = Delete();

			return oResults;
		}


		/// <summary>
		/// Custom Validations for this component
		///		Note that this method should return a Result object with all applicable Failures added
		///		to the object. If this method returns an object that evaluates to False then the component
		///		will not be allowed to save or update. This method is the correct place to validate dependent
		///		associations that may be needed to validate .
		/// </summary>
		/// <returns>Result</returns>
		public Result DataValidation()
		{
			Result oResult = Result.Success;

            // Status and status date must be entered together (a status with a blank code is none). Only one of
            // the two messages can be added per call: when both are missing or both are set, validation passes.
            // A violation with no status object is checked by its status code.
            String sStatusCode = ViolationStatus == null ? (String)GetDataValue("STATUS") : ViolationStatus.Code;
            if (sStatusCode.CompareTo(" ") != 0 && StatusDateTime == NullDefault.DateTimeDefault)
            {
                // The date counts as missing when it still equals NullDefault.DateTimeDefault, the
                // value it holds before anything is set.
                oResult = oResult.Add(4145995L, ResultSeverity.Validation, "Status Date is required if Status is entered");
            }
            else if (sStatusCode.CompareTo(" ") == 0 && StatusDateTime != NullDefault.DateTimeDefault)
            {
                oResult = oResult.Add(4145996L, ResultSeverity.Validation, "Status is required if Status Date is entered");
            }

            // A failed result from here blocks the component from saving or updating.
            return oResult;
        }
        #endregion

        #region Public Constructors

		/// <summary>
		/// Default constructor for object initialization.
		/// </summary>
		public InspectionCodeViolation() : base()
		{}

		
		/// <summary>
		/// Serialization Constructor.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public InspectionCodeViolation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion // Public Constructors
        
		#region Deprecated
        /// <summary>
		/// Perform an add of an inspection code violation.
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddInspectionCodeViolation()
		{
			Result oResults = Result.Success;

			// Perform an insert.
			oResults = Add();
			return oResults;
		}

		/// <summary>
		/// Perform an update of an inspection code violation.
		/// </summary>
		/// <returns>Returns a Result object.</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspectionCodeViolation()
		{
			Result oResults = Result.Success;

			// Perform an update.
			oResults = Update();

			return oResults;
		}
		#endregion // Deprecated

		#region Public Methods (Overridden)
		/// <summary>
		///		Add takes the pre initialized data and performs an add on the component
		///		to the underlying data store.
		///
		///		Note that this method should be called to begin a transaction and call
		///		the ValidateTransaction method to ensure the user has the correct permissions
		///		to perform an add. This method should then call any custom add methods and call
		///		CommitTransaction and if neccesary RollBackTransaction.
		/// </summary>
		public override Result Add()
		{
			Result oResults = Result.Success;

			// The same label is passed to Begin, Commit and RollBack, so all three act on the same
			// transaction.
			oResults = BeginTransaction("AddInspCV");
			if (oResults.IsSuccess)
			{
				try
				{
					// A failed result from AddInternal is kept and rollback results are added to
					// it, so the caller sees both.
					oResults = AddInternal();

					// If success commit else rollback
					if (oResults.IsSuccess)
						oResults = CommitTransaction("AddInspCV");
					else
						oResults += RollBackTransaction("AddInspCV");
				}
				catch (Exception e)
				{
					// Roll back before recording the exception so the transaction is closed even
					// when the insert throws.
					oResults += RollBackTransaction("AddInspCV");
					// Code 2031 marks an exception during add. Update uses 2032 and delete uses
					// 2033.
					oResults += new Result(2031L, ResultSeverity.Error, e);
				}
			}

			// If BeginTransaction fails, nothing is attempted and its failure is returned
			// unchanged.
			return oResults;		
		}

		/// <summary>
		///		This method attempts to perform an update on the defined component
		///		utilizing any custom update methods provided for the component.
		///
		///		Note that this method should be called to begin a transaction, this method call
		///		the ValidateTransaction method to ensure the user has the correct permissions
		///		to perform an update. This method should then call any custom update methods or do
		///		default update to the component and call CommitTransaction and if neccesary RollBackTransaction 
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result oResults = Result.Success;
			
			// ATempt to start a new transaction.
			oResults = BeginTransaction("UpdateInspCV");

			if (oResults.IsSuccess)
			{
				try
				{
					// Perform an update then commit or rollback
					oResults = UpdateInternal();

					// If success commit else rollback
					if (oResults.IsSuccess)
						oResults = CommitTransaction("UpdateInspCV");
					else
						oResults += RollBackTransaction("UpdateInspCV");
				}
				catch (Exception e)
				{
					// As in Add, roll back first, then record the exception under code 2032.
					oResults += RollBackTransaction("UpdateInspCV");
					oResults += new Result(2032L, ResultSeverity.Error, e);
				}
			}

			return oResults;
		
		}

		/// <summary>
		///		This method attempts to perform an Delete on the defined component
		///		utilizing any custom delete methods provided for the component.
		///
		///		Note that this method should be called to begin a transaction execute a subscribed IValidateTransaction operation
		///		to ensure the user has the correct permissions to perform a delete operation. This method should then call any custom 
		///		delete methods or execute the default behavior.  This method should always call CommitTransaction when the transaction
		///		was successful and RollBackTransaction when the transaction failed.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result oResults = Result.Success;

			// ATempt to start a new transaction.
			oResults = BeginTransaction("DeleteInspCV");

			if (oResults.IsSuccess)
			{
				try
				{
					// Perform a delete then commit or rollback
					oResults = DeleteInternal();

					// If success commit else rollback
					if (oResults.IsSuccess)
						oResults = CommitTransaction("DeleteInspCV");
					else
						oResults += RollBackTransaction("DeleteInspCV");
				}
				catch (Exception e)
				{
					// Exception during delete: roll back, then record the exception under code
					// 2033.
					oResults += RollBackTransaction("DeleteInspCV");
					oResults += new Result(2033L, ResultSeverity.Error, e);
				}
			}

			return oResults;
		}
		#endregion
	}
}
