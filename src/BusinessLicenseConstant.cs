using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Constants of the Business License module.
	/// </summary>
	public static class BusinessLicenseConstant
	{
		/// <summary>Result code of an error raised while handling the license's fees.</summary>
		public const int FEE_RELATED_ERROR = 4150010;
	}
}
