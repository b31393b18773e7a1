using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.CodeValidator;

using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// <c>Priority</c> class is the entity implementation for the <c>Priority</c> Component Type.
	/// </summary>
	[
	Serializable(),
	SuppressMessage("Microsoft.Maintainability", "CA1506"),
	SuppressMessage("Microsoft.Maintainability", "CA1502")
	]
	public class Priority : PriorityBase, IPriority
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>Priority</c> class.
		/// </summary>
		public Priority() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <c>Priority</c> class with serialized info.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public Priority(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Methods

		/// <summary>
		/// Enables users to Add records with the same values.
		/// </summary>
		/// <returns>Success if add is successful otherwise error.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// Each operation uses its own transaction name. Begin, Commit and Rollback must all
			// pass the same name, so keep the three strings in step.
			result = BeginTransaction("A_1066_3357"); //Add
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("A_1066_3357"); //Add
					else
						result += RollBackTransaction("A_1066_3357"); //Add
				}
				catch (Exception ex)
				{
					// An exception rolls back too, and it is added as an AddError on top of any
					// earlier result, so the exception is never rethrown to the caller.
					result += RollBackTransaction("A_1066_3357"); //Add
					result += new Result((long)ResultCode.Component_AddError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
				
		/// <summary>
		/// Updates the <c>Priority</c>.
		/// </summary>
		/// <returns>Success if update is successful otherwise error.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1066_3357"); //Update
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1066_3357"); //Update
					else
						result += RollBackTransaction("U_1066_3357"); //Update
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1066_3357"); //Update
					result += new Result((long)ResultCode.Component_UpdateError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes the <c>Priority</c>.
		/// </summary>
		/// <returns>Success if delete is successful otherwise error.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1066_3357"); //Delete
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1066_3357"); //Delete
					else
						result += RollBackTransaction("D_1066_3357"); //Delete
				}
				catch (Exception ex)
				{
					// The thrown exception is kept inside the DeleteError result, so the caller
					// must check the result rather than catch an exception.
					result += RollBackTransaction("D_1066_3357"); //Delete
					result += new Result((long)ResultCode.Component_DeleteError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
		#endregion
	}
}
