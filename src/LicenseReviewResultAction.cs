using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// What a review result triggers (LICREVIEWRESULT.RESULTACTION).
	/// </summary>
	[Serializable]
	public enum LicenseReviewResultAction
	{
		/// <summary>A re-review is added.</summary>
		AddReReview = 1,
		/// <summary>The open problems are resolved.</summary>
		AutoResolveProblems = 2,
		/// <summary>Nothing (the default of a new result).</summary>
		NoAction = 3
	}
}
