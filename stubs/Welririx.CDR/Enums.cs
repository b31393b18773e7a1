// Stand-in for the neighbouring CDR module (Welririx.CDR): the enumerations and constants of the CDR
// fee, payment and application side that the Business License module names. Several members are other
// names of one value, as the module spells them in different places (e.g. CDRProductFamily.LP and
// CDRProductFamily.BusinessLicense both name the business license product).
namespace Welririx.CDR
{
	/// <summary>The CDR product that owns an application, a fee or a setup row.</summary>
	public enum CDRProductFamily
	{
		Unknown = 0,
		BusinessLicense = 5,
		CDRBusinessLicense = BusinessLicense,
		Business_License = BusinessLicense,
		BUSINESSLICENSING = BusinessLicense,
		Business = BusinessLicense,
		CDRLicensing = BusinessLicense,
		LicenseManager = BusinessLicense,
		CommercialLicenses = BusinessLicense,
		LP = BusinessLicense
	}

	/// <summary>Status of a fee. It is stored as one letter (the module reads and compares the letter);
	/// the unpaid (payable) status is 'P'.</summary>
	public enum FeeStatus
	{
		Unknown = 0,
		ApplyNotBilled = 'A',
		Unbill = 'B',
		Due = 'D',
		Paid = 'F',
		Invoiced = 'I',
		Pending = 'N',
		Unpaid = 'P',
		Refund = 'R',
		Void = 'V',
		Waived = 'W'
	}

	/// <summary>Class of a fee type.</summary>
	public enum ApplicationFeeType
	{
		UNKNOWN_APPLICATION_FEE_TYPE = 0,
		None = UNKNOWN_APPLICATION_FEE_TYPE,
		Regular = 1,
		Base = 2,
		License = 3,
		Additional = 4,
		AtCost = 5,
		Deposit = 6,
		InitialDeposit = 7,
		Parking_Permit = 8,
		Penalty_Fee = 9,
		ReturnableDepositFee = 10
	}

	/// <summary>What an at-cost fee type is charged for.</summary>
	public enum FeeTypeUsedFor
	{
		CLERICAL = 0,
		Inspection = 1,
		REVIEW = 2,
		Review = REVIEW
	}

	/// <summary>How a fee type version gives the fee's value.</summary>
	public enum CDRFeeValueCalcType
	{
		Fixed_Value = 0,
		PreSetValue = 1,
		Formula = 2
	}

	/// <summary>How a fee type version gives the fee's quantity.</summary>
	public enum CDRFeeQuantityCalcType
	{
		Fixed = 0,
		Formula = 1
	}

	/// <summary>How a deposit fee type gives its minimum balance.</summary>
	public enum CDRFeeMinBalanceCalcType
	{
		Characteristic = 1
	}

	/// <summary>Kind of a filter code group.</summary>
	public enum CDRFilterCodeGroupType
	{
	}

	/// <summary>Who is the responsible account holder of an application.</summary>
	public enum CDRRespAccountHolder
	{
		NONE = 0,
		AutomaticToLicensee = 1
	}

	/// <summary>How an application type chooses its billing account.</summary>
	public enum CDRAccountTypeConfiguration
	{
		Undefined = 0,
		NONE = Undefined,
		ContactAcctType = 1,
		SiteAcctType = 2,
		SiteWithHistoryRequired = 3
	}

	/// <summary>Setting of a constraint of an application type.</summary>
	public enum CDRConstraintsEnum
	{
		Default = 0,
		Off = 1,
		Required = 2,
		Mandatory = 3
	}

	/// <summary>The field or list a constraint of an application type controls.</summary>
	public enum CDRConstraintControlEnum
	{
		Default = 0,
		PrimarySite = 1,
		Site = PrimarySite,
		AssociatedSites = 2,
		LicenseCategory = 3,
		TypeOfBusiness = 4,
		BusinessName = 5,
		DBAName = 6,
		DoingBusinessAs = DBAName,
		TradingName = DBAName,
		Priority = 7,
		Comments = 8,
		Comment = Comments,
		Endorsements = 9,
		Endorsement = Endorsements,
		PrimaryApplicant = 10,
		Licensee = PrimaryApplicant,
		AdditionalApplicants = 11,
		AdditionalContacts = 12,
		MaximumLicenseApplicants = 13,
		MinimumLicenseApplicants = 14,
		MaximumLicenseLocations = 15,
		MinimumLicenseLocations = 16,
		Structure = 17
	}

	/// <summary>Kind of a site (associated property) of an application.</summary>
	public enum ApplicationSiteOption
	{
		Empty = 0,
		Address = 1,
		Addresses = Address,
		Parcel = 2,
		LegalParcels = Parcel,
		Property = 3,
		Properties = Property,
		Asset = 4,
		AMAssets = Asset
	}

	/// <summary>Status of a fee payment.</summary>
	public enum PaymentStatus
	{
		Unknown = 0,
		NotConfirmed = 1,
		Confirming = NotConfirmed,
		Confirmed = 2,
		ConfirmedFull = Confirmed,
		FullyConfirmed = Confirmed,
		COMPLETED = Confirmed,
		Reversed = 3,
		Voided = 4
	}

	/// <summary>How a fee payment was made.</summary>
	public enum ApplicationPaymentMethod
	{
		Unknown = 0,
		Escrow = 1,
		EscrowAccount = Escrow,
		DEPOSIT_TRANSFER = 2,
		OVERPAYMENT_TRANSFER = 3
	}

	/// <summary>What a change of an application's billing account moves to the new account.</summary>
	public enum BillingAccountChangeTransferType
	{
		AccountOnly = 0,
		TransferAll = 1,
		BalanceOnly = 2,
		DuplicateTransactionSet = 3,
		NewTransactionSet = 4
	}

	/// <summary>Kind of a fee transaction (one movement of money on a fee).</summary>
	public enum FeeTransactionType
	{
		Unknown = 0,
		Payment = 1,
		Waive = 2,
		Refund = 3,
		Reversal = 4,
		Void = 5,
		Transfer = 6
	}

	/// <summary>Key values of CDR records: a key of NotSet (1) or less is not set; Min is the lowest real key
	/// bound (a key below it is set to it).</summary>
	public enum CDRKeyValues
	{
		NotSet = 1,
		Min = 1
	}

	/// <summary>Slots of the balance array Application.GetAllBalances fills.</summary>
	public enum APFeeBalanceFlags
	{
		All = -1,
		EndUnpaid = 0,
		EndActualPaid = 1,
		EndOverpaid = 2,
		Array_Size = 3
	}

	/// <summary>Slots of the key array Application.GetAllBalances reads.</summary>
	public enum KeyFlags
	{
		EndorsementKey = 0,
		ApplicationKey = 1,
		Array_Size = 2
	}

	/// <summary>Names of the CDR agency events and transactions.</summary>
	public static class CDRConstant
	{
		public const string EVENT_BEFORE_CONFIRM_PAYMENT = "BeforeConfirmPayment";
		public const string EVENT_AFTER_CONFIRM_PAYMENT = "AfterConfirmPayment";
		public const string EVENT_BEFORE_REVERSE_PAYMENT = "BeforeReversePayment";
		public const string EVENT_AFTER_REVERSE_PAYMENT = "AfterReversePayment";
		public const string EVENT_BEFORE_VOID_PAYMENT = "BeforeVoidPayment";
		public const string EVENT_AFTER_VOID_PAYMENT = "AfterVoidPayment";
		public const string EVENT_BEFORE_WAIVE_FEES = "BeforeWaiveFees";
		public const string EVENT_AFTER_WAIVE_FEES = "AfterWaiveFees";
		public const string EVENT_BEFORE_TRANSFER_OVERPAYMENTS = "BeforeTransferOverpayments";
		public const string EVENT_AFTER_TRANSFER_OVERPAYMENTS = "AfterTransferOverpayments";
		/// <summary>The transaction name of TransferOverPayments (the module begins it as "TransferOverpayments").</summary>
		public const string TRANSFER_OVERPAYMENTS_TX = "TransferOverpayments";
	}

	/// <summary>The criteria for finding an applicant's active billing account (all members are set by the caller).</summary>
	public struct GetActiveBillingAccountParameters
	{
		public int contactKey;
		public int nAddressKey;
		public int nParcelKey;
		public int nPropertyKey;
		public int nIdentityKey;
		public int nAssetKey;
		public string sIdentityCapacity;
		public int nAccoutTypeToLoad;
	}
}
