using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Attributes;
using Welririx.Core.Security;

namespace Welririx.CDR.BusinessLicense
{
	#region ContactCapacityType class
	/// <summary>
	/// <para>Code table component describing the capacity in which a contact acts for a business license.</para>
	/// </summary>
	[Serializable]
	public class ContactCapacityType : ContactCapacityTypeBase, IContactCapacityType
	{
		#region Constants
		/// <summary>
		/// Each operation uses its own save point name, so Begin, Commit and RollBack in one method
		/// always refer to the same save point. Keep the three names distinct from each other.
		/// </summary>
		private const string AddSavePoint		= @"A_1026_3593";	//Welririx.CDR.BusinessLicense.ContactCapacityType.Add
		private const string DeleteSavePoint	= @"D_1026_3593";	//Welririx.CDR.BusinessLicense.ContactCapacityType.Delete
		private const string UpdateSavePoint	= @"U_1026_3593";	//Welririx.CDR.BusinessLicense.ContactCapacityType.Update
		#endregion
		#region Consructors
		/// <summary>
		/// class constructor, initializes an instance of the ContactCapacityType class.
		/// </summary>
		public ContactCapacityType() 
			: base()
		{
		}

		/// <summary>
		/// Class constructor (designed to support serialization !). Used during deserialization of the object
		/// </summary>
		/// <param name="info">The SerializationInfo containing the data needed to deserialize the object</param>
		/// <param name="context">Contains the source and destination of the serialization stream</param>
		public ContactCapacityType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        #endregion //Constructors

        #region Virtual Methods
		
		/// <summary>
		/// Code used to add (or insert) a new instance of the ContactCapacityType's data back into the database. (Virtual)
		/// Please do not use this method directly, it is automatically called by Component.Save() and Component.Create()
		/// </summary>
		/// <returns>
		/// Returns a Result object indicating success/failure
		/// </returns>
		public override Result Add()
		{	
			Result result = Result.Success;

			// If the transaction cannot be started, AddInternal never runs and no rollback is
			// attempted. The failing Result is returned as is.
			result = base.BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the success from AddInternal, so a failed
                        // commit is what the caller sees.
                        result = this.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is appended rather than assigned, so the failure
                        // from AddInternal stays in the returned Result alongside any rollback
                        // error.
                        result = result.Add(this.RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // An exception skips the commit, so the save point must be rolled back here.
                    // Otherwise the transaction begun above would be left open.
                    result = result.Add(this.RollBackTransaction(AddSavePoint));
                    // The exception is wrapped in an error Result with this operation's code. It
                    // is not rethrown, so callers must check the returned Result.
                    result = result.Add(new Result( 2031L,
                                                    ResultSeverity.Error,
                                                    ex));
                }
            }
            return result;
		}

		/// <summary>
		/// Code used to delete an instance of the ContactCapacityType's data from the database. (Virtual)
		/// Please do not use this method directly, it is automatically called by Component.Delete() and Component.Save()
		/// </summary>
		/// <returns>
		/// Returns a Result object indicating success/failure
		/// </returns>
		public override Result Delete()
		{	
			Result result = Result.Success;
			
			// Same rule as Add. A failed begin returns at once with no delete attempted.
			result = base.BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        // Keeps the DeleteInternal failure and adds any rollback error to it.
                        result = result.Add(this.RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // An exception during delete rolls back to this save point and is reported
                    // with the delete error code.
                    result = result.Add(this.RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result( 2033L,
                                                    ResultSeverity.Error,
                                                    ex));
                }
            }
            return result;
		}
	
        /// <summary>
		/// Code used to update an instance of the ContactCapacityType's data in the database. (Virtual)
		/// Please do not use this method directly, it is automatically called by Component.Save()
		/// </summary>
		/// <returns>
		/// Returns a Result object indicating success/failure
		/// </returns>
		public override Result Update()
		{	
			Result result = Result.Success;
			
			// Same rule as Add. A failed begin returns at once with no update attempted.
			result = base.BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        // Keeps the UpdateInternal failure and adds any rollback error to it.
                        result = result.Add(this.RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // An exception during update rolls back to this save point and is reported
                    // with the update error code.
                    result = result.Add(this.RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result( 2032L,
                                                    ResultSeverity.Error,
                                                    ex));
                }
            }
			return result;
		}
		#endregion //Virtual Methods
	}
	#endregion //ContactCapacityType
}  //end of root namespace
