using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense 
{

	/// <summary>
	/// <para>Inherited static methods are not listed in this topic. Click the link to view the base type documentation.</para>
	/// </summary>
	[Serializable]
	public class ProcessStateCaseStatusCheck : ProcessStateCaseStatusCheckBase, IProcessStateCaseStatusCheck
	{

		#region ProcessStateCaseStatusCheck component

		/// <summary>
		/// ProcessStateCaseStatusCheck component default constructor.
		/// </summary>
		public ProcessStateCaseStatusCheck() : base() { }
		
		/// <summary>
		/// Component deserialization constructor.
		/// </summary>
		/// <remarks>
		/// <para>When a component is deserialized this special constructor is used by the .Net framework to construct the object.</para>
		/// </remarks>
		public ProcessStateCaseStatusCheck( SerializationInfo info, StreamingContext context ) : base( info, context ) { }
		#endregion
		
		#region Add methods
		/// <summary>
		/// Initiates a database transaction and inserts new system component(s) to the database.
		/// </summary>
		/// <remarks>
		/// <para>
		/// When performing the Add, any required component properties must be assigned a valid value that satisfies all data requirements.
		/// </para>
		/// <para>
		/// If this component is part of a component collection, and the Add method is called, all unsaved components in the collection will also be added to the database.
		/// </para>
		/// </remarks>
		/// <returns>Success or failure</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// The same transaction name must be passed to begin, commit and rollback. If the
			// transaction cannot start, nothing is added and the begin failure is returned as is.
			oResult = BeginTransaction( "AddPSCaseSC" );
			if( oResult.IsSuccess )
			{
				try
				{
					oResult = AddInternal();
					if( oResult.IsSuccess )
					{
						// The commit result replaces the success from AddInternal, so a failed
						// commit is what the caller sees.
						oResult = CommitTransaction( "AddPSCaseSC" );
					}
					else
					{
						// The rollback result is added with += rather than assigned, so the
						// failure from AddInternal stays in the returned result alongside any
						// rollback outcome.
						oResult += RollBackTransaction( "AddPSCaseSC" );
					}
				}
				catch( Exception e )
				{
					// An exception in AddInternal or in the commit lands here. The rollback is
					// tried before the error is recorded, so the transaction is never left open.
					// The exception is then appended as a severe error with code 2031.
					oResult += RollBackTransaction( "AddPSCaseSC" );
					oResult += new Result( 2031, ResultSeverity.SevereError, e );
				}
			}

			return oResult;
		}	// End of Add method
		#endregion

		#region Update methods
		/// <summary>
		/// Initiates a database transaction and updates a database row with the component property values.
		/// </summary>
		/// <remarks> 
		/// <para>When performing the Update, any required component properties must be assigned a valid value that satisfies all data requirements.</para>
		/// <para>
		/// If this component is part of a component collection, and the Update method is called, all components in the collection will also be updated in the database.
		/// </para>
		/// </remarks>
		/// <returns>Success or failure</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction( "UpdatePSCaseSC" );
			if( oResult.IsSuccess )
			{
				try
				{
					oResult = UpdateInternal();
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction( "UpdatePSCaseSC" );
					}
					else
					{
						// The failure from UpdateInternal is kept and the rollback outcome is
						// appended to it.
						oResult += RollBackTransaction( "UpdatePSCaseSC" );
					}
				}
				catch( Exception e )
				{
					// Any exception is rolled back first and then reported with code 2032, which
					// marks it as coming from Update.
					oResult += RollBackTransaction( "UpdatePSCaseSC" );
					oResult += new Result( 2032, ResultSeverity.SevereError, e );
				}
			}

			return oResult;
		}	// End of Update method
		#endregion

		#region Delete methods
		/// <summary>
		/// Initiates a database transaction and deletes the database row.
		/// </summary>
		/// <remarks>
		/// If this component is part of a component collection, and the Delete method is called, all components in the collection will also be deleted
		/// from the database.
		/// </remarks>
		/// <returns>Success or failure</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction( "DeletePSCaseSC" );
			if( oResult.IsSuccess )
			{
				try
				{
					oResult = DeleteInternal();
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction( "DeletePSCaseSC" );
					}
					else
					{
						// The failure from DeleteInternal is kept and the rollback outcome is
						// appended to it.
						oResult += RollBackTransaction( "DeletePSCaseSC" );
					}
				}
				catch( Exception e )
				{
					// Any exception is rolled back first and then reported with code 2033, which
					// marks it as coming from Delete.
					oResult += RollBackTransaction( "DeletePSCaseSC" );
					oResult += new Result( 2033, ResultSeverity.SevereError, e );
				}
			}

			return oResult;
		}	// End of Delete method
		#endregion
		
	}	// End of ProcessStateCaseStatusCheck component class.


}	// End of namespace...
