// Stand-in for the neighbouring CDR module (Welririx.CDR): the interfaces of the CDR components
// (applications, fees, fee types, payments, transactions, setup) with the members the Business
// License module uses, and the interfaces the module implements for the CDR side (IFeeRecalc,
// ICommonApplication, ICommonApplicant, ICommonApplicationType, ICDRInspection).
using System;
using System.Collections;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	#region Application

	public interface IApplicationBase : IComponent
	{
		int ApplicationKey { get; set; }

		CDRProductFamily CDRProductFamily { get; set; }

		/// <summary>Key of the product's own record (e.g. the license) this application belongs to.</summary>
		int CDRProductFamilyApplicationKey { get; set; }

		/// <summary>Key of the billing account of the application.</summary>
		int Account { get; set; }
	}

	/// <summary>A CDR application: holds the fees, payments and fee transactions of one license.</summary>
	public interface IApplication : IApplicationBase, ITransactable
	{
		bool IsLoaded { get; }

		bool ProcessCollectionsRecursively { get; set; }

		IFeeCollection Fees { get; }

		IFeePaymentCollection FeePayments { get; }

		IFeeTransactionCollection FeeTransactions { get; }

		Result CDRPrefix(IComponent application, CDRProductFamily family, ref string connector);

		Result GetOverpaymentBalance(out decimal amount, CDRProductFamily family);

		Result PostPayments(out ComponentList fees, out ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc);

		Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc);

		Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositAmount, CDRProductFamily family, IFeeRecalc recalc);

		Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee);

		Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList fees, IContact contact);

		Result ReversePaymentBilling(IPayment payment);

		Result RecalculateFees(ArrayList feeKeys, CDRProductFamily family, IFeeRecalc recalc);

		Result WaiveFees(ArrayList fees, CDRProductFamily family, string comments, bool isHiddenInApplication);

		Result RefundFee(IFee fee, IFeeTransaction transaction, IComponent approval);

		Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction transaction, IComponent approval);

		Result RefundOverpayments(ref IRefundTransaction refund, IContact contact, IFeeTransaction transaction, IComponent approval);

		Result RefundDeposits(ArrayList deposits, ref ArrayList refunds, IContact licensee, IComponent applicant, IFeeTransaction transaction, IComponent approval);

		Result TransferOverPayments(IApplication toApplication, IFeeTransaction transaction, CDRProductFamily family);

		Result GetDepositBalance(ref decimal amount, IFee depositFee, CDRProductFamily family);

		bool CheckDepositMinimumBalance(decimal minimumBalance, decimal atCostTotal, IFee depositFee, CDRProductFamily family);

		Result GetAllBalances(decimal[] balances, APFeeBalanceFlags flags, int[] keys, CDRProductFamily family);

		Result CheckBeforeChangingBillingAccount();

		Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType);

		Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters);

		Result ProcessBillingAccountTransfer(int newAccountKey, string reason, BillingAccountChangeTransferType transferType);
	}

	public interface IApplicationAccountChangeLogBase : IComponent
	{
		int ApplicationAccountChangeLogKey { get; set; }

		IApplication Application { get; set; }

		bool WereTransactionsTransferred { get; set; }

		int FromBillingAccountKey { get; set; }

		int ToBillingAccountKey { get; set; }

		string Comments { get; set; }
	}

	/// <summary>A change of the billing account of an application.</summary>
	public interface IApplicationAccountChangeLog : IApplicationAccountChangeLogBase
	{
		BillingAccountChangeTransferType AccountChangeTransferType { get; set; }
	}

	#endregion

	#region Fees

	public interface IFeeBase : IComponent
	{
		int ApplicationFeeKey { get; set; }

		IApplication Application { get; set; }

		/// <summary>Key of the product's fee type (for the license: the license fee type).</summary>
		int FeeType { get; set; }

		IFeeTypeVersion FeeTypeVersion { get; set; }

		string FeeCode { get; set; }

		string FeeDescription { get; set; }

		double Quantity { get; set; }

		decimal Value { get; set; }

		decimal TotalAmount { get; set; }

		decimal TotalPaidAmount { get; set; }

		bool IsWaived { get; set; }

		short CalculationOrder { get; set; }

		short PaymentOrder { get; set; }

		bool IsSurchargeFee { get; set; }

		bool IsRefundable { get; set; }

		bool IsWaivable { get; set; }

		bool IsComputerGenerated { get; set; }

		DateTime AppliedDateTime { get; set; }

		int EndorsementKey { get; set; }

		bool IsHiddenInApplication { get; set; }

		IFee InitialDepositFee { get; set; }

		IFee PenaltyAssociatedFee { get; set; }

		IBudgetNumber BudgetNumber { get; set; }

		IBudgetNumber SourceBudgetNumber { get; set; }

		int Bill { get; set; }

		bool IsBillLiened { get; set; }

		CDRProductFamily CDRProductFamily { get; set; }
	}

	/// <summary>A fee of an application; its amounts come from its fee type version and quantity.</summary>
	public interface IFee : IFeeBase, ITransactable
	{
		FeeStatus FeeStatus { get; set; }

		IEmployee AppliedBy { get; set; }

		BillGenerationRunReference PenaltyRun { get; }

		BillGenerationRunReference PenaltyReverseRun { get; }

		/// <summary>The amount a caller is about to pay on the fee (not stored).</summary>
		decimal PayingAmount { get; set; }

		decimal TotalUnpaidAmount { get; }

		decimal TotalDepositAmount { get; }

		/// <summary>The account prefix of the deposit this fee stands for (not stored).</summary>
		string DepositAccountPrefix { get; set; }

		/// <summary>The fees drawn on this (initial deposit) fee.</summary>
		IFeeCollection DepositRelatedFees { get; }

		Result SetFeeTypeVersion(IFeeType feeType, IFeeRecalc recalc);

		Result CalculateQuantity(IFeeRecalc recalc);

		Result CalculateValue(IFeeRecalc recalc);

		Result CalculateTotalAmount(bool applyLimits);

		Result CalculateAllFeeAmounts(IFeeRecalc recalc, bool recalculate);

		Result CalculateAllFeeAmounts(ArrayList feeList, int lastOrder, IFeeRecalc recalc, bool recalculate);

		Result ModifyAtCostFee(IFee currentFee);

		Result CopyFrom(IComponent source);
	}

	public interface IFeeCollectionBase : IComponentCollection
	{
		int Application { get; set; }
	}

	public interface IFeeCollection : IFeeCollectionBase
	{
	}

	public interface IFeeTypeBase : IComponent
	{
		int FeeTypeKey { get; set; }

		string FeeCode { get; set; }

		string FeeDescription { get; set; }

		ApplicationFeeType FeeClass { get; set; }

		IFeeGroup FeeGroup { get; set; }

		CDRProductFamily CDRProductFamily { get; set; }

		DateTime EffectiveDate { get; set; }

		DateTime ExpireDate { get; set; }

		bool IsWaivable { get; set; }

		bool IsRefundable { get; set; }

		bool IsSurcharge { get; set; }

		bool AutoPayFee { get; set; }

		bool UseInJobEstimation { get; set; }

		bool IsCashMethodAllowed { get; set; }

		bool IsCheckMethodAllowed { get; set; }

		bool IsCreditMethodAllowed { get; set; }

		bool IsDebitMethodAllowed { get; set; }

		short PaymentOrder { get; set; }

		short CalculationOrder { get; set; }

		string DynamicPORTALDescription { get; set; }

		string Comments { get; set; }

		string AccountPrefix { get; set; }

		FeeTypeUsedFor AtCostUsedFor { get; set; }

		IFeeType InitialDepositFee { get; set; }

		IBudgetNumber DestinationBudgetNumber { get; set; }

		IBudgetNumber SourceBudgetNumber { get; set; }

		int PaymentMethodFlag { get; set; }
	}

	/// <summary>A fee type of the CDR fee library; its amounts are kept by version.</summary>
	public interface IFeeType : IFeeTypeBase
	{
		/// <summary>The version in effect now, or null when there is none.</summary>
		IFeeTypeVersion CurrentFeeTypeVersion { get; }

		Result GetVersion(IFeeRecalc recalc);
	}

	public interface IFeeTypeVersionBase : IComponent
	{
		int FeeTypeVersionKey { get; set; }

		IFeeType FeeType { get; set; }

		DateTime EffectiveDate { get; set; }

		DateTime ExpireDate { get; set; }

		CDRFeeValueCalcType ValueCalculationType { get; set; }

		double Value { get; set; }

		IEventHandler ValueFormula { get; set; }

		CDRFeeQuantityCalcType QuantityCalculationType { get; set; }

		double Quantity { get; set; }

		IEventHandler QuantityFormula { get; set; }

		CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get; set; }

		IEventHandler MinimumBalanceFormula { get; set; }

		decimal MinimumBalance { get; set; }

		bool UseMinimumFeeAmount { get; set; }

		decimal MinimumFeeAmount { get; set; }

		bool UseMaximumFeeAmount { get; set; }

		decimal MaximumFeeAmount { get; set; }

		IEventHandler ValueRateTableFormula { get; set; }

		IRateCode ValueRateCode { get; set; }
	}

	/// <summary>The amounts of a fee type from its effective date on.</summary>
	public interface IFeeTypeVersion : IFeeTypeVersionBase
	{
	}

	public interface IFeeGroup : IComponentCode
	{
	}

	public interface IRateCode : IComponentCode
	{
	}

	public interface IBudgetNumberBase : IComponent
	{
		int BudgetNumberKey { get; set; }

		string Code { get; set; }

		string Description { get; set; }
	}

	/// <summary>A budget (ledger) number money is booked to or drawn from.</summary>
	public interface IBudgetNumber : IBudgetNumberBase
	{
	}

	public interface IFeeTypeLineItemSetupLinkBase : IComponent
	{
		int FeeTypeLineItemSetupLinkKey { get; set; }

		int FeeType { get; set; }

		CDRProductFamily CDRProductFamily { get; set; }
	}

	/// <summary>The billing line item setup of a fee type.</summary>
	public interface IFeeTypeLineItemSetupLink : IFeeTypeLineItemSetupLinkBase
	{
		ILineItemSetup LineItemSetup { get; set; }
	}

	#endregion

	#region Payments and transactions

	public interface IFeePaymentBase : IComponent
	{
		int PaymentKey { get; set; }

		IApplication Application { get; set; }

		decimal PaymentAmount { get; set; }

		decimal AmountConfirmed { get; set; }

		/// <summary>The part of the confirmed amount already applied to fees, refunded or transferred.</summary>
		decimal AmountApplied { get; set; }

		PaymentStatus PaymentStatus { get; set; }

		ApplicationPaymentMethod PaymentMethod { get; set; }

		DateTime PaymentDateTime { get; set; }

		DateTime ConfirmationDateTime { get; set; }

		string Comments { get; set; }

		IBudgetNumber SourceBudgetNumber { get; set; }
	}

	/// <summary>A payment taken on an application.</summary>
	public interface IFeePayment : IFeePaymentBase
	{
		IContact Contact { get; set; }

		IEmployee TakenBy { get; set; }

		IEscrowAccount EscrowAccount { get; set; }

		IEscrowTransaction EscrowTransaction { get; set; }

		Result ConfirmPayment(CDRProductFamily family);

		Result ReversePayment(IFeeTransaction transaction, CDRProductFamily family);

		Result VoidPayment(CDRProductFamily family);

		Result CopyFrom(IComponent source);
	}

	public interface IFeePaymentCollectionBase : IComponentCollection
	{
		int Application { get; set; }
	}

	public interface IFeePaymentCollection : IFeePaymentCollectionBase
	{
	}

	public interface IFeeTransactionBase : IComponent
	{
		int FeeTransactionKey { get; set; }

		IApplication Application { get; set; }

		IFee Fee { get; set; }

		IFeePayment AssociatedPayment { get; set; }

		FeeTransactionType TransactionType { get; set; }

		decimal Amount { get; set; }

		DateTime TransactionDateTime { get; set; }

		string Comments { get; set; }
	}

	/// <summary>One movement of money on a fee (payment, waiver, refund, reversal, transfer).</summary>
	public interface IFeeTransaction : IFeeTransactionBase
	{
	}

	public interface IFeeTransactionCollectionBase : IComponentCollection
	{
		int Application { get; set; }
	}

	public interface IFeeTransactionCollection : IFeeTransactionCollectionBase
	{
	}

	public interface IRefundTransactionBase : IComponent
	{
		int RefundTransactionNumber { get; set; }

		IApplication Application { get; set; }

		decimal RefundAmount { get; set; }

		DateTime RefundDateTime { get; set; }

		string Comments { get; set; }
	}

	/// <summary>A refund paid back to an applicant.</summary>
	public interface IRefundTransaction : IRefundTransactionBase
	{
	}

	#endregion

	#region Setup and codes

	public interface ITemplateSetupBase : IComponent
	{
		CDRProductFamily CDRProductFamily { get; set; }

		IBudgetNumber CashBudgetNumber { get; set; }

		bool IsAutomaticConfirmationOn { get; set; }

		bool ShowAsset { get; set; }
	}

	/// <summary>The CDR setup of one product (keyed by the product family).</summary>
	public interface ITemplateSetup : ITemplateSetupBase
	{
		/// <summary>The key of the setup: its product family.</summary>
		new CDRProductFamily PrimaryKey { get; set; }

		/// <summary>The log type used when an automatic inspector or reviewer assignment fails.</summary>
		CodeReference LicIRAutoAssignFailedLogType { get; }
	}

	/// <summary>Capacity of a party in a relation (e.g. of a contact to a license).</summary>
	public interface IRelationCapacity : IComponentCode
	{
	}

	/// <summary>Relationship of a site to an application.</summary>
	public interface ISiteRelationship : IComponentCode
	{
	}

	/// <summary>Status of a site of an application.</summary>
	public interface ISiteStatus : IComponentCode
	{
	}

	#endregion

	#region Implemented by the products

	/// <summary>Fee callbacks a product gives the fee module (quantities, values and fee type facts by fee type key).</summary>
	public interface IFeeRecalc
	{
		Result GetFeeQuantity(out double quantity, int feeTypeKey);

		Result GetFeeValue(out decimal value, int feeTypeKey);

		Result GetCalculationOrder(out int calculationOrder, int feeTypeKey);

		Result GetIsSurcharge(out bool isSurcharge, int feeTypeKey);

		Result GetApplicationFeeType(out ApplicationFeeType feeClass, int feeTypeKey);

		Result GetFeeTypeUsedFor(out FeeTypeUsedFor usedFor, int feeTypeKey);

		Result GetFeeTypePrefix(out string accountPrefix, int feeTypeKey);

		Result GetMinimumDepositBalance(out decimal minimumBalance, int feeTypeKey);
	}

	/// <summary>An applicant (contact link) of a product's application.</summary>
	public interface ICommonApplicant
	{
		IContact Contact { get; set; }

		bool IsRespAccountHolder { get; set; }

		bool CompareApplicant(ICommonApplicant applicant);
	}

	/// <summary>A product's application type.</summary>
	public interface ICommonApplicationType
	{
	}

	/// <summary>A product's application, as the CDR billing side sees it.</summary>
	public interface ICommonApplication
	{
		ICommonApplicationType CommonApplicationType { get; set; }

		CDRRespAccountHolder AccountHolderType { get; }

		int AccountType { get; }

		IComponentCollection ContactLinks { get; }

		Result SetAccountParams(ref GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant);

		Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant);

		Result GetRespAccountHolder(ref ICommonApplicant accountHolder);

		Result IsDuplicateApplicant(ICommonApplicant applicant);

		Result AddContactLink(ICommonApplicant applicant, bool checkForDuplicates);

		Result UpdateContactLink(ICommonApplicant applicant);
	}

	/// <summary>An inspection of a CDR product.</summary>
	public interface ICDRInspection
	{
	}

	/// <summary>Service type elected for a license.</summary>
	public interface IServiceType : IComponent
	{
	}

	/// <summary>Tax component of a license.</summary>
	public interface ITaxComponent : IComponent
	{
	}

	/// <summary>Tax component of a non-city service.</summary>
	public interface INonCityServiceTaxComponent : IComponent
	{
	}

	/// <summary>Bond account of a license.</summary>
	public interface IBondAccount : IComponent
	{
	}

	/// <summary>Action request a license is associated with.</summary>
	public interface IActionRequest : IComponent
	{
	}

	#endregion
}
