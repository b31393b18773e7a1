using System;

using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Kind of an endorsement activity (ENDRACTIVITY.ACTTYPE): what the activity's key points at.
	/// </summary>
	[Serializable]
	public enum EndorsementActivityType
	{
		/// <summary>No activity type (database null).</summary>
		Unknown = NullDefault.ShortDefault,
		/// <summary>An inspection of the license.</summary>
		Inspection = 1,
		/// <summary>A review of the license.</summary>
		Review = 2,
		/// <summary>A condition of the license.</summary>
		Condition = 3,
		/// <summary>A fee of the license.</summary>
		Fee = 4,
		/// <summary>A fee waived by the endorsement.</summary>
		FeeWaive = 5,
		/// <summary>A review expired by the endorsement.</summary>
		ExpireReview = 6,
		/// <summary>A condition closed by the endorsement.</summary>
		Close = 7,
		/// <summary>A fee changed by the endorsement.</summary>
		AssociatedFeeChange = 8,
		/// <summary>An inspection of the license updated by the endorsement.</summary>
		LicenseInspectionUpdate = 9,
		/// <summary>A review of the license updated by the endorsement.</summary>
		LicenseReviewUpdate = 10
	}
}
