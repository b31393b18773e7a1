using System;

using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Type of business of a license application (TYPEOFBUS).
	/// </summary>
	[Serializable]
	public enum LicenseBusinessType
	{
		/// <summary>No type of business (database null).</summary>
		NullLicenseBusinessType = NullDefault.IntDefault,
		/// <summary>A new business.</summary>
		New = 1
	}
}
