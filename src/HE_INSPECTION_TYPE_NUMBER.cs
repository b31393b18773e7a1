using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Sequence numbers of an inspection within its inspection type (LICINSP InspectionTypeNumber):
	/// the main inspection is number 1, each reinspection the previous number plus one.
	/// </summary>
	[Serializable]
	public enum HE_INSPECTION_TYPE_NUMBER
	{
		/// <summary>The main (first) inspection of its type.</summary>
		MAIN = 1
	}
}
