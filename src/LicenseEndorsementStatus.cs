using System;

using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// One-character endorsement status (ENDRSTATUS, ENDRSTAT, DEFSTATUS columns). The value of a member
	/// is the character stored in the column; an empty column reads as the null member.
	/// </summary>
	[Serializable]
	public enum LicenseEndorsementStatus
	{
		/// <summary>No status (empty column).</summary>
		None = 0,
		/// <summary>Same as <see cref="None"/>.</summary>
		NotSet = None,
		/// <summary>Same as <see cref="None"/>.</summary>
		NullEnum = None,
		/// <summary>Same as <see cref="None"/>.</summary>
		NullRecord = None,
		/// <summary>The endorsement is still being processed.</summary>
		Incomplete = 'I',
		/// <summary>The endorsement is complete.</summary>
		Complete = 'C',
		/// <summary>Same as <see cref="Complete"/>.</summary>
		Completed = Complete,
		/// <summary>The endorsement is no longer active.</summary>
		Inactive = 'N',
		/// <summary>The endorsement is deferred.</summary>
		Deferred = 'F',
		/// <summary>The endorsement is deleted.</summary>
		Deleted = 'D',
		/// <summary>The endorsement was transferred to another license.</summary>
		Transferred = 'T'
	}

	/// <summary>
	/// Which date of the endorsement a process state sets (LICPROCESSSTATE.ENDRSTATDATE).
	/// </summary>
	[Serializable]
	public enum LicenseEndorsementStatusDate
	{
		/// <summary>The status date only (the default; stored as database null).</summary>
		StatusDate = NullDefault.IntDefault,
		/// <summary>Sets the endorsement's issue date.</summary>
		Issue = 1,
		/// <summary>Sets the endorsement's inactive date.</summary>
		Inactive = 2
	}
}
