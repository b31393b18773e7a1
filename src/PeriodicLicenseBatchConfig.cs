using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Settings of the periodic inspection generation batch task, read from the task's Condition (XML).
	/// An empty filter does not narrow the selection.
	/// </summary>
	[Serializable]
	public class PeriodicLicenseBatchConfig
	{
		/// <summary>License type code of the schedules' licenses.</summary>
		public string LicenseType = "";
		/// <summary>Inspection type code of the schedules.</summary>
		public string InspectionType = "";
		/// <summary>Inspections are generated up to this many days from today.</summary>
		public int nNumOfDays;
		/// <summary>Number of schedules processed between two commits.</summary>
		public int nNumOfRecsToCommit;
	}
}
