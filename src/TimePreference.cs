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
	/// <c>TimePreference</c> class is the entity implementation for the <c>TimePreference</c> Component Type.
	/// </summary>
	[
	Serializable(),
	SuppressMessage("Microsoft.Maintainability", "CA1506"),
	SuppressMessage("Microsoft.Maintainability", "CA1502")
	]
	public class TimePreference : TimePreferenceBase, ITimePreference
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>TimePreference</c> class.
		/// </summary>
		public TimePreference() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <c>TimePreference</c> class with serialized info.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public TimePreference(SerializationInfo info, StreamingContext context)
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

			result = BeginTransaction("AddTimePreference"); //Add
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("AddTimePreference"); //Add
					else
						result += RollBackTransaction("AddTimePreference"); //Add
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("AddTimePreference"); //Add
					result += new Result((long)ResultCode.Component_AddError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
				
		/// <summary>
		/// Updates the <c>TimePreference</c>.
		/// </summary>
		/// <returns>Success if update is successful otherwise error.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("UpdateTimePreference"); //Update
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("UpdateTimePreference"); //Update
					else
						result += RollBackTransaction("UpdateTimePreference"); //Update
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("UpdateTimePreference"); //Update
					result += new Result((long)ResultCode.Component_UpdateError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes the <c>TimePreference</c>.
		/// </summary>
		/// <returns>Success if delete is successful otherwise error.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("DeleteTimePreference"); //Delete
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("DeleteTimePreference"); //Delete
					else
						result += RollBackTransaction("DeleteTimePreference"); //Delete
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("DeleteTimePreference"); //Delete
					result += new Result((long)ResultCode.Component_DeleteError, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
		#endregion
	}
}
