using System.Collections;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The status codes that the business license knows (StatusCode.CODE values).
	/// </summary>
	public static class TheBusinessLicenseStatus
	{
		/// <summary>The license is active.</summary>
		public const string Active = "Active";
		/// <summary>The license is deleted.</summary>
		public const string Deleted = "Deleted";
		/// <summary>The license is void.</summary>
		public const string Void = "Void";

		/// <summary>
		/// The available status codes, a new list on each read.
		/// </summary>
		public static ArrayList StatusCodes
		{
			get { return new ArrayList(new string[] { Active, Deleted, Void }); }
		}
	}
}
