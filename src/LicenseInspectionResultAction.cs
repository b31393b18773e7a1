using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// What an inspection result triggers (LICINSPRESULT.RESULTACTION).
	/// </summary>
	[Serializable]
	public enum LicenseInspectionResultAction
	{
		/// <summary>Nothing (the default of a new result).</summary>
		NoAction = 1,
		/// <summary>A reinspection is added.</summary>
		RequireReinspection = 2,
		/// <summary>The open code violations are brought to compliance.</summary>
		RequireCompliance = 3
	}
}
