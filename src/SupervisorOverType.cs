using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// What a supervisor approval overrode (SUPOVRTYPE). 0 is stored as database null.
	/// </summary>
	[Serializable]
	public enum SupervisorOverType
	{
		/// <summary>Moving the license to its next process state.</summary>
		NextProcessState = 1,
		/// <summary>A payment.</summary>
		Payment = 2,
		/// <summary>A payment made with escrow.</summary>
		PayWithEscrow = 3,
		/// <summary>Transferring all account transactions.</summary>
		TransferAllAcctTransactions = 4
	}
}
