using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Settings of the batch task that releases held periodic inspection schedules, read from the
	/// task's Condition (XML). An empty filter does not narrow the selection.
	/// </summary>
	[Serializable]
	public class PreparePeriodicLicenseBatchConfig
	{
		/// <summary>License type code of the schedules' licenses.</summary>
		public string LicenseType = "";
		/// <summary>Inspection type code of the schedules.</summary>
		public string InspectionType = "";
		/// <summary>Number of schedules processed between two commits.</summary>
		public int nNumOfRecsToCommit;
	}
}
