// Stand-in for the neighbouring CDR module (Welririx.CDR): a payment taken on an application. Only a
// confirmed payment pays fees: its confirmed amount is applied to the application's unpaid fees
// (Application.PostPayments); reversing or voiding it takes back what it paid.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	public class FeePayment : FeePaymentBase, IFeePayment
	{
		public FeePayment()
		{
		}

		/// <summary>The contact who paid (kept by contact key).</summary>
		public virtual IContact Contact
		{
			get
			{
				IComponent val = null;
				Result res = GetChild("Welririx.Resources.Contact", "Contact", ref val, true);
				if (res[0].Code == 30)
				{
					int key = (int)GetDataValue("CONTACTKEY");
					((IContactBase)val).ContactKey = key == NullDefault.IntDefault ? 1 : key;
				}
				return (IContact)val;
			}
			set
			{
				if (value == null)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					SetDataValue("CONTACTKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", value);
					SetDataValue("CONTACTKEY", value.ContactKey);
				}
			}
		}

		/// <summary>The employee who took the payment (kept by employee id).</summary>
		public virtual IEmployee TakenBy
		{
			get
			{
				IComponent val = null;
				Result res = GetChild("Welririx.Resources.Employee", "TakenBy", ref val, true);
				if (res[0].Code == 30)
				{
					((IEmployeeBase)val).EmployeeID = (string)GetDataValue("TAKENBY");
				}
				return (IEmployee)val;
			}
			set
			{
				if (value == null)
				{
					RemoveChild("Welririx.Resources.Employee", "TakenBy");
					SetDataValue("TAKENBY", NullDefault.StringDefault);
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TakenBy", value);
					SetDataValue("TAKENBY", value.EmployeeID);
				}
			}
		}

		/// <summary>The escrow account the payment draws on (kept by account key).</summary>
		public virtual IEscrowAccount EscrowAccount
		{
			get
			{
				IComponent val = null;
				Result res = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref val, true);
				if (res[0].Code == 30)
				{
					int key = (int)GetDataValue("ESCROWACCTKEY");
					((IEscrowAccount)val).EscrowAccountKey = key == NullDefault.IntDefault ? 1 : key;
				}
				return (IEscrowAccount)val;
			}
			set
			{
				if (value == null)
				{
					RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
					SetDataValue("ESCROWACCTKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", value);
					SetDataValue("ESCROWACCTKEY", value.EscrowAccountKey);
				}
			}
		}

		/// <summary>The escrow transaction of the payment (kept by transaction number).</summary>
		public virtual IEscrowTransaction EscrowTransaction
		{
			get
			{
				IComponent val = null;
				Result res = GetChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction", ref val, true);
				if (res[0].Code == 30)
				{
					int key = (int)GetDataValue("ESCROWTRANSNO");
					((IEscrowTransaction)val).TransactionNumber = key == NullDefault.IntDefault ? 1 : key;
				}
				return (IEscrowTransaction)val;
			}
			set
			{
				if (value == null)
				{
					RemoveChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction");
					SetDataValue("ESCROWTRANSNO", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Resources.EscrowTransaction", "EscrowTransaction", value);
					SetDataValue("ESCROWTRANSNO", value.TransactionNumber);
				}
			}
		}

		/// <summary>What the payment can still pay: the confirmed amount less what was applied.</summary>
		internal decimal Remaining
		{
			get
			{
				if (PaymentStatus != PaymentStatus.Confirmed)
					return 0m;
				return Math.Max(0m, AmountConfirmed - AmountApplied);
			}
		}

		/// <summary>Confirms the whole amount and applies it to the application's unpaid fees.
		/// NoDataFound when the payment was already confirmed.</summary>
		public virtual Result ConfirmPayment(CDRProductFamily family)
		{
			Result result = LoadByKey();
			if (!result.IsSuccess || result.IsNoDataFound)
				return result.IsNoDataFound ? new Result(4130010, ResultSeverity.Error, LoadLocalString("FeePayment_NotFound", PaymentKey)) : result;
			if (PaymentStatus == PaymentStatus.Confirmed)
				return Result.NoDataFound;
			if (PaymentStatus == PaymentStatus.Reversed || PaymentStatus == PaymentStatus.Voided)
				return new Result(4130011, ResultSeverity.Error, LoadLocalString("FeePayment_NotConfirmable", PaymentKey, PaymentStatus));
			PaymentStatus = PaymentStatus.Confirmed;
			AmountConfirmed = PaymentAmount;
			ConfirmationDateTime = ServerApplication.GetDateNow();
			result = Update();
			if (result.IsSuccess)
			{
				ComponentList fees;
				ComponentList payments;
				result += Application.PostPayments(out fees, out payments, 0m, family, null);
			}
			return result;
		}

		/// <summary>Takes back what the payment paid on fees (they owe it again), marks it Reversed and
		/// records the given transaction as the reversal.</summary>
		public virtual Result ReversePayment(IFeeTransaction transaction, CDRProductFamily family)
		{
			decimal taken;
			Result result = TakeBack(PaymentStatus.Reversed, out taken);
			if (result.IsSuccess && transaction != null)
			{
				transaction.Application = Application;
				transaction.AssociatedPayment = this;
				transaction.TransactionType = FeeTransactionType.Reversal;
				transaction.Amount = taken;
				transaction.TransactionDateTime = ServerApplication.GetDateNow();
				result += transaction.Add();
			}
			return result;
		}

		/// <summary>Takes back what the payment paid on fees and marks it Voided.</summary>
		public virtual Result VoidPayment(CDRProductFamily family)
		{
			decimal taken;
			Result result = TakeBack(PaymentStatus.Voided, out taken);
			if (result.IsSuccess)
			{
				IFeeTransaction transaction = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, UserInfo);
				transaction.Application = Application;
				transaction.AssociatedPayment = this;
				transaction.TransactionType = FeeTransactionType.Void;
				transaction.Amount = taken;
				transaction.TransactionDateTime = ServerApplication.GetDateNow();
				result += transaction.Add();
			}
			return result;
		}

		public virtual Result CopyFrom(IComponent source)
		{
			return CopyFrom(source, true);
		}

		private Result TakeBack(PaymentStatus newStatus, out decimal taken)
		{
			taken = 0m;
			if (PaymentStatus == PaymentStatus.Reversed || PaymentStatus == PaymentStatus.Voided)
				return new Result(4130012, ResultSeverity.Error, LoadLocalString("FeePayment_AlreadyTakenBack", PaymentKey, PaymentStatus));
			Result result = Result.Success;
			foreach (IFeeTransaction payment in Welririx.CDR.Application.TransactionsWhere(UserInfo, "APPAYKEY", PaymentKey, FeeTransactionType.Payment))
			{
				IFee fee = payment.Fee;
				if (fee == null || fee.ApplicationFeeKey <= 1)
					continue;
				result += fee.LoadByKey();
				if (!result.IsSuccess)
					break;
				fee.TotalPaidAmount -= payment.Amount;
				if (fee.FeeStatus == FeeStatus.Paid && fee.TotalUnpaidAmount > 0m)
					fee.FeeStatus = FeeStatus.Unpaid;
				result += fee.Update();
				taken += payment.Amount;
				if (!result.IsSuccess)
					break;
			}
			if (result.IsSuccess)
			{
				AmountApplied = 0m;
				PaymentStatus = newStatus;
				result += Update();
			}
			return result;
		}
	}
}
