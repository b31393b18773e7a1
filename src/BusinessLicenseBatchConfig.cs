using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Settings of the license renewal batch task, read from the task's Condition (XML).
	/// An empty filter does not narrow the selection.
	/// </summary>
	[Serializable]
	public class BusinessLicenseBatchConfig
	{
		/// <summary>License type code of the licenses to renew.</summary>
		public string LicenseType = "";
		/// <summary>License category code of the licenses to renew.</summary>
		public string LicenseCategory = "";
		/// <summary>Priority code of the licenses to renew.</summary>
		public string Priority = "";
		/// <summary>Last name of the licensee of the licenses to renew.</summary>
		public string Licensee = "";
		/// <summary>Licenses that expire within this many days from now are renewed.</summary>
		public int nNumOfDays;
		/// <summary>Number of licenses processed between two commits.</summary>
		public int nNumOfRecsToCommit;
	}
}
