/*
 * StatusLog wraps the inherited add, update and delete of StatusLogBase in a named transaction
 * each. Each public method begins a transaction, runs the matching internal operation, and commits
 * on success or rolls back on failure or exception. Results are combined with += so a caller sees
 * both the failure and the rollback outcome; only a successful run ends with just the commit
 * result.
 */
#region

using System;

#endregion

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Code for: StatusLog
	/// </summary>
	
	#region Using Directives
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	#endregion
	[Serializable()]
	public class StatusLog : StatusLogBase, IStatusLog, IStatusLogBase, Welririx.Core.Business.IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		#region Standard code
		/// <summary>
		/// Constructor of component
		/// </summary>
		public StatusLog()
		{
		}
		/// <summary>
		/// Constructor needed for serialization ( ISerializeable )
		/// </summary>
		public StatusLog( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
        }
		/// <summary>
		/// Adds a new instance of StatusLog
		/// </summary>
        /// <returns>Result object</returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result result = Result.Success;
			// If the transaction cannot begin, the internal add never runs and the begin result is
			// returned as is.
			result = BeginTransaction( "A_1066_4141" );
			if ( result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if ( result.IsSuccess )
					{
						// The commit result replaces the add result, so a successful add reports
						// the commit outcome.
						result = CommitTransaction( "A_1066_4141" );
					}
					else 
					{
						// Using += keeps the failed add result and appends the rollback outcome
						// instead of replacing it.
						result += RollBackTransaction( "A_1066_4141" );
					}
				}
				catch (Exception exception)
				{
					result += RollBackTransaction( "A_1066_4141" );
					// An exception still rolls back first, then adds a fatal result carrying the
					// exception, so it is reported rather than rethrown.
					result += new Result(2031, ResultSeverity.Fatal, exception);	
				}
			}
			return result;
		}
		/// <summary>
		/// Update the instance of StatusLog
		/// </summary>
        /// <returns>Result object</returns>
        public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result result = Result.Success;
			// Update follows the same begin, run, commit-or-rollback sequence as Add, with one
			// transaction name passed to all three calls.
			result = BeginTransaction( "U_1066_4141" );
			if ( result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( "U_1066_4141" );
					}
					else 
					{
						result += RollBackTransaction( "U_1066_4141" );
					}
				}
				catch (Exception exception)
				{
					result += RollBackTransaction( "U_1066_4141" );
					result += new Result(2032, ResultSeverity.Fatal, exception);	
				}
			}
			return result;
		}
		/// <summary>
		/// Deletes a instance of StatusLog
		/// </summary>
        /// <returns>Result object</returns>
        public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result result = Result.Success;
			// Delete mirrors Add, with its own transaction name passed to begin, commit and
			// rollback.
			result = BeginTransaction( "D_1066_4141" );
			if ( result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( "D_1066_4141" );
					}
					else 
					{
						result += RollBackTransaction( "D_1066_4141" );
					}
				}
				catch (Exception exception)
				{
					result += RollBackTransaction( "D_1066_4141" );
					result += new Result(2033, ResultSeverity.Fatal, exception);	
				}
			}
			return result;
		}
		#endregion
	}
}
