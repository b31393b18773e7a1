using System;

using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Kind of a license contact (LICCONTACT.CONTACTTYPE).
	/// </summary>
	[Serializable]
	public enum OtherContactType
	{
		/// <summary>No contact type (database null).</summary>
		Unknown = NullDefault.IntDefault,
		/// <summary>An individual (the default of a new contact).</summary>
		Individual = 1,
		/// <summary>The owner.</summary>
		Owner = 2,
		/// <summary>A contractor.</summary>
		Contractor = 3
	}
}
