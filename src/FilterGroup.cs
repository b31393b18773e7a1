using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Layout;
using Welririx.Core.Profile;
using Welririx.Core.Types;

using Welririx.Core.Data.EntityFramework;
using Welririx.Core.Data.EntityFramework.Interfaces;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This object represents the properties and methods of a FilterGroup.
	/// </summary>
	[Serializable()]
	public class FilterGroup : FilterGroupBase, IFilterGroup
	{
		#region Savepoint Constants

		/// <summary>
		/// Each operation gets its own savepoint name, so the begin, commit and rollback calls
		/// inside one method must all pass the same constant.
		/// </summary>
		private const string AddSavePoint = "A_1025_4588";
		private const string UpdateSavePoint = "U_1025_4588";
		private const string DeleteSavePoint = "D_1025_4588";

		#endregion

		#region Constructors

		/// <summary>
		/// Create an instance of this object.
		/// </summary>
		public FilterGroup() : base()
		{
		}

		/// <summary>
		/// Create an instance of this object as a clone of the passed data.
		/// </summary>
		/// <param name="info">a <see cref="SerializationInfo"/> object</param>
		/// <param name="context">a <see cref="StreamingContext"/> object</param>
		public FilterGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		#endregion

		#region Extended Persistence

		/// <summary>
		/// Commits the new component to the database
		/// </summary>
		/// <returns>A <see cref="Result"/> object containing the results of the request</returns>
		public override Result Add()
		{
			Result r = Result.Success;
			// The transaction result replaces Success; if it fails, nothing runs and that failure
			// is returned without a rollback.
			r = BeginTransaction(AddSavePoint);

			if (r.IsSuccess)
			{
				try
				{
					r = AddInternal();

					if (r.IsSuccess)
					{
						// On success, the commit result becomes the return value, so a failed
						// commit is reported even though the add itself worked.
						r = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is merged into the failed result, so the caller
						// keeps the original error and also sees any rollback failure.
						r = r.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// The transaction was begun successfully when the exception is caught, so it
					// is rolled back before the error code is added.
					r = r.Add(RollBackTransaction(AddSavePoint));
					// 2031 marks an exception during Add; Update uses 2032 and Delete uses 2033,
					// so callers can tell the failing operation apart.
					r = r.Add(new Result(2031L, ResultSeverity.Error, e));
				}
			}

			return r;
		}

		/// <summary>
		/// Commits changes to the underlying database.
		/// </summary>
		/// <returns>A <see cref="Result"/> object containing the results of the request</returns>
        public override Result Update()
        {
            Result r = Result.Success;
            r = BeginTransaction(UpdateSavePoint);

            if (r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();

                    if (r.IsSuccess)
                    {
                        r = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        r = r.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    r = r.Add(RollBackTransaction(UpdateSavePoint));
                    r = r.Add(new Result(2032L, ResultSeverity.Error, e));
                }
            }

            return r;
        }

		/// <summary>
		/// Deletes this component from the database
		/// </summary>
		/// <returns>A <see cref="Result"/> object containing the results of the request</returns>
		public override Result Delete()
		{
			Result r = Result.Success;
			r = BeginTransaction(DeleteSavePoint);

			if (r.IsSuccess)
			{
				try
				{
					r = DeleteInternal();

					if (r.IsSuccess)
					{
						r = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						r = r.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					r = r.Add(RollBackTransaction(DeleteSavePoint));
					r = r.Add(new Result(2033L, ResultSeverity.Error, e));
				}
			}

			return r;
		}

		#endregion
	}
}
