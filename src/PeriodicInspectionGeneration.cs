using Welririx.Core;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This is the behavior class for the PeriodicInspectionGeneration component.
	/// </summary>
	[System.Serializable]
	public class PeriodicInspectionGeneration : PeriodicInspectionGenerationBase, IPeriodicInspectionGeneration
	{
		/// <summary>
		/// Constructor for the PeriodicInspectionGeneration object
		/// </summary>
		public PeriodicInspectionGeneration() 
		{
		}

		/// <summary>
		/// Constructor for the PeriodicInspectionGeneration object
		/// </summary>
		public PeriodicInspectionGeneration(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#region Obsolete methods

		/// <summary>
		/// Adds the PeriodicInspectionGeneration object to the database.
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPeriodicInspectionGeneration()
		{
			Result result = Result.Success;
			// The initial Success is always overwritten; the result is whatever Add returns,
			// including its transaction handling.
			result = this.Add();
			return result;
		}

		/// <summary>
		/// Updates the PeriodicInspectionGeneration object to the database.
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdatePeriodicInspectionGeneration()
		{
			Result result = Result.Success;
			result = this.Update();
			return result;
		}

		/// <summary>
		/// Deletes the PeriodicInspectionGeneration object from the database.
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePeriodicInspectionGeneration()
		{
			Result result = Result.Success;
			result = this.Delete();
			return result;
		}

		#endregion

		#region Base method overrides

		/// <summary>
		/// Adds this PeriodicInspectionGeneration object to the database within a transaction.
		/// </summary>
		public override Result Add() 
		{
			Result result = Result.Success;

			// Start a transaction
			result = base.BeginTransaction("AddPeriodInspGen");

			// Try/Catch block
			if (result.IsSuccess)
			{
				try
				{
					// AddInternal runs inside the transaction opened above, so a failure here can
					// still be undone by the rollback below.
					result = base.AddInternal();
					
					// On commit the result is replaced, so a successful commit reports only the
					// commit outcome; on failure the rollback result is appended to the insert
					// failure.
					if (result.IsSuccess)
					{
						// Commit changes
						result = base.CommitTransaction("AddPeriodInspGen");
					}
					else
					{
						// Rollback changes
						result += base.RollBackTransaction("AddPeriodInspGen");
					}
				}
				catch (System.Exception e)
				{
					// Rollback changes
					result += base.RollBackTransaction("AddPeriodInspGen");
					// An exception is reported as fatal code 2031 after the rollback result, so
					// the caller sees both the rollback outcome and the exception.
					result += new Result(2031, ResultSeverity.Fatal, e);
				}
			}
		
			// If BeginTransaction failed, nothing was attempted and its failure is returned
			// unchanged.
			return result;
		}

		/// <summary>
		/// Updates this PeriodicInspectionGeneration object to the database.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			// Start a transaction
			result = base.BeginTransaction("UpdatePeriodInspGen");

			// Try/Catch block
			if (result.IsSuccess)
			{
				try
				{
					// UpdateInternal runs inside the transaction opened above, so a failure leaves
					// the row as it was after rollback.
					result = base.UpdateInternal();
					
					if (result.IsSuccess)
					{
						// Commit changes
						result = base.CommitTransaction("UpdatePeriodInspGen");
					}
					else
					{
						// Rollback changes
						result += base.RollBackTransaction("UpdatePeriodInspGen");
					}
				}
				catch (System.Exception e)
				{
					// Rollback changes
					result += base.RollBackTransaction("UpdatePeriodInspGen");
					// Exceptions during update are reported as fatal code 2032, distinct from the
					// add and delete codes.
					result += new Result(2032, ResultSeverity.Fatal, e);
				}
			}
		
			return result;
		}
		
		/// <summary>
		/// Delete this object from the database.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Start a transaction
			result = base.BeginTransaction("DeletePeriodInspGen");

			// Try/Catch block
			if (result.IsSuccess)
			{
				try
				{
					// DeleteInternal runs inside the transaction opened above; the same begin,
					// commit or rollback sequence applies as in Add.
					result = base.DeleteInternal();
					
					if (result.IsSuccess)
					{
						// Commit changes
						result = base.CommitTransaction("DeletePeriodInspGen");
					}
					else
					{
						// Rollback changes
						result += base.RollBackTransaction("DeletePeriodInspGen");
					}
				}
				catch (System.Exception e)
				{
					// Rollback changes
					result += base.RollBackTransaction("DeletePeriodInspGen");
					// Exceptions during delete are reported as fatal code 2033.
					result += new Result(2033, ResultSeverity.Fatal, e);
				}
			}
		
			return result;
		}

		#endregion
	}
}
