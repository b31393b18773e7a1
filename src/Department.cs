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
	/// <c>Department</c> class is the entity implementation for the <c>Department</c> Component Type.
	/// </summary>
	[
	Serializable(),
	SuppressMessage("Microsoft.Maintainability", "CA1506"),
	SuppressMessage("Microsoft.Maintainability", "CA1502")
	]
	public class Department : DepartmentBase, IDepartment
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>Department</c> class.
		/// </summary>
		public Department() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <c>Department</c> class with serialized info.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public Department(SerializationInfo info, StreamingContext context)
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

			result = BeginTransaction("AddDepartment"); //Add
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("AddDepartment"); //Add
					else
						result += RollBackTransaction("AddDepartment"); //Add
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("AddDepartment"); //Add
					result += new Result((long)ResultCode.Component_AddError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
				
		/// <summary>
		/// Updates the <c>Department</c>.
		/// </summary>
		/// <returns>Success if update is successful otherwise error.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("UpdateDepartment"); //Update
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("UpdateDepartment"); //Update
					else
						result += RollBackTransaction("UpdateDepartment"); //Update
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("UpdateDepartment"); //Update
					result += new Result((long)ResultCode.Component_UpdateError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes the <c>Department</c>.
		/// </summary>
		/// <returns>Success if delete is successful otherwise error.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("DeleteDepartment"); //Delete
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("DeleteDepartment"); //Delete
					else
						result += RollBackTransaction("DeleteDepartment"); //Delete
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("DeleteDepartment"); //Delete
					result += new Result((long)ResultCode.Component_DeleteError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
		#endregion
	}
}
