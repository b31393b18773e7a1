using System;

using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// One-character license status (STAT columns). The value of a member is the character stored in
	/// the column; an empty column reads as the null member.
	/// </summary>
	[Serializable]
	public enum LicenseStatus
	{
		/// <summary>No status (empty column).</summary>
		Null = 0,
		/// <summary>Same as <see cref="Null"/>.</summary>
		NullEnum = Null,
		/// <summary>Same as <see cref="Null"/>.</summary>
		NotSet = Null
	}

	/// <summary>
	/// Which date of the license a process state sets (LICPROCESSSTATE.STATDATETYPE).
	/// </summary>
	[Serializable]
	public enum LicenseStatusDate
	{
		/// <summary>The status date (the default; stored as database null).</summary>
		StatusDate = NullDefault.IntDefault,
		/// <summary>The issue date of the license.</summary>
		Issue = 1,
		/// <summary>The inactive date of the license.</summary>
		Inactive = 2
	}
}
