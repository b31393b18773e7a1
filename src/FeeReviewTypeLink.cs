using System;
using System.Xml.XPath;
using System.Data.SqlClient;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Types;
using Welririx.Core.Logging;
using Welririx.Core.Rules;
using Welririx.Core.Parser;
using Welririx.Core.Server;
using Welririx.Core.Business;
using Welririx.Core.Tools.Core;
using Welririx.Core.ErrorHandler;
using Welririx.Core.Tools.Logger;
using Welririx.Core.ReferenceData;
using Welririx.Core.LocalizationTools.ResourceTools;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// WARNING: This file containes client-server helper code only.  Please
	/// modify the base classes for new logic.
	/// </summary>	
	[Serializable]
	public class FeeReviewTypeLink : FeeReviewTypeLinkBase, IFeeReviewTypeLink
	{
		#region Methods
		/// <summary>
		/// Need to override for ServerConnection/EI
		/// </summary>	
		[Obsolete("This method has been deprecated, use the Add method")]  
		public Result AddFeeReviewTypeLink()
		{
			Result oResult = Result.Success;

			oResult = Add();

			return oResult;
		}

		/// <summary>
		/// Need to override for ServerConnection/EI
		/// </summary>	
		[Obsolete("This method has been deprecated, use the Update method")]  
		public Result UpdateFeeReviewTypeLink()
		{
			Result oResult = Result.Success;

			oResult = Update();

			return oResult;
		}

		/// <summary>
		/// Need to override for ServerConnection/EI
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]  
		public Result DeleteFeeReviewTypeLink()
		{
			Result oResult = Result.Success;
			oResult = this.Delete();
			return oResult;
		}

		/// <summary>
		/// This method will determine if an operation would result in a duplicate
		/// data situation occurring in the database.  It is typically used before
		/// setting a component to be Added or Updated in a data source.
		/// </summary>
		/// <returns>A boolean representing whether there would be duplicate data
		/// that would result, true if so, false if not.</returns>
		public bool CheckForDuplicates()
		{
			// Starts as true, so when the probe component cannot be created the link is reported
			// as a duplicate and callers refuse to save.
			bool bHasDuplicates = true;
			Result oResult = Result.Success;
		
			// Verify that it doesn't already exist
			IFeeReviewTypeLink oTemp = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeReviewTypeLink", null, base.UserInfo);
			if (oTemp != null)
			{
				// The probe is keyed on the fee type and review type pair, the two key columns of
				// the link table.
				oTemp.FeeType.FeeTypeKey = this.FeeType.FeeTypeKey;
				oTemp.ReviewType.ReviewTypeKey = this.ReviewType.ReviewTypeKey;
			
				oResult = ((IReadOnlyComponent)oTemp).Load();
				// Only a no-data-found result counts as free. Any other outcome, including a
				// failed load, is treated as a duplicate.
				if(oResult.IsNoDataFound)
				{
					bHasDuplicates = false;
				}
				else
				{
					bHasDuplicates = true;
				}
			}

			return bHasDuplicates;
		}
		#endregion

		#region Construction
		/// <summary>
		/// Default constructor
		/// </summary>
		public FeeReviewTypeLink() : base()
		{
		}
		
		/// <summary>
		/// Standard constructor required for serialization
		/// </summary>
		public FeeReviewTypeLink(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Add, Update, Delete
		/// <summary>
		/// Adds the underlying entity to the database or permanent data store.
		/// </summary> 
		public override Result Add()
		{
			Result oResult = Result.Success;

			// Begin, commit and rollback all use the same transaction name. Changing one without
			// the others would unbalance the transaction.
			oResult = base.BeginTransaction("AddFeeRevTpLink");
	
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("AddFeeRevTpLink");
					}
					else
					{ 
						// The failure from AddInternal is kept and the rollback result is appended
						// with +=, so the caller sees both.
						oResult += base.RollBackTransaction("AddFeeRevTpLink");
					}
				}
				catch(Exception e)
				{
					// An exception also rolls back, then appends result 2031 carrying the
					// exception, so the error is not lost to the caller.
					oResult += base.RollBackTransaction("AddFeeRevTpLink");
					oResult += new Result(2031, ResultSeverity.Error, e);	
				}
			}
			return oResult;
		}

		/// <summary>
		/// Updates the underlying entity in the database or permanent data store
		/// keeping the current state of it.  It can only be called if the entity
		/// has already been successfully added.
		/// </summary> 
	 	public override Result Update()
		{
			Result oResult = Result.Success;

			// Same begin, commit or rollback pattern as Add, under its own transaction name.
			// Exceptions are reported as result 2032.
			oResult = base.BeginTransaction("UpdateFeeRevTpLink");
	
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("UpdateFeeRevTpLink");
					}
					else
					{ 
						oResult += base.RollBackTransaction("UpdateFeeRevTpLink");
					}
				}
				catch(Exception e)
				{
					oResult += base.RollBackTransaction("UpdateFeeRevTpLink");
					oResult += new Result(2032, ResultSeverity.Error, e);		
				}
			}
			return oResult;	
		}

		/// <summary>
		/// Deletes the underlying entity in the database or permanent data store
		/// It can only be called if the entity has already been added.
		/// </summary> 
	 	public override Result Delete()
		{
			Result oResult = Result.Success;
			
			// Same pattern again. A delete failure or exception rolls back, and exceptions are
			// reported as result 2033.
			oResult = base.BeginTransaction("DeleteFeeRevTpLink");
	
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("DeleteFeeRevTpLink");
					}
					else
					{ 
						oResult += base.RollBackTransaction("DeleteFeeRevTpLink");
					}
				}
				catch(Exception e)
				{
					oResult += base.RollBackTransaction("DeleteFeeRevTpLink");
					oResult += new Result(2033, ResultSeverity.Error, e);	
				}
			}
			return oResult;
		}
		#endregion
	}
}
