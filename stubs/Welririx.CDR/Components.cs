// Stand-in for the neighbouring CDR module (Welririx.CDR): the smaller CDR components the Business
// License module creates, loads or saves (fee transactions, refunds, account change logs, the template
// setup, budget numbers, code tables, the fee type billing link) and the CDR configuration.
using System;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>One movement of money on a fee (payment, waiver, refund, reversal, transfer).</summary>
	public class FeeTransaction : FeeTransactionBase, IFeeTransaction
	{
		public FeeTransaction()
		{
		}
	}

	/// <summary>A refund paid back to an applicant.</summary>
	public class RefundTransaction : RefundTransactionBase, IRefundTransaction
	{
		public RefundTransaction()
		{
		}
	}

	/// <summary>A change of the billing account of an application.</summary>
	public class ApplicationAccountChangeLog : ApplicationAccountChangeLogBase, IApplicationAccountChangeLog
	{
		public ApplicationAccountChangeLog()
		{
		}

		/// <summary>What the change moved to the new account (stored as its number).</summary>
		public virtual BillingAccountChangeTransferType AccountChangeTransferType
		{
			get
			{
				int value = (int)GetDataValue("TRANSFERTYPE");
				return value == NullDefault.IntDefault ? default(BillingAccountChangeTransferType) : (BillingAccountChangeTransferType)value;
			}
			set { SetDataValue("TRANSFERTYPE", (int)value); }
		}
	}

	/// <summary>The CDR setup of one product, keyed by the product family.</summary>
	public class TemplateSetup : TemplateSetupBase, ITemplateSetup
	{
		private CodeReference _logType;

		public TemplateSetup()
		{
		}

		/// <summary>The key of the setup: its product family.</summary>
		public new virtual CDRProductFamily PrimaryKey
		{
			get { return CDRProductFamily; }
			set { CDRProductFamily = value; }
		}

		public virtual CodeReference LicIRAutoAssignFailedLogType
		{
			get { return _logType ?? (_logType = new CodeReference(this, "LICIRASNFAILLOGTYPE")); }
		}
	}

	/// <summary>A budget (ledger) number money is booked to or drawn from.</summary>
	public class BudgetNumber : BudgetNumberBase, IBudgetNumber
	{
		public BudgetNumber()
		{
		}
	}

	/// <summary>The billing line item setup of a fee type (used with the "CDR Billing" licence).</summary>
	public class FeeTypeLineItemSetupLink : FeeTypeLineItemSetupLinkBase, IFeeTypeLineItemSetupLink
	{
		public FeeTypeLineItemSetupLink()
		{
		}

		/// <summary>The billing line item setup (kept by its key).</summary>
		public virtual ILineItemSetup LineItemSetup
		{
			get
			{
				IComponent val = null;
				Result res = GetChild("Welririx.Billing.LineItemSetup", "LineItemSetup", ref val, true);
				if (res[0].Code == 30)
				{
					int key = (int)GetDataValue("LINEITEMSETUPKEY");
					((ILineItemSetup)val).LineItemSetupKey = key == NullDefault.IntDefault ? 1 : key;
				}
				return (ILineItemSetup)val;
			}
			set
			{
				if (value == null)
				{
					RemoveChild("Welririx.Billing.LineItemSetup", "LineItemSetup");
					SetDataValue("LINEITEMSETUPKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Billing.LineItemSetup", "LineItemSetup", value);
					SetDataValue("LINEITEMSETUPKEY", value.LineItemSetupKey);
				}
			}
		}
	}

	/// <summary>Group of fee types.</summary>
	public class FeeGroup : FeeGroupBase, IFeeGroup
	{
		public FeeGroup()
		{
		}
	}

	/// <summary>Rate code of a fee type version's rate table.</summary>
	public class RateCode : RateCodeBase, IRateCode
	{
		public RateCode()
		{
		}
	}

	/// <summary>Capacity of a party in a relation.</summary>
	public class RelationCapacity : RelationCapacityBase, IRelationCapacity
	{
		public RelationCapacity()
		{
		}
	}

	/// <summary>Relationship of a site to an application.</summary>
	public class SiteRelationship : SiteRelationshipBase, ISiteRelationship
	{
		public SiteRelationship()
		{
		}
	}

	/// <summary>Status of a site of an application.</summary>
	public class SiteStatus : SiteStatusBase, ISiteStatus
	{
		public SiteStatus()
		{
		}
	}

	/// <summary>The fees of an application. A fee added to the fees of an application is stored at once
	/// (the application row is added first when it is new).</summary>
	public class FeeCollection : FeeCollectionBase, IFeeCollection
	{
		public FeeCollection()
		{
		}

		public override Result Add(IComponent item)
		{
			Result result = base.Add(item);
			Application application = Parent as Application;
			IFee fee = item as IFee;
			if (result.IsSuccess && application != null && fee != null)
			{
				result += application.EnsureSaved();
				if (result.IsSuccess)
				{
					fee.Application = application;
					if (fee.ApplicationFeeKey <= 1)
						result += fee.Add();
					else if (fee.UnderlyingDataStore.HasDirty)
						result += fee.Update();
				}
			}
			return result;
		}
	}

	/// <summary>The payments of an application.</summary>
	public class FeePaymentCollection : FeePaymentCollectionBase, IFeePaymentCollection
	{
		public FeePaymentCollection()
		{
		}
	}

	/// <summary>The fee transactions of an application.</summary>
	public class FeeTransactionCollection : FeeTransactionCollectionBase, IFeeTransactionCollection
	{
		public FeeTransactionCollection()
		{
		}
	}

	/// <summary>The CDR product configuration (ServerApplication.ConfigContext.GetConfig("CDR")).</summary>
	public class CDRConfig
	{
		/// <summary>Whether a payment from an escrow account below its minimum needs a supervisor's approval.</summary>
		public bool EscrowPaymentsRequireApproval { get; set; }

		/// <summary>Whether moving all transactions to another billing account needs a supervisor's approval.</summary>
		public bool TransferAllRequiresApproval { get; set; }

		public bool PayWithEscrowRequiresApproval(CDRProductFamily family)
		{
			return EscrowPaymentsRequireApproval;
		}

		public bool TransferAllAccountRequiresApproval(CDRProductFamily family)
		{
			return TransferAllRequiresApproval;
		}
	}
}
