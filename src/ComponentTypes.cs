using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Component types of the module, for creating components by type.
	/// </summary>
	public static class ComponentTypes
	{
		/// <summary>A license contact.</summary>
		public static readonly Type LicenseContact = typeof(ILicenseContact);
	}
}
