namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.AccessControl;
	using Welririx.Core.BatchProcessing;
	using Welririx.Core.BatchManager.BatchTasks;
	using Welririx.Core.Business;
	using Welririx.Core.SystemAdmin;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;
	using Welririx.Resources;
	using Welririx.CDR.CodeEnforcement;


	/// <summary>
	/// A Licensse Application represents the master instance of a License Application
	/// </summary>
	public partial class LicenseApplication : LicenseApplicationBase, ILicenseApplication
	{

		#region Methods

		#region Payments

		private Result PayLicenseApplication(ComponentList oPayments, ComponentList oFees, int nLicenseApplicationKey, int nContactKey)
		{
			Result oResult = Result.Success;
			// A null Contact component skips loading, leaving oResult a success, so the
			// transaction still runs with a null contact and keys that were never applied.
			IContact oContact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", null, UserInfo);
			if (oContact != null)
			{
				LicenseKey = nLicenseApplicationKey;
				oResult += LoadByKey();
				oContact.ContactKey = nContactKey;
				oResult += oContact.LoadByKey();
			}
			// A missing licence or contact reports NoDataFound without failing; this check stops a
			// payment from posting against an empty record.
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				oResult += this.BeginTransaction("PayLicenseApplication");
				if (oResult.IsSuccess)
				{
					try
					{
						// Payment posting and commit share one transaction, so any failed payment
						// rolls back all fees paid in this call.
						oResult += PostCashieringPayments(oContact, oPayments, oFees, null);
						if (oResult.IsSuccess)
						{
							oResult += this.CommitTransaction("PayLicenseApplication");
						}
						else
						{
							oResult += this.RollBackTransaction("PayLicenseApplication");
						}
					}
					catch (Exception err)
					{
						// The exception replaces the accumulated result, so earlier warnings are
						// dropped and only the error and rollback outcome are returned.
						oResult = new Result(3461095, ResultSeverity.Error, "Paying license application fees", err);
						oResult += this.RollBackTransaction("PayLicenseApplication");
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Builds one fee per distinct fee key and one payment per distinct payment key from the
		/// fee rows, summing the paying amounts of duplicate rows. Example: two rows for fee 40
		/// paying 25.00 and 15.00 give a single fee with PayingAmount 40.00.
		/// </summary>
		private Result GetFeesAndPayments(ComponentList oPaymentList, DataTable dtFeeInfo, int nApplicationKey, out ComponentList oAssocPayments, out ComponentList oFees)
		{
			Result oResult = Result.Success;
			ComponentList oFeeList = new ComponentList();
			ComponentList oPayments = new ComponentList();
			IFee oFee;
			IFeePayment oPayment;
			IComponent oFeeItem, oPaymentItem;
			foreach (DataRow oRow in dtFeeInfo.Rows)
			{
				// oRow [ 0 - AK, 1 - Paying Amount , 2 - Table name, 3 - Payment, 4 - Appl Key, 5 - EDRP]
				if (oRow[2].ToString().StartsWith("CDR.License") && (int)oRow[4] == nApplicationKey)
				{
					oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
					if (oFee != null)
					{
						oFee.ApplicationFeeKey = (int)oRow[0];
						// Keys of 1 or less are not loaded, so such a fee keeps its default
						// amounts and is keyed in the list by that value.
						if (oFee.ApplicationFeeKey > 1)
						{
							oResult += oFee.LoadByKey();
							if (oResult.IsSuccess)
							{
								// TotalAmount is set to the unpaid balance, so later posting works
								// from what is still owed rather than the original charge.
								oFee.TotalAmount = oFee.TotalUnpaidAmount;
							}
						}
						// A failed load earlier in the loop also stops later rows from adding
						// fees, although payments are still gathered.
						if (oResult.IsSuccess)
						{
							oFeeItem = oFeeList.GetByID(oFee.ApplicationFeeKey.ToString());
							if (oFeeItem == null)
							{
								oFee.PayingAmount = (decimal)oRow[1];
								// This item will return as a reference.  Need to change the set value without affecting the original component
								oFeeList.Add(oFee, oFee.ApplicationFeeKey.ToString());
							}
							else
							{
								// Need to change the original component because list is already populated
								oFee = (IFee)oFeeItem;
								oFee.PayingAmount += (decimal)oRow[1];
							}
						}
					}

					// A payment key of zero or less marks a fee row with no payment attached.
					if ((int)oRow[3] > 0)
					{
						oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
						IComponent objPmnt = oPaymentList.GetByID(oRow[3].ToString());
						if (objPmnt != null)
						{
							// When the payment is not in the supplied list, a fresh payment starts
							// from zero and holds only the summed row amounts.
							oPayment.CopyFrom(objPmnt);
						}

						oPaymentItem = oPayments.GetByID(oRow[3].ToString());
						if (oPaymentItem == null)
						{
							oPayment.PaymentAmount = (decimal)oRow[1];
							// This item will return as a reference.  Need to change the set value without affecting the original component
							oPayments.Add(oPayment, oRow[3].ToString());
						}
						else
						{
							// Need to change the original component because list is already populated
							oPayment = (IFeePayment)oPaymentItem;
							oPayment.PaymentAmount += (decimal)oRow[1];
						}
					}
				}
			}
			oAssocPayments = oPayments;
			oFees = oFeeList;
			return oResult;
		}

		/// <summary>
		/// Voids the payments.  The payments must be associated to business license instances.
		/// </summary>
		public Result VoidCDRBusinessLicensePayments(IFeePaymentCollection oPayments)
		{
			Result oResult = Result.Success;
			IFeeTransaction oTransaction;
			// Payments from other product families are skipped; each matching payment reloads this
			// licence before voiding, so this instance ends holding the last licence touched.
			foreach (IFeePayment oPayment in oPayments)
			{
				if (oPayment.Application.CDRProductFamily == CDRProductFamily.BusinessLicense)
				{
					oTransaction = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, UserInfo);
					if (oTransaction != null)
					{
						// After the first failure no further payments are voided, and the failing
						// result is returned.
						if (oResult.IsSuccess)
						{
							LicenseKey = oPayment.Application.CDRProductFamilyApplicationKey;
							// Keys of 1 or less are treated as no licence and the payment is left
							// untouched.
							if (LicenseKey > 1)
							{
								oResult = LoadByKey();
								if (oResult.IsSuccess)
								{
									oResult = VoidPayment(oPayment);
								}
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Fills SrcBudgetFeesList with copies of the fees whose source budget code equals
		/// sSrcBudget exactly. If either list is null, nothing changes and success is still
		/// returned.
		/// </summary>
		private Result GetSourceBudgetFees(string sSrcBudget, ComponentList AllSrcBudgetFeesList, ref ComponentList SrcBudgetFeesList)
		{
			Result oResult = Result.Success;
			//Get all fees for this source budget number
			if (SrcBudgetFeesList != null && AllSrcBudgetFeesList != null)
			{
				// The target list is cleared first, so it never keeps fees from a previous budget
				// number.
				SrcBudgetFeesList.Clear();
				IFee oFee;
				foreach (object objKeyValue in AllSrcBudgetFeesList)
				{
					oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
					// The source list is enumerated as key/value entries; each value must be an
					// IFee.
					System.Collections.DictionaryEntry enEntry = (System.Collections.DictionaryEntry)objKeyValue;
					if (oFee != null)
					{
						oFee = (IFee)enEntry.Value;
						if (oFee != null)
						{
							//If the src budget number matches - take it
							if (oFee.SourceBudgetNumber.Code.CompareTo(sSrcBudget) == 0)
							{
								IFee oNewFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
								if (oNewFee != null)
								{
									// Copies are added so changes to the filtered list do not
									// alter the fees in the full list.
									oNewFee.CopyFrom(oFee);
									SrcBudgetFeesList.Add(oNewFee, oNewFee.ApplicationFeeKey.ToString());
								}
							}
						}
					}
				}
			}
			return oResult;
		}
		
		#endregion
			
		#region Milestone and Condition Checking / Validating / Processing

		public Result TimeExpired(IWelririxBatchTask task)
		{
			Result oResult = Result.Success;
			return oResult;
		}


		/// <summary>
		/// verify if the current license process state is the next milestone instance
		/// </summary>	
		[ClientVisibility(ClientVisibility.VisibilityLevel.ApplicationBusinessObject)]
		public bool IsCurrentMilestoneValid()
		{
			bool Valid = true;

			// Keys of 1 or less mean "not set"; the milestone is only invalid when both types are
			// set and differ.
			if ((LicenseType.LicenseTypeKey > 1) && (this.ProcessState.ProcessStateKey > 1) && (LicenseType.LicenseTypeKey != ProcessState.LicenseType.LicenseTypeKey))
			{
				Valid = false;
			}

			return Valid;
		}

		/// <summary>
		/// Performs process state override for the application
		/// </summary>
		/// <param name="oApproval">Instance of SupervisorApproval, created outside this method to pass in the
		/// Supervisor User Name to the approval</param>
		public Result ProcessNextState(ISupervisorApproval oApproval)
		{
			Result oResult = Result.Success;
			// An empty or blank supervisor name blocks the override before any state is read or
			// written.
			if (!string.IsNullOrEmpty(oApproval.Supervisor.UserName.Trim()))
			{
				ILicenseProcessState oNextState = null;
				oResult = GetNextProcessState(out oNextState);
				// With no next state the method returns whatever GetNextProcessState gave, with no
				// transaction and no change.
				if (oNextState != null)
				{
					oResult = this.BeginTransaction("PerformSupervisorOverride");
					if (oResult.IsSuccess)
					{
						try
						{
							oApproval.ApprovalType = SupervisorOverType.NextProcessState;
							oApproval.LicenseApplication.LicenseKey = this.LicenseKey;
							oResult = oApproval.Add();
							if (oResult.IsSuccess)
							{
								IStatusLog oStatusLog = ServerApplication.NewComponent<IStatusLog>();
								if (oStatusLog != null)
								{
									oStatusLog.License = this;
									// A next state with a blank status code keeps the licence's
									// current status in the log.
									if (oNextState.BusinessLicenseStatus.Code.Trim() != "")
									{
										oStatusLog.BusinessLicenseStatus = oNextState.BusinessLicenseStatus;
									}
									else
									{
										oStatusLog.BusinessLicenseStatus = this.BusinessLicenseStatus;
									}
									oStatusLog.ProcessState = oNextState;
									oStatusLog.StatusBy = oApproval.Supervisor.Employee;
									oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
									oStatusLog.IsComputerGenerated = false;
									string supOverride = "Milestone is advanced due to supervisor override";
									LoadLocalString(ref supOverride, "OverrideStatusLogComment");

									oStatusLog.Comments = supOverride;
									oResult = oStatusLog.Add();
									if (oResult.IsSuccess)
									{
										// The next state is reloaded under this licence type so
										// its activities and fees match this licence.
										oNextState.LicenseType = this.LicenseType;
										oResult = oNextState.LoadByID();
										if (oResult.IsSuccess)
										{
											oResult = this.Application.LoadByKey();
											if (oResult.IsSuccess)
											{
												if (oNextState.BusinessLicenseStatus.Code.Trim() != "")
												{
													this.BusinessLicenseStatus = oNextState.BusinessLicenseStatus;
												}
												oResult = AddProcessStateActivitiesAndFees(oNextState, true);
												if (oResult.IsSuccess)
												{
													// The current state is switched only after
													// activities and fees are added, so a failure there
													// leaves the licence on its old milestone.
													this.ProcessState.Code = oNextState.Code;
													this.ProcessState.LicenseType = this.LicenseType;
													oResult = this.ProcessState.LoadByID();
													if (oResult.IsSuccess && !oResult.IsNoDataFound)
													{
														oResult = Update();
													}
												}
											}
										}
									}
								}
								else
								{
									oResult = new Result(4100998, "Cannot create StatusLog Component");
								}
							}
							if (oResult.IsSuccess)
							{
								// The commit result is merged into oResult, so a failed commit
								// is reported to the caller.
								oResult += this.CommitTransaction("PerformSupervisorOverride");
							}
							else
							{
								oResult += this.RollBackTransaction("PerformSupervisorOverride");
							}
						}
						catch (Exception err)
						{
							oResult = new Result(4100998, ResultSeverity.Error, "Unexpected error during supervisor override - " + err.Message, err);
							oResult += this.RollBackTransaction("PerformSupervisorOverride");
						}
					}
				}
			}
			else
			{
				oResult = new Result(4100998, "Supervisor is needed for Supervisor Override");
			}
			return oResult;
		}

		/// <summary>
		/// ProcessNextState wrapper to avoid api rev
		/// 
		/// This will also check for any new endorsements that need to me added
		/// </summary>		
		public Result ProcessNextState()
		{
			Result oResult = Result.Success;
			// Deposit and endorsement results are summed, so either failing stops advancement and
			// the error is prefixed with "Endorsement: ".
			oResult += this.CheckBalanceForAllDeposits();
			oResult += this.ProcessAllEndorsements();
			if (oResult.IsSuccess)
			{
				// Passing null with bSingleNextState false walks through states until processing
				// stops.
				oResult = ProcessNextState(null, true, false);
			}
			else
			{
				Result errResult = new Result(oResult.Code, oResult.Severity, "Endorsement: " + oResult.Description, oResult.Exception);
				errResult += oResult;
				return errResult;
			}
			return oResult;
		}


		/// <summary>
		/// ProcessNextState wrapper to avoid api rev
		/// </summary>
		public Result ProcessAllNextState(string sProcessNextState, bool bSeparateTransaction)
		{
			Result oResult = Result.Success;

			// Loads by number only when a real number is set and no key is loaded; the placeholder
			// values are skipped.
			if (LicenseNumber.Length > 0 && LicenseNumber != " " && LicenseNumber != "ZZWelririx8LIC" && LicenseKey <= 1)
				oResult = LoadByID();
			// process current licence milestone+
			bool bContinue = true;
			string sNextState = sProcessNextState;
			// Each pass advances one state, then asks for the next; the loop ends on failure, a
			// stop signal, or no next state.
			while (bContinue && oResult.IsSuccess)
			{
				// Process endorsements associated to the state being entered into.
				SetEndorsementProcessState(true);

				// A supplied state code is used for the first step; later steps use codes read
				// from GetNextProcessState.
				if (sNextState != null)
					oResult = this.ProcessNextState(true, sNextState, bSeparateTransaction, out bContinue);
				else
					oResult = this.ProcessNextState(false, sNextState, bSeparateTransaction, out bContinue);
				if (oResult.IsSuccess)
				{
					if (bContinue)
					{

						ILicenseProcessState oState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState", null, UserInfo);
						if (oState != null)
						{
							oResult = GetNextProcessState(out oState);
							if (oResult.IsSuccess && oState != null && oState.Code.Length > 0)
							{
								sNextState = oState.Code.ToString();
							}
							else
							{
								bContinue = false;
							}
						}
					}
				}
			}
			return oResult;
		}
			
		/// <summary>
		/// Process state for the next milestone instance.  This will assume the current milestone if
		/// the application's LicenseType is not defined.  If the next milestone is to be used regardless of 
		/// application type, set bSingleNextState = true and sProcessNextState to the code of the next milestone. 
		/// </summary>
		/// <param name="sProcessNextState">Code of next state to advance to.  This value will only be used to determine
		/// the new state if bSingleNextState = true</param>
		/// <param name="bSeparateTransaction">Creates a transaction only for the manual checking and generation as part of
		/// a larger transaction.</param>
		/// <param name="bSingleNextState">State advancement by one state, not processing through the states until a issued
		/// or CO state is reached.</param>
		public Result ProcessNextState(string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState)
		{
			Result oResult = Result.Success;
			bool bContinue = true;
			if (bSingleNextState)
				oResult = this.ProcessNextState(true, sProcessNextState, bSeparateTransaction, out bContinue);
			else
				oResult = this.ProcessAllNextState(sProcessNextState, bSeparateTransaction);
			return oResult;
		}

		/// <summary>
		/// bContinue tells the caller whether another state may follow; it is set false on
		/// completion, blocking checks, missing next state, or failure.
		/// </summary>
		protected Result ProcessNextState(bool bUseNextState, string sNextState, bool bSeparateTransaction, out bool bContinue)
		{
			Result oResult = Result.Success;
			string sProcessState = "";
			bool bTransaction = false;
			ILicenseProcessState oNextProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState", null, UserInfo);
			bContinue = true;
			//make sure current milestone is valid to next milestone
			oResult = LoadByKey();
			if (oResult.IsSuccess)
			{
				oResult = LoadAllLicenseCollections();
			}
			if (oResult.IsSuccess)
			{
				if (IsCurrentMilestoneValid())
				{
					try
					{
						// A licence already in its completed state returns a warning and stops the
						// chain.
						if (LicenseType.CheckCompletedState(ProcessState.Code))
						{
							oResult = oResult.Add(4100989, ResultSeverity.Warning, "The current process state is the completed state.");
							bContinue = false;
						}
						else
						{
							if (oResult.IsSuccess)
							{
								// At-cost fees are paid before status checks, so their payment
								// counts toward fee checks.
								oResult = PayAllAtCostFees();
							}
							if (oResult.IsSuccess)
							{
								ArrayList oStatusCodes = new ArrayList();
								// Add status codes and fee type keys to arrays
								foreach (IProcessStateStatusCheck objStatusCheck in ProcessState.ProcessStateStatusChecks)
								{
									foreach (IProcessStateCaseStatusCheck objCaseStatusCheck in objStatusCheck.ProcessStateCaseStatusChecks)
									{
										oStatusCodes.Add(objCaseStatusCheck.CaseInfoStatus);
									}
								}
								// A true result means a check is blocking advancement for the
								// current state.
								if (CheckLicenseStatus(ProcessState.Code, oStatusCodes))
								{
									bContinue = false;
								}
								else
								{
									// Get the next process state
									if (bUseNextState)
									{
										sProcessState = sNextState;
										oNextProcessState.Code = sNextState;
										oNextProcessState.LicenseType = this.LicenseType;
										oResult = oNextProcessState.LoadByID();
									}
									else // use the current process to compute the next process state
									{
										oResult = GetNextProcessState(out oNextProcessState);
										if (oResult.IsSuccess && oNextProcessState != null && oNextProcessState.Code.Length > 0)
										{
											sProcessState = oNextProcessState.Code.ToString();
										}
										else
										{
											sProcessState = "";
											bContinue = false;
										}
									}
									if (sProcessState.Length > 0 && oResult.IsSuccess && !oResult.IsNoDataFound)
									{
										// Activities and fees are added before any separate
										// transaction starts, so they are not rolled back with the
										// status update.
										oResult = AddProcessStateActivitiesAndFees(oNextProcessState, true);
										if (oResult.IsSuccess)
										{
											if (bSeparateTransaction)
											{
												oResult = this.BeginTransaction("ProcessNextState");
												if (oResult.IsSuccess)
												{
													bTransaction = true;
												}
											}

											string sNone = "";
											LoadLocalString(ref sNone, "None");
											Result setLicenseStatusResult = Result.Success;

											// Code is read before the null check, so a null status
											// throws here rather than falling to the else branch.
											if (oResult.IsSuccess && oNextProcessState != null && oNextProcessState.BusinessLicenseStatus.Code.Trim().Length > 0 &&
												oNextProcessState.BusinessLicenseStatus != null)
											{
												setLicenseStatusResult = UpdateLicenseStatusAndProcessState(oNextProcessState.BusinessLicenseStatus.Code, oNextProcessState);
											}
											else
											{
												setLicenseStatusResult = UpdateProcessState(oNextProcessState);
											}

											oResult += setLicenseStatusResult;
											if (setLicenseStatusResult.IsSuccess)
											{
												if (bSeparateTransaction)
												{
													oResult += this.CommitTransaction("ProcessNextState");
												}
											}
											else
											{
												if (bSeparateTransaction)
												{
													// A failure naming both constraint codes is still
													// committed, and bContinue stays true so the chain
													// keeps going.
													if (setLicenseStatusResult.Description.Contains("A_1066_1616")
														&& setLicenseStatusResult.Description.Contains("U_1066_4100")) // Milestone Constraint
													{
														oResult += this.CommitTransaction("ProcessNextState");
													}
													else
													{
														oResult += this.RollBackTransaction("ProcessNextState");
														bContinue = false;
													}
												}
												else
												{
													bContinue = false;
												}
											}
										}
										else
										{
											bContinue = false;
										}
									}
								}
							}
							else
							{
								bContinue = false;
							}
						}
					}
					catch (Exception err)
					{
						oResult += new Result(4100990, ResultSeverity.FatalError, err.Message, err);
						if (bSeparateTransaction)
						{
							if (bTransaction)
							{
								oResult += this.RollBackTransaction("ProcessNextState");
							}
						}
						bContinue = false;
					}
					if (oResult.IsSuccess)
					{
						// Fees are linked to the deposit account only after a step succeeds; its
						// result is added, so earlier warnings (e.g. 4100989) reach the caller.
						oResult += this.LinkFeesToDepositAccount();
					}
				}
				else
				{
					string strReasonTemplate = "The {0} milestone is associated with License Type {1}, not License Type {2}.  Next milestone processing cannot be done for license {3}.";
					string strReason = "";
					LoadLocalString(ref strReasonTemplate, "ApplicationTypeAndMilestoneNotAssociated");

					// Arguments follow the template: milestone code, its licence type, the
					// licence's type, then licence number.
					strReason = string.Format(strReasonTemplate, new string[] {  ProcessState.Code,
																				 ProcessState.LicenseType.LicenseType,
																				 LicenseType.LicenseType,
																				 LicenseNumber }); 
					oResult += new Result(4100983, ResultSeverity.ValidationError, strReason);
				}
			}
			return oResult;
		}
		#endregion
		#endregion
		#region Status Checking

		/// <summary>
		/// Check Open Case Status conditions
		/// </summary>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckLicenseStatusOpenCase(int nStatusCheckKey, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			bool bPassed = false;
			// Looks for open code-enforcement cases at this licence's address matching the given
			// statuses; a null Case component returns false.
			ICase oCase = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);
			if (oCase != null)
			{
				bPassed = oCase.CheckOpenCase(nStatusCheckKey, this.Address.AddressKey, 1, 1, CDRProductFamily.BusinessLicense, true, ref dtStatus, oStatusCodes);
			}
			return bPassed;
		}

		/// <summary>
		/// A MinValue date means no limit; a check is valid only from its effective date through
		/// its expiry date.
		/// </summary>
		private bool IsStatusCheckValid(IProcessStateStatusCheck objStatusCheck)
		{
			bool bRetVal = true;
			if (objStatusCheck.EffectiveDate.CompareTo(DateTime.MinValue) != 0)
			{
				if (objStatusCheck.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
					bRetVal = false;
			}
			if (bRetVal)
			{
				if (objStatusCheck.ExpireDate.CompareTo(DateTime.MinValue) != 0)
				{
					if (objStatusCheck.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
						bRetVal = false;
				}
			}
			return bRetVal;
		}

		/// <summary>
		/// Checks collection of Condition Types for a Process State status check
		/// </summary>
		/// <param name="objStatusCheck"></param>
		public bool CheckLicenseStatusConditions(IProcessStateStatusCheck objStatusCheck)
		{
			// True means blocked: the first failing condition ends the loop.
			bool bFailAllPassed = false;

			int nStatus = 0;
			foreach (IProcessStateConditionStatusCheck objProcessStateConditionStatusCheck in objStatusCheck.ProcessStateConditionStatusChecks)
			{
				// Process Complete/Issue Message and Condition Check Type are passed here
				nStatus = 0;
				if (objStatusCheck.CheckType == ProcessConditionValueItem.ApprovalConditionCheck)
				{
					nStatus = CheckConditionStatus(objProcessStateConditionStatusCheck.ConditionType.Code,
						objProcessStateConditionStatusCheck.ApprovalCode.Code.ToString(),
						true);
					if (nStatus > 0)
					{
						bFailAllPassed = true;
						break;
					}
				}
				if (objStatusCheck.CheckType == ProcessConditionValueItem.InspectionConditionCheck)
				{
					nStatus = CheckConditionStatus(objProcessStateConditionStatusCheck.ConditionType.Code,
						"",
						false);
					if (nStatus > 0)
					{
						//Become blocked if any fail
						bFailAllPassed = true;
						break;
					}
				}
			}

			return bFailAllPassed;
		}

		/// <summary>
		/// Checks collection of Condition Types for a Process State status check
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		public bool CheckLicenseStatusConditions(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckLicenseStatusConditions(false, objStatusCheck, ref dtStatus);
		}

		/// <summary>
		/// Checks collection of Condition Types for a Process State status check
		/// </summary>
		/// <param name="bShowAll">show all statuses</param>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		public bool CheckLicenseStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Unlike the overload above, every condition is checked so dtStatus lists all
			// failures, and any failure sets the return value.
			bool bFailAllPassed = false;

			int nStatus = 0;
			foreach (IProcessStateConditionStatusCheck objProcessStateConditionStatusCheck in objStatusCheck.ProcessStateConditionStatusChecks)
			{
				// Process Complete/Issue Message and Condition Check Type are passed here
				nStatus = 0;
				if (objStatusCheck.CheckType == ProcessConditionValueItem.ApprovalConditionCheck)
				{
					nStatus = CheckConditionStatus(bShowAll,
						objStatusCheck.ProcessStateStatusCheckKey.ToString(),
						objProcessStateConditionStatusCheck.ConditionType.Code,
						objProcessStateConditionStatusCheck.ApprovalCode.Code.ToString(),
						true,
						ref dtStatus);
					if (nStatus > 0)
						bFailAllPassed = true;
				}
				if (objStatusCheck.CheckType == ProcessConditionValueItem.InspectionConditionCheck)
				{
					nStatus = CheckConditionStatus(bShowAll,
						objStatusCheck.ProcessStateStatusCheckKey.ToString(),
						objProcessStateConditionStatusCheck.ConditionType.Code,
						"",
						false,
						ref dtStatus);
					if (nStatus > 0)
						bFailAllPassed = true;
				}
			}
			return bFailAllPassed;
		}


		/// <summary>
		/// Checks collection of Fee Types for a Process State status check
		/// </summary>
		/// <param name="objStatusCheck"></param>
		public bool CheckLicenseStatusFees(IProcessStateStatusCheck objStatusCheck)
		{
			// True means blocked; stops at the first fee type whose status check fails.
			bool bPassBlock = false;
			int nStatus = 0;
			DataTable dtStatus;
			foreach (IProcessStateFeeStatusCheck item in objStatusCheck.ProcessStateFeeStatusChecks)
			{
				nStatus = 0;
				dtStatus = new DataTable();
				nStatus = CheckFeeStatus(item.FeeType.FeeTypeKey,
					item.FeeStatus,
					false,
					ref dtStatus);
				if (nStatus > 0)
				{
					bPassBlock = true;
					break;
				}
			}
			return bPassBlock;
		}


		/// <summary>
		/// Checks collection of Fee Types for a Process State status check
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		public bool CheckLicenseStatusFees(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckLicenseStatusFees(false, objStatusCheck, ref dtStatus);
		}

		/// <summary>
		/// Checks collection of Fee Types for a Process State status check
		/// </summary>
		/// <param name="bShowAll">show all statuses</param>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		public bool CheckLicenseStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bFailAllPassed = false;
			int nStatus = 0;

			foreach (IProcessStateFeeStatusCheck item in objStatusCheck.ProcessStateFeeStatusChecks)
			{
				nStatus = 0;
				nStatus = CheckFeeStatus(bShowAll,
					objStatusCheck.ProcessStateStatusCheckKey.ToString(),
					item.FeeType.FeeTypeKey,
					item.FeeStatus,
					ref dtStatus);
				if (nStatus > 0)
					bFailAllPassed = true;
			}
			return bFailAllPassed;
		}

		/// <summary>
		/// Checks the next renewal date for a Process State status check
		/// </summary>
		/// <param name="objStatusCheck"></param>
		public bool CheckLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck)
		{
			//Only supports pass/fail now
			bool bRetVal = false;
			// True means blocked: a renewal date after now fails, so renewal is only allowed on or
			// after that date.
			if (this.NextRenewalDate.CompareTo(ServerApplication.GetDateNow()) > 0)
				bRetVal = true;
			return bRetVal;
		}

		/// <summary>
		/// Checks the next renewal date for a Process State status check
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		public bool CheckLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			//Only supports pass/fail now
			bool bRetVal = false;
			string sFld = "Next Renewal Date";
			string sMsg = "The renewal date must be on the current date or later";
			if (this.NextRenewalDate.CompareTo(ServerApplication.GetDateNow()) > 0)
			{
				// Row columns must match the status table layout built by the caller.
				dtStatus.Rows.Add(new object[] { "Failed", "N", sFld, sMsg, "Next Renewal Date", "", "" });
				bRetVal = true;
			}
			return bRetVal;
		}

		#endregion


		#region RenewLicenses methods
		/// <summary>
		/// Renew Licenses
		/// </summary>
		/// <param name="bStart">Start renewal</param>
		public Result RenewLicenses(bool bStart)
		{
			Result oResult = Result.Success;
			DataSetPager oDataSetPager = null;
			oResult = GetLicensesToRenew(bStart, out oDataSetPager);
			// Nothing runs, and no transaction starts, when no licences are due.
			if (oResult.IsSuccess && oDataSetPager != null && oDataSetPager.Tables[0].Rows.Count > 0)
			{
				oResult = this.BeginTransaction("RenewLicenses");
				if (oResult.IsSuccess)
				{
					try
					{
						DataTablePager oTable = oDataSetPager.Tables[0];
						// One component is reused for every row; Clear resets it before each load.
						ILicenseApplication oLicAppl = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication ", null, UserInfo);
						foreach (DataRow oRow in oTable.Rows)
						{
							// The first failing licence stops the batch, and the whole page is
							// rolled back together.
							if (!oResult.IsSuccess)
								break;
							oLicAppl.Clear();
							if (oRow[0] != DBNull.Value)
							{
								oLicAppl.LicenseKey = GetProvider().GetInt(oRow[0]);
								oResult = oLicAppl.LoadByKey();
								if (oResult.IsSuccess)
								{
									SetEndorsementProcessState(true);
									oResult = oLicAppl.ProcessNextState();
								}
							}
						}
						if (oResult.IsSuccess)
						{
							oResult = this.CommitTransaction("RenewLicenses");
						}
						else
						{
							oResult += this.RollBackTransaction("RenewLicenses");
						}
					}
					catch (Exception err)
					{
						oResult = new Result(4100990, ResultSeverity.Fatal, "An error occurred: " + err.Message, err);
						oResult += this.RollBackTransaction("RenewLicenses");
					}
				}
			}
			return oResult;
		}
		#endregion
	}
}
