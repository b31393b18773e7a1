using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Result codes of the module's generated components; they share the framework's values.
	/// </summary>
	[Serializable]
	public enum ResultCodes : long
	{
		/// <summary>A required child is missing.</summary>
		Component_ErrorRequired = Welririx.Core.ResultCode.ErrorRequired,
		/// <summary>A child is not in the database.</summary>
		Component_ErrorInvalidRecord = Welririx.Core.ResultCode.ErrorInvalidRecord
	}
}
