using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Which date selects the licenses of the next state batch task.
	/// </summary>
	[Serializable]
	public enum ProcessLicenseNextStateFilterBy
	{
		/// <summary>Licenses whose expire date has passed.</summary>
		Expired = 1,
		/// <summary>Licenses whose inactive date has passed.</summary>
		Inactive = 2
	}

	/// <summary>
	/// Settings of the next state batch task, read from the task's Condition (XML).
	/// An empty filter does not narrow the selection.
	/// </summary>
	[Serializable]
	public class BusinessLicenseNextStateBatchConfig
	{
		/// <summary>License type code of the licenses to process.</summary>
		public string LicenseType = "";
		/// <summary>License category code of the licenses to process.</summary>
		public string LicenseCategory = "";
		/// <summary>Priority code of the licenses to process.</summary>
		public string Priority = "";
		/// <summary>The date that selects the licenses (none when not given).</summary>
		public ProcessLicenseNextStateFilterBy FilterBy;
		/// <summary>Number of licenses processed between two commits.</summary>
		public int nNumOfRecsToCommit;
	}
}
