namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Result codes of the license application's bulk operations.
	/// </summary>
	public static class LicenseResult
	{
		/// <summary>Processing one of several license applications failed.</summary>
		public const long MULTIAPPLICATION_VALIDATE_ERR = 4150020;
	}
}
