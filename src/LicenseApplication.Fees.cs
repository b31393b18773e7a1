using Welririx.Core;
using Welririx.Core.AccessControl;
using System.Security.Permissions;
using Welririx.GISLib;
using System.Collections;
using Welririx.Core.Business;
using System.Data;
using Welririx.Core.BatchProcessing;
using System.Xml.Serialization;
using System;
using Welririx.Core.Configuration;
using System.Collections.Generic;
using System.ComponentModel;
using Welririx.CDR;
using Welririx.CDR.Manage;
namespace Welririx.CDR.BusinessLicense
{
	#region LicenseApplication

	public partial class LicenseApplication : LicenseApplicationBase, ILicenseApplication, IFeeRecalc
	{
		#region Methods

		/// <summary>
		/// Builds one computer-generated, unbilled fee for the given fee type, runs the type's
		/// add-on condition, calculates the amounts against the fees already in FeeList, and then
		/// appends the fee. The caller must keep passing the same FeeList and nLastOrder for every
		/// fee in a run.
		/// </summary>
		protected Result AddFee(int nFeeTypeKey, ref System.Collections.ArrayList FeeList, ref int nLastOrder, int nEndorsementKey)
		{
			Result result = Result.Success;
			bool bHandled = true;
			IFeeType objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo); 
			if(objFeeType != null)
			{
				objFeeType.FeeTypeKey = nFeeTypeKey;			
				result += objFeeType.LoadByKey();
				if(result.IsSuccess)
				{
					// Check if the AddOn Condition is defined.
					if(objFeeType.AddOnConditionFormula.HandlerKey > 1)
					{
						object oOutput = null;
						// Invoke the Event Handler
						result += ServerApplication.InvokeSpecificEvent(
							objFeeType.AddOnConditionFormula.HandlerKey, 
							this.UserInfo, out oOutput, new object[] {this});
						// Only a Boolean result from the add-on handler can stop the fee. A null
						// or non-Boolean result leaves bHandled true, so the fee is added.
						if(result.IsSuccess && oOutput != null && oOutput.GetType() == typeof(System.Boolean))
						{
							bHandled = (bool) oOutput;
						}
					}

					// Continue Adding On Fee if FeeAddOn Check returned true.
					if(bHandled && result.IsSuccess)
					{
						IFee objFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo); 
						if(objFee != null)
						{
							objFee.CDRProductFamily = CDRProductFamily.CDRBusinessLicense;
							result += objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType,this);
							// A NoDataFound result can still be a success. In that case no fee is
							// built, yet the success result is returned.
							if(result.IsSuccess && !(result.IsNoDataFound))
							{
								objFee.Application = this.Application;
								objFee.IsComputerGenerated = true;
								objFee.FeeType = objFeeType.FeeTypeKey;
								objFee.FeeCode = objFeeType.FeeCode;
								objFee.FeeDescription = objFeeType.FeeDescription;
								objFee.AppliedBy = this.UserInfo.Employee;
								objFee.AppliedDateTime = ServerApplication.GetDateNow();
								objFee.BudgetNumber = objFeeType.DestinationBudgetNumber;
								objFee.Bill = 1;
								objFee.IsBillLiened = false;
								objFee.PaymentOrder = objFeeType.PaymentOrder;
                                objFee.PenaltyRun.BillGenerationRunNumber = 1;
								objFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
                                objFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
								objFee.IsRefundable = objFeeType.IsRefundable;
								objFee.FeeStatus = FeeStatus.Unbill;
								objFee.SourceBudgetNumber = objFeeType.SourceBudgetNumber;
								objFee.IsWaivable = objFeeType.IsWaivable;
								// Endorsement keys of 1 or less are treated as not set.
								if(nEndorsementKey > 1)
								{
									objFee.EndorsementKey = nEndorsementKey;
								}

								// Set NonValidation Fields 	
								objFee.CalculationOrder = objFeeType.CalculationOrder;	
								objFee.IsSurchargeFee = objFeeType.IsSurcharge;
							
								// Always try to recalculate fees.
								result += objFee.CalculateAllFeeAmounts(FeeList,nLastOrder,this,true);    

								// Only when no Error
								if(result.IsSuccess)
								{
									// Add generated fees in list 
									FeeList.Add(objFee);
					
									// A surcharge fee never moves nLastOrder. Because nLastOrder
									// is passed by ref, the next fee in the same run is calculated
									// against the last non-surcharge order. Example: orders 10,
									// then a surcharge at 20, then 30. nLastOrder goes 10, stays
									// 10, then becomes 30.
									if(nLastOrder != objFeeType.CalculationOrder && objFeeType.IsSurcharge == false)
									{
										// Save Calculation Order as LastOrder
										nLastOrder = objFeeType.CalculationOrder; 
									}

									// Add fee in Fee Collection	
									if(result.IsSuccess)
									{	
										// Both an endorsement key and an application key greater
										// than 1 are needed to save the fee on its own with
										// objFee.Add(). Otherwise the fee only joins the
										// application's Fees collection, so it persists with that
										// collection.
										if(nEndorsementKey > 1 && this.Application.ApplicationKey > 1)
										{
											result += objFee.Add();
										}		
										else
										{
											result += this.Application.Fees.Add(objFee);	
										}
									}
								}	
							}
						}			
					}
				}	
			}
			return result;
		}

		/// <summary>
		/// This overload does not take part in an ordered run of fees. It has no FeeList or
		/// nLastOrder, sets no calculation order or surcharge flag, and always adds the fee to the
		/// Fees collection.
		/// </summary>
		public Result AddFee(int nFeeTypeKey)
		{
			// Intialialize result to Success
			Result result = Result.Success;
			bool bHandled = true;
			// Construct FeeType component
			IFeeType objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo); 
			if(objFeeType != null)
			{
				// Load FeeType
				objFeeType.FeeTypeKey = nFeeTypeKey;			
				result += objFeeType.LoadByKey();
				if(result.IsSuccess)
				{
					// Check if the AddOn Condition is defined.
					if(objFeeType.AddOnConditionFormula.HandlerKey > 1)
					{
						object oOutput = null;
						// Invoke the Event Handler
						result += ServerApplication.InvokeSpecificEvent(
							objFeeType.AddOnConditionFormula.HandlerKey, 
							this.UserInfo, out oOutput, new object[] {this});
						if(result.IsSuccess && oOutput != null && oOutput.GetType() == typeof(System.Boolean))
						{
							bHandled = (bool) oOutput;
						}
					}

					// Continue Adding On Fee if FeeAddOn Check returned true.
					if(bHandled && result.IsSuccess)
					{
						// Construct Fee component
						IFee objFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo); 
						if(objFee != null)
						{
							// Set common details of fee
							objFee.CDRProductFamily = CDRProductFamily.CDRBusinessLicense;
							result += objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType,this);
							if(result.IsSuccess && !(result.IsNoDataFound))
							{
								objFee.Application = this.Application;
								objFee.IsComputerGenerated = true;
								objFee.FeeType = objFeeType.FeeTypeKey;
								objFee.FeeCode = objFeeType.FeeCode;
								objFee.FeeDescription = objFeeType.FeeDescription;
								objFee.AppliedBy = this.UserInfo.Employee;
								objFee.AppliedDateTime = ServerApplication.GetDateNow();
								objFee.BudgetNumber = objFeeType.DestinationBudgetNumber;
								objFee.Bill = 1;
								objFee.IsBillLiened = false;
								objFee.PaymentOrder = objFeeType.PaymentOrder;
                                objFee.PenaltyRun.BillGenerationRunNumber = 1;
								objFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
                                objFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
								objFee.IsRefundable = objFeeType.IsRefundable;
								objFee.FeeStatus = FeeStatus.Unbill;
								objFee.SourceBudgetNumber = objFeeType.SourceBudgetNumber;
								objFee.IsWaivable = objFeeType.IsWaivable;

								// Calculate Fee if needed
								result += objFee.CalculateAllFeeAmounts(this,true);

								// Add Fee in Fee Collection
								if(result.IsSuccess)
								{						
									result += this.Application.Fees.Add(objFee);	
								}
							}
						}			
					}
				}	
			}
			return result;
		}

		/// <summary>
		/// This methods checks whether the there are unpaid fee for the Fee Assessment record.
		/// </summary>
		/// <returns>Indicator whether if there is unpaid.</returns>
		public int CheckFeeStatus()
		{
			int nResult = 0;	
			IFeeCollection collFees = this.Application.Fees;
			if(collFees != null)
			{
				foreach(IFee objFee in collFees)
				{
					// Counts the visible fees that are neither Paid nor Refund and not waived by
					// activity. Zero means nothing is outstanding, and so does an application with
					// no fee collection.
					if( !(ActivityExists(objFee.ApplicationFeeKey, EndorsementActivityType.FeeWaive)) && 
						objFee.FeeStatus != FeeStatus.Paid && objFee.FeeStatus != FeeStatus.Refund &&
						objFee.IsHiddenInApplication == false)
					{
						nResult++;
					}
				}
			}	
			return nResult;
		}

		/// <summary>
		/// This methods checks whether there are unpaid fee for the Fee Assessment record
		/// having the given Fee Type.
		/// </summary>
		/// <param name="sFeeCode">Fee Code of the FeeType</param>
		/// <param name="sFeeDescription">Description of the FeeType</param>
		/// <param name="bCheckPaid">Paid or Unpaid fees?</param>
		/// <returns>Unpaid Fee Indicator</returns>
		public int CheckFeeStatus(string sFeeCode, string sFeeDescription, bool bCheckPaid)
		{			
			int nResult = 0;	
			Result result = Result.Success;
			IFeeCollection collFees = this.Application.Fees;
			
			if(collFees != null)
			{
				IFeeType objFeeType = null;
				// A fee type is looked up only when a code or description is given. The strings
				// must not be null, because Length is read.
				if(sFeeCode.Length > 0 || sFeeDescription.Length > 0 )
				{
					objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
					if(objFeeType != null)
					{
						objFeeType.FeeLibraryType.FeeCode = sFeeCode;
						objFeeType.FeeLibraryType.FeeDescription = sFeeDescription;
						objFeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.CDRLicensing;
						result += objFeeType.FeeLibraryType.LoadByID();
					}
				}

				if(result.IsSuccess)
				{
					foreach(IFee objFee in collFees)
					{
						// Fees waived through an endorsement activity are skipped whatever their
						// status.
						if( !(ActivityExists(objFee.ApplicationFeeKey, EndorsementActivityType.FeeWaive)) )
						{
							bool bPaid = true;
							bool bCheck = true;
                            if (bCheckPaid == true)
                            {
                                bPaid = (objFee.FeeStatus == FeeStatus.Paid);
                            }
                            else
                            {
                                bPaid = (objFee.FeeStatus != FeeStatus.Paid);
                            }
						
							if(sFeeCode.Length > 0 || sFeeDescription.Length > 0 )
							{
								bCheck = (objFee.FeeType == objFeeType.FeeTypeKey);
							}

							if(bPaid == true)
							{
								if(bCheck == true)
								{
									// Refunded fees are left out on both paths, and this matters
									// when unpaid fees are counted. With bCheckPaid false, a
									// Refund status still passes the not-Paid test.
									if (objFee.FeeStatus != FeeStatus.Refund)
									{
										nResult ++;	
									}
								}
							}
						}
					}
				}
				else
				{
					// Failing to load the fee type throws, so no count is returned, rather than a
					// count of zero being reported.
					throw new ResultException(result);
				}
			}	
			return nResult;
		}

		/// <summary>
		/// This methods checks whether there are unpaid fee for the Fee Assessment record
		/// having the given Fee Type.
		/// </summary>
		/// <param name="nFeeTypeKey">Primary Key of the FeeType</param>
		/// <param name="bCheckPaid">Paid or Unpaid fees?</param>
		/// <returns>Unpaid Fee Indicator</returns>
		public int CheckFeeStatus(int nFeeTypeKey, bool bCheckPaid)
		{			
			int nResult = 0;	
			Result result = Result.Success;
			IFeeCollection collFees = this.Application.Fees;
			
			if(collFees != null)
			{
				IFeeType objFeeType = null;
				if(nFeeTypeKey > 1)
				{
					objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null,this.UserInfo);
					if(objFeeType != null)
					{
						objFeeType.FeeTypeKey = nFeeTypeKey;
						result += objFeeType.LoadByKey();
					}
				}

				if(result.IsSuccess)
				{
					foreach(IFee objFee in collFees)
					{
						if( !(ActivityExists(objFee.ApplicationFeeKey, EndorsementActivityType.FeeWaive)) )
						{
							bool bPaid = true;
							bool bCheck = true;
							if(bCheckPaid == true)
							{
								bPaid = (objFee.FeeStatus == FeeStatus.Paid);
							}
							else
							{
								bPaid = (objFee.FeeStatus != FeeStatus.Paid);
							}
						
							if(nFeeTypeKey > 1 )
							{
								bCheck = (objFee.FeeType == objFeeType.FeeTypeKey);
							}

							if(bPaid == true)
							{
								if(bCheck == true)
								{
									if (objFee.FeeStatus != FeeStatus.Refund)
									{
										nResult ++;	
									}
								}
							}
						}
					}
				}
				else
				{
					throw new ResultException(result);
				}
			}	
			return nResult;
		}

		/// <summary>
		/// This methods checks whether there are paid/unpaid/waived fee for the Fee Assessment record
		/// having the given Fee Type.
		/// </summary>
		/// <param name="nFeeTypeKey">Primary Key of the FeeType</param>
		/// <param name="CheckedStatus">Paid or Unpaid or Waived</param>
		/// <param name="bDetail">Show Detail?</param>
		/// <param name="dtStatus">Detail Table</param>
		/// <returns> Indicator</returns>
		public int CheckFeeStatus(int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
		{			
			return CheckFeeStatus(false, "1", nFeeTypeKey, CheckedStatus, bDetail, ref dtStatus);
		}


		/// <summary>
		/// This methods checks whether there are paid/unpaid/waived fee for the Fee Assessment record
		/// having the given Fee Type.
		/// </summary>
		/// <param name="StatusCheckKey">Status Check</param>
		/// <param name="nFeeTypeKey">Primary Key of the FeeType</param>
		/// <param name="CheckedStatus">Paid or Unpaid or Waived</param>
		/// <param name="bDetail">Show Detail?</param>
		/// <param name="dtStatus">Detail Table</param>
		/// <returns> Indicator</returns>
		public int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
		{			
			// Counts fees that match CheckedStatus, or every fee when bShowAll is set. Fees that
			// are waived through an activity, hidden in the application, or refunded are never
			// counted. A fee type key of 1 or less means any fee type.
			int nResult = 0;	
			Result result = Result.Success;
            string sGCType = "Fee";

			IFeeCollection collFees = this.Application.Fees;
			if(collFees != null)
			{
				IFeeType objFeeType = null;
				if(nFeeTypeKey > 1)
				{
					objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType",null, this.UserInfo);
					if(objFeeType != null)
					{
						objFeeType.FeeTypeKey = nFeeTypeKey;
						result += objFeeType.LoadByKey();
					}
				}

				if(result.IsSuccess)
				{
					foreach(IFee objFee in collFees)
					{
						if( !(ActivityExists(objFee.ApplicationFeeKey, EndorsementActivityType.FeeWaive)) )
						{	
							bool bCheck = true;							
							bool bCheckStatus = false;
							if(objFee.IsHiddenInApplication == false)
							{
								// With Waived asked for, a fee whose IsWaived flag is set also
								// matches, whatever its FeeStatus holds.
								bCheckStatus = (objFee.FeeStatus == CheckedStatus || ( CheckedStatus == Welririx.CDR.FeeStatus.Waived && objFee.IsWaived));
								// An Unbill fee with nothing unpaid does not count as matching,
								// even when Unbill is the status asked for. A zero-amount Unbill
								// fee is therefore reported as passed, not failed.
								if(bCheckStatus && objFee.TotalUnpaidAmount == 0 && objFee.FeeStatus == Welririx.CDR.FeeStatus.Unbill)
								{
									bCheckStatus = false;
								}
						
								if(nFeeTypeKey > 1 )
								{
									bCheck = (objFee.FeeType == objFeeType.FeeTypeKey);
								}

                                EnumerationUtil eu = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(Welririx.CDR.FeeStatus));
                                decimal TotalDue = objFee.TotalPaidAmount + objFee.TotalUnpaidAmount;
								if(bCheckStatus == true || bShowAll == true)
								{
									if(bCheck == true)
									{
										if (objFee.FeeStatus != FeeStatus.Refund)
										{
											nResult ++;

											if(bDetail == true)
											{
                                                IFeeType objFeeInfo = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
                                                if (objFeeInfo != null)
                                                {
                                                    objFeeInfo.FeeTypeKey = objFee.FeeType;
                                                    objFeeInfo.LoadByKey();
                                                }

                                                // Example: paid 40 and unpaid 60 give TotalDue 100,
                                                // so the text reads "Fee($100.00) - Unpaid Amount
                                                // ($60.00)". The "N" format follows the current
                                                // culture.
                                                String sFeeDescription = objFee.FeeDescription + "($" + TotalDue.ToString("N") + ") - Unpaid Amount ($" + objFee.TotalUnpaidAmount.ToString("N") + ")";
                                                // objFeeInfo is used here even when NewComponent
                                                // returned null. The LoadByKey result just above is
                                                // also ignored.
                                                String sPORTALDescription = objFeeInfo.DynamicPORTALDescription + "($" + TotalDue.ToString("N") + ") - Unpaid Amount ($" + objFee.TotalUnpaidAmount.ToString("N") + ")";								
												String sDetail = "gcType = '" + sGCType +"' and ProcessStateStatusCheckKey = '" + StatusCheckKey.ToString() + "' and gcKey = '"+ objFee.ApplicationFeeKey  +"'";
												// Only one detail row is kept per fee and
												// status-check key. Calling again with the same
												// dtStatus does not duplicate rows, because this
												// filter finds the earlier row by gcType, check key
												// and fee key.
												DataRow[] Details = dtStatus.Select(sDetail);
												if(Details.Length == 0)
												{
													if(bCheckStatus == true)
													{
                                                        // A matching fee is recorded as "Failed" and a
                                                        // non-matching one, shown only when bShowAll is set,
                                                        // as "Passed". The "Passed" row carries three extra
                                                        // empty values, so dtStatus must already have at
                                                        // least eleven columns.
                                                        dtStatus.Rows.Add(new object[] { "Failed", "N", sFeeDescription, eu.GetDisplayText(objFee.FeeStatus), sGCType, objFee.ApplicationFeeKey.ToString(), sPORTALDescription, StatusCheckKey });
													}
													else
													{
                                                        dtStatus.Rows.Add(new object[] { "Passed", "N", sFeeDescription, eu.GetDisplayText(objFee.FeeStatus), sGCType, objFee.ApplicationFeeKey.ToString(), sPORTALDescription, StatusCheckKey, "", "", "" });
													}
												}
											}
										}	
									}
								}
							}
						}
					}
				}
				else
				{
					throw new ResultException(result);
				}
			}	
			return nResult;
		}

		/// <summary>
		/// This methods checks whether there are unpaid fee for the Fee Assessment record
		/// having the given Fee Type.
		/// </summary>
		/// <param name="nFeeTypeKey">Primary Key of the FeeType</param>
		/// <param name="CheckedStatus">Paid or Unpaid or Waived</param>	
		/// <param name="dtStatus">Detail Table</param>
		/// <returns>Unpaid Fee Indicator</returns>
		public int CheckFeeStatus(int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, ref DataTable dtStatus)
		{			
			return CheckFeeStatus(false, "1", nFeeTypeKey, CheckedStatus, ref dtStatus);
		}


		/// <summary>
		/// This methods checks whether there are unpaid fee for the Fee Assessment record
		/// having the given Fee Type.
		/// </summary>
		/// <param name="StatusCheckKey">Status Check</param>
		/// <param name="nFeeTypeKey">Primary Key of the FeeType</param>
		/// <param name="CheckedStatus">Paid or Unpaid or Waived</param>	
		/// <param name="dtStatus">Detail Table</param>
		/// <returns>Unpaid Fee Indicator</returns>
		public int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, ref DataTable dtStatus)
		{			
			int nResult = 0;	
			Result result = Result.Success;

			nResult = CheckFeeStatus(bShowAll, StatusCheckKey, nFeeTypeKey, CheckedStatus, true, ref dtStatus);
			
			return nResult;
		}

		/// <summary>
		/// This methods calls the Detail Logic for payment fees.
		/// </summary>
		/// <param name="collFeeList">Fee List</param>
		/// <param name="collFeePayments">Payment List</param>
		/// <returns>Success/Failure</returns>		

		public Result PayFees(ref ComponentList collFeeList, ref ComponentList collFeePayments)
		{			
			Result result = Result.Success;
			string _aCustomFunc = "BeforePayFees";
			object _oDummy = null;
			// A failing Before hook stops the payment before any transaction is opened.
			result = ServerApplication.InvokeAllAgencyEvents((this.GetType().ToString()), _aCustomFunc, this.UserInfo, out _oDummy, new object[] {this });

			if(result.IsSuccess == true)
			{							
				result = this.BeginTransaction("PayFees");			
				if(result.IsSuccess == true)
				{
					try
					{
                        decimal decBuildingPermitOverpayment = 0.0m;
                        // The existing overpayment balance is read inside the transaction, so
                        // PostPayments can apply it to the fees being paid.
                        this.Application.GetOverpaymentBalance(out decBuildingPermitOverpayment, CDRProductFamily.CDRBusinessLicense);
						// collFeeList and collFeePayments are outputs filled by PostPayments.
						// Whatever the caller passed in is replaced.
						result=  this.Application.PostPayments(out collFeeList, out collFeePayments, decBuildingPermitOverpayment, CDRProductFamily.CDRBusinessLicense, this);
						if(result.IsSuccess == true)
						{				
							result = this.CommitTransaction("PayFees");			
						}
						else
						{
							result += this.RollBackTransaction("PayFees");
						}
					}
					catch(Exception ex)
					{
						// Any exception turns into one fee error result after the rollback. The
						// After hook then does not run.
						result=new Result(4100992L, ResultSeverity.Error, "Fee related error", ex);
						result+=this.RollBackTransaction("PayFees");
					}
				}
			}
	
			if(result.IsSuccess == true)
			{
				// The After hook runs only after a successful commit, so its result replaces the
				// commit result.
				result = ServerApplication.InvokeAllAgencyEvents((this.GetType().ToString()), "AfterPayFees", this.UserInfo, out _oDummy, new object[] {this });
			}

			return result;
		}
		
		/// <summary>
		/// This methods calls the Detail Logic for refund fees.
		/// </summary>
        /// <param name="objApproval">Supervisor Approval Sheet</param>
		/// <returns>Success/Failure</returns>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
		{			
			Result result = Result.Success;
			string _aCustomFunc = "BeforeRefundFee";
			object _oDummy = null;
			result = ServerApplication.InvokeAllAgencyEvents((this.GetType().ToString()), _aCustomFunc, this.UserInfo, out _oDummy, new object[] {this });

			if(result.IsSuccess == true)
			{							
				result = this.BeginTransaction("RefundFee");			
				if(result.IsSuccess == true)
				{
					try
					{
						// The licence record is reloaded and its last activity time updated inside
						// the same transaction. If the refund fails, that update is rolled back
						// along with it.
						result = this.LoadByKey();
						if(result.IsSuccess == true)
						{
							this.LastActivityDateTime = ServerApplication.GetDateNow();
							result = this.UpdateInternal();
						}

						if(result.IsSuccess == true)
						{
							result = this.Application.RefundFee(objFee, objFeeTrans, objApproval);
						}

						if(result.IsSuccess == true)
						{				
							result = this.CommitTransaction("RefundFee");			
						}
						else
						{
							result += this.RollBackTransaction("RefundFee");
						}
					}
					catch(Exception ex)
					{
						result=new Result(4100992L, ResultSeverity.Error, "Fee related error", ex);
						result+=this.RollBackTransaction("RefundFee");
					}
				}
			}
	
			if(result.IsSuccess == true)
			{
				result = ServerApplication.InvokeAllAgencyEvents((this.GetType().ToString()), "AfterRefundFee", this.UserInfo, out _oDummy, new object[] {this });
			}

			return result;
		}
		/// <summary>
		/// This method recalculates the fee
		/// </summary>
		/// <param name="oFees">Fee Collections</param>
		/// <returns>Results for recalculated fees</returns>
		public Result RecalculateFees(IFeeCollection oFees)
		{	
			// Only the fee keys are passed on. The selected-key overload then handles hooks and
			// the transaction.
			ArrayList oList = new System.Collections.ArrayList();
			foreach(IFee f in oFees)
			{
				oList.Add(f.ApplicationFeeKey);
			}
			return this.RecalculateFees(oList);
		}

		/// <summary>
		/// This method recalculates the selected fee
		/// </summary>
		/// <param name="SelectedFees">Keys of the selected fees</param>
		/// <returns>Results for recalculated fees</returns>
		public Result RecalculateFees(ArrayList SelectedFees)
		{			
			Result result = Result.Success;
			string _aCustomFunc = "BeforeRecalculateFees";
			object _oDummy = null;
			result = ServerApplication.InvokeAllAgencyEvents((this.GetType().ToString()), _aCustomFunc, this.UserInfo, out _oDummy, new object[] {this });

			if(result.IsSuccess == true)
			{							
				result = this.BeginTransaction("RecalculateFee");			
				if(result.IsSuccess == true)
				{
					try
					{
						// The record is reloaded and touched in the same transaction as the
						// recalculation, so both are committed together or rolled back together.
						result = this.LoadByKey();
						if(result.IsSuccess == true)
						{
							this.LastActivityDateTime = ServerApplication.GetDateNow();
							result = this.UpdateInternal();
						}
					
						if(result.IsSuccess == true)
						{
							result = this.Application.RecalculateFees(SelectedFees, CDRProductFamily.CDRBusinessLicense, this);
						}

						if(result.IsSuccess == true)
						{				
							result = this.CommitTransaction("RecalculateFee");			
						}
						else
						{
							result += this.RollBackTransaction("RecalculateFee");
						}
					}
					catch(Exception ex)
					{
						result=new Result(4100992L, ResultSeverity.Error, "Fee related error", ex);
						result+=this.RollBackTransaction("RecalculateFee");
					}
				}
			}
	
			if(result.IsSuccess == true)
			{
				result = ServerApplication.InvokeAllAgencyEvents((this.GetType().ToString()), "AfterRecalculateFees", this.UserInfo, out _oDummy, new object[] {this });
			}

			return result;
		}

		/// <summary>
		/// Get the calculated quantity of the feetype
		/// </summary>
		/// <param name="nFeeTypeKey">Primary Key of the Fee Type</param>
		/// <returns>Quantity </returns>
		public Result GetFeeQuantity(out double dQty, int nFeeTypeKey)
		{
			Result rResult = Result.Success;
			dQty = 0;
			IFeeType objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null,this.UserInfo)	;
			if(objFeeType != null)
			{				
				objFeeType.FeeTypeKey = nFeeTypeKey;			
				rResult = objFeeType.LoadByKey();	
				if(rResult.IsSuccess)
				{
					IFee objFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo); 
					if(objFee != null)
					{
						objFee.CDRProductFamily = CDRProductFamily.CDRBusinessLicense;
						// The result of SetFeeTypeVersion is ignored here, so quantity is
						// calculated even when no version was set. dQty stays 0 whenever any step
						// fails.
						objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType,this);
						rResult += objFee.CalculateQuantity(this);

						if(rResult.IsSuccess)
						{
							dQty = objFee.Quantity;
						}
					}			
				}
			}
			return rResult;
		}

		/// <summary>
		/// Get the calculated value of the feetype
		/// </summary>
		/// <param name="nFeeTypeKey">Primary Key of the Fee Type</param>
		/// <returns>Value</returns>
		public Result GetFeeValue(out decimal dValue, int nFeeTypeKey)
		{
			Result rResult = Result.Success;
			dValue = 0.0m;
			IFeeType objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null,this.UserInfo)	;
			if(objFeeType != null)
			{				
				objFeeType.FeeTypeKey = nFeeTypeKey;			
				rResult = objFeeType.LoadByKey();	
				if(rResult.IsSuccess)
				{
					IFee objFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo); 
					if(objFee != null)
					{
						objFee.CDRProductFamily = CDRProductFamily.CDRBusinessLicense;
						// As in GetFeeQuantity, the version result is ignored. dValue stays 0
						// unless CalculateValue succeeds.
						objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType,this);
						rResult += objFee.CalculateValue(this);

						if(rResult.IsSuccess)
						{
							dValue = objFee.Value;						
						}
					}			
				}
			}
			return rResult;
		}		
		
		/// <summary>
		/// Get the calculation order from the feetype
		/// </summary>
		/// <param name="nFeeTypeKey">Primary Key of the Fee Type</param>
		/// <returns>calculation order</returns>
		public Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey)
		{
			Result rResult = Result.Success;
			// Zero is returned through nCalcOrder when the component cannot be created or the load
			// fails. Callers must check the result to tell this apart from a real order of zero.
			nCalcOrder = 0;
			IFeeType objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null,this.UserInfo)	;
			if(objFeeType != null)
			{				
				objFeeType.FeeTypeKey = nFeeTypeKey;			
				rResult = objFeeType.LoadByKey();	
				if(rResult.IsSuccess)
				{
					nCalcOrder = objFeeType.CalculationOrder;
				}
			}
			return rResult;
		}		
		
		/// <summary>
		/// Get the surcharge flag from the feetype
		/// </summary>
		/// <param name="nFeeTypeKey">Primary Key of the Fee Type</param>
		/// <returns>surcharge flag</returns>
		public Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey)
		{
			Result rResult = Result.Success;
			// False is returned whenever the fee type cannot be loaded, so check the result before
			// relying on the flag.
			bIsSurcharge = false;
			IFeeType objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null,this.UserInfo)	;
			if(objFeeType != null)
			{				
				objFeeType.FeeTypeKey = nFeeTypeKey;			
				rResult = objFeeType.LoadByKey();	
				if(rResult.IsSuccess)
				{
					bIsSurcharge = objFeeType.IsSurcharge;
				}
			}
			return rResult;
		}		
		#endregion
	}
	#endregion
}
