using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;                          //Includes Error Handling
using Welririx.Core.Data;                     // Includes DB stuff
using Welririx.Core.Business;                 //Includes core CSE components
using Welririx.Core.Logging;                  //Includes Logging system stuff
using Welririx.Core.Utility;                  //Includes Utilities
using Welririx.Core.Workflow;                 //Includes the Workflow Engine Classes
using Welririx.Security;

using Welririx.CDR.BusinessLicense.Interfaces; // interface namespace

namespace Welririx.CDR.BusinessLicense
{
	// Do not modify "public class"
	[Serializable]
	public class LicenseTypeCatLink : LicenseTypeCatLinkBase, ILicenseTypeCatLink
	{
		// Add savepoint name constants
		// Change the values for your class.
		// Do not change the name of the constants.
		private const string AddSavePoint = "AddLicenseTypeCatLink";
		/// <summary>
		/// Each method passes its one savepoint name to begin, commit and rollback alike, so those
		/// three calls must stay in step.
		/// </summary>
		private const string UpdateSavePoint = "UpdateLicenseTypeCatLink";
		private const string DeleteSavePoint = "DeleteLicenseTypeCatLink";
		public LicenseTypeCatLink()
			: base()
		{
		}
		#region Serialization constructor and method. Needed since this class implements ISerializable
		/// <summary>
		/// The base constructor rebuilds the table name, key columns and defaults after
		/// deserialization.
		/// </summary>
		public LicenseTypeCatLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Serialization constructor

		#region Main Methods - Add, Update, and Delete
		/// <summary>
		/// Additional post insert code should be added with this method.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
		
			// Begin Add Transaction, if applicable
			oResult = base.BeginTransaction( AddSavePoint );
		
			// If BeginTransaction fails, nothing is written and no rollback runs; the begin result
			// is returned as is.
			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = base.AddInternal();
				
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction( AddSavePoint );
					}
					else
					{
						// The failed AddInternal errors are kept and the rollback result is
						// appended to them.
						oResult = oResult.Add( RollBackTransaction( AddSavePoint ) );
					}
				}
				catch( Exception oEx )
				{
					// Exceptions are not rethrown, so callers only see the failure through the
					// returned Result: the rollback outcome plus code 2031.
					oResult = oResult.Add( RollBackTransaction( AddSavePoint ) );
					oResult = oResult.Add( new Result( 2031, ResultSeverity.Error, oEx ) );
				}
			}
		
			return oResult;
		}
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
		
			// Begin Update Transaction, if applicable
			oResult = base.BeginTransaction( UpdateSavePoint );
		
			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = base.UpdateInternal();
				
					if( oResult.IsSuccess )
					{
						oResult = this.CommitTransaction( UpdateSavePoint );
					}
					else
					{
						oResult = oResult.Add( RollBackTransaction( UpdateSavePoint ) );
					}
				}
				catch( Exception oEx )
				{
					oResult = oResult.Add( RollBackTransaction( UpdateSavePoint ) );
					// Same pattern as Add, with code 2032 marking an exception during update.
					oResult = oResult.Add( new Result( 2032, ResultSeverity.Error, oEx ) );
				}
			}
		
			return oResult;
		}
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
		
			// Begin Delete Transaction, if applicable
			oResult = base.BeginTransaction( DeleteSavePoint );
		
			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = this.DeleteInternal();
				
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction( DeleteSavePoint );
					}
					else
					{
						oResult = oResult.Add( RollBackTransaction( DeleteSavePoint ) );
					}
				}
				catch( Exception oEx )
				{
					oResult = oResult.Add( RollBackTransaction( DeleteSavePoint ) );
					// Code 2033 marks an exception during delete.
					oResult = oResult.Add( new Result( 2033, ResultSeverity.Error, oEx ) );
				}
			}
			return oResult;
		}
		#endregion Main Methods
	}
}
