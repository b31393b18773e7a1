using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Result codes of the license application's process state handling.
	/// </summary>
	[Serializable]
	public enum CDRBusinessLicenseAppErrors
	{
		/// <summary>The follow-up processing of a license failed.</summary>
		LICENSE_APPLY_FOLLOW_UP_PROCESS_ERROR = 4150000,
		/// <summary>The license's process state is not valid.</summary>
		LICENSE_APP_PROCESS_STATE = 4150001,
		/// <summary>No next process state is specified.</summary>
		INVALID_NEXT_PROCESS_STATE = 4150002,
		/// <summary>The current process state has expired.</summary>
		INVALID_NEXTSTATE_CURR_EXP = 4150003,
		/// <summary>The next process state is not yet effective.</summary>
		INVALID_NEXTSTATE_NEXT_STATE_NOT_EFFECTIVE = 4150004
	}
}
