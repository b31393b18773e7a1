using System;
using System.Data;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Process state activities and fees, endorsement processing, conditions and contacts of the
	/// license.
	/// </summary>
	public partial class LicenseApplication : LicenseApplicationBase, ILicenseApplication
	{
		#region AddProcessStateActivitiesAndFees
		/// <summary>
		/// Adds the activities and fees of the process state being entered and saves them with the
		/// license and its application in one transaction. With bSetDates the status date of the
		/// state and the calculated expiration and renewal dates are set on the license as well.
		/// The license's process state itself is set by the caller.
		/// </summary>
		/// <param name="oNextState">The process state being entered</param>
		/// <param name="bSetDates">Set the dates that the process state asks for</param>
		/// <returns></returns>
		public Result AddProcessStateActivitiesAndFees(ILicenseProcessState oNextState, bool bSetDates)
		{
			Result oResult = Result.Success;
			if (oNextState != null && oNextState.Code.Length > 0 && oNextState.Code != " ")
			{
				oResult = this.BeginTransaction("AddStateActivitiesAndFees");
				if (oResult.IsSuccess)
				{
					try
					{
						// The new children are saved with the license and the new fees with the
						// application.
						this.ProcessCollectionsRecursively = true;
						this.Application.ProcessCollectionsRecursively = true;

						// Key 1: the activities and fees belong to the license, not to an
						// endorsement.
						oResult = AddProcessStateActivitiesAndFees(oNextState.Code, 1);
						if (oResult.IsSuccess && bSetDates)
						{
							oResult = SetProcessStateDates(oNextState);
						}
						if (oResult.IsSuccess)
						{
							oResult = AddLicensedProfessionalLicenses(oNextState);
						}
						// A license that is not saved yet keeps its new children in memory; they
						// are saved with it.
						if (oResult.IsSuccess && this.LicenseKey > 1)
						{
							this.LastActivityDateTime = ServerApplication.GetDateNow();
							oResult = this.UpdateInternal();
							if (oResult.IsSuccess && this.Application.ApplicationKey > 1)
							{
								oResult = this.Application.Update();
							}
						}
						if (oResult.IsSuccess)
						{
							oResult = oResult + this.CommitTransaction("AddStateActivitiesAndFees");
						}
						else
						{
							oResult = oResult + this.RollBackTransaction("AddStateActivitiesAndFees");
						}
					}
					catch (Exception ex)
					{
						oResult = new Result(4100998L, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
						oResult += this.RollBackTransaction("AddStateActivitiesAndFees");
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Adds the license details, inspections, reviews, conditions and fees of the process state
		/// and, for the license itself, its periodic inspection schedules and endorsements. With an
		/// endorsement key above 1 the activities and fees are saved at once for that endorsement;
		/// otherwise they join the license's collections and are saved with the license.
		/// </summary>
		/// <param name="sProcessState">Code of the process state</param>
		/// <param name="nEndorsementKey">EndorsementKey. If 0 or 1, the items belong to the license</param>
		/// <returns></returns>
		public Result AddProcessStateActivitiesAndFees(string sProcessState, int nEndorsementKey)
		{
			Result oResult = Result.Success;
			if (sProcessState != null && sProcessState.Length > 0 && sProcessState != " ")
			{
				// Details, the periodic schedules and endorsements belong to the license only.
				if (nEndorsementKey <= 1)
				{
					oResult = AddProcessStateLicenseDetails(sProcessState);
				}
				if (oResult.IsSuccess)
				{
					oResult = AddProcessStateInspections(sProcessState, nEndorsementKey);
				}
				if (oResult.IsSuccess)
				{
					oResult = AddProcessStateReviews(sProcessState, nEndorsementKey);
				}
				if (oResult.IsSuccess)
				{
					oResult = AddProcessStateConditions(sProcessState, nEndorsementKey);
				}
				// Fees come after the activities, so fee formulas see the activities of the state.
				if (oResult.IsSuccess)
				{
					oResult = AddProcessStateFees(sProcessState, nEndorsementKey);
				}
				if (oResult.IsSuccess && nEndorsementKey <= 1)
				{
					oResult = AddProcessStatePeriodicInspectionSchedules(sProcessState);
				}
				if (oResult.IsSuccess && nEndorsementKey <= 1)
				{
					oResult = AddProcessStateEndorsements(sProcessState);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Adds a condition for each condition type of the process state whose add-on formula does
		/// not return false.
		/// </summary>
		private Result AddProcessStateConditions(string sProcessState, int nEndorsementKey)
		{
			Result oResult = Result.Success;
			ComponentList oList = null;

			ILicenseProcessState oProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState", null, UserInfo);
			if (sProcessState != null && sProcessState.Length > 0 && oProcessState != null)
			{
				oProcessState.Code = sProcessState;
				oProcessState.LicenseType = LicenseType;
				oResult = oProcessState.LoadByID();
			}
			if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oProcessState.ProcessStateKey > 1)
			{
				oResult = LicenseType.GetProcessStateConditionTypes(oProcessState.ProcessStateKey, out oList);
				if (oResult.IsSuccess && oList != null)
				{
					foreach (DictionaryEntry oEntry in oList)
					{
						IConditionType oCondType = (IConditionType)oEntry.Value;
						bool bAdd = true;
						// Only a bool from the condition formula decides; anything else adds.
						if (oCondType.AddOnConditionFormula.HandlerKey > 1)
						{
							object oRetValue;
							oResult = ServerApplication.InvokeSpecificEvent(oCondType.AddOnConditionFormula.HandlerKey, UserInfo, out oRetValue, new object[] { this });
							if (oResult.IsSuccess && oRetValue != null && oRetValue.GetType() == typeof(bool))
							{
								bAdd = (bool)oRetValue;
							}
						}
						if (bAdd)
						{
							ICondition oNew = (ICondition)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Condition", null, UserInfo);
							if (oNew != null)
							{
								oNew.License = this;
								oNew.ConditionType = oCondType;
								oNew.IsComputerGenerated = true;
								oNew.IsApproved = false;
								oNew.IsSupervisorRequired = oCondType.IsSupervisorApprovalRequired;
								oNew.AppliedBy = UserInfo.Employee;
								oNew.AppliedDateTime = ServerApplication.GetDateNow();
								// With an endorsement key the condition is saved at once and linked to
								// the endorsement; otherwise it joins this.Conditions.
								if (nEndorsementKey > 1)
								{
									oNew.EndorsementKey = nEndorsementKey;
									oResult += oNew.Add();
								}
								else
								{
									oResult = Conditions.Add(oNew);
								}
								if (!oResult.IsSuccess) break;
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Adds an endorsement for each endorsement type of the process state whose add-on formula
		/// does not return false and of which the license has no endorsement in use. Each new
		/// endorsement is saved and runs from its type's initial process state.
		/// </summary>
		private Result AddProcessStateEndorsements(string sProcessState)
		{
			Result oResult = Result.Success;
			ComponentList oList = null;

			ILicenseProcessState oProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState", null, UserInfo);
			if (sProcessState != null && sProcessState.Length > 0 && oProcessState != null)
			{
				oProcessState.Code = sProcessState;
				oProcessState.LicenseType = LicenseType;
				oResult = oProcessState.LoadByID();
			}
			if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oProcessState.ProcessStateKey > 1)
			{
				oResult = LicenseType.GetProcessStateEndorsementTypes(oProcessState.ProcessStateKey, out oList);
				if (oResult.IsSuccess && oList != null)
				{
					foreach (DictionaryEntry oEntry in oList)
					{
						IEndorsementType oEndrType = (IEndorsementType)oEntry.Value;
						bool bAdd = true;
						if (oEndrType.AddOnConditionFormula.HandlerKey > 1)
						{
							object oRetValue;
							oResult = ServerApplication.InvokeSpecificEvent(oEndrType.AddOnConditionFormula.HandlerKey, UserInfo, out oRetValue, new object[] { this });
							if (oResult.IsSuccess && oRetValue != null && oRetValue.GetType() == typeof(bool))
							{
								bAdd = (bool)oRetValue;
							}
						}
						// An endorsement of the type that is still in use is not added twice.
						if (bAdd)
						{
							foreach (IEndorsement oOld in Endorsements)
							{
								if (oOld.EndorsementType.EndorsementTypeKey == oEndrType.EndorsementTypeKey &&
									oOld.Status != LicenseEndorsementStatus.Inactive &&
									oOld.Status != LicenseEndorsementStatus.Transferred &&
									oOld.Status != LicenseEndorsementStatus.Deleted)
								{
									bAdd = false;
									break;
								}
							}
						}
						if (bAdd)
						{
							IEndorsement oNew = (IEndorsement)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Endorsement", null, UserInfo);
							if (oNew != null)
							{
								oNew.LicenseApplication = this;
								oNew.EndorsementType = oEndrType;
								oNew.Status = oEndrType.DefaultStatus;
								oNew.IsComputerGenerated = true;
								oNew.InitiatedBy = UserInfo.Employee;
								oNew.InitiatedDateTime = ServerApplication.GetDateNow();
								oResult = oNew.Add();
								if (!oResult.IsSuccess) break;
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Sets the date that the process state names (issue or inactive date, only once when the
		/// state says so) and recalculates the expiration and next renewal dates when the state asks
		/// for them. A formula that gives no date leaves the date as it is.
		/// </summary>
		private Result SetProcessStateDates(ILicenseProcessState oNextState)
		{
			Result oResult = Result.Success;
			DateTime dDefaultDateTime = new DateTime(1, 1, 1);

			if (oNextState.LicenseStatusDateType == LicenseStatusDate.Issue)
			{
				if (!oNextState.SetStatusDateOnce || this.LicenseIssuedDateTime.CompareTo(dDefaultDateTime) == 0)
				{
					this.LicenseIssuedDateTime = ServerApplication.GetDateNow();
					this.IssuedBy = this.UserInfo.Employee;
				}
			}
			else if (oNextState.LicenseStatusDateType == LicenseStatusDate.Inactive)
			{
				if (!oNextState.SetStatusDateOnce || this.InactiveDateTime.CompareTo(dDefaultDateTime) == 0)
				{
					this.InactiveDateTime = ServerApplication.GetDateNow();
					this.InactivatedBy = this.UserInfo.Employee;
				}
			}

			if (oNextState.IsLicenseExpirationDateCalculationRequired)
			{
				DateTime dExpiration;
				oResult = CalculateLicenseExpirationDate(out dExpiration);
				if (oResult.IsSuccess && dExpiration.CompareTo(dDefaultDateTime) != 0)
				{
					this.ExpireDateTime = dExpiration;
					oResult = CalculateGracePeriodExpirationDate();
				}
			}
			if (oResult.IsSuccess && oNextState.IsLicenseNextRenewalDateCalculationRequired)
			{
				DateTime dNextRenewal;
				oResult = CalculateLicenseNextRenewalDate(out dNextRenewal);
				if (oResult.IsSuccess && dNextRenewal.CompareTo(dDefaultDateTime) != 0)
				{
					this.NextRenewalDate = dNextRenewal;
				}
			}
			return oResult;
		}
		#endregion

		#region ProcessAllEndorsements
		/// <summary>
		/// Moves every endorsement of the license that is still in use on to its next process
		/// state, as part of the license's workflow. Stops at the first failure.
		/// </summary>
		public Result ProcessAllEndorsements()
		{
			Result oResult = Result.Success;
			if (this.LicenseKey > 1 && this.Endorsements != null)
			{
				foreach (IEndorsement oEndorsement in this.Endorsements)
				{
					if (oEndorsement.Status != LicenseEndorsementStatus.Inactive &&
						oEndorsement.Status != LicenseEndorsementStatus.Transferred &&
						oEndorsement.Status != LicenseEndorsementStatus.Deleted)
					{
						// true: the endorsement runs inside the license's workflow.
						oResult += oEndorsement.ProcessNextState(true);
						if (!oResult.IsSuccess) break;
					}
				}
			}
			return oResult;
		}
		#endregion

		#region Update
		/// <summary>
		/// Saves the license for an endorsement. When bEndorsementProcessStateOnly is true the save
		/// is part of a workflow already running (no own transaction, no new workflow run) and the
		/// endorsement process state flag is reset; otherwise the license is saved in its own
		/// transaction and its workflow is run.
		/// </summary>
		public Result Update(bool bEndorsementProcessStateOnly)
		{
			Result oResult = Result.Success;
			if (!bEndorsementProcessStateOnly)
			{
				oResult = this.BeginTransaction("U_LicenseEndorsement");
			}
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
					if (!bEndorsementProcessStateOnly)
					{
						if (oResult.IsSuccess)
						{
							oResult = this.CommitTransaction("U_LicenseEndorsement");
						}
						else
						{
							oResult += this.RollBackTransaction("U_LicenseEndorsement");
						}
					}
				}
				catch (Exception ex)
				{
					oResult = new Result(4100998L, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
					if (!bEndorsementProcessStateOnly)
					{
						oResult += this.RollBackTransaction("U_LicenseEndorsement");
					}
				}
			}
			if (oResult.IsSuccess)
			{
				if (bEndorsementProcessStateOnly)
				{
					SetEndorsementProcessState(false);
				}
				else
				{
					oResult += this.ProcessNextState();
				}
			}
			return oResult;
		}
		/// <summary>
		/// Sets the endorsement process state flag for LicenseApplicationBase.SetEndorsementProcessState.
		/// </summary>
		internal static void SetEndorsementProcessStateOfLicense(bool bValue)
		{
			EndorsementProcessState = bValue;
		}
		#endregion

		#region ActivityExists
		/// <summary>
		/// True when an endorsement activity of the given type links the given key (a fee,
		/// inspection, review or condition key) to an endorsement. Keys of 1 or less never have one.
		/// </summary>
		public bool ActivityExists(int nActivityKey, EndorsementActivityType eActivityType)
		{
			bool bExists = false;
			if (nActivityKey > 1)
			{
				IEndorsementActivity oActivity = (IEndorsementActivity)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, UserInfo);
				if (oActivity != null)
				{
					oActivity.ActivityType = eActivityType;
					oActivity.ActivityKey = nActivityKey;
					Result oResult = oActivity.LoadByID();
					bExists = oResult.IsSuccess && !oResult.IsNoDataFound && oActivity.EndorsementActivityKey > 1;
				}
			}
			return bExists;
		}
		#endregion

		#region CheckConditionStatus
		/// <summary>
		/// Counts the open conditions of the license (those without a Close activity) that match
		/// the condition type and approval code (a blank one matches any) and whose approval is
		/// bIsApproved. More than 0 blocks the status check.
		/// </summary>
		protected int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved)
		{
			int nRetVal = 0;
			if (this.Conditions != null)
			{
				foreach (ICondition oCond in this.Conditions)
				{
					if (!ActivityExists(oCond.ConditionKey, EndorsementActivityType.Close))
					{
						if ((sConditionType.Trim().Length == 0 || oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()) &&
							(sApprovalCode.Trim().Length == 0 || oCond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper()) &&
							oCond.IsApproved == bIsApproved)
						{
							nRetVal++;
						}
					}
				}
			}
			return nRetVal;
		}

		/// <summary>
		/// Counts the open conditions of the license that match the status check (see
		/// CheckMSConditionStatus) and adds a Pending row for each to dtStatus; with bShowAll the
		/// others get a Successful row.
		/// </summary>
		protected int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref DataTable dtStatus)
		{
			int nRetVal = 0;
			if (this.Conditions != null)
			{
				foreach (ICondition oCond in this.Conditions)
				{
					if (!ActivityExists(oCond.ConditionKey, EndorsementActivityType.Close))
					{
						object[] statusRow = null;
						nRetVal += CheckMSConditionStatus(bShowAll, StatusCheckKey, sConditionType, sApprovalCode, bIsApproved, ref statusRow, oCond);
						if (statusRow != null)
						{
							dtStatus.Rows.Add(statusRow);
						}
					}
				}
			}
			return nRetVal;
		}
		#endregion

		#region AddCondition
		/// <summary>
		/// Adds a condition to the license without running the workflow (used when the condition is
		/// linked to an endorsement activity). The condition and the license's last activity are
		/// saved in one transaction.
		/// </summary>
		public Result AddCondition(ICondition objCondition)
		{
			Result result = Result.Success;
			if (this.LicenseKey > 1)
			{
				result = this.LoadByKey();
			}
			else if (this.LicenseNumber.Length > 0)
			{
				result = this.LoadByID();
			}
			if (result.IsSuccess && objCondition != null)
			{
				objCondition.License.LicenseKey = this.LicenseKey;
				objCondition.IsComputerGenerated = false;
				if (objCondition.AppliedDateTime.Year <= 1)
				{
					objCondition.AppliedDateTime = ServerApplication.GetDateNow();
					objCondition.AppliedBy = this.UserInfo.Employee;
				}
				result = this.BeginTransaction("AddLicenseCondition");
				if (result.IsSuccess)
				{
					try
					{
						result = objCondition.Add();
						if (result.IsSuccess)
						{
							result = this.UpdateLastActivityForLicense();
						}
						if (result.IsSuccess)
						{
							result = this.CommitTransaction("AddLicenseCondition");
						}
						else
						{
							result += this.RollBackTransaction("AddLicenseCondition");
						}
					}
					catch (Exception ex)
					{
						result = this.RollBackTransaction("AddLicenseCondition");
						result += new Result(4098999L, ResultSeverity.Severe, "An error occurred: " + ex.Message, ex);
					}
				}
			}
			return result;
		}
		#endregion

		#region UpdateLicenseContact
		/// <summary>
		/// Saves a changed license contact. With a duplicate of the contact on the license the
		/// warning 4100984 is returned and nothing is saved. A licensee contact also becomes the
		/// license's licensee. After the commit the workflow is run; its failure is reported as a
		/// warning.
		/// </summary>
		public Result UpdateLicenseContact(ILicenseContact UpdateLicenseContact)
		{
			Result processResult = Result.Success;

			UpdateLicenseContact.LicenseApplication.LicenseKey = this.LicenseKey;

			if (this.LicenseKey > 1)
			{
				processResult = LoadByKey();
			}
			else
			{
				if (this.LicenseNumber.Length > 0)
				{
					processResult = LoadByID();
				}
			}

			if (processResult.IsSuccess)
			{
				processResult = base.BeginTransaction("UpdateLicenseContact");
			}

			if (processResult.IsSuccess)
			{
				try
				{
					Boolean bContinue = true;
					processResult = CheckBeforeAddOrUpdateApplicant(ref UpdateLicenseContact, out bContinue);
					if (processResult.IsSuccess && bContinue)
					{
						UpdateLicenseContact.LicenseApplication.LicenseKey = this.LicenseKey;
						processResult = UpdateLicenseContact.Update();

						if (processResult.IsSuccess && UpdateLicenseContact.IsLicensee)
						{
							UpdateLicenseContact.LicenseApplication.Licensee = UpdateLicenseContact.Contact;
							processResult = UpdateLicenseContact.LicenseApplication.Licensee.LoadByKey();
							if (processResult.IsSuccess)
							{
								processResult = UpdateLicenseContact.LicenseApplication.Update();
							}
						}

						if (processResult.IsSuccess && processResult.Severity != ResultSeverity.Error
							&& processResult.Severity != ResultSeverity.Fatal)
						{
							processResult = base.CommitTransaction("UpdateLicenseContact");
							if (processResult.IsSuccess)
							{
								Result NextStateResult = this.ProcessNextState();
								if (!NextStateResult.IsSuccess)
								{
									processResult = processResult + new Result(4116998, ResultSeverity.Warning, "NextState");
								}
							}
						}
						else
						{
							processResult = processResult + base.RollBackTransaction("UpdateLicenseContact");
						}
					}
					else
					{
						processResult = processResult + base.RollBackTransaction("UpdateLicenseContact");
					}
				}
				catch (Exception e)
				{
					processResult = base.RollBackTransaction("UpdateLicenseContact");
					processResult = processResult + new Result(4116998, ResultSeverity.Critical, e.Message, e);
				}
			}
			return processResult;
		}
		#endregion
	}
}
