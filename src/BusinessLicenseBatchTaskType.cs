using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The batch tasks of the Business License module. The task's TaskType holds the number of one of
	/// these members; <see cref="LicenseApplication.Run"/> dispatches on it.
	/// </summary>
	[Serializable]
	public enum BusinessLicenseBatchTaskType
	{
		/// <summary>Renew the licenses selected by a <see cref="BusinessLicenseBatchConfig"/>.</summary>
		LicenseRenewal = 1,
		/// <summary>Generate periodic inspections as a <see cref="PeriodicLicenseBatchConfig"/> selects.</summary>
		PeriodicGeneration = 2,
		/// <summary>Release the held periodic schedules selected by a <see cref="PreparePeriodicLicenseBatchConfig"/>.</summary>
		PreparePeriodicSchedules = 3,
		/// <summary>Move the licenses selected by a <see cref="BusinessLicenseNextStateBatchConfig"/> to their next state.</summary>
		LicenseNextState = 4
	}
}
