// Stand-in for the neighbouring CDR module (Welririx.CDR): a fee of an application. Its quantity, value
// and total come from its fee type version (fixed values, or the version's formulas run through
// ServerApplication.InvokeSpecificEvent); what is paid comes from the payments posted on it.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	public class Fee : FeeBase, IFee
	{
		private BillGenerationRunReference _penaltyRun;
		private BillGenerationRunReference _penaltyReverseRun;

		public Fee()
		{
		}

		/// <summary>The status, stored as its letter.</summary>
		public virtual FeeStatus FeeStatus
		{
			get
			{
				string status = (string)GetDataValue("STATUS");
				return string.IsNullOrEmpty(status) ? FeeStatus.Unknown : (FeeStatus)status[0];
			}
			set
			{
				SetDataValue("STATUS", value == FeeStatus.Unknown ? NullDefault.StringDefault : ((char)value).ToString());
			}
		}

		/// <summary>The employee who applied the fee (kept by employee id).</summary>
		public virtual IEmployee AppliedBy
		{
			get
			{
				IComponent val = null;
				Result res = GetChild("Welririx.Resources.Employee", "AppliedBy", ref val, true);
				if (res[0].Code == 30)
				{
					((IEmployeeBase)val).EmployeeID = (string)GetDataValue("APPLIEDBY");
				}
				return (IEmployee)val;
			}
			set
			{
				if (value == null)
				{
					RemoveChild("Welririx.Resources.Employee", "AppliedBy");
					SetDataValue("APPLIEDBY", NullDefault.StringDefault);
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AppliedBy", value);
					SetDataValue("APPLIEDBY", value.EmployeeID);
				}
			}
		}

		public virtual BillGenerationRunReference PenaltyRun
		{
			get { return _penaltyRun ?? (_penaltyRun = new BillGenerationRunReference(this, "PENALTYRUN")); }
		}

		public virtual BillGenerationRunReference PenaltyReverseRun
		{
			get { return _penaltyReverseRun ?? (_penaltyReverseRun = new BillGenerationRunReference(this, "PENALTYREVRUN")); }
		}

		public virtual decimal PayingAmount { get; set; }

		public virtual string DepositAccountPrefix { get; set; }

		/// <summary>What is still owed: the total less what was paid; nothing once waived, voided or refunded.</summary>
		public virtual decimal TotalUnpaidAmount
		{
			get
			{
				FeeStatus status = FeeStatus;
				if (IsWaived || status == FeeStatus.Waived || status == FeeStatus.Void || status == FeeStatus.Refund)
					return 0m;
				return Math.Max(0m, TotalAmount - TotalPaidAmount);
			}
		}

		/// <summary>For a deposit fee: the money paid in on it.</summary>
		public virtual decimal TotalDepositAmount
		{
			get { return TotalPaidAmount; }
		}

		/// <summary>The fees that draw on this (initial deposit) fee.</summary>
		public virtual IFeeCollection DepositRelatedFees
		{
			get
			{
				IFeeCollection fees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
				SchemaTable table;
				GetSchemaTable(out table);
				foreach (int key in CDRQuery.Keys(table, "SELECT APFEEKEY FROM {T} WHERE INITDEPFEEKEY = @KEY ORDER BY APFEEKEY",
					CDRQuery.Args("@KEY", ApplicationFeeKey)))
				{
					IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
					fee.ApplicationFeeKey = key;
					if (fee.LoadByKey().IsSuccess)
						fees.Add(fee);
				}
				return fees;
			}
		}

		/// <summary>Takes the version of the fee type in effect now and the type's ordering and flags.
		/// NoDataFound when the fee type has no version in effect.</summary>
		public virtual Result SetFeeTypeVersion(IFeeType feeType, IFeeRecalc recalc)
		{
			if (feeType == null)
				return new Result(4130001, ResultSeverity.Error, LoadLocalString("Fee_NoFeeType"));
			IFeeTypeVersion version = feeType.CurrentFeeTypeVersion;
			if (version == null)
				return Result.NoDataFound;
			FeeTypeVersion = version;
			CalculationOrder = feeType.CalculationOrder;
			PaymentOrder = feeType.PaymentOrder;
			IsSurchargeFee = feeType.IsSurcharge;
			IsRefundable = feeType.IsRefundable;
			IsWaivable = feeType.IsWaivable;
			if (string.IsNullOrEmpty(FeeCode))
				FeeCode = feeType.FeeCode;
			if (string.IsNullOrEmpty(FeeDescription))
				FeeDescription = feeType.FeeDescription;
			return Result.Success;
		}

		/// <summary>Quantity from the version: its formula's output when it has one, else its fixed quantity.</summary>
		public virtual Result CalculateQuantity(IFeeRecalc recalc)
		{
			IFeeTypeVersion version = LoadedVersion();
			if (version == null)
				return new Result(4130002, ResultSeverity.Error, LoadLocalString("Fee_NoFeeTypeVersion", FeeCode));
			if (version.QuantityCalculationType == CDRFeeQuantityCalcType.Formula && version.QuantityFormula.HandlerKey > 1)
			{
				object output;
				Result result = ServerApplication.InvokeSpecificEvent(version.QuantityFormula.HandlerKey, UserInfo, out output, recalc, this);
				if (result.IsSuccess && output != null)
					Quantity = Convert.ToDouble(output);
				return result;
			}
			Quantity = version.Quantity;
			return Result.Success;
		}

		/// <summary>Value from the version: its formula's output when it has one, else its value.</summary>
		public virtual Result CalculateValue(IFeeRecalc recalc)
		{
			IFeeTypeVersion version = LoadedVersion();
			if (version == null)
				return new Result(4130002, ResultSeverity.Error, LoadLocalString("Fee_NoFeeTypeVersion", FeeCode));
			if (version.ValueCalculationType == CDRFeeValueCalcType.Formula && version.ValueFormula.HandlerKey > 1)
			{
				object output;
				Result result = ServerApplication.InvokeSpecificEvent(version.ValueFormula.HandlerKey, UserInfo, out output, recalc, this);
				if (result.IsSuccess && output != null)
					Value = Convert.ToDecimal(output);
				return result;
			}
			Value = (decimal)version.Value;
			return Result.Success;
		}

		/// <summary>Total = value x quantity (to the cent); with applyLimits the version's minimum and maximum apply.
		/// A fee that is fully paid by its new total becomes Paid, one with money owing again becomes Unpaid.</summary>
		public virtual Result CalculateTotalAmount(bool applyLimits)
		{
			decimal total = Math.Round(Value * (decimal)Quantity, 2, MidpointRounding.AwayFromZero);
			IFeeTypeVersion version = applyLimits ? LoadedVersion() : null;
			if (version != null)
			{
				if (version.UseMinimumFeeAmount && total < version.MinimumFeeAmount)
					total = version.MinimumFeeAmount;
				if (version.UseMaximumFeeAmount && total > version.MaximumFeeAmount)
					total = version.MaximumFeeAmount;
			}
			TotalAmount = total;
			FeeStatus status = FeeStatus;
			if (TotalPaidAmount > 0m && status != FeeStatus.Waived && status != FeeStatus.Void && status != FeeStatus.Refund && !IsWaived)
				FeeStatus = TotalPaidAmount >= total ? FeeStatus.Paid : FeeStatus.Unpaid;
			return Result.Success;
		}

		/// <summary>With recalculate, quantity and value are taken afresh from the version; then the total.</summary>
		public virtual Result CalculateAllFeeAmounts(IFeeRecalc recalc, bool recalculate)
		{
			Result result = Result.Success;
			if (recalculate)
			{
				result += CalculateQuantity(recalc);
				if (result.IsSuccess)
					result += CalculateValue(recalc);
			}
			if (result.IsSuccess)
				result += CalculateTotalAmount(true);
			return result;
		}

		/// <summary>As the other overload; a surcharge fee's quantity is the total of the fees already
		/// calculated in the run (feeList), leaving out the surcharges of its own calculation order.</summary>
		public virtual Result CalculateAllFeeAmounts(ArrayList feeList, int lastOrder, IFeeRecalc recalc, bool recalculate)
		{
			if (!IsSurchargeFee || feeList == null)
				return CalculateAllFeeAmounts(recalc, recalculate);
			Result result = Result.Success;
			double baseAmount = 0;
			foreach (object item in feeList)
			{
				IFee fee = item as IFee;
				if (fee == null || (fee.IsSurchargeFee && fee.CalculationOrder == CalculationOrder))
					continue;
				baseAmount += (double)fee.TotalAmount;
			}
			Quantity = baseAmount;
			if (recalculate)
				result += CalculateValue(recalc);
			if (result.IsSuccess)
				result += CalculateTotalAmount(true);
			return result;
		}

		/// <summary>Saves this copy's new amounts over the stored fee and refreshes the given fee from it.</summary>
		public virtual Result ModifyAtCostFee(IFee currentFee)
		{
			Result result = Update();
			if (result.IsSuccess && currentFee != null && !ReferenceEquals(currentFee, this))
				result += currentFee.Reload();
			return result;
		}

		public virtual Result CopyFrom(IComponent source)
		{
			return CopyFrom(source, true);
		}

		/// <summary>Inserts the fee; a fee of an endorsement (EndorsementKey above 1) is linked to it by an
		/// endorsement activity of type Fee (4), which the Business License module reads its fees from.</summary>
		protected override Result AddInternal()
		{
			Result result = base.AddInternal();
			if (result.IsSuccess && EndorsementKey > 1)
			{
				Component activity = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, UserInfo) as Component;
				if (activity != null)
				{
					result += activity.SetDataValue("APLICENDRKEY", EndorsementKey);
					result += activity.SetDataValue("ACTIVITYKEY", ApplicationFeeKey);
					result += activity.SetDataValue("ACTTYPE", (short)4);
					if (result.IsSuccess)
						result += activity.Add();
				}
			}
			return result;
		}

		private IFeeTypeVersion LoadedVersion()
		{
			IFeeTypeVersion version = FeeTypeVersion;
			if (version == null || version.FeeTypeVersionKey <= 1)
				return null;
			return version;
		}
	}
}
