/*
 * Runs the base class's add, update and delete inside a named database transaction, committing
 * only when the internal operation succeeds and rolling back otherwise. Each method begins a
 * transaction, calls the matching Internal method, then commits or rolls back. Failures are
 * combined into the returned Result with +=, so a rollback's outcome is added to the original
 * error rather than replacing it. An exception also triggers a rollback and adds an error with a
 * code for each operation. If the transaction cannot begin, nothing else runs and that result is
 * returned.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Logs;
using Welririx.Core.Utilities;

namespace Welririx.CDR.BusinessLicense
{
	[Serializable()]
	public class InspectionDetailType : InspectionDetailTypeBase,
  IInspectionDetailType 
	{ 
		#region Constructors
		public InspectionDetailType() : base()
		{
		}

		public InspectionDetailType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Public Component Methods

		public override Result Add()
		{
			Result oResult = Result.Success; 

			// The same transaction name is passed to begin, commit and rollback, so all three
			// strings in a method must be changed together.
			oResult = this.BeginTransaction("AddInspDtlType");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.AddInternal();
	                
					if (oResult.IsSuccess)
					{
						// Plain assignment here means a failed commit becomes the result the
						// caller sees.
						oResult = this.CommitTransaction("AddInspDtlType");
					}
					else
					{
						oResult += this.RollBackTransaction("AddInspDtlType");
					}
				}
				catch (Exception ex)
				{
					oResult += this.RollBackTransaction("AddInspDtlType");
					// This is added after the rollback result, so both the rollback outcome and
					// the exception reach the caller.
					oResult += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
				
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction("UpdateInspDtlType");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
	                
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("UpdateInspDtlType");
					}
					else
					{
						oResult += this.RollBackTransaction("UpdateInspDtlType");
					}
				}
				catch (Exception ex)
				{
					oResult += this.RollBackTransaction("UpdateInspDtlType");
					oResult += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
				
			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction("DeleteInspDtlType"); 
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.DeleteInternal();
										
					if (oResult.IsSuccess)
					{
					    oResult = this.CommitTransaction("DeleteInspDtlType");                                        
					}
					else
					{
						oResult += this.RollBackTransaction("DeleteInspDtlType"); 
					}
				}
				catch (Exception ex)
				{
					oResult += this.RollBackTransaction("DeleteInspDtlType");
					oResult += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
						
			return oResult;
		}
		#endregion
	}
}
