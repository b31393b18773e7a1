using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Where an endorsement's error comes from. Add, Update and Delete are added to Errors.ERRORS;
	/// the others are result codes of their own.
	/// </summary>
	[Serializable]
	public enum ErrorSource
	{
		/// <summary>Adding the endorsement failed.</summary>
		Add = 1,
		/// <summary>Updating the endorsement failed.</summary>
		Update = 2,
		/// <summary>Deleting the endorsement failed.</summary>
		Delete = 3,
		/// <summary>The endorsement has no valid endorsement type or license application.</summary>
		InvalidEndorsementType = 4150030,
		/// <summary>No next process state is found.</summary>
		NoProcessStatesFound = 4150031,
		/// <summary>The process state is expired or not yet effective.</summary>
		InvalidState = 4150032
	}
}
