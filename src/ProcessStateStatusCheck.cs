using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using System.Runtime.Serialization;
using System.Collections;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// ProcessStateStatusCheck. This is the Edit class.
	/// </summary>
	[Serializable()]
	public class ProcessStateStatusCheck : ProcessStateStatusCheckBase, IProcessStateStatusCheck
	{
		public ProcessStateStatusCheck()
		{ }
		/// <summary>
		/// Constructor used for deserialization of the this object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ProcessStateStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		
		/// <summary>
		/// When overridden in a derived class, adds initialization code for the component after a new instance has been created.
		/// </summary>
		/// <returns>
		/// Returns a Result object that indicates the success or failure of the execution.
		/// </returns>
		protected override Welririx.Core.Result InitComponent()
		{
			// Collections are processed recursively, so child check collections take part in the
			// base save and load work.
			ProcessCollectionsRecursively = true;
			return base.InitComponent ();
		}

		/// <summary>
		/// This function deletes the Status Check from sql database and the Open Cases defined for the Status Check.
		/// </summary>
		/// <returns></returns>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = this.BeginTransaction( "DeletePSStatChk" );
			if (oResult.IsSuccess)
			{
				try
				{
					//Checking if the Status Check Type is Open Case Condition. If true, then deleting the open 
					//Cases defined for this Status Check. 
					if (CheckType == LicCheckType.OpenCaseCheck)
					{
						// The children are copied into a separate list first because RemoveByKey
						// changes ProcessStateCaseStatusChecks, which cannot be altered while it
						// is being enumerated.
						ArrayList al = new ArrayList();
						if (ProcessStateCaseStatusChecks.Count > 0)
						{
							foreach (IProcessStateCaseStatusCheck oTempCheck in ProcessStateCaseStatusChecks)
							{
								al.Add(oTempCheck);
							}
							
							for (int index = 0; index < al.Count; index++)
							{
								IProcessStateCaseStatusCheck oTempCheck = (IProcessStateCaseStatusCheck) al[index];
								// The key is read before Delete so it is still available for
								// RemoveByKey after the child row is gone.
								int nProcessStateCaseStatusCheckKey = oTempCheck.ProcessStateCaseStatusCheckKey;
								oResult += oTempCheck.Delete();
								if (oResult.IsSuccess == true)
								{
									oResult += ProcessStateCaseStatusChecks.RemoveByKey(nProcessStateCaseStatusCheckKey);
								}
								if (oResult.IsSuccess == false)
								{
									// Any failure while deleting or removing a child replaces the
									// accumulated result with this single fatal result and stops
									// the loop, so the parent row is never deleted and the
									// transaction is rolled back.
									oResult = new Result(4122999L, ResultSeverity.Fatal, "Deletion error of Open Cases");
									break;
								}
							}
						}
					}
					if (oResult.IsSuccess)
					{
							// The parent row is deleted only after all of its open cases are gone,
							// and in the same transaction, so a failure leaves both the cases and
							// the check in place.
							oResult = base.DeleteInternal ();
					}
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction( "DeletePSStatChk" );
					}
					else
					{
						oResult += this.RollBackTransaction( "DeletePSStatChk" );
					}
				}
				catch(Exception e)
				{
					// An exception rolls back whatever was already deleted, and the exception is
					// added to the result instead of being thrown.
					oResult += this.RollBackTransaction( "DeletePSStatChk" );
					oResult += new Result ( 2033L, ResultSeverity.Error, e );
				}
			}
			return oResult;
		}

		/// <summary>
		/// Property for getting the CheckType Results 
		/// </summary>
		public string CheckTypeResults
		{
			get{ return GetCheckTypeResults();}
			// The setter ignores its value because the text is always rebuilt from the child
			// checks.
			set{}
		}

		/// <summary>
		/// Returns the CheckType Results based on the Status Check Type
		/// </summary>
		/// <returns></returns>
		private string GetCheckTypeResults()
		{
			string sOut = "";
			// Child checks are joined with " or ", for example "( A - B ) or ( C )".
			string sConjunction = " or ";
			int nCount = 0;
			// Keys of 1 or less produce an empty string, which also covers a check that has not
			// been saved yet.
			if (ProcessStateStatusCheckKey > 1)
			{
				if (CheckType == LicCheckType.ConditionCheck || CheckType == LicCheckType.RenewalCondition)
				{
					foreach (IProcessStateConditionStatusCheck oChildCheckType in this.ProcessStateConditionStatusChecks)
					{
						if (nCount > 0)
							sOut += sConjunction;
						sOut += "(";
						// A code that is empty or a single space is left out, so a child with
						// neither code shows as "()".
						if (oChildCheckType.ConditionType.Code.Length > 0 && !oChildCheckType.ConditionType.Code.Equals(" "))
							sOut = sOut + " " + oChildCheckType.ConditionType.Code;
						if ((oChildCheckType.ApprovalCode.Code.Length > 0) && (!oChildCheckType.ApprovalCode.Code.Equals(" ")))
						{
							sOut += " - ";
							sOut = sOut + oChildCheckType.ApprovalCode.Code + " ";
						}
						sOut += ")";
						nCount ++;
					}
				}
				else if (CheckType == LicCheckType.FeeCheck)
				{
					foreach (IProcessStateFeeStatusCheck oChildCheckType in this.ProcessStateFeeStatusChecks)
					{
						if (nCount > 0)
							sOut += sConjunction;
						sOut += "(";
						if (oChildCheckType.FeeType.FeeDescription.Length > 0)
							sOut = sOut + " " + oChildCheckType.FeeType.FeeDescription;
						// The fee status is always written when its text is not empty, unlike the
						// codes of the other check types, which also skip a single space.
						if (oChildCheckType.FeeStatus.ToString().Length > 0)
						{
							sOut += " - ";
							sOut = sOut + oChildCheckType.FeeStatus.ToString() + " ";
						}
						sOut += ")";
						nCount ++;
					}
				}
				else if (CheckType == LicCheckType.InspectionCheck)
				{
					foreach (IProcessStateInspectionStatusCheck oChildCheckType in this.ProcessStateInspectionStatusChecks)
					{
						if (nCount > 0)
							sOut += sConjunction;
						sOut += "(";
						if (oChildCheckType.InspectionType.Code.Length > 0 && !oChildCheckType.InspectionType.Code.Equals(" "))
							sOut = sOut + " " + oChildCheckType.InspectionType.Code;
						if ((oChildCheckType.InspectionResult.Code.Length > 0) && (!oChildCheckType.InspectionResult.Code.Equals(" ")))
						{
							sOut += " - ";
							sOut = sOut + oChildCheckType.InspectionResult.Code + " ";
						}
						sOut += ")";
						nCount ++;
					}
				}
				else if (CheckType == LicCheckType.ReviewCheck)
				{
					foreach (IProcessStateReviewStatusCheck oChildCheckType in this.ProcessStateReviewStatusChecks)
					{
						if (nCount > 0)
							sOut += sConjunction;
						sOut += "(";
						if (oChildCheckType.ReviewType.Code.Length > 0 && !oChildCheckType.ReviewType.Code.Equals(" "))
							sOut = sOut + " " + oChildCheckType.ReviewType.Code;
						if ((oChildCheckType.ReviewResult.Code.Length > 0) && (!oChildCheckType.ReviewResult.Code.Equals(" ")))
						{
							sOut += " - ";
							sOut = sOut + oChildCheckType.ReviewResult.Code + " ";
						}
						sOut += ")";
						nCount ++;
					}
				}
			}						
			return sOut;
		}
		/// <summary>
		/// This function Adds the Status Check to sql database.
		/// </summary>
		/// <returns></returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			// The transaction name must match the one used at commit and rollback.
			oResult = this.BeginTransaction( "AddPSStatChk" );
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction( "AddPSStatChk" );
					}
					else
					{
						oResult += this.RollBackTransaction( "AddPSStatChk" );
					}
				}
				catch(Exception e)
				{
					oResult += this.RollBackTransaction( "AddPSStatChk" );
					oResult += new Result ( 2031L, ResultSeverity.Error, e );
				}
			}
			return oResult;
		}

		/// <summary>
		/// This function Updates the Status Check to sql database.
		/// </summary>
		/// <returns></returns>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult =  this.BeginTransaction( "UpdatePSStatChk");
			if (oResult.IsSuccess)
			{
				try
				{
					// Update calls UpdateInternal without base., so an override of UpdateInternal
					// in this class would run here.
					oResult = UpdateInternal ();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction( "UpdatePSStatChk" );
					}
					else
					{
						oResult += this.RollBackTransaction( "UpdatePSStatChk" );
					}
				}
				catch(Exception e)
				{
					oResult += this.RollBackTransaction( "UpdatePSStatChk" );
					oResult += new Result ( 2032L, ResultSeverity.Error, e );
				}
			}
			return oResult;
		}	
	}
}
