using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Result codes of the status code links.
	/// </summary>
	[Serializable]
	public enum StatusCodeLinkMessages
	{
		/// <summary>Cloning the status codes of a license type failed.</summary>
		EXEPTION_CLONELICSTATUSCODE = 4150020
	}
}
