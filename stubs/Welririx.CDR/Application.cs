// Stand-in for the neighbouring CDR module (Welririx.CDR): the CDR application of a license. It holds
// the license's fees, payments and fee transactions (by application key) and does the money work the
// module delegates to it: posting confirmed payments to unpaid fees, deposits and at-cost fees,
// waivers, refunds, overpayment transfers, recalculation and balances. Every amount comes from the
// stored fees, payments and transactions; a fee is unpaid until a payment is posted for it. The
// billing-account side needs the "CDR Billing" licence, which this server never has.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	public class Application : ApplicationBase, IApplication
	{
		public Application()
		{
			EnsureTables();
		}

		/// <summary>The module's given SQL joins the application, fee and fee type tables: they exist once an
		/// application is in use, even before its first fee.</summary>
		private static void EnsureTables()
		{
			SchemaTable table;
			ApplicationBase.GetSchemaTable(out table);
			Database.EnsureTable(table);
			FeeBase.GetSchemaTable(out table);
			Database.EnsureTable(table);
			FeeTypeBase.GetSchemaTable(out table);
			Database.EnsureTable(table);
		}

		#region Keys and prefix

		/// <summary>The connector that follows a product's number prefix: "-" and the product record's key.</summary>
		public virtual Result CDRPrefix(IComponent application, CDRProductFamily family, ref string connector)
		{
			int key = CDRProductFamilyApplicationKey;
			if (key <= 1 && application != null && application.PrimaryKey is int)
				key = (int)application.PrimaryKey;
			if (key <= 1)
				return new Result(4130020, ResultSeverity.Error, LoadLocalString("Application_NoNumberForPrefix"));
			connector = "-" + key.ToString(CultureInfo.InvariantCulture);
			return Result.Success;
		}

		/// <summary>Adds the application row when it is not stored yet (the product record it belongs to is
		/// its parent), and gives the parent the new application key.</summary>
		internal Result EnsureSaved()
		{
			if (ApplicationKey > 1)
			{
				// The product record got its key after the application was added: keep it.
				if (CDRProductFamilyApplicationKey <= 1 && Parent != null && Parent.PrimaryKey is int && (int)Parent.PrimaryKey > 1)
				{
					CDRProductFamilyApplicationKey = (int)Parent.PrimaryKey;
					return Update();
				}
				return Result.Success;
			}
			if ((int)CDRProductFamily <= (int)CDRProductFamily.Unknown)
				CDRProductFamily = CDRProductFamily.BusinessLicense;
			if (Parent != null && Parent.PrimaryKey is int && (int)Parent.PrimaryKey > 1)
				CDRProductFamilyApplicationKey = (int)Parent.PrimaryKey;
			Result result = Add();
			if (result.IsSuccess && Parent != null && Parent.UnderlyingDataStore.GetValueType("APKEY") != null)
				result += Parent.SetDataValue("APKEY", ApplicationKey);
			return result;
		}

		/// <summary>An application is created with its product record: when the record that holds this
		/// application is being added and the application is not stored yet, it is added first.</summary>
		public override Result CheckRequiredIDs()
		{
			Component parent = Parent as Component;
			if (ApplicationKey <= 1 && parent != null && parent.ComponentStatus == ComponentProcessStatus.New)
			{
				Result result = EnsureSaved();
				if (!result.IsSuccess)
					return result;
			}
			return base.CheckRequiredIDs();
		}

		#endregion

		#region Reading fees, payments and transactions

		/// <summary>The stored fees of the application, by key.</summary>
		internal List<IFee> StoredFees()
		{
			List<IFee> fees = new List<IFee>();
			if (ApplicationKey <= 1)
				return fees;
			SchemaTable table;
			FeeBase.GetSchemaTable(out table);
			foreach (int key in CDRQuery.Keys(table, "SELECT APFEEKEY FROM {T} WHERE APKEY = @APKEY ORDER BY APFEEKEY",
				CDRQuery.Args("@APKEY", ApplicationKey)))
			{
				IFee fee = LoadFee(key);
				if (fee != null)
					fees.Add(fee);
			}
			return fees;
		}

		/// <summary>The stored payments of the application, by key.</summary>
		internal List<FeePayment> StoredPayments()
		{
			List<FeePayment> payments = new List<FeePayment>();
			if (ApplicationKey <= 1)
				return payments;
			SchemaTable table;
			FeePaymentBase.GetSchemaTable(out table);
			foreach (int key in CDRQuery.Keys(table, "SELECT APPAYKEY FROM {T} WHERE APKEY = @APKEY ORDER BY APPAYKEY",
				CDRQuery.Args("@APKEY", ApplicationKey)))
			{
				FeePayment payment = LoadPayment(key);
				if (payment != null)
					payments.Add(payment);
			}
			return payments;
		}

		/// <summary>The fee transactions whose column (APFEEKEY, APPAYKEY or APKEY) holds the key, of one type.</summary>
		internal static List<IFeeTransaction> TransactionsWhere(UserInfo userInfo, string column, int key, FeeTransactionType type)
		{
			List<IFeeTransaction> transactions = new List<IFeeTransaction>();
			SchemaTable table;
			FeeTransactionBase.GetSchemaTable(out table);
			foreach (int transactionKey in CDRQuery.Keys(table,
				"SELECT APFEETRANSKEY FROM {T} WHERE " + column + " = @KEY AND TRANSTYPE = @TYPE ORDER BY APFEETRANSKEY",
				CDRQuery.Args("@KEY", key, "@TYPE", (int)type)))
			{
				IFeeTransaction transaction = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, userInfo);
				transaction.FeeTransactionKey = transactionKey;
				if (transaction.LoadByKey().IsSuccess)
					transactions.Add(transaction);
			}
			return transactions;
		}

		private IFee LoadFee(int key)
		{
			IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
			fee.ApplicationFeeKey = key;
			Result result = fee.LoadByKey();
			return result.IsSuccess && !result.IsNoDataFound ? fee : null;
		}

		private FeePayment LoadPayment(int key)
		{
			FeePayment payment = (FeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
			payment.PaymentKey = key;
			Result result = payment.LoadByKey();
			return result.IsSuccess && !result.IsNoDataFound ? payment : null;
		}

		/// <summary>The stored fee for a list entry: a fee key, a fee, or a DictionaryEntry holding one of them.</summary>
		private IFee FeeOf(object entry)
		{
			if (entry is DictionaryEntry)
				entry = ((DictionaryEntry)entry).Value;
			if (entry is IFee)
				return LoadFee(((IFee)entry).ApplicationFeeKey);
			if (entry is int)
				return LoadFee((int)entry);
			return null;
		}

		/// <summary>The stored payment for a list entry (a payment or a DictionaryEntry holding one).</summary>
		private FeePayment PaymentOf(object entry)
		{
			if (entry is DictionaryEntry)
				entry = ((DictionaryEntry)entry).Value;
			IFeePayment payment = entry as IFeePayment;
			return payment == null ? null : LoadPayment(payment.PaymentKey);
		}

		/// <summary>Confirmed payments with money left to apply (deposit transfers are drawn for their own fees).</summary>
		private List<FeePayment> OpenPayments()
		{
			return StoredPayments().Where(p => p.Remaining > 0m && p.PaymentMethod != ApplicationPaymentMethod.DEPOSIT_TRANSFER).ToList();
		}

		private static IEnumerable<IFee> InPaymentOrder(IEnumerable<IFee> fees)
		{
			return fees.OrderBy(f => f.PaymentOrder == NullDefault.ShortDefault ? short.MaxValue : f.PaymentOrder).ThenBy(f => f.ApplicationFeeKey);
		}

		/// <summary>Drops the held fee collection so that the next read loads the stored fees.</summary>
		private void Refresh()
		{
			IComponent fees = Fees as IComponent;
			if (fees != null)
				fees.Load();
		}

		#endregion

		#region Posting payments

		/// <summary>Applies the application's confirmed, unapplied payments to its unpaid fees in payment order.
		/// The fees and payments used are returned.</summary>
		public virtual Result PostPayments(out ComponentList fees, out ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc)
		{
			fees = new ComponentList(UserInfo);
			payments = new ComponentList(UserInfo);
			Result result = EnsureSaved();
			if (!result.IsSuccess)
				return result;
			List<FeePayment> open = OpenPayments();
			foreach (IFee fee in InPaymentOrder(StoredFees().Where(f => f.TotalUnpaidAmount > 0m)))
			{
				result += PayFee(fee, fee.TotalUnpaidAmount, open, fees, payments);
				if (!result.IsSuccess)
					break;
			}
			Refresh();
			return result;
		}

		/// <summary>Applies the given payments to the given fees (each up to its PayingAmount when one is set).</summary>
		public virtual Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc)
		{
			Result result = EnsureSaved();
			if (!result.IsSuccess)
				return result;
			List<FeePayment> open = new List<FeePayment>();
			foreach (object entry in payments)
			{
				FeePayment payment = PaymentOf(entry);
				if (payment != null && payment.Remaining > 0m)
					open.Add(payment);
			}
			ComponentList paidFees = new ComponentList(UserInfo);
			ComponentList usedPayments = new ComponentList(UserInfo);
			foreach (object entry in fees)
			{
				object item = entry is DictionaryEntry ? ((DictionaryEntry)entry).Value : entry;
				IFee fee = FeeOf(item);
				if (fee == null)
					continue;
				decimal paying = item is IFee && ((IFee)item).PayingAmount > 0m ? ((IFee)item).PayingAmount : fee.TotalUnpaidAmount;
				result += PayFee(fee, Math.Min(paying, fee.TotalUnpaidAmount), open, paidFees, usedPayments);
				if (!result.IsSuccess)
					break;
			}
			fees = paidFees;
			payments = usedPayments;
			Refresh();
			return result;
		}

		/// <summary>Pays the given at-cost fees from the given (deposit transfer) payments, and records on
		/// each fee's initial deposit what was drawn from it.</summary>
		public virtual Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositAmount, CDRProductFamily family, IFeeRecalc recalc)
		{
			Result result = EnsureSaved();
			if (!result.IsSuccess)
				return result;
			List<FeePayment> open = new List<FeePayment>();
			foreach (object entry in payments)
			{
				FeePayment payment = PaymentOf(entry);
				if (payment != null && payment.Remaining > 0m)
					open.Add(payment);
			}
			ComponentList paidFees = new ComponentList(UserInfo);
			ComponentList usedPayments = new ComponentList(UserInfo);
			foreach (object entry in fees)
			{
				IFee fee = FeeOf(entry);
				if (fee == null || fee.TotalUnpaidAmount <= 0m)
					continue;
				decimal before = fee.TotalPaidAmount;
				result += PayFee(fee, fee.TotalUnpaidAmount, open, paidFees, usedPayments);
				if (!result.IsSuccess)
					break;
				decimal drawn = fee.TotalPaidAmount - before;
				IFee deposit = fee.InitialDepositFee;
				if (drawn > 0m && deposit != null && deposit.ApplicationFeeKey > 1)
					result += Record(FeeTransactionType.Transfer, deposit, null, drawn, LoadLocalString("Application_DepositDrawnFor", fee.ApplicationFeeKey));
				if (!result.IsSuccess)
					break;
			}
			fees = paidFees;
			payments = usedPayments;
			Refresh();
			return result;
		}

		/// <summary>Pays up to amount on the fee from the open payments, in their order.</summary>
		private Result PayFee(IFee fee, decimal amount, List<FeePayment> open, ComponentList paidFees, ComponentList usedPayments)
		{
			Result result = Result.Success;
			decimal left = amount;
			foreach (FeePayment payment in open)
			{
				if (left <= 0m)
					break;
				decimal part = Math.Min(left, payment.Remaining);
				if (part <= 0m)
					continue;
				fee.TotalPaidAmount += part;
				payment.AmountApplied += part;
				left -= part;
				result += payment.Update();
				if (result.IsSuccess)
					result += Record(FeeTransactionType.Payment, fee, payment, part, null);
				if (!result.IsSuccess)
					return result;
				if (usedPayments.GetByID(payment.PaymentKey.ToString(CultureInfo.InvariantCulture)) == null)
					usedPayments.Add(payment, payment.PaymentKey.ToString(CultureInfo.InvariantCulture));
			}
			if (left < amount)
			{
				if (fee.TotalUnpaidAmount <= 0m)
					fee.FeeStatus = FeeStatus.Paid;
				result += fee.Update();
				if (paidFees.GetByID(fee.ApplicationFeeKey.ToString(CultureInfo.InvariantCulture)) == null)
					paidFees.Add(fee, fee.ApplicationFeeKey.ToString(CultureInfo.InvariantCulture));
			}
			return result;
		}

		/// <summary>Adds a fee transaction of the application.</summary>
		private Result Record(FeeTransactionType type, IFee fee, IFeePayment payment, decimal amount, string comments)
		{
			IFeeTransaction transaction = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, UserInfo);
			transaction.Application = this;
			if (fee != null)
				transaction.Fee = fee;
			if (payment != null)
				transaction.AssociatedPayment = payment;
			transaction.TransactionType = type;
			transaction.Amount = amount;
			transaction.TransactionDateTime = ServerApplication.GetDateNow();
			if (comments != null)
				transaction.Comments = comments;
			return transaction.Add();
		}

		#endregion

		#region Balances and deposits

		/// <summary>The confirmed money not applied to any fee (deposit transfers left out).</summary>
		public virtual Result GetOverpaymentBalance(out decimal amount, CDRProductFamily family)
		{
			amount = OpenPayments().Sum(p => p.Remaining);
			return Result.Success;
		}

		/// <summary>What is left of a deposit: paid in on the deposit fee, less what was drawn from it and refunded.</summary>
		public virtual Result GetDepositBalance(ref decimal amount, IFee depositFee, CDRProductFamily family)
		{
			amount = 0m;
			if (depositFee == null || depositFee.ApplicationFeeKey <= 1)
				return Result.NoDataFound;
			IFee deposit = LoadFee(depositFee.ApplicationFeeKey);
			if (deposit == null)
				return Result.NoDataFound;
			decimal drawn = TransactionsWhere(UserInfo, "APFEEKEY", deposit.ApplicationFeeKey, FeeTransactionType.Transfer).Sum(t => t.Amount);
			decimal refunded = TransactionsWhere(UserInfo, "APFEEKEY", deposit.ApplicationFeeKey, FeeTransactionType.Refund).Sum(t => t.Amount);
			amount = deposit.TotalDepositAmount - drawn - refunded;
			return Result.Success;
		}

		/// <summary>True when the deposit still holds its minimum balance after paying the at-cost total.</summary>
		public virtual bool CheckDepositMinimumBalance(decimal minimumBalance, decimal atCostTotal, IFee depositFee, CDRProductFamily family)
		{
			decimal balance = 0m;
			GetDepositBalance(ref balance, depositFee, family);
			return balance - atCostTotal >= minimumBalance;
		}

		/// <summary>Fills the unpaid, paid and overpaid totals of the fees of the endorsement (keys[EndorsementKey]
		/// when above 1, else of all fees) of the application keys[ApplicationKey].</summary>
		public virtual Result GetAllBalances(decimal[] balances, APFeeBalanceFlags flags, int[] keys, CDRProductFamily family)
		{
			if (balances == null || balances.Length < (int)APFeeBalanceFlags.Array_Size)
				return new Result(4130021, ResultSeverity.Error, LoadLocalString("Application_BalanceArrayTooSmall"));
			int endorsementKey = keys != null && keys.Length > (int)KeyFlags.EndorsementKey ? keys[(int)KeyFlags.EndorsementKey] : 0;
			decimal unpaid = 0m, paid = 0m, overpaid = 0m;
			foreach (IFee fee in StoredFees())
			{
				if (endorsementKey > 1 && fee.EndorsementKey != endorsementKey)
					continue;
				unpaid += fee.TotalUnpaidAmount;
				paid += fee.TotalPaidAmount;
				overpaid += Math.Max(0m, fee.TotalPaidAmount - fee.TotalAmount);
			}
			balances[(int)APFeeBalanceFlags.EndUnpaid] = unpaid;
			balances[(int)APFeeBalanceFlags.EndActualPaid] = paid;
			balances[(int)APFeeBalanceFlags.EndOverpaid] = overpaid;
			return Result.Success;
		}

		#endregion

		#region Fee changes

		/// <summary>Recalculates the listed fees (fee keys) that still owe money, from their fee type versions.</summary>
		public virtual Result RecalculateFees(ArrayList feeKeys, CDRProductFamily family, IFeeRecalc recalc)
		{
			Result result = Result.Success;
			if (feeKeys == null)
				return result;
			foreach (object entry in feeKeys)
			{
				IFee fee = FeeOf(entry);
				if (fee == null)
					continue;
				FeeStatus status = fee.FeeStatus;
				if (fee.IsWaived || status == FeeStatus.Waived || status == FeeStatus.Void || status == FeeStatus.Refund)
					continue;
				result += fee.CalculateAllFeeAmounts(recalc, true);
				if (result.IsSuccess)
					result += fee.Update();
				if (!result.IsSuccess)
					break;
			}
			Refresh();
			return result;
		}

		/// <summary>Waives the listed fees (fee keys or fees): they owe nothing more. A fee that may not be waived is an error.</summary>
		public virtual Result WaiveFees(ArrayList fees, CDRProductFamily family, string comments, bool isHiddenInApplication)
		{
			Result result = Result.Success;
			if (fees == null)
				return result;
			foreach (object entry in fees)
			{
				IFee fee = FeeOf(entry);
				if (fee == null)
					continue;
				if (!fee.IsWaivable)
				{
					result += new Result(4130022, ResultSeverity.Error, LoadLocalString("Application_FeeNotWaivable", fee.FeeCode));
					break;
				}
				decimal unpaid = fee.TotalUnpaidAmount;
				fee.IsWaived = true;
				fee.FeeStatus = FeeStatus.Waived;
				if (isHiddenInApplication)
					fee.IsHiddenInApplication = true;
				result += fee.Update();
				if (result.IsSuccess)
					result += Record(FeeTransactionType.Waive, fee, null, unpaid, comments);
				if (!result.IsSuccess)
					break;
			}
			Refresh();
			return result;
		}

		#endregion

		#region Refunds and transfers

		/// <summary>Refunds what was paid on a refundable fee (the transaction's amount when it gives one).</summary>
		public virtual Result RefundFee(IFee fee, IFeeTransaction transaction, IComponent approval)
		{
			IFee stored = fee == null ? null : LoadFee(fee.ApplicationFeeKey);
			if (stored == null)
				return new Result(4130023, ResultSeverity.Error, LoadLocalString("Application_FeeNotFound"));
			if (!stored.IsRefundable)
				return new Result(4130024, ResultSeverity.Error, LoadLocalString("Application_FeeNotRefundable", stored.FeeCode));
			decimal amount = stored.TotalPaidAmount;
			if (transaction != null && transaction.Amount > 0m)
				amount = Math.Min(amount, transaction.Amount);
			if (amount <= 0m)
				return new Result(4130025, ResultSeverity.Error, LoadLocalString("Application_NothingToRefund", stored.FeeCode));
			stored.TotalPaidAmount -= amount;
			stored.FeeStatus = FeeStatus.Refund;
			Result result = stored.Update();
			if (result.IsSuccess)
				result += AddRefundTransaction(amount, transaction != null ? transaction.Comments : null);
			if (result.IsSuccess)
				result += Record(FeeTransactionType.Refund, stored, null, amount, transaction != null ? transaction.Comments : null);
			Refresh();
			return result;
		}

		/// <summary>Refunds the overpayment (or the transaction's amount, when smaller) to the applicant.</summary>
		public virtual Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction transaction, IComponent approval)
		{
			decimal overpayment;
			GetOverpaymentBalance(out overpayment, CDRProductFamily);
			decimal amount = overpayment;
			if (transaction != null && transaction.Amount > 0m)
				amount = Math.Min(amount, transaction.Amount);
			if (amount <= 0m)
				return Result.NoDataFound;
			Result result = Consume(amount);
			if (result.IsSuccess)
			{
				if (refund == null)
					refund = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, UserInfo);
				refund.Application = this;
				refund.RefundAmount = amount;
				refund.RefundDateTime = ServerApplication.GetDateNow();
				if (transaction != null && !string.IsNullOrEmpty(transaction.Comments))
					refund.Comments = transaction.Comments;
				result += refund.Add();
			}
			return result;
		}

		public virtual Result RefundOverpayments(ref IRefundTransaction refund, IContact contact, IFeeTransaction transaction, IComponent approval)
		{
			return RefundOverpayments(ref refund, (IComponent)contact, transaction, approval);
		}

		/// <summary>Refunds what is left of each listed deposit (fee keys or fees); the refunds are added to refunds.</summary>
		public virtual Result RefundDeposits(ArrayList deposits, ref ArrayList refunds, IContact licensee, IComponent applicant, IFeeTransaction transaction, IComponent approval)
		{
			Result result = Result.Success;
			if (refunds == null)
				refunds = new ArrayList();
			if (deposits == null)
				return result;
			foreach (object entry in deposits)
			{
				IFee deposit = FeeOf(entry);
				if (deposit == null)
					continue;
				decimal balance = 0m;
				result += GetDepositBalance(ref balance, deposit, CDRProductFamily);
				if (!result.IsSuccess)
					break;
				if (balance <= 0m)
					continue;
				IRefundTransaction refund = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, UserInfo);
				refund.Application = this;
				refund.RefundAmount = balance;
				refund.RefundDateTime = ServerApplication.GetDateNow();
				if (transaction != null && !string.IsNullOrEmpty(transaction.Comments))
					refund.Comments = transaction.Comments;
				result += refund.Add();
				if (result.IsSuccess)
					result += Record(FeeTransactionType.Refund, deposit, null, balance, transaction != null ? transaction.Comments : null);
				if (!result.IsSuccess)
					break;
				refunds.Add(refund);
			}
			return result;
		}

		/// <summary>Moves the overpayment (or the transaction's amount, when smaller) to another application as a
		/// confirmed payment there.</summary>
		public virtual Result TransferOverPayments(IApplication toApplication, IFeeTransaction transaction, CDRProductFamily family)
		{
			if (toApplication == null)
				return new Result(4130026, ResultSeverity.Error, LoadLocalString("Application_NoTransferTarget"));
			Application target = toApplication as Application;
			Result result = target != null ? target.EnsureSaved() : Result.Success;
			if (!result.IsSuccess)
				return result;
			decimal overpayment;
			GetOverpaymentBalance(out overpayment, family);
			decimal amount = overpayment;
			if (transaction != null && transaction.Amount > 0m)
				amount = Math.Min(amount, transaction.Amount);
			if (amount <= 0m)
				return Result.NoDataFound;
			result += Consume(amount);
			if (!result.IsSuccess)
				return result;
			IFeePayment payment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
			payment.Application = toApplication;
			payment.PaymentAmount = amount;
			payment.AmountConfirmed = amount;
			payment.PaymentStatus = PaymentStatus.Confirmed;
			payment.PaymentMethod = ApplicationPaymentMethod.OVERPAYMENT_TRANSFER;
			payment.PaymentDateTime = ServerApplication.GetDateNow();
			payment.ConfirmationDateTime = payment.PaymentDateTime;
			result += payment.Add();
			if (result.IsSuccess)
				result += Record(FeeTransactionType.Transfer, null, payment, amount, transaction != null ? transaction.Comments : null);
			return result;
		}

		/// <summary>Adds a refund of the application.</summary>
		private Result AddRefundTransaction(decimal amount, string comments)
		{
			IRefundTransaction refund = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", null, UserInfo);
			refund.Application = this;
			refund.RefundAmount = amount;
			refund.RefundDateTime = ServerApplication.GetDateNow();
			if (!string.IsNullOrEmpty(comments))
				refund.Comments = comments;
			return refund.Add();
		}

		/// <summary>Marks amount of the open payments as used (oldest first).</summary>
		private Result Consume(decimal amount)
		{
			Result result = Result.Success;
			decimal left = amount;
			foreach (FeePayment payment in OpenPayments())
			{
				if (left <= 0m)
					break;
				decimal part = Math.Min(left, payment.Remaining);
				payment.AmountApplied += part;
				left -= part;
				result += payment.Update();
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		#endregion

		#region Billing (needs the "CDR Billing" licence)

		private Result NoBilling()
		{
			return new Result(4130030, ResultSeverity.Error, LoadLocalString("Application_CDRBillingNotLicensed"));
		}

		public virtual Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee)
		{
			return NoBilling();
		}

		public virtual Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList fees, IContact contact)
		{
			return NoBilling();
		}

		public virtual Result ReversePaymentBilling(IPayment payment)
		{
			return NoBilling();
		}

		public virtual Result CheckBeforeChangingBillingAccount()
		{
			return NoBilling();
		}

		public virtual Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType)
		{
			return NoBilling();
		}

		public virtual Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters)
		{
			return NoBilling();
		}

		public virtual Result ProcessBillingAccountTransfer(int newAccountKey, string reason, BillingAccountChangeTransferType transferType)
		{
			return NoBilling();
		}

		#endregion
	}

	/// <summary>Calls of IApplication members with a ref amount where the member has an out amount.</summary>
	public static class ApplicationExtensions
	{
		public static Result GetOverpaymentBalance(this IApplication application, ref decimal amount, CDRProductFamily family)
		{
			return application.GetOverpaymentBalance(out amount, family);
		}
	}
}
