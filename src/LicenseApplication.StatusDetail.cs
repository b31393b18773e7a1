/*
 * Builds a status table for a license application by running the status checks set up for its
 * current process state and adding pending, failed, passed or successful rows to one DataTable
 * passed by ref. CheckLicenseStatus is the entry point. It prepares the table, confirms the
 * current milestone belongs to the license type, and loads the process state's status checks. It
 * sends each effective check, by check type, to a CheckMS helper, adds a summary row per check,
 * and finally checks the required constraints. The fee, inspection, review and endorsement helpers
 * walk the application's items and match each against the check's sub-entries; the per-item status
 * methods build one row array that their caller adds. A true result from any helper means
 * something is still outstanding.
 */
using System;
using System.Collections;
using Welririx.Configuration;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Query;
using Welririx.Core.SerializableFile;
using Welririx.CDR;
using Welririx.CDR.LG;
using Welririx.GISLib;
using System.Data;
using Welririx.Core.Configuration;
using Welririx.Core.BatchProcessing;
using Welririx.Security.Authentication;
using Welririx.CDR.Assessor;
using Welririx.CDR.CodeEnforcement.TaskList;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Authorizer;
using Welririx.CDR.Permit;
using Welririx.Resources;
using Welririx.Core.CEQueryBuilder;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// <p>Defines a License Application</p>
	/// </summary>
	public partial class LicenseApplication : LicenseApplicationBase ,ILicenseApplication 
	{
		#region MS Code
		/// <summary>
		/// Returns true when a fee matches a fee sub-check with result 1, meaning it is still
		/// outstanding. Fees are skipped when hidden in the application or when they already have
		/// an associated-fee-change endorsement activity. When bAddToTable is false, the first
		/// outstanding fee ends the scan and no rows are added.
		/// </summary>
		private bool CheckMSFees(IProcessStateStatusCheck oStatusCheck, bool bAddToTable, bool bIncludePassedFees, ref DataTable dtStatus)
		{
			bool bOut=false;
			Result oResult = Result.Success;
			string sCheckType = LicenseProcessStateCheckType.FeeProcessState.ToString();
			string sStatusTitle= "";
			string sStatus= "";
			string sDPDesc= "";
			
			// One FeeType component is reused for every fee by setting its key and reloading it.
			// If the component cannot be created, no fee is checked and false is returned.
			IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent(typeof(IFeeType), UserInfo);
			if(oFeeType!=null)
			{
				// Get all Fees that require a Bldg Permit to be issued.
				foreach(IFee oFee in Application.Fees)
				{
					// Outcome for this fee, reset for each fee: 0 means no sub-check matched, 1
					// means matched and outstanding, 2 means matched but passing.
					int nFeeCheckPass=0;
				
					// Only check those fees that are required in order to issue the License	
					if(oFee.IsHiddenInApplication==false && ActivityExists	(oFee.ApplicationFeeKey, EndorsementActivityType.AssociatedFeeChange)==false)
					{
						// Load the FeeType
						oFeeType.FeeTypeKey = oFee.FeeType;
						// Reloading after setting the key makes DynamicPORTALDescription and
						// FeeClass belong to this fee. A failed reload skips the fee with no row.
						oResult = ((IComponent)oFeeType).Reload();
						
						if(oResult.IsSuccess)
						{
							// loop through all status checks looking for ones that match this fee.
							foreach(IProcessStateFeeStatusCheck oFeeCheck in oStatusCheck.ProcessStateFeeStatusChecks)
							{	
								int nFeeMatch=0;
								// Only the values 1 and 2 are acted on here; any other value
								// leaves nFeeCheckPass as it was.
								nFeeMatch=DoesFeeMatchStatusCheck(oFee, oFeeType,oFeeCheck);
								if(nFeeMatch==1)
								{
									// Fee matches the status check, now check Fee balance
									if(oFee.TotalUnpaidAmount<0.001m && oFee.FeeStatus==FeeStatus.Unpaid)
									{	// This be a bug - as it saying there is a fee for zero that is unpaid
										// The fee passes the check
										nFeeCheckPass=2;
										continue;
									}
									nFeeCheckPass=nFeeMatch;
									// no need to check anytyhing else
									break;
								}
								// A 2 from a later sub-check records a passing match. Because 1
								// breaks out of the loop at once, a 1 is never replaced by a 2.
								if(nFeeMatch==2)	// Don't override the found status
									nFeeCheckPass=nFeeMatch;
							}
					
							if(nFeeCheckPass==1)
							{
								bOut=true;
								// Without table output, one outstanding fee is enough to decide
								// the result.
								if(bAddToTable==false) break;	// don't continue to check fees
							}
							if(nFeeCheckPass>0)
							{
								// Add this Fee to the table
								if(bAddToTable)
								{
									// The total is paid plus unpaid, formatted with "N". Example:
									// paid 50 and unpaid 25 put 75.00 and 25.00 into both the
									// title and the portal description.
									decimal TotalFeeAmount=oFee.TotalPaidAmount + oFee.TotalUnpaidAmount;
									LoadLocalString(ref sStatusTitle, m_FEEDESC, new string[] {oFee.FeeDescription ,TotalFeeAmount.ToString("N"), oFee.TotalUnpaidAmount.ToString("N")});
									LoadLocalString(ref sDPDesc, m_FEEDESC, new string[] {oFeeType.DynamicPORTALDescription ,TotalFeeAmount.ToString("N"), oFee.TotalUnpaidAmount.ToString("N") });
									// This default status text is kept only for waived fees; every
									// other status is replaced by the FeeStatus display text from
									// the enumeration config.
									LoadLocalString(ref sStatus, m_NOFEESTAT);
									if(oFee.FeeStatus!=FeeStatus.Waived)
									{
										EnumerationUtil oEnumUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
										sStatus =oEnumUtil.GetDisplayText(oFee.FeeStatus);
									}

									// Outstanding fees are always added as m_PENDING. Passing fees
									// are added as "Successful" only when bIncludePassedFees is
									// set and the fee is not Paid, so with the flag on, a waived
									// fee still shows. The last column carries the fee class.
									if(nFeeCheckPass==1)
										dtStatus.Rows.Add(new object[] { m_PENDING, "N", sStatusTitle, sStatus,  sCheckType,  oFee.ApplicationFeeKey.ToString(), oFeeType.DynamicPORTALDescription.ToString(), oStatusCheck.ProcessStateStatusCheckKey.ToString(), sDPDesc , "", "",oFeeType.FeeClass });
									else
										if(bIncludePassedFees && oFee.FeeStatus!=FeeStatus.Paid)
											dtStatus.Rows.Add(new object[] { "Successful", "N", sStatusTitle, sStatus, sCheckType,oFee.ApplicationFeeKey.ToString(), oFeeType.DynamicPORTALDescription.ToString(), oStatusCheck.ProcessStateStatusCheckKey.ToString(),sDPDesc , "","",oFeeType.FeeClass });
								}
							}
						}
					}
				}
			}
			return bOut;
		}//CheckMSFees
		/// <summary>
		/// Returns 1 and builds a "Failed" row when the inspection matches the type criterion and
		/// the result criterion and is relevant. Otherwise, with bShowAll and a matching type, it
		/// builds a "Passed" row and returns 0. In any other case statusRow is left as the caller
		/// passed it.
		/// </summary>
		private int CheckMSInspectionStatus(
			bool bShowAll,
			 int nStatusCheckKey,
			string sInspectionResult, 
			string sInspectionType, 
			ref object[]  statusRow, 
			IInspection Inspection)
		{
			int bOut=0;
			Result oResult = Result.Success;
			string sCheckType = LicenseProcessStateCheckType.InspectionProcessState.ToString();
			string sStatusTitle= "";
			string sStatus= "";

			// -------------------------------------------
			// We need to set publically shared words 
			// that can be defined by the Authorization 
			// Authority.
			// -------------------------------------------
			string sPartialYes = "Yes";
			// The defaults stay if no localized text is found; the chosen word fills the last
			// column from IsPartial.
			LoadLocalString(ref sPartialYes , "Yes");

			string sPartialNo = "No";
			LoadLocalString (ref sPartialNo, "No");
			

			// -------------------------------------------
			// Determine inspection criteria.
			// -------------------------------------------
			bool bGoodResultType = false;
			bool bGoodInspectType = false;
			bool bRelevant = false;

			// Check result type
			if(sInspectionResult.Length  > 0  && sInspectionResult.CompareTo(" ") != 0)
			{
				if(Inspection.InspectionResult.Code.Length >  0 && 
					Inspection.InspectionResult.Code.CompareTo(" ") != 0 &&
					Inspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
				{
					bGoodResultType = true;
				}
			}
			else if(Inspection.InspectionResult.Code.Length == 0  || Inspection.InspectionResult.Code.CompareTo(" ") == 0)
			{
				bGoodResultType = true;
			}
			// Check inspection type
			if(sInspectionType.Length == 0  || sInspectionType.CompareTo(" ") == 0 || 
					(sInspectionType.Length > 0 && sInspectionType.ToUpper() == Inspection.InspectionType.Code.ToUpper()))
			{
				bGoodInspectType = true;
			}
			// Check relevantFlag
			if(Inspection.IsRelevantInspection)
			{
				bRelevant = true;
			}

			sStatusTitle = Inspection.InspectionType.Description;	// set status title to type description
	
			// The status column shows the no-result-code text until the inspection has a real
			// result code.
			LoadLocalString(ref sStatus, m_NORESCODE);
			if(Inspection.InspectionResult.Code.Length > 0 && Inspection.InspectionResult.Code.CompareTo(" ") != 0)
			{
				sStatus = Inspection.InspectionResult.Code;
			}
			// Check against criteria to determine status
			if( bGoodInspectType == true && bGoodResultType != false && bRelevant != false)
			{
				bOut++;
				statusRow = new object[] { "Failed",
											 "N", 
											 sStatusTitle, 
											 sStatus, 
											 sCheckType, 
											 Inspection.InspectionKey.ToString(), 
											 Inspection.InspectionType.DynamicPORTALDescription.ToString(),
											 nStatusCheckKey.ToString(),
											 Inspection.AssignedTo.EmployeeID,
											 Inspection.ScheduledDateTime.ToShortDateString(),
											 "",
											 Inspection.InspectionType.Code,
											 Inspection.InspectionTypeNumber,
											 Inspection.IsPartial ? sPartialYes : sPartialNo};
			}
			else if(bShowAll)
			{
				// A passed row depends only on the type matching; the result and relevance are
				// ignored.
				if(bGoodInspectType == true)
				{
					statusRow = new object[] { "Passed",
												 "N",
												 sStatusTitle, 
												 sStatus, 
												 sCheckType, 
												 Inspection.InspectionKey.ToString(), 
												 Inspection.InspectionType.DynamicPORTALDescription.ToString(),
												 nStatusCheckKey.ToString(),
												 Inspection.AssignedTo.EmployeeID,
												 Inspection.ScheduledDateTime.ToShortDateString(),
												 "",
												 Inspection.InspectionType.Code,
												 Inspection.InspectionTypeNumber,
											Inspection.IsPartial ? sPartialYes : sPartialNo};
				}
			}
			return bOut;
		}//CheckMSInspectionStatus
		/// <summary>
		/// Returns true if any inspection fails a sub-check. Inspections that have a
		/// LicenseInspectionUpdate endorsement activity are ignored. The first failing sub-check
		/// adds its row and stops the scan for that inspection.
		/// </summary>
		private bool CheckMSInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bOut = false;
			int nCheckPass=0;
			// Initialize table row
			object[ ] curRow = null;

			// Resolve the Status Type
			foreach(IInspection oInspect in this.Inspections)
			{
				nCheckPass=0;
				// Cleared for each inspection so a row built for the previous inspection is never
				// added again.
				curRow= null;
				if(ActivityExists (oInspect.InspectionKey, EndorsementActivityType.LicenseInspectionUpdate)==false)
				{
					foreach(IProcessStateInspectionStatusCheck oInspectType in objStatusCheck.ProcessStateInspectionStatusChecks)
					{
						// Check to see if this inspection matches one of the inspection types the user is looking for
						// if so, check to see what the Status Check is doing
						if(oInspectType.InspectionType.Code == oInspect.InspectionType.Code || oInspectType.InspectionType.Code.Trim().Length <= 0)
						{
							nCheckPass=CheckMSInspectionStatus(	bShowAll, 
																objStatusCheck.ProcessStateStatusCheckKey,
																oInspectType.InspectionResult.Code, 
																oInspectType.InspectionType.Code, 
																ref	curRow,		 
																oInspect);	
							if(nCheckPass>0)
							{
								bOut=true;
								dtStatus.Rows.Add(curRow);
								break;
							}
						}
					}
					// With no failure, only the most recent "Passed" row built for this inspection
					// is added, so several matching sub-checks still produce one row.
					if(nCheckPass==0)
					{
						// add in success rows for this Inspection being checked	
						if(bShowAll && curRow!=null)
						{
							dtStatus.Rows.Add(curRow);
						}//end if
					}//end if nCheckPass=0
				}//end if activityexests
			}//end foreach
			return bOut;
		}//CheckMSInspections
		/// <summary>
		/// Works like CheckMSInspectionStatus, but relevance is enforced only when
		/// bCheckRelevantOnly is true. The date column uses DueDate and the partial column stays
		/// empty.
		/// </summary>
		private int CheckMSReviewStatus(
			bool bShowAll, 
			int nStatusCheckKey,
			string sReviewResult, 
			string sReviewType, 
			bool  bCheckRelevantOnly, 
			ref object[]  statusRow, 
			IReview Review)
		{
			int bOut=0;
			Result oResult = Result.Success;
			string sCheckType = LicenseProcessStateCheckType.ReviewProcessState.ToString();
			string sStatusTitle= "";
			string sStatus= "";

			// -------------------------------------------
			// Determine inspection criteria.
			// -------------------------------------------
			bool bGoodResultType = false;
			bool bGoodReviewType = false;
			bool bRelevant = false;

			// Check result type
			if(sReviewResult.Length  > 0  && sReviewResult.CompareTo(" ") != 0)
			{
				if(Review.ReviewResult.Code.Length >  0 && Review.ReviewResult.Code.CompareTo(" ") != 0 && Review.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
				{
					bGoodResultType = true;
				}
			}
			else if(Review.ReviewResult.Code.Length == 0  || Review.ReviewResult.Code.CompareTo(" ") == 0)
			{
				bGoodResultType = true;
			}
			// Check inspection type
			if(sReviewType.Length == 0  || sReviewType.CompareTo(" ") == 0 || 
					(sReviewType.Length > 0 && sReviewType.ToUpper() == Review.ReviewType.Code.ToUpper()))
			{
				bGoodReviewType = true;
			}
			// Check relevantFlag
			if(bCheckRelevantOnly == false || (bCheckRelevantOnly && Review.IsRelevantReview))
			{
				bRelevant = true;
			}

			sStatusTitle = Review.ReviewType.Description;	// set status title to type description
			LoadLocalString(ref sStatus, m_NORESCODE);
			if(Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0)
			{
				sStatus = Review.ReviewResult.Code;
			}
			// Check against criteria to determine status
			if( bGoodReviewType == true && bGoodResultType != false && bRelevant != false)
			{
				bOut++;
				statusRow = new object[] { "Failed",
											 "N",  
											 sStatusTitle, 
											 sStatus, 
											 sCheckType, 
											 Review.ReviewKey.ToString(), 
											 Review.ReviewType.DynamicPORTALDescription.ToString(),
											 nStatusCheckKey.ToString(),
											 Review.AssignedTo.EmployeeID,
											 Review.DueDate.ToShortDateString(),
											 "",
											 Review.ReviewType.Code,
											 Review.ReviewTypeNumber,
											 ""};
			}
			else if(bShowAll)
			{
				if(bGoodReviewType == true)
				{
					statusRow = new object[] { "Passed",
												 "N",  
												 sStatusTitle, 
												 sStatus, 
												 sCheckType, 
												 Review.ReviewKey.ToString(), 
												 Review.ReviewType.DynamicPORTALDescription.ToString(),
												 nStatusCheckKey.ToString(),
												 Review.AssignedTo.EmployeeID,
												 Review.DueDate.ToShortDateString(),
												 "",
												 Review.ReviewType.Code,
												 Review.ReviewTypeNumber,
												 ""};
				}
			}
			return bOut;
		}//CheckMSReviewStatus
		/// <summary>
		/// Works like CheckMSInspections for reviews that have no LicenseReviewUpdate activity.
		/// Relevance is always enforced, so a review that is not relevant never produces a failed
		/// row.
		/// </summary>
		private bool CheckMSReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bOut = false;
			int nCheckPass=0;
			// Initialize table row
			object[ ] curRow = null;

			// Resolve the Status Type
			foreach(IReview oReview in this.Reviews)
			{
				nCheckPass=0;
				curRow= null;
				if(ActivityExists (oReview.ReviewKey, EndorsementActivityType.LicenseReviewUpdate)==false)
				{
					foreach(IProcessStateReviewStatusCheck oReviewType in objStatusCheck.ProcessStateReviewStatusChecks)
					{
						// Check to see if this inspection matches one of the inspection types the user is looking for
						// if so, check to see what the Status Check is doing
						if(oReviewType.ReviewType.Code == oReview.ReviewType.Code || oReviewType.ReviewType.Code.Trim().Length <= 0)
						{
							nCheckPass=CheckMSReviewStatus(	bShowAll, 
								objStatusCheck.ProcessStateStatusCheckKey,
								oReviewType.ReviewResult.Code, 
								oReviewType.ReviewType.Code, 
								true,		// bCheckRelevantOnly 
								ref	curRow,		 
								oReview);	
							if(nCheckPass>0)
							{
								bOut=true;
								dtStatus.Rows.Add(curRow);
								break;
							}
						}
					}
					if(nCheckPass==0)
					{
						// add in success rows for this Inspection being checked	
						if(bShowAll && curRow!=null)
						{
							dtStatus.Rows.Add(curRow);
						}//end if
					}//end if nCheckPass=0
				}//end if activityexests
			}//end foreach
			return bOut;
		}//CheckMSReviews
		private bool CheckMSOpenCases(bool bShowAll, IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, ArrayList oStatusCodes, string dpDesc)
		{
			bool bOut=false;
			// The case component does the open-case check for this status check and the license's
			// address, limited to public cases issued from business licenses. It adds its own rows
			// to dtStatus. If the component cannot be created, the result is false.
			ICase oCase = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case",null,UserInfo);
			if(oCase!=null)
			{
				bOut=oCase.CheckOpenCase(oStatusCheck.ProcessStateStatusCheckKey, Address.AddressKey, (int)CasePublicCode.Public,(int)CaseIssueFrom.BL,CDRProductFamily.BusinessLicense,bShowAll, ref dtStatus, oStatusCodes);
			}
			return bOut;
		}//CheckMSOpenCases
		/// <summary>
		/// Fails, adding a "Failed" row, when the next renewal date is later than the server's
		/// current time. Example: a renewal date of tomorrow fails, and yesterday passes with no
		/// row. The item key column holds the formula handler key, and the eleventh column holds
		/// the standard operating procedure.
		/// </summary>
		public bool CheckMSLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus, string dpDesc)
		{
			bool bOut=false;
			string sCheckType = LicenseProcessStateCheckType.RenewalProcessState.ToString();
			string sStatusTitle= "";
			string sStatus= "";

			if (this.NextRenewalDate.CompareTo(ServerApplication.GetDateNow())>0)
			{
				LoadLocalString(ref sStatusTitle, m_RENEWDATECHECK);
				LoadLocalString(ref sStatus, m_RENEWSTATUS);
				
				dtStatus.Rows.Add(new object[] { "Failed", "N", sStatusTitle, sStatus,  "Next Renewal Date",  objStatusCheck.CheckFormula.HandlerKey.ToString(),  dpDesc, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString(),"" });
				bOut=true;
			}
			return bOut;
		}//CheckMSLicenseStatus
		/// <summary>
		/// Returns 1 with an m_PENDING row when an active endorsement has the checked status and
		/// the checked type. With bShowAll it otherwise builds a "Successful" row. Complete or
		/// inactive endorsements build no row. A failed load of the endorsement type throws a
		/// ResultException.
		/// </summary>
		protected int CheckMSEndorsementStatus(bool bShowAll, string StatusCheckKey, IEndorsementType EndrType, LicenseEndorsementStatus  CheckedStatus,  IEndorsement  Endr, ref object[]  statusRow)
		{
			int bOut=0;
	
			Result oResult = Result.Success;
			string sCheckType = LicenseProcessStateCheckType.EndorsementProcessState.ToString();
				
			// When the application has no endorsement collection, 0 is returned and statusRow is
			// left untouched.
			if (this.Endorsements!=null)
			{
				IEndorsementType oEndrType = (IEndorsementType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementType",null,UserInfo);
				if(oEndrType!=null)
				{
					oEndrType.EndorsementTypeKey = EndrType.EndorsementTypeKey;
					// The load result is combined into oResult, so any load failure sends control
					// to the throw below.
					oResult += oEndrType.LoadByKey();
				}
				
				if(oResult.IsSuccess)
				{
					if(Endr.Status!=LicenseEndorsementStatus.Complete && Endr.Status!=LicenseEndorsementStatus.Inactive)
					{
						bool bGoodStatus;
						bool bGoodEndrType=true;
					
						bGoodStatus = (Endr.Status == CheckedStatus);
						// A checked type key of 1 or less matches any endorsement type; only keys
						// above 1 must equal the endorsement's own type key.
						if (EndrType.EndorsementTypeKey>1)
						{
							bGoodEndrType = ( (IEndorsementTypeBase)Endr.EndorsementType).EndorsementTypeKey == ((IEndorsementTypeBase)oEndrType).EndorsementTypeKey;
						}

						if( bGoodStatus == true && bGoodEndrType != false)
						{
							bOut++;
							string sEndrType = Endr.EndorsementType.Description;
							string sDPDescription = Endr.EndorsementType.DynamicPORTALDescription;
							statusRow = new object[] { m_PENDING,
														 "N",  
														 sEndrType, 
														 Endr.Status.ToString(), 
														 sCheckType, 
														 Endr.EndorsementKey.ToString(), 
														 sDPDescription,
														 StatusCheckKey,
														 "",
														 "",
														 "",
														 Endr.EndorsementType.Code};
						}
						else if(bShowAll)
						{
							string sEndrType = Endr.EndorsementType.Description;
							string sDPDescription = Endr.EndorsementType.DynamicPORTALDescription;
							statusRow = new object[] { "Successful",
														"N",
														 sEndrType, 
														 Endr.Status.ToString(), 
														 sCheckType, 
														 Endr.EndorsementKey.ToString(), 
														 sDPDescription,
														 StatusCheckKey,
														 "",
														 "",
														 "",
														 Endr.EndorsementType.Code};
						}
					}
				}
				else
				{
					throw new ResultException(oResult);
				}
			}
			return bOut;
		}//CheckMSEndorsementStatus
		/// <summary>
		/// Returns true if any endorsement that is neither complete nor inactive is pending under
		/// one of the check's endorsement sub-checks. The first pending match adds its row and
		/// stops the scan for that endorsement.
		/// </summary>
		protected bool CheckMSLicenseStatusEndorsements(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bOut = false;
			int nCheckPass=0;
			// Initialize table row
			object[ ] curRow = null;

			foreach(IEndorsement oEndr in this.Endorsements)
			{
				nCheckPass=0;
				curRow= null;
				if(oEndr.Status!=Welririx.CDR.BusinessLicense.LicenseEndorsementStatus.Complete && oEndr.Status!=Welririx.CDR.BusinessLicense.LicenseEndorsementStatus.Inactive)
				{
					// Check to see if the current active FA's match the required constraints
					// if so, check to see what the Status Check is doing
					foreach(IProcessStateEndorsementStatusCheck  oEndrType in objStatusCheck.ProcessStateEndorsementStatusChecks)
					{
						nCheckPass=CheckMSEndorsementStatus(bShowAll,objStatusCheck.ProcessStateStatusCheckKey.ToString(), oEndrType.EndorsementType, oEndrType.EndorsementStatus, oEndr, ref curRow);
						if(nCheckPass>0)
						{
							bOut=true;
							dtStatus.Rows.Add(curRow);
							break;
						}
					}	
					// With no pending match, the last "Successful" row built for this endorsement
					// is added when bShowAll is set.
					if(nCheckPass==0)
					{
						// add in success rows for this Alert being checked	
						if(bShowAll && curRow!=null)
						{
							dtStatus.Rows.Add(curRow);
						}//end if
					}//end if nCheckPass=0
				}//end if
			}//end foreach
			return bOut;
		}//CheckMSLicenseStatusEndorsements
		/// <summary>
		/// Returns true when CheckRequiredConstraints reports unmet items, adding one "Failed" row
		/// per non-null entry. An empty list adds one "Passed" row keyed by the process state. A
		/// failed result adds nothing and returns false.
		/// </summary>
		private bool CheckMSRequiredConstraints(ref DataTable dtStatus)
		{
			ArrayList oOut;
			Result oResult = Result.Success;
			bool bOut=false;
			string sStatusTitle= "";

			oResult =  CheckRequiredConstraints(out oOut);
			if(oResult.IsSuccess)
			{
				if(oOut.Count > 0)
				{
					bOut = true;
					// There are constraints that have not been met.
					int ctr = 0;
					string sDetails;
					foreach(object item in oOut)
					{
						sDetails=(string)item;
						if(sDetails!=null)
						{
							LoadLocalString(ref sStatusTitle, m_REQUIRED);
							dtStatus.Rows.Add(new object[] { "Failed", "Y", sDetails,  sStatusTitle , m_REQUIRED, "0","",ctr.ToString(), "", "", "","" });
							ctr++;
						}
 					}
				}
				else 
				{
					// Constraints met, add passed row, to show field requirements were passed
					LoadLocalString(ref sStatusTitle, m_REQCONSTRAINTS);
					dtStatus.Rows.Add(new object[] { "Passed", "Y", sStatusTitle,  "" , "", "0","", ProcessState.ProcessStateKey.ToString(), "", "", "","" });
				}
			}
			return bOut;
		}//CheckMSRequiredConstraints
		/// <summary>
		/// Checks the status of a License.
		/// </summary>
		/// <param name="bShowDetail">Indicates if all information should be put in the status table.</param>
		/// <returns>True if the License Application has an incomplete status.</returns>
		public bool CheckLicenseStatus(bool bShowDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			// The result is true when any check leaves the license incomplete or the milestone is
			// invalid.
			bool bOut = false;
			bool bCheck=false;
			Result oResult;
			string sCheckType;
			string sDetails;
			string sStatusTitle= "";
			string sStatus= "";
			string sDPDescription= "";
			string dpDesc= "";
			string checkTitle="";
			bool bDone=false;
			
			try
			{
				// The table is built only when one is passed in; the row additions below use the
				// same reference.
				if(dtStatus != null)
				{
					BuildTable(ref dtStatus);
				}

				// Check to see if the License Milestone is still valid
				if(IsCurrentMilestoneValid()==false)
				{
					// The Current Milestone has been changed to a milestone that is not associated with this License.
					// An Exception will be thrown when the processing occurrs.
					LoadLocalString(ref sStatusTitle, m_PENDING);
					// The template takes four values in order: the milestone code, the milestone's
					// license type, this license's type and the license number. Any localized
					// template under the named key must keep the same placeholders for
					// string.Format.
					string message = "The {0} milestone is associated with License Type {1}, not License Type {2}.  Next milestone processing cannot be done for license {3}.";
					string Msg="";
					LoadLocalString(ref message,"ApplicationTypeAndMilestoneNotAssociated");
					Msg=string.Format(message, ProcessState.Code, ProcessState.LicenseType.LicenseType, this.LicenseType.LicenseType,LicenseNumber);
					dtStatus.Rows.Add(new object[] { m_PENDING, "N", Msg,  sStatusTitle, "Formula", "0","", "0","","","",""});
					bOut=true;
					// An invalid milestone skips all status checks and the required constraints,
					// leaving this one pending row.
					bDone=true;
				}
				else
				{
					// Check to see if the License has reached the Completed State
					if(this.LicenseType.CheckCompletedState(ProcessState.Code))
					{
						// Reaching a completed state adds an informational row but does not stop
						// the checks below.
						LoadLocalString(ref sStatus, m_COMPLETE,ProcessState.Code, this.LicenseType.LicenseType);
						dtStatus.Rows.Add(new object[] { "", "Y", sStatus,  "", "Status", "0","","","","","","" });
					}
					
				}
				// Checks run only for a valid milestone with a process state key above 1.
				// Otherwise the required constraints are skipped too.
				if(bDone==false && ProcessState.ProcessStateKey > 1)
				{
					// Done the above checks do not processs the checks if there is a waiting status detected.
					IProcessStateStatusCheckCollection  oStatusChecks = ServerApplication.NewComponent<IProcessStateStatusCheckCollection>();
					if(oStatusChecks!=null)
					{
						oStatusChecks.ProcessState = ProcessState.ProcessStateKey;
						oResult = ((IReadOnlyComponent)oStatusChecks).Load();
						if(oResult.IsSuccess)
						{
							// NoDataFound is still a success result. It adds a "no checks" row,
							// and the required constraints still run afterwards.
							if(oResult == Result.NoDataFound)
							{
								LoadLocalString(ref sStatus, m_NOCHECKS);
								dtStatus.Rows.Add(new object[] { "", "N", sStatus,  "", "Status", "0","","1","","","","" });
							}
							else
							{
								foreach(IProcessStateStatusCheck oStatusCheck in oStatusChecks)
								{
									sCheckType=oStatusCheck.CheckType.ToString();
									bCheck=false;
									// Checks that are not effective are skipped and add no row.
									if(oStatusCheck.IsEffective)
									{
										checkTitle=oStatusCheck.CheckTitle;
										// The defaults are reset for each check. For checks that
										// are not internal-only, the portal text becomes
										// DPDescription, or the check title when DPDescription is
										// blank.
										dpDesc="Successful";
										LoadLocalString(ref sDPDescription, m_SUCCESS);
										if (oStatusCheck.IsInternalOnly==false)
										{
											if	(oStatusCheck.DPDescription.Trim().Length>0)
											{dpDesc=oStatusCheck.DPDescription;}
											else
											{dpDesc=oStatusCheck.CheckTitle;}
										}
										checkTitle=oStatusCheck.CheckTitle.ToString();
										// Check types not listed here leave bCheck false and so
										// show up as passed. Fees are checked with bAddToTable
										// true, so every fee is examined and every outstanding fee
										// gets a row.
										switch (oStatusCheck.CheckType)
										{
											case LicenseProcessStateCheckType.ConditionsProcessState:
											case LicenseProcessStateCheckType.ActionAlertProcessState:
												bCheck=CheckMSConditions(bShowDetail, oStatusCheck, ref dtStatus);
												break;
											case LicenseProcessStateCheckType.FeeProcessState:
												bCheck=CheckMSFees(oStatusCheck, true, bShowDetail, ref dtStatus);
												break;
											case LicenseProcessStateCheckType.InspectionProcessState:
												bCheck=CheckMSInspections(bShowDetail, oStatusCheck, ref dtStatus);
												break;
											case LicenseProcessStateCheckType.ReviewProcessState:
												bCheck=CheckMSReviews(bShowDetail, oStatusCheck, ref dtStatus);
												break;
											case LicenseProcessStateCheckType.OpenCaseProcessState:
												// The summary row for open cases uses this fixed
												// check-type text instead of the enum name.
												sCheckType="Open Case";
												bCheck=CheckMSOpenCases(bShowDetail, oStatusCheck, ref dtStatus, oStatusCodes, dpDesc);
												break;
											case LicenseProcessStateCheckType.RenewalProcessState:				
												// Always fail the Status Check automatically if the Next renewal date is in the future
												bCheck=true;
												// Renewal and formula checks show "Formula" as the
												// summary title; the helper's return value decides
												// the outcome.
												checkTitle="Formula";
												bCheck=CheckMSLicenseStatusNextRenewal(oStatusCheck, ref dtStatus, dpDesc);
												break;
											case LicenseProcessStateCheckType.EndorsementProcessState:
												bCheck=CheckMSLicenseStatusEndorsements(bShowDetail, oStatusCheck, ref dtStatus);
												break;
											case LicenseProcessStateCheckType.FormulaProcessState:
												bCheck=true;
												checkTitle="Formula";
												bCheck=CheckMSFormula(oStatusCheck, ref dtStatus, dpDesc);
												break;
										}
										// One outstanding check makes the whole license incomplete
										// and relabels its summary row as pending.
										if(bCheck)
										{
											bOut=true;
											sDPDescription=m_PENDING;
											LoadLocalString(ref sStatus, m_PENDING);
										}

										// A summary row is always added for a passing check, but
										// for a failing check only when detail is requested.
										if(bCheck==false || bShowDetail==true)
										{
											dtStatus.Rows.Add(new object[] { sDPDescription, "Y", checkTitle,  sStatus,  sCheckType,  "0", dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(),"" });
										}
									}
								}
							}
						}
					}
					// Check Required Fields
					bCheck=CheckMSRequiredConstraints(ref dtStatus);
					// Required constraints run after all status checks, and their result is
					// combined into the overall outcome.
					if(bCheck==true)
					{
						bOut=true;
					}
				}
		
			}
			catch(Exception ex)
			{
				// Any exception, including a ResultException from endorsement type loading,
				// reaches the caller, so no value is returned in that case.
				bOut = true;
				oResult = new Result( -1, ResultSeverity.Warning, ex);
				throw(ex);
			}

			return bOut;
		}//CheckLicenseStatus
		#endregion
	}
}
