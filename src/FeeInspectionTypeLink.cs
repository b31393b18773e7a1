using System;
using System.Runtime.Serialization;
using Welririx.Core;		
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.CDR;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This class is inherited from <see cref="FeeInspectionTypeLinkBase"/>. It overrides the Add, Update,
	/// and Delete methods.
	/// </summary> 
	[Serializable]
	public class FeeInspectionTypeLink : FeeInspectionTypeLinkBase, IFeeInspectionTypeLink
	{
		#region V62 calls


		/// <summary>
		/// Adds a new database record.
		/// </summary>
		///<returns><see cref="Result"/></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddFeeInspectionTypeLink()
		{
			Result oResult = Result.Success;
			oResult = this.Add();
			return oResult;
		}


		/// <summary>
		/// Updates an existing database record.
		/// </summary>
		///<returns><see cref="Result"/></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateFeeInspectionTypeLink()
		{
			Result oResult = Result.Success;
			oResult = this.Update();
			return oResult;
		}


		/// <summary>
		/// Deletes an existing database record.
		/// </summary>
		///<returns><see cref="Result"/></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteFeeInspectionTypeLink()
		{
			Result oResult = Result.Success;
			oResult = this.Delete();
			return oResult;
		}


		#endregion


		/// <summary>
		/// Checks for and avoids duplicate link insertions. 
		/// </summary>
		public bool CheckForDuplicates()
		{
			// Starts as true so that, if the probe component cannot be created, the caller treats
			// the link as existing and skips the insert.
			bool bReturn = true; // default is to say that it already exists so we don't try to add it
			Result res = Result.Success;
			// A separate component is loaded so that this instance's own data is not overwritten
			// by the lookup.
			FeeInspectionTypeLink ofeeInspectionTypeLink = 
				(FeeInspectionTypeLink)(Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeInspectionTypeLink", null, this.UserInfo));
			if (ofeeInspectionTypeLink != null)
			{
				ofeeInspectionTypeLink.FeeType.FeeTypeKey = this.FeeType.FeeTypeKey; 
				ofeeInspectionTypeLink.InspectionType.InspectionTypeKey = this.InspectionType.InspectionTypeKey;  
				// Load looks up the row by the fee type key and inspection type key just copied;
				// only a no-data result means the pair is free.
				res = ofeeInspectionTypeLink.Load();
				if (res.IsNoDataFound)
				{
					bReturn = false; // than its safe to add it.
				}
				else
				{
					// Any other outcome, including a load failure other than no data, is reported
					// as a duplicate so no insert is tried.
					bReturn = true; // say that it already exists so we don't try to add it
				}
			}
			return bReturn;
		}


		/// <summary>
		/// This is the default constructor for the FeeInspectionTypeLink class.
		/// </summary>
		public FeeInspectionTypeLink() : base() 
		{
		}



        /// <summary>
        /// Public constructor to support serialization.
        /// </summary>
        ///<param name="info"><see cref="SerializationInfo"/></param>
        ///<param name="context"><see cref="StreamingContext"/></param>
        public FeeInspectionTypeLink(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
		/// This method handles transaction processing for <see cref="FeeInspectionTypeLinkBase.AddInternal"/>,
		/// </summary>
		/// <returns>This method returns a <see cref="Result"/> value, Result.Success if the method succeeds, 
		/// a failure code if it fails. </returns>
        public override Result Add()
        {
            Result oResult = Result.Success;
			// The same transaction name is passed to begin, commit and roll back, so the three
			// calls must be kept in step if it changes.
			oResult = this.BeginTransaction("AddFeeInspTpLink");
			// When the transaction cannot begin, AddInternal is never called and the begin failure
			// is returned as is.
			if(oResult.IsSuccess)
			{
				try
				{
					// Call the parent method for AddInternal logic.
					oResult = this.AddInternal();

					// If the base method succeeds...
					if(oResult.IsSuccess)
					{
						// Commit result.
						oResult = this.CommitTransaction("AddFeeInspTpLink");
					}
					else
					{
						// Otherwise, add transaction result to rollback. 
						oResult += this.RollBackTransaction("AddFeeInspTpLink");;
					}
				}
				catch(Exception e)
				{
					// On an exception the rollback result and error 2031, which carries the
					// exception, are both added to what the call had returned so far.
					oResult += this.RollBackTransaction("AddFeeInspTpLink");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			} 
			return oResult;
		}


		/// <summary>
		/// This method handles transaction processing for <see cref="FeeInspectionTypeLinkBase.UpdateInternal"/>,
		/// </summary>
		/// <returns>This method returns a <see cref="Result"/> value, Result.Success if the method succeeds, 
		/// a failure code if it fails. </returns>
		public override Result Update() 
		{
            Result oResult = Result.Success;
			// Mirrors Add: only a successful UpdateInternal is committed, and any failure rolls
			// back under the same transaction name.
			oResult = this.BeginTransaction("UpdateFeeInspTpLink");
			if(oResult.IsSuccess)
			{
				try
				{
					// Call the parent method for UpdateInternal logic.
					oResult = this.UpdateInternal();

					// If the base method succeeds...
					if(oResult.IsSuccess)
					{
						// Commit result.
						oResult = this.CommitTransaction("UpdateFeeInspTpLink");
					}
					else
					{
						// Otherwise, add transaction result to rollback. 
						oResult += this.RollBackTransaction("UpdateFeeInspTpLink");;
					}
				}
				catch(Exception e)
				{
					oResult += this.RollBackTransaction("UpdateFeeInspTpLink");
					// Error 2032 marks an exception thrown during the update, separate from a
					// failure result returned by UpdateInternal.
					oResult += new	Result(2032, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}


		/// <summary>
		/// This method handles transaction processing for <see cref="FeeInspectionTypeLinkBase.DeleteInternal"/>,
		/// </summary>
		/// <returns>This method returns a <see cref="Result"/> value, Result.Success if the method succeeds, 
		/// a failure code if it fails. </returns>
		public override Result Delete() 
		{
            Result oResult = Result.Success;
			// Mirrors Add and Update; a failed DeleteInternal rolls back instead of committing.
			oResult = this.BeginTransaction("DeleteFeeInspTpLink");
			if(oResult.IsSuccess)
			{
				try
				{
					// Call the parent method for DeleteInternal logic.
					oResult = this.DeleteInternal();

					// If the base method succeeds...
					if(oResult.IsSuccess)
					{
						// Commit result.
						oResult = this.CommitTransaction("DeleteFeeInspTpLink");
					}
					else
					{
						// Otherwise, add transaction result to rollback. 
						oResult += this.RollBackTransaction("DeleteFeeInspTpLink");;
					}					
				}
				catch(Exception e)
				{
					oResult += this.RollBackTransaction("DeleteFeeInspTpLink");
					// Error 2033 marks an exception thrown during the delete.
					oResult += new	Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
	}
}
