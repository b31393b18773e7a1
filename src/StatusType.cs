using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Status of an inspection (LICINSP.STAT). 0 is stored as database null.
	/// </summary>
	[Serializable]
	public enum StatusType
	{
	}
}
