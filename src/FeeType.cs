using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Resources;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using System.Collections;
using Welririx.Resources;
using Welririx.Resources.RateTable;
using Welririx.CDR;
using Welririx.Billing;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// I8404
	/// </summary>
	[Serializable()]
	public class FeeType : FeeTypeBase, IFeeType
	{
		#region Private Fields
		private bool m_IsDelinquencyExempt;
		private string m_PenaltyCode;

		/// <summary>
		/// Set only by GetBillingInfo after both the link and its line item setup load. Add and
		/// Update clear it so the next read of IsDelinquencyExempt or PenaltyCode reloads from
		/// billing. If no link exists, it stays false and every read queries again.
		/// </summary>
		private bool m_IsGotBillingInfo = false;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="T:FeeType"/> class.
		/// </summary>
		public FeeType() : base() { }

		/// <summary>
		/// Creates and initializes a FeeType object using SerializationInfo and StreamingContext
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public FeeType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		/// <summary>
		/// Gets a value indicating whether this business license fee type is  waivable.
		/// </summary>
		/// <value><c>true</c> if this instance is waivable; otherwise, <c>false</c>.</value>
		public bool IsWaivable
		{
			get { return FeeLibraryType.IsWaivable;}
		}

		/// <summary>
		/// Gets or sets the is delinquency exempt.
		/// </summary>
		/// <value>The is delinquency exempt.</value>
		public bool IsDelinquencyExempt
		{
			// Loads billing info on first read. The load Result is discarded, so on a failed or
			// empty load this returns whatever was last assigned, or false.
			get 
			{
				Result r = Result.Success;
				if (!m_IsGotBillingInfo)
					r += GetBillingInfo();
					
				return m_IsDelinquencyExempt;
			}
			set { m_IsDelinquencyExempt = value; }
		}

		/// <summary>
		/// Gets or sets the penalty code.
		/// </summary>
		/// <value>The penalty code.</value>
		public string PenaltyCode
		{
			// Loads the same way as IsDelinquencyExempt. On a failed or empty load it returns the
			// last assigned value, which may be null.
			get
			{
				Result r = Result.Success;
				if (!m_IsGotBillingInfo)
					r += GetBillingInfo();

				return m_PenaltyCode;
			}
			set { m_PenaltyCode = value; }
		}

		/// <summary> 
		/// Gets or sets a value indicating whether [use cash payment method].
		/// </summary>
		/// <value><c>true</c> if [use cash payment method]; otherwise, <c>false</c>.</value>
		public bool IsCashMethod
		{
			get { return this.FeeLibraryType.IsCashMethodAllowed; }
			set { this.FeeLibraryType.IsCashMethodAllowed = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [use check payment method].
		/// </summary>
		/// <value><c>true</c> if [use check payment method]; otherwise, <c>false</c>.</value>
		public bool IsCheckMethod
		{
			get { return this.FeeLibraryType.IsCheckMethodAllowed; }
			set { this.FeeLibraryType.IsCheckMethodAllowed = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [use credit card payment method].
		/// </summary>
		/// <value><c>true</c> if [use credit card payment method]; otherwise, <c>false</c>.</value>
		public bool IsCreditMethod
		{
			get { return this.FeeLibraryType.IsCreditMethodAllowed; }
			set { this.FeeLibraryType.IsCreditMethodAllowed = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [use debid card payment method].
		/// </summary>
		/// <value><c>true</c> if [use debid card payment method]; otherwise, <c>false</c>.</value>
		public bool IsDebitMethod
		{
			get { return this.FeeLibraryType.IsDebitMethodAllowed; }
			set { this.FeeLibraryType.IsDebitMethodAllowed = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [use escrow payment method].
		/// </summary>
		/// <value><c>true</c> if [use escrow payment method]; otherwise, <c>false</c>.</value>
		public bool IsEscrowMethod
		{
			get { return this.FeeLibraryType.IsDebitMethodAllowed; }
			set { this.FeeLibraryType.IsDebitMethodAllowed = value; }
		}

		#region Overrides Members

		/// <summary>
		/// Add a record to database
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result myResult = Result.Success;
			// The same transaction name must be passed to CommitTransaction and
			// RollBackTransaction below.
			myResult = this.BeginTransaction("A_1066_4117");
			if (myResult.IsSuccess)
			{
				try
				{
					myResult += this.AddInternal();

					// The billing line item, link and bill type entry are created only when the
					// billing server license is purchased. Otherwise only the fee type row is
					// written.
					if (myResult.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing"))
					{
						// Reloads the new row so FeeTypeKey and the library values reflect what
						// was stored before the link is built from them.
						myResult += this.Load();
						if ( myResult.IsSuccess )
						{
							/// Create Line Item Setup
							IFeeTypeLineItemSetupLink iLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo);
							Welririx.Billing.ILineItemSetup mLineItemSetup = (Welririx.Billing.ILineItemSetup) ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, this.UserInfo);
							IBillTypeLineItemSetup iBillTypeLineItemSetup = (IBillTypeLineItemSetup)ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup",null, this.UserInfo);
							if(iLink != null && mLineItemSetup != null)
							{
								// The code is built from the license type name and the fee
								// description. For example, license type "Retail" and description
								// "Annual" give "Business License-Retail-Annual". The same text is
								// used as PrintText.
								string LIS_CODE = "Business License-" + this.LicenseType.LicenseType + "-" + this.FeeDescription;
	
								// Fix 8637 start
								if(this.IsDelinquencyExempt)
									mLineItemSetup.IsDelinquencyExempt = true;
								else
									mLineItemSetup.IsDelinquencyExempt= false;
								// Reading PenaltyCode can trigger GetBillingInfo. No link exists
								// yet for this fee type, so the value set by the caller is what
								// gets copied.
								mLineItemSetup.PenaltyCode.Code = PenaltyCode;
								// Fix 8637 End

								mLineItemSetup.Code = LIS_CODE;
								mLineItemSetup.EffectiveDate = this.EffectiveDate;
								mLineItemSetup.ExpireDate = this.ExpireDate;
								mLineItemSetup.PrintText = LIS_CODE; 
								mLineItemSetup.Description = this.LicenseType.LicenseType;
								mLineItemSetup.BillingFamily = BillingFamily.Business_License;
								// License and parking permit fees map to Fee, penalty fees to
								// Penalty, and every other class to Other. Update uses the same
								// mapping, so keep the two in step.
								if(FeeClass == ApplicationFeeType.License || FeeClass == ApplicationFeeType.Parking_Permit)
								{
									mLineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.Fee;
								}
								else if(FeeClass == ApplicationFeeType.Penalty_Fee)
								{
									mLineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.Penalty;
								}
								else
								{
									mLineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.Other;
								}
								myResult += mLineItemSetup.Add();
								
								if( myResult.IsSuccess )
								{
									// Reload to get the LineItemSetupKey assigned by Add, which
									// the link and bill type entry need.
									myResult += mLineItemSetup.Load();
								}

								if( myResult.IsSuccess )
								{
									// add line item setup link
									iLink.LineItemSetup.LineItemSetupKey = mLineItemSetup.LineItemSetupKey;
									iLink.FeeType = this.FeeTypeKey;
									iLink.CDRProductFamily = CDRProductFamily.Business_License;
									myResult += iLink.Add();
									// Forces the next billing read to fetch the newly linked setup
									// instead of any value cached before the link existed.
									m_IsGotBillingInfo = false;
									
									// add bill type line item setup
									iBillTypeLineItemSetup.LineItemSetup = mLineItemSetup;
									// Ties the line item setup to the bill type of this fee's
									// license type.
									iBillTypeLineItemSetup.BillType.BillTypeKey = this.LicenseType.BillTypeKey;
									myResult += iBillTypeLineItemSetup.Add();
								}
							}
						}
					}
					// Commit only when every step above succeeded. Any failure rolls back the fee
					// type row together with the billing records. The commit Result replaces the
					// accumulated one.
					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("A_1066_4117");
					}
					else
					{
						myResult+= this.RollBackTransaction("A_1066_4117");
					}
				}
				catch (Exception ex)
				{
					// An exception in any step rolls back everything written inside this
					// transaction and adds error 2031.
					myResult+= this.RollBackTransaction("A_1066_4117");
					myResult +=  new Result(2031, ResultSeverity.Severe, ex);
				}
			}
			return myResult;
		}

		/// <summary>
		/// Update a record in the database
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result myResult = Result.Success;

			// Must match the name used in CommitTransaction and RollBackTransaction below.
			myResult = base.BeginTransaction("U_1066_4117");
			if (myResult.IsSuccess)
			{
				try
				{
					myResult += this.UpdateInternal();
	
					if (myResult.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing"))
					{
						IFeeTypeLineItemSetupLink iLink = (IFeeTypeLineItemSetupLink) ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo);
						Welririx.Billing.ILineItemSetup mLineItemSetup = (Welririx.Billing.ILineItemSetup) ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, this.UserInfo);
						IPenaltyCode mPenaltyCode = (IPenaltyCode) ServerApplication.NewComponent("Welririx.Billing.PenaltyCode", null, this.UserInfo);
						if( iLink != null && mLineItemSetup != null && mPenaltyCode != null)
						{
							DBOperativeCollection OperativeCollection = new DBOperativeCollection();
							// A fee type has its line item setup found by fee type key together
							// with the Business License product family.
							OperativeCollection.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equal, this.FeeTypeKey));
							OperativeCollection.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equal, (int)CDRProductFamily.Business_License));
							
							// This assignment replaces the Result accumulated so far instead of
							// adding to it.
							myResult = iLink.Load(OperativeCollection);
							if (myResult.IsSuccess)
							{
								mLineItemSetup.LineItemSetupKey = iLink.LineItemSetup.LineItemSetupKey;
								myResult += mLineItemSetup.LoadByKey();

								// A missing line item setup is treated as a severe error. The
								// whole update, including UpdateInternal, is then rolled back.
								if (myResult.IsSuccess && !myResult.IsNoDataFound)
								{
									string LIS_CODE = "Business License-" + this.LicenseType.LicenseType + "-" + this.FeeDescription;

									// Start 8637 fix
									if(this.IsDelinquencyExempt)
										mLineItemSetup.IsDelinquencyExempt = true;
									else
										mLineItemSetup.IsDelinquencyExempt= false;

									mPenaltyCode.Code = PenaltyCode;
									
									// A blank or spaces-only penalty code skips the lookup and
									// falls to the default key below.
									if (PenaltyCode.Trim() != "")
									{
										myResult += mPenaltyCode.LoadByID();

										// An unknown penalty code adds an error. The line item
										// update below is then skipped, and the transaction rolls
										// back.
										if (myResult.IsSuccess && !myResult.IsNoDataFound)
										{
											mLineItemSetup.PenaltyCode.PenaltyCodeKey = mPenaltyCode.PenaltyCodeKey;
										}
										else
										{
											myResult += new Result(4117998, ResultSeverity.Error, "Penalty Code is not a valid record. Cannot update fee type.");
										}
									}
									else // if penalty code is blank, put NONE
									{
										mLineItemSetup.PenaltyCode.PenaltyCodeKey = 1; //NONE
									}
									// End 8637 fix

									mLineItemSetup.Code = LIS_CODE;
									mLineItemSetup.EffectiveDate = this.EffectiveDate;
									mLineItemSetup.ExpireDate = this.ExpireDate;
									mLineItemSetup.PrintText = LIS_CODE; 
									mLineItemSetup.Description = this.LicenseType.LicenseType;
									mLineItemSetup.BillingFamily = BillingFamily.Business_License;
									if(FeeClass == ApplicationFeeType.License || FeeClass == ApplicationFeeType.Parking_Permit)
									{
										mLineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.Fee;
									}
									else if(FeeClass == ApplicationFeeType.Penalty_Fee)
									{
										mLineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.Penalty;
									}
									else
									{
										mLineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.Other;
									}
									// Guard so a failed penalty code lookup does not write a
									// partial line item setup.
									if (myResult.IsSuccess)
									{
										myResult += mLineItemSetup.Update();
									}
									// Cleared even when the update fails, so stale cached billing
									// values are not served afterwards.
									m_IsGotBillingInfo = false;
								}
								else
								{
									myResult += new Result(4117998, ResultSeverity.Severe, "There is no line item setup created for this fee type. Cannot update fee type.");
									m_IsGotBillingInfo = false;
								}
							}
						}
					}
	
					if (myResult.IsSuccess)
					{
						// The commit Result replaces the accumulated one. Warnings gathered
						// earlier are not returned on success.
						myResult = this.CommitTransaction("U_1066_4117");
					}
					else
					{
						myResult+= this.RollBackTransaction("U_1066_4117");
					}
				}
				catch (Exception ex)
				{
					// An exception rolls back the fee type change and any billing change, and adds
					// error 2032.
					myResult+= this.RollBackTransaction("U_1066_4117");
					myResult +=  new Result(2032, ResultSeverity.Severe, ex);
				}
			}
			return myResult;
		}

		#endregion

		#region IFeeType
		/// <summary>
		/// Gets a value indicating whether [use in job estimation].
		/// </summary>
		/// <value><c>true</c> if [use in job estimation]; otherwise, <c>false</c>.</value>
		public bool UseInJobEstimation
		{
			get { return this.FeeLibraryType.UseInJobEstimation; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is surcharge.
		/// </summary>
		/// <value><c>true</c> if this instance is surcharge; otherwise, <c>false</c>.</value>
		public bool IsSurcharge
		{
			get { return this.FeeLibraryType.IsSurcharge; }
		}

		
		/// <summary>
		/// Gets a value indicating whether this instance is refundable.
		/// </summary>
		/// <value><c>true</c> if this instance is refundable; otherwise, <c>false</c>.</value>
		public bool IsRefundable
		{
			get { return this.FeeLibraryType.IsRefundable; }
		}

		/// <summary>
		/// Gets the initial deposit fee library type.
		/// </summary>
		public Welririx.CDR.IFeeType InitialDepositFeeLibraryType
		{
			get { return this.FeeLibraryType.InitialDepositFee; }
		}

		/// <summary>
		/// Gets the class of the fee.
		/// </summary>
		/// <value>The class of the fee.</value>
		public ApplicationFeeType FeeClass
		{
			get { return this.FeeLibraryType.FeeClass; }
		}

		/// <summary>
		/// Gets the fee group.
		/// </summary>
		/// <value>The fee group.</value>
		public Welririx.CDR.IFeeGroup FeeGroup
		{
			get 
			{
				return this.FeeLibraryType.FeeGroup;
			}
		}

		/// <summary>
		/// Gets or sets the fee code.
		/// </summary>
		/// <value>The fee code.</value>
		public string FeeCode
		{
			get { return this.FeeLibraryType.FeeCode; }
			set { this.FeeLibraryType.FeeCode = value; }
		}

		/// <summary>
		/// Gets the destination budget number.
		/// </summary>
		/// <value>The destination budget number.</value>
		public IBudgetNumber DestinationBudgetNumber
		{
			get { return this.FeeLibraryType.DestinationBudgetNumber; }
		}

		/// <summary>
		/// Gets the source budget number.
		/// </summary>
		/// <value>The source budget number.</value>
		public IBudgetNumber SourceBudgetNumber
		{
			get { return this.FeeLibraryType.SourceBudgetNumber; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance can auto pay.
		/// </summary>
		/// <value><c>true</c> if this instance can auto pay; otherwise, <c>false</c>.</value>
		public bool AutoPayFee
		{
			get { return this.FeeLibraryType.AutoPayFee; }
		}

		/// <summary>
		/// Gets the payment order.
		/// </summary>	
		/// <value>The payment order.</value>
		public short PaymentOrder
		{
			get {return this.FeeLibraryType.PaymentOrder; }
		}

		/// <summary>
		/// Gets the calculation order.
		/// </summary>
		/// <value>The calculation order.</value>
		public short CalculationOrder
		{
			get {return this.FeeLibraryType.CalculationOrder; }
		}

		/// <summary>
		/// Gets the enabled payment methods flag.
		/// </summary>
		/// <value>The enabled payment methods flag.</value>
		public int PaymentMethodFlag
		{
			get { return FeeLibraryType.PaymentMethodFlag; }
		}

		/// <summary>
		/// Gets or sets the fee description.
		/// </summary>
		/// <value>The fee description.</value>
		public string FeeDescription
		{
			get { return this.FeeLibraryType.FeeDescription; }
			set { this.FeeLibraryType.FeeDescription = value; }
		}

		/// <summary>
		/// Gets the dynamic portal description.
		/// </summary>
		/// <value>The dynamic portal description.</value>
		public string DynamicPORTALDescription
		{
			get { return this.FeeLibraryType.DynamicPORTALDescription; }
		}

		/// <summary>
		/// Gets the comment.
		/// </summary>
		/// <value>The comments.</value>
		public string Comments
		{
			get { return this.FeeLibraryType.Comments; }
		}

		/// <summary>
		/// Gets the account prefix.
		/// </summary>
		/// <value>The account prefix.</value>
		public string AccountPrefix
		{
			get { return this.FeeLibraryType.AccountPrefix; }
		}

		/// <summary>
		/// Gets the used for.
		/// </summary>
		/// <value>The used for.</value>
		public FeeTypeUsedFor UsedFor
		{
			get { return this.FeeLibraryType.AtCostUsedFor; }
		}

		/// <summary>
		/// Gets the value calculation type.
		/// </summary>
		/// <value>The value calculation type.</value>
		public CDRFeeValueCalcType ValueCalculationType
		{
			// This and the other version-based getters return a fixed default when the library
			// type has no current version: Fixed_Value, Fixed, Characteristic, 0, false or null.
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.ValueCalculationType;
				}
				return CDRFeeValueCalcType.Fixed_Value;
			}
		}

		/// <summary>
		/// Gets the value formula.
		/// </summary>
		/// <value>The value formula.</value>
		public IEventHandler ValueFormula
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.ValueFormula;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public double Value
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.Value;
				}
				return 0;
			}
		}

		/// <summary>
		/// Gets the quantity calculation type.
		/// </summary>
		/// <value>The quantity calculation type.</value>
		public CDRFeeQuantityCalcType QuantityCalculationType
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.QuantityCalculationType;
				}
				return CDRFeeQuantityCalcType.Fixed;
			}
		}

		/// <summary>
		/// Gets the quantity formula.
		/// </summary>
		/// <value>The quantity formula.</value>
		public IEventHandler QuantityFormula
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.QuantityFormula;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the quantity.
		/// </summary>
		/// <value>The quantity.</value>
		public double Quantity
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.Quantity;
				}
				return 0;
			}
		}

		/// <summary>
		/// Gets the minimum balance calculation type.
		/// </summary>
		/// <value>The minimum balance calculation type.</value>
		public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceCalculationType;
				}
				return CDRFeeMinBalanceCalcType.Characteristic;
			}
		}

		/// <summary>
		/// Gets the minimum balance.
		/// </summary>
		/// <value>The minimum balance.</value>
		public IEventHandler MinimumBalanceFormula
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceFormula;
				}
				return null;	
 			}
		}

		/// <summary>
		/// Gets the minimum balance.
		/// </summary>
		/// <value>The minimum balance.</value>
		public Decimal MinimumBalance
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MinimumBalance;
				}
				return 0.0M;
			}
		}

		/// <summary>
		/// Gets a value indicating whether [use minimum fee amount].
		/// </summary>
		/// <value><c>true</c> if [use minimum fee amount]; otherwise, <c>false</c>.</value>
		public bool UseMinimumFeeAmount
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.UseMinimumFeeAmount;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets the minimum fee amount.
		/// </summary>
		/// <value>The minimum fee amount.</value>
		public Decimal MinimumFeeAmount
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MinimumFeeAmount;
				}
				return 0.0M;
			}
		}

		/// <summary>
		/// Gets a value indicating whether [use maximum fee amount].
		/// </summary>
		/// <value><c>true</c> if [use maximum fee amount]; otherwise, <c>false</c>.</value>
		public bool UseMaximumFeeAmount
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.UseMaximumFeeAmount;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets the maximum fee amount.
		/// </summary>
		/// <value>The maximum fee amount.</value>
		public Decimal MaximumFeeAmount
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MaximumFeeAmount;
				}
				return 0.0M;
			}
		}

		/// <summary>
		/// Gets the effective date.
		/// </summary>
		/// <value>The effective date.</value>
		public DateTime EffectiveDate
		{
			get { return this.FeeLibraryType.EffectiveDate; }
		}

		/// <summary>
		/// Gets the expire date.
		/// </summary>
		/// <value>The expire date.</value>
		public DateTime ExpireDate
		{
			get { return this.FeeLibraryType.ExpireDate; }
		}

		/// <summary>
		/// Gets the value rate table formula.
		/// </summary>
		/// <value>The value rate table formula.</value>
		public IEventHandler ValueRateTableFormula
		{
			get
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.ValueRateTableFormula;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the value rate code.
		/// </summary>
		/// <value>The value rate code.</value>
		public IRateCode ValueRateCode
		{
			get 
			{
				Result myResult = Result.Success;
				if( this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.ValueRateCode;
				}
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Inquires the records; a blank fee group is searched as a single space.
		/// </summary>
		/// <param name="ByKey">if set to <c>true</c> the inquiry is by key.</param>
		/// <returns>Result</returns>
		public override Result Inquire(bool ByKey)
		{
			// Only non-key inquiries rewrite the fee group.
			Result myResult = Result.Success;
			if (!ByKey)
			{
				SchemaTable schemaTable = null;
				myResult = GetTheSchemaTable(out schemaTable);
				// An empty fee group is replaced by a single space before searching. This matches
				// how a blank group is held in the data.
				if (myResult.IsSuccess && (string)GetDataValue("FEEGROUP") == "")
				{
					SetDataValue("FEEGROUP", " ");
				}
			}
			myResult = base.Inquire(ByKey);
			return myResult;
		}

		#region Protected Members
		/// <summary>
		/// Calculates the surcharge fee.
		/// </summary>
		/// <param name="FeeTypeList">The fee type list.</param>
		/// <param name="nLastOrder">The n last order.</param>
		/// <returns></returns>
		public Result CalculateSurchargeFee(ArrayList FeeTypeList, int nLastOrder)
		{
			// Reuses the current version's Quantity as the surcharge base. It must be reset to
			// zero because each call rebuilds the total.
			Result myResult = Result.Success;

			if (myResult.IsSuccess)
			{
				// Throws if the library type has no current version.
				this.FeeLibraryType.CurrentFeeTypeVersion.Quantity = 0;
				foreach (object child in FeeTypeList)
				{
					// The cast throws if an entry is not an IFee. Null entries are skipped.
					IFee feeSetupChild = (IFee)child;
					if (feeSetupChild != null)
					{
						// Before the last call, every fee is summed unless it is a surcharge in
						// this same order. For example, with a 100 fee in order 1, a 50
						// non-surcharge fee in order 2 and a 10 surcharge in order 2, an order-2
						// surcharge gets 150.
						if (nLastOrder != this.CalculationOrder) //for other calls in the current order
						{
							if (!feeSetupChild.IsSurchargeFee|| feeSetupChild.CalculationOrder != this.CalculationOrder)
							{
								this.FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)feeSetupChild.TotalAmount;
							}
						}
						else if (nLastOrder == this.CalculationOrder)	// for the last call
						{
							// On the last call only non-surcharge fees of this same order count.
							// With the figures above, that gives 50.
							if (!feeSetupChild.IsSurchargeFee && feeSetupChild.CalculationOrder == this.CalculationOrder)
								//i.e. the parent fee has no surcharge fee
							{
								this.FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)feeSetupChild.TotalAmount;
							}
						}
						
					}
				}
			}
			return myResult;
		}
		#endregion

		/// <summary>
		/// Gets the fee types.
		/// </summary>
		/// <param name="ds">The ds.</param>
		/// <returns></returns>
		public Result GetFeeTypes(out DataSetPager ds)
		{
			Result myResult = Result.Success;
			ds = null;

			SqlBuilder cSql = new SqlBuilder(UserInfo.UsersDefaultProvider);
			cSql.InitializeQuery();
			DBOperativeCollection FTOpColl = new DBOperativeCollection();

			//Fee code
			if( (FeeCode != null) && (FeeCode.Length > 0) && (!FeeCode.Equals(" ")) )
			{
				FTOpColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeCode",
					ComparisonOperator.Starts,FeeCode + "%"));
			}

			//Fee group
			if( (FeeGroup != null) && (FeeGroup.Code.Length > 0) && (!FeeGroup.Code.Equals(" ")) )
			{
				FTOpColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeGroup",
					ComparisonOperator.Starts,FeeGroup + "%"));
			}                 

			//Fee description
			if( (FeeDescription != null) && (FeeDescription.Length > 0) && (!FeeDescription.Equals(" ")) )
			{
				FTOpColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeDescription",
					ComparisonOperator.Starts,FeeDescription + "%"));
			}

			//License type
			if(LicenseType.LicenseTypeKey > 1)
			{
				FTOpColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.LicenseType",
					ComparisonOperator.Equal,LicenseType.LicenseTypeKey));
			}

			//Add on process state
			if(AddOnProcessState.ProcessStateKey > 1)
			{
				FTOpColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.AddOnProcessState",
					ComparisonOperator.Equal,AddOnProcessState.ProcessStateKey));
			}

			//Fee class
			if(FeeClass != ApplicationFeeType.None)
			{
				FTOpColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeClass",
					ComparisonOperator.Equal,(int)FeeClass));
			}

			//Active Fees
			DBOperativeCollection fNULLColl = new DBOperativeCollection();
			fNULLColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.FeeLibraryType.EffectiveDate", 
				ComparisonOperator.IsNull,"null"));
			fNULLColl.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.FeeLibraryType.EffectiveDate", 
				ComparisonOperator.LessThanOrEqual,ServerApplication.GetDateNow()));

			FTOpColl.Add(new IDOpNestCollection(fNULLColl, Concatinator.And,Concatinator.Or));

			// The expire date must be null or later than now, so fees expiring today at the
			// current time are excluded.
			DBOperativeCollection fNULL1Coll = new DBOperativeCollection();
			fNULL1Coll.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.FeeLibraryType.ExpireDate", 
				ComparisonOperator.IsNull,"null"));
			fNULL1Coll.Add(new IDOperativeByCommonID("CDR.BusinessLicense","FeeType.FeeLibraryType.ExpireDate", 
				ComparisonOperator.Greater,ServerApplication.GetDateNow()));

			FTOpColl.Add(new IDOpNestCollection(fNULL1Coll, Concatinator.And,Concatinator.Or));

			// Always true here, because both date groups are added unconditionally.
			if(FTOpColl.Count > 0)
			{
				cSql.SetAllWhereOperatives(FTOpColl);
			}

			// Tables to add
			cSql.AddTableToQuery("CDR.BusinessLicense","FeeType");
			cSql.AddTableToQuery("CDR.BusinessLicense","FeeType.LicenseType");
			cSql.AddTableToQuery("CDR","FeeType");

			//add columns

			cSql.AddSelectColumn("CDR.BusinessLicense","FeeType.LicenseType.LicenseType");
			cSql.AddSelectColumn("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeCode");
			cSql.AddSelectColumn("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeGroup");
			cSql.AddSelectColumn("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeDescription");
			cSql.AddSelectColumn("CDR.BusinessLicense","FeeType.FeeLibraryType.EffectiveDate");
			cSql.AddSelectColumn("CDR.BusinessLicense","FeeType.FeeLibraryType.ExpireDate");
			cSql.AddSelectColumn("CDR.BusinessLicense","FeeType.FeeTypeKey");

			//order by
			cSql.AddOrderBy("CDR.BusinessLicense","FeeType.LicenseType.LicenseType");
			cSql.AddOrderBy("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeCode");
			cSql.AddOrderBy("CDR.BusinessLicense","FeeType.FeeLibraryType.FeeDescription");

			myResult = cSql.ExecuteSql(ref ds);
			return myResult; 
		}

		/// <summary>
		/// Gets the billing info.
		/// </summary>
		/// <returns>Result</returns>
		private Result GetBillingInfo()
		{
			// Reads the delinquency exemption and penalty code from the linked billing line item
			// setup and caches them.
			Result myResult = Result.Success;

			IFeeTypeLineItemSetupLink iLink = (IFeeTypeLineItemSetupLink) ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo);
			Welririx.Billing.ILineItemSetup mLineItemSetup = (Welririx.Billing.ILineItemSetup) ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, this.UserInfo);
			if( iLink != null && mLineItemSetup != null)
			{
				DBOperativeCollection OperativeCollection = new DBOperativeCollection();
				OperativeCollection.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equal, this.FeeTypeKey));
				OperativeCollection.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equal, (int)CDRProductFamily.Business_License));
							
				myResult = iLink.Load(OperativeCollection);
				// No link, or no setup for the link, leaves the cache unset without an error, so
				// the caller sees the prior field values.
				if (myResult.IsSuccess && !myResult.IsNoDataFound)
				{
					mLineItemSetup.LineItemSetupKey = iLink.LineItemSetup.LineItemSetupKey;
					myResult += mLineItemSetup.LoadByKey();
							
					if (myResult.IsSuccess && !myResult.IsNoDataFound)
					{
						if(mLineItemSetup.IsDelinquencyExempt)
							m_IsDelinquencyExempt = true;
						else 
							m_IsDelinquencyExempt = false;
						// The penalty code is copied as text, so the cached value matches what Add
						// and Update write back.
						m_PenaltyCode = mLineItemSetup.PenaltyCode.Code.ToString();

						m_IsGotBillingInfo = true;
					}
								
				}
			}
	
			return myResult;
		}

		/// <summary>
		/// Deletes a row from the database based on the key.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result myResult = Result.Success;

			// Must match the name used in CommitTransaction and RollBackTransaction below.
			myResult = this.BeginTransaction("D_1066_4117"); 
			if (myResult.IsSuccess)
			{
				try
				{
					// Only the fee type row is deleted. The linked billing line item setup, link
					// and bill type entry are not touched here.
					myResult = this.DeleteInternal();
					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("D_1066_4117");
					}
					else
					{
						myResult+= this.RollBackTransaction("D_1066_4117"); 
					}
				}
				catch(Exception ex)
				{
					myResult+= this.RollBackTransaction("D_1066_4117");
					// An exception rolls back the delete and adds error 2033.
					myResult +=  new Result(2033, ResultSeverity.Severe, ex);
				}
			}
			return myResult;
		}
	}
}
