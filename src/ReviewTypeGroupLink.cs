/*
 * Wraps the inherited add, update and delete work of a review type group link, each in its own
 * named transaction savepoint. Each public method begins its savepoint and runs the matching
 * Internal method. It commits on success, and rolls back on a failed result or an exception,
 * merging the rollback outcome into the returned Result. If the savepoint cannot be begun, the
 * Internal method is not run and that failing result is returned.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Utilities;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Class ReviewTypeGroupLink
	/// </summary>
	[Serializable]
	public class ReviewTypeGroupLink : ReviewTypeGroupLinkBase, IReviewTypeGroupLink
	{
		#region Local Object savepoints

		//'For true atomic operaitons during a command sequence
		//'if any of these fail on the object level, all linked components will be
		//'rolled back to the last successfull command
		private const string AddSavePoint = "A_1025_4594";
		/// <summary>
		/// Update and Delete pass their own savepoint names to begin, commit and roll back, keeping
		/// the three operations' savepoints distinct.
		/// </summary>
		private const string UpdateSavePoint = "U_1025_4594";
		private const string DeleteSavePoint = "D_1025_4594";

		#endregion

		#region Constructors

		/// <summary>
		/// ReviewTypeGroupLink
		/// </summary>
		public ReviewTypeGroupLink()
			: base()
		{
		}

		/// <summary>
		/// ReviewTypeGroupLink
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public ReviewTypeGroupLink(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// Add 
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction(AddSavePoint);

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// The commit result replaces the success from AddInternal, so a failed
						// commit is what the caller sees.
						oResult = this.CommitTransaction(AddSavePoint);
					}
					else
					{
						// The failed result keeps its errors and has the rollback outcome
						// appended, so the caller gets both.
						oResult = oResult.Add(this.RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception oED)
				{
					// At this point oResult still holds the last value assigned before the throw,
					// such as the begin result, and the rollback outcome is appended to it.
					oResult = oResult.Add(this.RollBackTransaction(AddSavePoint));
					// The exception is wrapped as error 2031 and placed after the rollback result.
					oResult = oResult.Add(new Result(2031L, ResultSeverity.Error, oED));
				}
			}

			return oResult;
		}

		/// <summary>
		/// Update 
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction(UpdateSavePoint);

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(this.RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception oED)
				{
					oResult = oResult.Add(this.RollBackTransaction(UpdateSavePoint));
					// Same pattern as Add, with exceptions reported as error 2032.
					oResult = oResult.Add(new Result(2032L, ResultSeverity.Error, oED));
				}
			}

			return oResult;
		}

		/// <summary>
		/// Delete 
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction(DeleteSavePoint);

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(this.RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception oED)
				{
					oResult = oResult.Add(this.RollBackTransaction(DeleteSavePoint));
					// Exceptions during Delete are reported as error 2033.
					oResult = oResult.Add(new Result(2033L, ResultSeverity.Error, oED));
				}
			}

			return oResult;
		}

		#endregion
	}
}
