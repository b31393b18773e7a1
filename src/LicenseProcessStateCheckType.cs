using System;

using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Kind of a process state status check (LICPROCSTATECHECK.CHECKTYPE).
	/// </summary>
	/// <remarks>
	/// The status checks are evaluated by two paths: the license check (Conditions, Fees, ...) and the
	/// milestone detail grid (ConditionsProcessState, FeeProcessState, ...). Both read the same
	/// CHECKTYPE value, so the names of the second path stand for the same values.
	/// </remarks>
	[Serializable]
	public enum LicenseProcessStateCheckType
	{
		/// <summary>No check type (database null).</summary>
		Unknown = NullDefault.IntDefault,
		/// <summary>The listed conditions must be approved.</summary>
		Conditions = 1,
		/// <summary>The listed conditions must not be open (action alerts).</summary>
		NegativeConditions = 2,
		/// <summary>The listed fees must be paid.</summary>
		Fees = 3,
		/// <summary>The listed inspections must have the given results.</summary>
		Inspections = 4,
		/// <summary>The listed reviews must have the given results.</summary>
		Reviews = 5,
		/// <summary>No open code enforcement cases at the license's address.</summary>
		OpenCases = 6,
		/// <summary>The next renewal date must have been reached.</summary>
		RenewalDateCheck = 7,
		/// <summary>The license's endorsements must have the given status.</summary>
		Endorsement = 8,
		/// <summary>The check is decided by its formula.</summary>
		FormulaProcessState = 9,

		/// <summary>Same as <see cref="Conditions"/>.</summary>
		ConditionsProcessState = Conditions,
		/// <summary>Same as <see cref="NegativeConditions"/>.</summary>
		ActionAlertProcessState = NegativeConditions,
		/// <summary>Same as <see cref="Fees"/>.</summary>
		FeeProcessState = Fees,
		/// <summary>Same as <see cref="Inspections"/>.</summary>
		InspectionProcessState = Inspections,
		/// <summary>Same as <see cref="Reviews"/>.</summary>
		ReviewProcessState = Reviews,
		/// <summary>Same as <see cref="OpenCases"/>.</summary>
		OpenCaseProcessState = OpenCases,
		/// <summary>Same as <see cref="RenewalDateCheck"/>.</summary>
		RenewalProcessState = RenewalDateCheck,
		/// <summary>Same as <see cref="Endorsement"/>.</summary>
		EndorsementProcessState = Endorsement
	}

	/// <summary>
	/// Names of the status check types as the endorsement checks use them.
	/// </summary>
	public static class StatusCheckType
	{
		public const LicenseProcessStateCheckType StatusOfPermittedAssociatedActivity = LicenseProcessStateCheckType.Conditions;
		public const LicenseProcessStateCheckType StatusOfCompletionActivity = LicenseProcessStateCheckType.NegativeConditions;
		public const LicenseProcessStateCheckType StatusOfFees = LicenseProcessStateCheckType.Fees;
		public const LicenseProcessStateCheckType StatusOfInspections = LicenseProcessStateCheckType.Inspections;
		public const LicenseProcessStateCheckType StatusOfReviews = LicenseProcessStateCheckType.Reviews;
		public const LicenseProcessStateCheckType StatusOfCaseEnforcement = LicenseProcessStateCheckType.OpenCases;
		public const LicenseProcessStateCheckType StatusOfNextRenewalDate = LicenseProcessStateCheckType.RenewalDateCheck;
		public const LicenseProcessStateCheckType StatusOfEndorsements = LicenseProcessStateCheckType.Endorsement;
	}

	/// <summary>
	/// Names of the status check types as the inspection/review status grid uses them.
	/// </summary>
	public static class CheckTypeEnum
	{
		public const LicenseProcessStateCheckType Conditions = LicenseProcessStateCheckType.Conditions;
		public const LicenseProcessStateCheckType ConditionsWithWarning = LicenseProcessStateCheckType.NegativeConditions;
		public const LicenseProcessStateCheckType Fees = LicenseProcessStateCheckType.Fees;
		public const LicenseProcessStateCheckType Inspections = LicenseProcessStateCheckType.Inspections;
		public const LicenseProcessStateCheckType Reviews = LicenseProcessStateCheckType.Reviews;
		public const LicenseProcessStateCheckType OpenCase = LicenseProcessStateCheckType.OpenCases;
		public const LicenseProcessStateCheckType NextRenewalDate = LicenseProcessStateCheckType.RenewalDateCheck;
		public const LicenseProcessStateCheckType Endorsements = LicenseProcessStateCheckType.Endorsement;
	}

	/// <summary>
	/// Names of the status check types as the status check component uses them.
	/// </summary>
	public static class LicCheckType
	{
		public const LicenseProcessStateCheckType ConditionCheck = LicenseProcessStateCheckType.Conditions;
		public const LicenseProcessStateCheckType RenewalCondition = LicenseProcessStateCheckType.NegativeConditions;
		public const LicenseProcessStateCheckType FeeCheck = LicenseProcessStateCheckType.Fees;
		public const LicenseProcessStateCheckType InspectionCheck = LicenseProcessStateCheckType.Inspections;
		public const LicenseProcessStateCheckType ReviewCheck = LicenseProcessStateCheckType.Reviews;
		public const LicenseProcessStateCheckType OpenCaseCheck = LicenseProcessStateCheckType.OpenCases;
	}

	/// <summary>
	/// Names of the condition check types as the license's condition checks use them.
	/// </summary>
	public static class ProcessConditionValueItem
	{
		public const LicenseProcessStateCheckType ApprovalConditionCheck = LicenseProcessStateCheckType.Conditions;
		public const LicenseProcessStateCheckType InspectionConditionCheck = LicenseProcessStateCheckType.NegativeConditions;
	}
}
