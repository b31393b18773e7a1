using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Services;
using Welririx.Core.Utilities;
using Welririx.Core.Business;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Xsl;

namespace Welririx.CDR.BusinessLicense
{
	#region Log

	/// <summary>
	/// This class provides additional implementation for the Log.
	/// </summary>
	/// <remarks>
	/// Refer to <see cref="Welririx.CDR.BusinessLicense.LogBase">LogBase</see> for more information on the base component.
	/// </remarks>
	[Serializable()]
	public class Log : LogBase, ILog
	{
		
		#region Constructors
		
		public Log() : base() 
		{
		}
		
		
		public Log
		(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context
		) 
			: base( info, context ) 
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// DeleteLog is a deprecated method. Use Delete() instead.
		/// </summary>
		/// <returns>Result object.</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Welririx.Core.Result DeleteLog()
		{
			//--------------------------------------------
			// Local variables
			//--------------------------------------------
			Result oResult = Result.Success;

			//--------------------------------------------
			// Delete the Log
			//--------------------------------------------
			oResult = Delete();

			//--------------------------------------------
			// Return the result
			//--------------------------------------------
			return oResult;
		}
		
		/// <summary>
		/// This method is deprecated, use the "Add" method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddLog()
		{
			
			//--------------------------------------------
			// Local variables
			//--------------------------------------------
			Result oResult = Result.Success;

			//--------------------------------------------
			//Add the current Log
			//--------------------------------------------
			oResult = this.Add();

			//--------------------------------------------
			//Return the result
			//--------------------------------------------
			return oResult;
		}
		
		/// <summary>
		/// This method is deprecated, use the "Update" method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateLog()
		{
			//--------------------------------------------
			// Local variables
			//--------------------------------------------
			Result oResult = Result.Success;
			//--------------------------------------------
			//Update the current Log
			//--------------------------------------------
			oResult = this.Update();

			//--------------------------------------------
			//Return the result
			//--------------------------------------------
			return oResult;
		}
		
		/// <summary>
		/// This method inserts the current component to the database.
		/// </summary>
		/// <remarks>
		/// When overriding in derived component classes, do not call this implementation to assign
		/// default values. It will be called internally. It is sufficient to test the uniqueness of the key.
		/// </remarks>
		public override Result Add()
		{
			//--------------------------------------------
			// Default SuccessObject
			//--------------------------------------------
			Result oResult = Result.Success;
			// The same transaction name is passed to begin, commit and both rollbacks, so a rename
			// must change all four together.
			oResult = base.BeginTransaction("A_1066_4118");
			// When the transaction cannot begin, AddInternal never runs and nothing is rolled
			// back; the begin failure is returned as is.
			if ( oResult.IsSuccess == true )
			{
				try 
				{
					oResult = AddInternal();
					if (oResult.IsSuccess) 
					{
						// Commit replaces the result, so the success of AddInternal counts only if
						// the commit also succeeds.
						oResult = CommitTransaction("A_1066_4118");
					} 
					else 
					{
						// A failed AddInternal rolls back without raising an exception; its
						// failure result is kept and the rollback result is added to it.
						oResult+=RollBackTransaction("A_1066_4118");
					}
				} 
				catch ( Exception oException ) 
				{
					oResult+=RollBackTransaction("A_1066_4118");
					// The rollback result is added before the exception result, so the caller sees
					// both outcomes even when AddInternal throws.
					oResult+=new Result(2031, ResultSeverity.Critical, oException);
				}
			}


			return oResult;
		}

		/// <summary>
		/// Updates the current component in the database.
		/// </summary>
		public override Result Update()
		{
			//--------------------------------------------
			// Default SuccessObject
			//--------------------------------------------
			Result oResult = Result.Success;
			// The same transaction name is passed to begin, commit and both rollbacks, so a rename
			// must change all four together.
			oResult = base.BeginTransaction("U_1066_4118");
			if ( oResult.IsSuccess == true )
			{
				try 
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess) 
					{
						oResult = CommitTransaction("U_1066_4118");
					} 
					else 
					{
						oResult+=RollBackTransaction("U_1066_4118");
					}
				} 
				catch ( Exception oException ) 
				{
					oResult+=RollBackTransaction("U_1066_4118");
					// The exception is folded into the returned result and not rethrown, so
					// callers must check the result to see a failure.
					oResult+=new Result(2032, ResultSeverity.Critical, oException);
				}
			}


			return oResult;
		}

		/// <summary>
		/// Deletes the current component from the database.
		/// </summary>
		public override Result Delete()
		{
			//--------------------------------------------
			// Default SuccessObject
			//--------------------------------------------
			Result oResult = Result.Success;
			// The same transaction name is passed to begin, commit and both rollbacks, so a rename
			// must change all four together.
			oResult = base.BeginTransaction("D_1066_4118");
			if ( oResult.IsSuccess == true )
			{
				try 
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess) 
					{
						oResult = CommitTransaction("D_1066_4118");
					} 
					else 
					{
						oResult+=RollBackTransaction("D_1066_4118");
					}
				} 
				catch ( Exception oException ) 
				{
					oResult+=RollBackTransaction("D_1066_4118");
					// The exception is folded into the returned result and not rethrown, so
					// callers must check the result to see a failure.
					oResult+=new Result(2033, ResultSeverity.Critical, oException);
				}
			}


			return oResult;
		}


		#endregion
	}
	#endregion
}
