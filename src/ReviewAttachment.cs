using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>Business object for Review_attachment.</summary>
	[Serializable()]
	public class ReviewAttachment : ReviewAttachmentBase, IReviewAttachment
	{
		#region Public Methods
		/// <summary>Public contructor for Review Attachment.</summary>
		public ReviewAttachment() 
			: base()
		{
		}
		
		/// <summary>Contructor used in deserialization.</summary>
		/// <param name="info">SerializationInfo for deserializing the component.</param>
		/// <param name="context">StreamingContext for deserializing the component.</param>
		public ReviewAttachment(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}		
		
		/// <summary>
		/// Add entry to the underlying data store.
		/// </summary>
		/// <returns>Result.Success if successful, Result.Error otherwise.</returns>
		/// <remarks>Transaction handling wrapper around Add.</remarks>
		public override Result Add()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("AddRevAttach");
			// When BeginTransaction fails, nothing is added and no rollback is attempted, because
			// no transaction was opened.
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// The commit result replaces the success from AddInternal, so a failed
						// commit is reported as the overall result.
						oResult = CommitTransaction("AddRevAttach");
					}
					else
					{
						// A failed AddInternal is kept in the result, and the rollback outcome is
						// appended to it rather than replacing it.
						oResult += RollBackTransaction("AddRevAttach");
					}
				}
				catch (Exception e)
				{
                    // On an exception the rollback result and the 2031 error are both added to
                    // whatever the last step returned, so the caller sees every failure, not only
                    // the first.
                    oResult += RollBackTransaction("AddRevAttach");
                    oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Update entry in the underlying data store.
		/// </summary>
		/// <returns>Result.Success if successful, Result.Error otherwise.</returns>
		/// <remarks>Transaction handling wrapper around Update.</remarks>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("UpdateRevAttach");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("UpdateRevAttach");
					}
					else
					{
						oResult += RollBackTransaction("UpdateRevAttach");
					}
				}
				catch (Exception e)
				{
                    // As in Add, the rollback and the 2032 error are appended so that earlier
                    // failures stay visible.
                    oResult += RollBackTransaction("UpdateRevAttach");
                    oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Delete entry from the underlying data store.
		/// </summary>
		/// <returns>Result.Success if successful, Result.Error otherwise.</returns>
		/// <remarks>Transaction handling wrapper around Delete.</remarks>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("DeleteRevAttach");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteRevAttach");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteRevAttach");
                    }
				}
				catch (Exception e)
				{
                    // As in Add, the rollback and the 2033 error are appended; the transaction
                    // name must match the one passed to BeginTransaction.
                    oResult += RollBackTransaction("DeleteRevAttach");
                    oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}	
		#endregion
	}
}
