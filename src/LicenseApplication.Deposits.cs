/*
 * Manages deposits and payments for a business license application. It creates computed at-cost
 * fees, links application fees to their initial deposit fees, refunds selected deposits, records
 * payments and runs a batch step that prepares periodic inspection schedules. Methods build up a
 * Result with += and check IsSuccess before each later step. Fee adds, deposit links and refunds
 * run inside named BeginTransaction/CommitTransaction/RollBackTransaction pairs. The collection
 * overload of ApplyRegularPayments turns its inputs into keyed ComponentLists and hands them to
 * the list overload. That overload calls ProcessNextState only after its payment steps succeed.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using System.IO;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;

using Welririx.CDR;
using Welririx.Billing;
using Welririx.Resources;

using Welririx.GISLib;

using Welririx.Core.ConfigurationNew.Derived.CDR;


namespace Welririx.CDR.BusinessLicense
{
	public partial class LicenseApplication : LicenseApplicationBase
		, ILicenseApplication
	{
		#region local methods

		/// <summary>
		/// Loads the fee type by key and goes on only if its UsedFor matches TypeOfUse and any
		/// condition formula allows it. It then builds a computer-generated fee and works out its
		/// quantity, value and total. The fee is stored only when both quantity and total are
		/// nonzero. If the fee type component can't be created or doesn't match, the method returns
		/// Success and adds nothing.
		/// </summary>
		Result AddAtCostFee(ILicenseApplication oLic, int nFeeTypeKey, IFee oCurFee, IFee oDepFee, FeeTypeUsedFor TypeOfUse, ComponentList oAtCostFees)
		{
			//*******************
			// Error Code Range: 4100990-4101009
			//*******************
			Result oResult = Result.Success;

			// Defaults to true, so a fee type without a condition formula gets its fee. So does a
			// formula whose handler returns null or a non-bool value.
			bool bPassCondition = true;

			//Create new comp that implements IFeeType
			IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
			if (oFeeType != null) {
				oFeeType.FeeTypeKey = nFeeTypeKey;
				oResult = oFeeType.LoadByKey();
				//get the correct use
				if (oResult.IsSuccess && oFeeType.UsedFor == TypeOfUse)
				{
					// The following portion will only execute if the oFeeType condition formula 
					// is given, otherwise calc fee will be executed as normal
					if (oFeeType.AddOnConditionFormula.HandlerKey > 1)
					{
						// Receives the handler's return value; the license is passed as the
						// handler's only argument.
						object oTemp;
						oResult = ServerApplication.InvokeSpecificEvent(oFeeType.AddOnConditionFormula.HandlerKey,
							this.UserInfo,
							out oTemp,
							new object[] { oLic });

						// Only an exact bool result overrides the default, so the formula can veto
						// the fee by returning false.
						if (oResult.IsSuccess && oTemp != null && oTemp.GetType() == typeof(bool))
						{
							bPassCondition = (bool)oTemp;
						}
					}

					if (bPassCondition == true)
					{
						//Create Fee
						IFee oAddFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
						if (oAddFee != null)
						{
							oAddFee.CDRProductFamily = CDRProductFamily.BusinessLicense;
							oResult += oAddFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);
							// A result flagged IsNoDataFound stops here, so no fee is built when
							// SetFeeTypeVersion finds no version for the fee library type.
							if (oResult.IsSuccess && !oResult.IsNoDataFound)
							{
								oAddFee.Application = oLic.Application;
								oAddFee.IsComputerGenerated = true;
								oAddFee.CDRProductFamily = CDRProductFamily.BusinessLicense;
								oAddFee.FeeType = oFeeType.FeeTypeKey;
								oAddFee.FeeCode = oFeeType.FeeCode;
								oAddFee.FeeDescription = oFeeType.FeeDescription;
								oAddFee.AppliedBy = this.UserInfo.Employee;
								oAddFee.AppliedDateTime = ServerApplication.GetDateNow();
								oAddFee.BudgetNumber = oFeeType.DestinationBudgetNumber;
								oAddFee.Bill = 1;
								oAddFee.IsBillLiened = false;
								oAddFee.PaymentOrder = oFeeType.PaymentOrder;
								oAddFee.PenaltyRun.BillGenerationRunNumber = 1;//initial state
								oAddFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;//constant value
								oAddFee.PenaltyReverseRun.BillGenerationRunNumber = 1;//initial state
								oAddFee.IsRefundable = oFeeType.IsRefundable;
								oAddFee.FeeStatus = FeeStatus.ApplyNotBilled;
								oAddFee.SourceBudgetNumber = oFeeType.SourceBudgetNumber;
								oAddFee.IsWaivable = oFeeType.IsWaivable;

								// Quantity starts at 0 and Value at the fee type's value. The
								// calculators below can then replace both.
								oAddFee.Quantity = 0;
								oAddFee.Value = (decimal)oFeeType.Value;
								oAddFee.InitialDepositFee = oDepFee;

								//calculate qty
								double dTemp = oAddFee.Quantity;
								// A property can't be passed by ref, so the quantity goes through
								// the local dTemp and is written back afterwards.
								oResult += CalculateAtCostFeeQuantity(ref dTemp, oFeeType, TypeOfUse, oAtCostFees);
								oAddFee.Quantity = dTemp;
								if (oResult.IsSuccess)
								{
									//calculate value, if any
									decimal dOut = 0.0M;
									oResult += CalculateAtCostFeeValue(out dOut, oFeeType, TypeOfUse, oAtCostFees);
									// Assigned whether or not the value calculation succeeded, so
									// the fee type's Value set earlier is always replaced here.
									oAddFee.Value = dOut;

									if (oResult.IsSuccess)
									{
                                        //calculate amount, if any
                                        oResult += oAddFee.CalculateTotalAmount(true);
									}

									//only add if something to bill
									if (oResult.IsSuccess && oAddFee.Quantity != 0 && oAddFee.TotalAmount != 0)
									{
										//prepare to add
										oResult = BeginTransaction("LicAddAtCostFee");
										// BeginTransaction's result replaces oResult instead of
										// adding to it; the check above guarantees oResult was
										// successful at this point.
										if (oResult.IsSuccess)
										{
											try
											{
												oResult += oAddFee.Add();
												if (oResult.IsSuccess)
												{
													//Update LastActivityDateTime
													if (oLic.LicenseKey > 1)
													{
														// Runs inside the same transaction as the fee add,
														// so a failed activity stamp also rolls back the new
														// fee. It is skipped when the license key is 1 or
														// lower.
														oResult += oLic.UpdateLastActivityForLicense();
													}
												}

												if (oResult.IsSuccess)
												{
													oResult += CommitTransaction("LicAddAtCostFee");
												}
												else
												{
													oResult += RollBackTransaction("LicAddAtCostFee");
												}

											}
											catch (Exception oErr)
											{
												// The rollback result and the 4100996 error are both
												// added, so the caller sees the exception even if
												// the rollback itself succeeds.
												oResult += RollBackTransaction("LicAddAtCostFee");
												oResult += new Result(4100996, ResultSeverity.Error, "An error occurs when creating fee for this application", oErr);
											}
										}
									}
								}//calc quantity & value
							}//if success add to list
						}//fee comp created ok
					}//pass condition
				}//if ok loading FeeType
			}//if ok creating FeeType


			return oResult;
		}
		#endregion

		#region Applying previously settled deposits
		/// <summary>
		/// Pairs every initial deposit fee with every application fee and loads the fee type for
		/// each pair. A fee is linked when its type is not a returnable deposit and its type's
		/// initial-deposit fee type key matches the deposit fee's type key. Each link is written in
		/// the fee's own "LinkDepositFees" transaction.
		/// </summary>
		private Result LinkFeesToDepositAccount()
		{
			//*******************
			// Error Code Range: 4100990-4101009
			//*******************
			Result oResult = Result.Success;

			IFeeCollection initialDepositFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);
			if (initialDepositFees != null)
			{
				initialDepositFees.AutoPage = false;
				// The collection comes back through the out parameter, which replaces the instance
				// created above.
				oResult = this.GetInitialDepositFees(out initialDepositFees, false, false);

				if (oResult.IsSuccess && initialDepositFees != null && initialDepositFees.Count > 0)
				{

					foreach (IFee initialDepositFee in initialDepositFees)
					{
						this.Application.Fees.AutoPage = false;
						foreach (IFee appFee in this.Application.Fees)
						{
							IFeeType feeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
							if (feeType != null)
							{
								feeType.FeeTypeKey = appFee.FeeType;
								// oResult is overwritten by each fee type load. A failed load
								// skips that fee, and a later load's result replaces the failure.
								oResult = feeType.LoadByKey();
								if (oResult.IsSuccess && feeType.FeeClass != ApplicationFeeType.ReturnableDepositFee &&
									feeType.InitialDepositFeeLibraryType.FeeTypeKey == initialDepositFee.FeeTypeVersion.FeeType.FeeTypeKey)
								{
									//apply into the initial deposit Fee, this appFee
									oResult = appFee.LoadByKey();
									if (oResult.IsSuccess)
									{
										// The transaction belongs to the fee component, not the
										// license, so each linked fee commits on its own.
										oResult = appFee.BeginTransaction("LinkDepositFees");
										if (oResult.IsSuccess)
										{
											try
											{

												appFee.InitialDepositFee.ApplicationFeeKey = initialDepositFee.ApplicationFeeKey;
												oResult = appFee.Update();
												if (oResult.IsSuccess)
												{
													oResult = appFee.CommitTransaction("LinkDepositFees");
												}
												else
												{
													oResult = appFee.RollBackTransaction("LinkDepositFees");
												}
											}
											catch (Exception oErr)
											{
												// Severity here is Critical, unlike the Error
												// severity used for the same code in RefundDeposits.
												oResult = new Result(4100992, ResultSeverity.Critical, "Fee related error", oErr);
												oResult += appFee.RollBackTransaction("LinkDepositFees");
											}
										}
										// break leaves only the inner loop over application fees.
										// The outer loop then moves on to the next deposit fee,
										// where later results overwrite oResult.
										if (!oResult.IsSuccess)
										{
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Runs the whole refund in one "RefundDeposit" transaction. It reloads the license, stamps
		/// LastActivityDateTime and saves with UpdateInternal, then hands off to
		/// Application.RefundDeposits. It commits only if every step succeeds. oRefund is passed
		/// through by ref, so the caller sees whatever the application fills in.
		/// </summary>
		public Result RefundDeposits(ArrayList SelectedDeposits, ref ArrayList oRefund,
			IContact oLicensee,
			ILicenseContact objApplicant,
			IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
		{
			//*******************
			// Error Code Range: 4100990-4101009
			//*******************
			Result oResult = Result.Success;
			if (oResult.IsSuccess)
			{
				oResult = BeginTransaction("RefundDeposit");
				if (oResult.IsSuccess)
				{
					try
					{
						oResult = LoadByKey();
						if (oResult.IsSuccess)
						{
							LastActivityDateTime = ServerApplication.GetDateNow();
							oResult = UpdateInternal();
						}

						if (oResult.IsSuccess)
						{
							oResult = Application.RefundDeposits(
								SelectedDeposits,
								ref oRefund,
								oLicensee,
								objApplicant,
								objFeeTrans,
								objApproval);
						}

						if (oResult.IsSuccess)
						{
							// The commit result is added to oResult, so a failed commit is
							// reported back.
							oResult += CommitTransaction("RefundDeposit");
						}
						else
						{
							// The rollback result is added to the failed result, so the original
							// error stays visible.
							oResult += RollBackTransaction("RefundDeposit");
						}
					}
					catch (Exception oErr)
					{
						// The exception result replaces oResult, discarding earlier results,
						// before the rollback result is added.
						oResult = new Result(4100992, ResultSeverity.Error, "Fee related error", oErr);
						oResult += RollBackTransaction("RefundDeposit");
					}
				}
			}
			return oResult;
		}
		#endregion

		#region Applying A Payment to Fees

		/// <summary>
		/// Builds the keyed lists the main overload expects: payments are keyed by PaymentKey and
		/// fees by ApplicationFeeKey, both as strings.
		/// </summary>
		public Result ApplyRegularPayments(IContact oLicensee,
			ILicenseContact oOtherContact,
			IFeePaymentCollection oPayments,
			IFeeCollection oSelectedFees,
			ISupervisorApproval oApproval)
		{
			//*******************
			// Error Code Range: 4100990-4101009
			//*******************

			//build payment list
			ComponentList oPaymentList = new ComponentList(this.UserInfo);
			foreach (IFeePayment oPayment in oPayments)
			{
				oPaymentList.Add(oPayment, oPayment.PaymentKey.ToString());
			}

			//build selected fees list
			ComponentList oSelectedFeesList = new ComponentList(this.UserInfo);
			foreach (IFee oFee in oSelectedFees)
			{
				oSelectedFeesList.Add(oFee, oFee.ApplicationFeeKey.ToString());
			}

			return this.ApplyRegularPayments(oLicensee, oOtherContact, oPaymentList, oSelectedFeesList, oApproval);
		}

		/// <summary>
		/// Loads the business license template setup and picks the paying contact. With the "CDR
		/// Billing" server license, payments go through the billing module. Without it, each
		/// payment is saved as a local fee payment and PayFees applies them to the selected fees.
		/// ProcessNextState runs last, only if all earlier steps succeeded.
		/// </summary>
		public Result ApplyRegularPayments(IContact oLicensee,
			ILicenseContact oLicenseContact,
			ComponentList PaymentsList,
			ComponentList SelectedFeesList,
			ISupervisorApproval oApproval)
		{
			//*******************
			// Error Code Range: 4100990-4101009
			//*******************
			Result oResult = Result.Success;

			//build new payments list
			ComponentList oAddedPaymentsList = new ComponentList(this.UserInfo);

			ITemplateSetup oTemplateSetup;
			oTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
			if (oTemplateSetup != null)
			{
				oTemplateSetup.PrimaryKey = CDRProductFamily.BusinessLicense;
				oResult = oTemplateSetup.LoadByKey();
			}
			IContact oContact = null;
			if (oResult.IsSuccess)
			{
				// The licensee wins when its ContactKey is above 1; otherwise the applicant's
				// contact is used. If neither key is above 1, oContact stays null.
				if (oLicensee.ContactKey > 1)
				{
					oResult = oLicensee.LoadByKey();
					oContact = oLicensee;
				}
				else if (oLicenseContact.ApplicantKey > 1)
				{
					oResult = oLicenseContact.LoadByKey();
					oContact = oLicenseContact.Contact;
				}
			}
			if (oResult.IsSuccess)
			{
				//Prepare payments
                //added condition to handle the situation for Escrow Deposit Payment 
                //using billing module escrow deposit and not using billing module.
				if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
				{
					// In this branch the billing module applies the payments to the fees, and the
					// loop below only records supervisor approvals for escrow payments.
					oResult += Application.ApplyRegularPaymentsBilling(PaymentsList, 
						SelectedFeesList, oContact);

                    if (oResult.IsSuccess)
					{
                        CDRConfig oCDRConfig =
                             (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
						if (oCDRConfig != null)
						{
							oCDRConfig.PayWithEscrowRequiresApproval(Application.CDRProductFamily);
						}
                      
						foreach (Object o in PaymentsList)
						{	
							IPayment oIPayment = (IPayment)ServerApplication.NewComponent("Welririx.Billing.Payment", null, this.UserInfo);
							// Each PaymentsList entry is a DictionaryEntry whose Value holds the
							// payment component.
							System.Collections.DictionaryEntry oItem = (System.Collections.DictionaryEntry)o;
			
							if (oIPayment != null)
							{
								oIPayment = (IPayment)oItem.Value;
								// An approval is added only when all of these hold: the method is
								// ESCROW in any letter case, a supervisor with key above 1 is
								// given, and the escrow balance is below its minimum. The
								// configuration must also require escrow approval for this product
								// family. The same approval object is reused for each payment that
								// matches, with only its PaymentKey changed.
								if (oIPayment != null && 
									    oIPayment.Method.ToUpper().Equals("ESCROW") &&
										oApproval != null && oApproval.Supervisor.UserKey > 1 && 
										oIPayment.EscrowAccount.AccountBalance < oIPayment.EscrowAccount.MinimumAccountBalanceValue &&
										oCDRConfig != null && oCDRConfig.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
								{
									oApproval.LicenseApplication.LicenseKey = LicenseKey;
									oApproval.ApprovalType = SupervisorOverType.Payment;
									oApproval.BillingPayment.PaymentKey = oIPayment.PaymentKey;
									oResult += oApproval.Add();
								}
							}
						}
					}
				}
				else
				{
					// Local path: each payment is stamped, confirmed if required and saved. Escrow
					// payments first post an escrow transaction.
					foreach (Object o in PaymentsList)
					{
						// Reset for each payment; it stays 0 for non-escrow payments and is stored
						// as their escrow transaction number.
						int iTransactionKey = 0;
						IFeePayment oFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
						System.Collections.DictionaryEntry oItem = (System.Collections.DictionaryEntry)o;

						if (oFeePayment != null)
						{
							oFeePayment = (IFeePayment)oItem.Value;
							if (oFeePayment != null)
							{
								// NullDefault.DateTimeDefault marks a payment date that was never
								// set.
								if (oFeePayment.PaymentDateTime == NullDefault.DateTimeDefault)
								{
									oFeePayment.PaymentDateTime = ServerApplication.GetDateNow(); //this is in case no info was given from front-end
								}

								oFeePayment.Application.ApplicationKey = this.Application.ApplicationKey;

								//Make sure cash payments goes to the cash budget #
								if (oFeePayment.PaymentMethod != ApplicationPaymentMethod.EscrowAccount)
								{
									// Only escrow payments keep their own source budget; every
									// other method is booked to the template's cash budget.
									oFeePayment.SourceBudgetNumber.Code = oTemplateSetup.CashBudgetNumber.Code;
								}

								//set default amounts
								oFeePayment.PaymentStatus = PaymentStatus.NotConfirmed;// do not confirm yet
								//if this was forced, set the amount confirmed
								if (oTemplateSetup.IsAutomaticConfirmationOn || oFeePayment.PaymentMethod == ApplicationPaymentMethod.EscrowAccount)
								{
									// With automatic confirmation on, or for escrow payments, the
									// full amount is confirmed immediately and timestamped.
									// Otherwise the payment stays NotConfirmed.
									oFeePayment.AmountConfirmed = oFeePayment.PaymentAmount;
									//else, let user confirm payment, leaving it with NULL value ("not confirmed") which is slightly different with the value of 0 ("full")
									oFeePayment.PaymentStatus = PaymentStatus.ConfirmedFull;
									oFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
								}

								if (oResult.IsSuccess && oFeePayment.PaymentMethod == ApplicationPaymentMethod.EscrowAccount)
								{
									IEscrowTransaction oTransaction = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);
									if (oTransaction != null)
									{
										oTransaction.TransactionAmount = oFeePayment.PaymentAmount;
										oTransaction.TransactionBy = oFeePayment.TakenBy;
										oTransaction.TransactionType = EscrowTransactionType.Payment;
										oTransaction.TransactionDateTime = oFeePayment.PaymentDateTime;
										oTransaction.Comments = oFeePayment.Comments;
										oTransaction.EscrowAccount = oFeePayment.EscrowAccount;
										// The escrow transaction result is added to oResult, so
										// earlier results are kept.
										oResult += oTransaction.AddTransaction();
										if (oResult.IsSuccess)
										{
											// The escrow transaction number is kept so the saved
											// payment can be linked to it below.
											iTransactionKey = oTransaction.TransactionNumber;
										}
									}
								}

								// Once any payment fails, later payments in the loop are still
								// prepared but never saved, because each write here depends on
								// oResult.IsSuccess.
								if (oResult.IsSuccess)
								{
									//Add payment to database
									if (oLicensee.ContactKey > 1)
									{
										oFeePayment.Contact = oLicensee;
									}
									else
									{
										oFeePayment.Contact = oLicenseContact.Contact;
									}
									oFeePayment.TakenBy = this.UserInfo.Employee;
									oFeePayment.EscrowTransaction.TransactionNumber = iTransactionKey;								

									oResult += oFeePayment.Add();
								}

								// Only payments with a key above 1 after Add are collected for
								// PayFees.
								if (oResult.IsSuccess && oFeePayment.PaymentKey > 1)
								{
									//add to payment list
									oAddedPaymentsList.Add(
										oFeePayment, oFeePayment.PaymentKey.ToString());

                                    CDRConfig oCDRConfig =
                                    (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
									if (oFeePayment.PaymentMethod == ApplicationPaymentMethod.EscrowAccount &&
										oApproval != null && oApproval.Supervisor.UserKey > 1 &&
										oCDRConfig != null && oCDRConfig.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
									{
										// Unlike the billing branch, this approval doesn't depend
										// on the escrow balance and records a FeePayment key
										// instead of a BillingPayment key.
										oApproval.ApprovalType = SupervisorOverType.Payment;
										oApproval.FeePayment.PaymentKey = oFeePayment.PaymentKey;
										oResult += oApproval.Add();
									}
								}//add payment
							}
						}
					}
					//fire away
					if (oResult.IsSuccess && SelectedFeesList.Count > 0)
					{
						// Skipped when no fees were selected, so the payments are still saved but
						// applied to nothing.
						oResult += PayFees(ref SelectedFeesList, ref oAddedPaymentsList);
					}
				}//prepare payments
	
				if (oResult.IsSuccess)
				{
					// Advances the application's state in both branches, but only after all
					// payment steps succeeded.
					oResult += this.ProcessNextState();
				}
			}//able to load profile

			return oResult;
		}

		#endregion
		#region PreparePeriodicSchedulesBatch
		/// <summary>
		/// Reads the batch configuration from the task's Condition XML and passes it to
		/// UpdatePeriodicInspectionSchedules, which fills a status/error table. Each row with
		/// status "Error" is written to the task log under the schedule key, and every other row
		/// counts as a success. A localized "TotalSuccess" row reporting that count is appended to
		/// the table.
		/// </summary>
		private Result RunPreparePeriodicSchedules(IWelririxBatchTask oTaskRun)
		{
			//*******************
			// Error Code Range: 4100990-4101009
			//*******************
			Result oResult = Result.Success;

			// Column order matters: the loop below reads the status from column 0 and the message
			// from column 1.
			DataTable oDataTable = new DataTable();
			if (oDataTable != null)
			{
				//Schedule Status
				oDataTable.Columns.Add("gcStatus", typeof(string));
				//Error Message
				oDataTable.Columns.Add("gcError", typeof(string));
			}
			PreparePeriodicLicenseBatchConfig oConfig = new PreparePeriodicLicenseBatchConfig();
			if (oConfig != null)
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(PreparePeriodicLicenseBatchConfig));
				// The Condition text must deserialize as PreparePeriodicLicenseBatchConfig;
				// XmlSerializer throws on invalid XML, and nothing here catches it.
				StringReader reader = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());
				oConfig = (PreparePeriodicLicenseBatchConfig)xmlSerializer.Deserialize(reader);
				oResult = this.UpdatePeriodicInspectionSchedules(false, ref oDataTable, oTaskRun, oConfig);
				if (oResult.IsSuccess && oDataTable != null && oDataTable.Rows != null && oDataTable.Rows.Count > 0)
				{
					int iSuccessCount = 0;

					foreach (DataRow oRow in oDataTable.Rows)
					{
						// Example: three rows with one status of "Error" produce one log entry and
						// a success count of 2.
						if (oRow[0].ToString() == "Error")
						{
							ITaskLog oTaskLog = (ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);
							if (oTaskLog != null)
							{
								oResult += oTaskLog.AddLog(oTaskRun.Schedule.ScheduleKey, oRow[0].ToString(), oRow[1].ToString());
							}
						}
						else
						{
							iSuccessCount++;
						} //end if to log error				
					}//end foreach iteration	
					string sText = "";
					string sTotalSuccess = "";

					Result oResultLocal = Result.Success;
					// The string lookup has its own result, so a missing "BatchTotalSuccess" text
					// only leaves out the summary row and does not fail the batch.
					oResultLocal = base.LoadLocalString(ref sText, "BatchTotalSuccess");
					if (oResultLocal.IsSuccess)
					{
						// The localized text is used as a format string, with the success count as
						// its only argument.
						sTotalSuccess = String.Format(sText, iSuccessCount.ToString());
						oDataTable.Rows.Add(new object[] { "TotalSuccess", sTotalSuccess});
					}

				}
			}

			return oResult;
		}
		#endregion
	}
}
