/*
 * Models one business-license review and keeps its row, its child records and the license
 * application in step. Add, Update and Delete each run inside a named transaction that is
 * committed when every step succeeds and rolled back otherwise. Add fills in a due date and the
 * started and completed employees, inserts the row, creates review details from the review type,
 * and links any endorsement. The RecordReviewResult overloads save the result and close open
 * problems. They can also create a re-review, which demotes the previous relevant review and may
 * copy open problems, and then refresh at-cost fees and advance the license state. Small direct
 * SQL updates write the assigned, started and result columns, and the GIS members take their
 * location from the license application.
 */
#region Using directives

using System;
using System.Reflection;
using System.Resources;


using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.ActionManager;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Extensions;
using Welririx.Core.Document;

using Welririx.Application;
using Welririx.Application.CashManagement;
using Welririx.Application.ContextBuilders;
using Welririx.CDR;
using Welririx.CDR.APO;
using Welririx.CDR.Enforcement;
using Welririx.CDR.EventHandling;
using Welririx.CDR.Licensing;
using Welririx.CDR.Enumerated;
using Welririx.CDR.Permit;
using Welririx.CDR.Proj;
using Welririx.CDR.PublicRecord;
using Welririx.CDR.Report;
using Welririx.CDR.Reviews;
using Welririx.CDR.SelectionActions;
using Welririx.CDR.Table;
using Welririx.Resources;
using Welririx.Text;

using Welririx.GISLib;
#endregion

///<summary>The Welririx.CDR.BusinessLicense namespace includes internal classes for the BusinessLicense Module.</summary>
namespace Welririx.CDR.BusinessLicense
{
	///<summary>
	///The Review class is the main container for information regarding a Review. 
	///</summary>	
	[Serializable]
	public class Review : ReviewBase, IReview, IGISComponent
	{
		/// <summary>
		/// Component moniker that AddReviewDetails passes to ServerApplication.NewComponent to
		/// create each review detail.
		/// </summary>
		const String ReviewDetailMoniker = "Welririx.CDR.BusinessLicense.ReviewDetail";
		/// <summary>
		/// Backing field for OverrideReviewDetailFlag; a new review starts with it false.
		/// </summary>
		private bool m_OverrideReviewDetailFlag = false;
		/// <summary>
		/// Cached endorsement key; the getter treats a value of 1 or less as not yet known and
		/// tries to look it up.
		/// </summary>
		private int m_EndorsementKey;

		#region Constructors
        public Review()
            : base()
        {
        }
        /// <summary>
        /// Serialization constructor; the serialized state is passed straight to the base class.
        /// </summary>
        public Review(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
		#endregion

		#region Properties
        /// <summary>
        /// Gets and sets flag to override Review Types Reviews Should have Review Details
        /// </summary>
        public bool OverrideReviewDetailFlag
        {
            get { return m_OverrideReviewDetailFlag; }
            set { m_OverrideReviewDetailFlag = value; }
        }
		/// <summary>
		/// Gets and sets value for endorsement key.
		/// </summary>
		public int EndorsementKey
		{
			get
			{
				// The lookup runs only when no key is cached and the review already has a saved
				// key. For example, a new review with ReviewKey 0 just returns the cached value
				// without a query.
				if (m_EndorsementKey <= 1 && ReviewKey > 1)
				{
					Result oResult = Result.Success;
					// If the component cannot be created, the cached key is left as it is and
					// returned unchanged.
					IEndorsementActivity oEndAct = (IEndorsementActivity)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, UserInfo);
					if (oEndAct != null)
					{
						oEndAct.ActivityType = EndorsementActivityType.Review;
						oEndAct.ActivityKey = this.ReviewKey;
						// The endorsement activity is found by activity type Review together with
						// this review's key.
						oResult = oEndAct.LoadByID();
						if (oResult.IsSuccess)
						{
							// The key is cached only after a successful load, so a failed or empty
							// lookup is retried on the next read.
							m_EndorsementKey = oEndAct.Endorsement.EndorsementKey;
						}
					}
				}
				// Can still be 1 or less when no endorsement is linked to this review.
				return m_EndorsementKey;
			}
			// Setting a key above 1 stops the getter from looking one up; Add uses that value to
			// create the endorsement link.
			set {m_EndorsementKey = value;}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// This method simply initialization from being called.
		/// </summary> 
		protected override Result InitComponent()
		{
			//Must set to true here for all components with collections BEFORE ServerApplication.NewComponent() is called		
			this.ProcessCollectionsRecursively = true;
			// The collection flag above is set before the base initialisation runs.
			return base.InitComponent();		
		}

		#region Database Operations
		
		/// <summary>
		/// Inserts the review and its dependent records in one transaction. If any step fails the
		/// transaction is rolled back, and an exception adds result 2031 after the rollback.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;

			// The same transaction name must be used for the commit and the rollback calls below.
			oResult = this.BeginTransaction("A_1066_4113");

			if (oResult.IsSuccess) 
			{
				try 
                {
                    // A due date is calculated only when none was supplied; a failed calculation
                    // stops the insert.
                    if (this.DueDate <= DateTime.MinValue)
                    {
                        oResult = CalculateDueDate();
                    }
                    if (oResult.IsSuccess)
                    {
                        // The assigned flag and the started and completed employees are set before
                        // the insert so the new row stores them.
                        ValidateFlags();
                        CheckIfStartedOrCompleted();
                        // The row is inserted before the details and the endorsement link because
                        // both refer to this review and its key.
                        oResult = this.AddInternal();
                    }
                    if (oResult.IsSuccess) 
					{
						// `+=` merges the detail results into the result of the insert.
						oResult += AddReviewDetails();
					}
					// Reading EndorsementKey can run the getter's lookup when no key was set and
					// the review now has a key.
					if (oResult.IsSuccess && this.EndorsementKey > 1)
					{
						IEndorsementActivity oEndAct = (IEndorsementActivity) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, UserInfo);
						if (oEndAct != null)
						{
							// A new endorsement activity of type Review ties the endorsement to
							// this review's key.
							oEndAct.Endorsement.EndorsementKey = this.EndorsementKey;
							oEndAct.ActivityType = EndorsementActivityType.Review;
							oEndAct.ActivityKey = this.ReviewKey;
							oResult = oEndAct.Add();
						}
				}
								
					// The rollback result is added, so the caller sees both the original failure
					// and the outcome of the rollback.
					if (oResult.IsSuccess)
					{    
						oResult = this.CommitTransaction("A_1066_4113");
					} 
					else 
					{
						oResult += this.RollBackTransaction("A_1066_4113");
					}
				} 
				catch (Exception exp) 
				{
					// An exception rolls back the transaction and adds the exception as result
					// 2031.
					oResult += this.RollBackTransaction("A_1066_4113");
					oResult += new Result(2031, ResultSeverity.Error, exp);
				}
			}

			return oResult;
		}

        /// <summary>
        /// For both the start pair and the completion pair, acts only when the column is dirty and
        /// the property changed. Clearing the date sets the employee to a single space. Setting a
        /// date fills in the current user's employee ID only when none is recorded. For example, a
        /// new StartDateTime with an empty StartedBy ID becomes the current user's ID.
        /// </summary>
        private void CheckIfStartedOrCompleted()
        {
            // The single `&` evaluates both checks even when the first is false.
            if (this.IsDirty("STARTDTTM") & this.IsDataChanged("StartDateTime"))
            {
                // Date is cleared out.
                if (IsEmptyValue(this.StartDateTime))
                {
                    // Employee to null.
                    this.StartedBy.EmployeeID = " ";
                }
                // Check if this is not NULL.
                else if (String.IsNullOrWhiteSpace(this.StartedBy.EmployeeID))
                {
                    this.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                }
            }

            // Uses the same rules as the start pair, applied to the completion date and
            // CompletedBy.
            if (this.IsDirty("COMPDTTM") & this.IsDataChanged("CompletedDateTime"))
            {
                // Date is cleared out.
                if (IsEmptyValue(this.CompletedDateTime))
                {
                    // A single space is the value this class compares against to mean that no
                    // employee is set.
                    this.CompletedBy.EmployeeID = " ";
                }
                // Check if this is not NULL.
                else if (String.IsNullOrWhiteSpace(this.CompletedBy.EmployeeID))
                {
                    this.CompletedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                }
            }
        }

		/// <summary>
		/// Adds a Review iteration for the license including 
		/// the contained sub-objects.
		/// </summary>
		/// <param name="objSourceReview">passes the IReview object</param>
		/// <returns>Result Object</returns>
		private Result AddWithDtls(IReview objSourceReview) 
		{
			Result oResult = Result.Success;
			
			oResult = this.Add();

			return oResult;
		}
		
		/// <summary>
		/// Deletes in this order: attachments, the review row, the endorsement link, then the
		/// review problems, all in one transaction. The first failing step stops the rest and
		/// causes a rollback.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;

            // The key is captured before the row is deleted and used later to find the endorsement
            // link.
            int iReviewKey = this.ReviewKey;

			oResult = this.BeginTransaction("D_1066_4113");

			if (oResult.IsSuccess) 
			{
				try 
				{
					//delete attachments
					IReviewAttachmentCollection oRevAttachments = (IReviewAttachmentCollection) 
						ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewAttachmentCollection", null, UserInfo);

					if (oRevAttachments != null) 
					{ 
						oRevAttachments.Review = this.ReviewKey;
						// Loads every attachment of this review; the first attachment that fails
						// to delete adds a fatal result and ends the loop.
						oRevAttachments.Load();

						foreach (IReviewAttachment oRevAttachment in oRevAttachments) 
						{
							if (oRevAttachment.Delete().HasFailed) 
							{
								oResult = oResult.Add(4129999, ResultSeverity.Fatal, "An error occurred during ATTCHMTLICREVIEW delete");
								break;
							}
						}
					} 
					else 
					{
						// Failing to create the attachment collection is also treated as fatal, so
						// the review row is not deleted.
						oResult = oResult.Add(4129999, ResultSeverity.Fatal, "An error occurred during ATTCHMTLICREVIEW delete");
					}

					// Delete the review.
                    if (oResult.IsSuccess)
                    {
                        // The review row is deleted only after all of its attachments were
                        // removed.
                        oResult = this.DeleteInternal();
                    }

                    #region Delete Endorsements
                    if (oResult.IsSuccess && oResult.IsSuccess)
                        {
                            IEndorsementActivity oEndAct = (IEndorsementActivity)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, UserInfo);
                            if (oEndAct != null)
                            {
                                oEndAct.ActivityType = EndorsementActivityType.Review;
                                oEndAct.ActivityKey = iReviewKey;
                                oResult = oEndAct.LoadByID();
                                // A no-data result means no endorsement is linked, so only an
                                // activity that was found is deleted.
                                if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                {
                                    oResult = oEndAct.Delete();
                                }
                            }
                        }
                    #endregion

                        if (oResult.IsSuccess)
                        {
                            // The problems go after the row but inside the same transaction, so
                            // they are committed or rolled back together with it.
                            IReviewProblemCollection oReviewProblemCollection = (IReviewProblemCollection)
                                ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewProblemCollection", null, UserInfo);

                            if (oReviewProblemCollection != null)
                            {
                                oReviewProblemCollection.Review = this.ReviewKey;
                                oReviewProblemCollection.Load();

                                foreach (IReviewProblem oRevProblem in oReviewProblemCollection)
                                {
                                    if (oRevProblem.Delete().HasFailed)
                                    {
                                        // The first problem that fails to delete adds a fatal
                                        // result and stops the loop.
                                        oResult = oResult.Add(8915997, ResultSeverity.Fatal, "An error occurred during LICENSEREVIEWPROB delete");
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                oResult = oResult.Add(8915997, ResultSeverity.Fatal, "An error occurred during LICENSEREVIEWPROB delete");
                            }
                        }

                        // Commit Transaction.
                        if (oResult.IsSuccess)
                        {
                            // Commits only when every delete step succeeded; otherwise the
                            // rollback result is added.
                            oResult = this.CommitTransaction("D_1066_4113");
                        }
                        else
                        {
                            oResult += this.RollBackTransaction("D_1066_4113");
                        }
				} 
				catch (Exception exp) 
				{
					// An exception rolls back the transaction and adds the exception as result
					// 2033.
					oResult += this.RollBackTransaction("D_1066_4113");
					oResult += new Result(2033, ResultSeverity.Error, exp);
				}
			}
			
			return oResult;
		}
		#endregion
		
		/// <summary>
		/// Assigns the department.
		/// </summary>
		/// <param name="oDepartment">The o department.</param>
		/// <returns>Result Object.</returns>
		public Result AssignDepartment(IDepartment oDepartment)
		{
			// The department is always set on the object but saved only when it is non-null and
			// its code is not a single space. For example, a department with code " " changes the
			// object only and returns success.
			Result oResult = Result.Success;
			this.Department = oDepartment;

			if (oDepartment != null && oDepartment.Code.CompareTo(" ") != 0)
			{
				try  
				{
					oResult = this.BeginTransaction("AssignDepartment");
					if (oResult.IsSuccess)
					{
						oResult = this.UpdateInternal();
						if (oResult.IsSuccess)
						{
							// The license's last-activity update runs in the same transaction as
							// the review update.
							oResult += this.LicenseApplication.UpdateLastActivityForLicense();
						}
						if (oResult.IsSuccess)
						{
							oResult += this.CommitTransaction("AssignDepartment");
						} 
						else 
						{
							oResult += this.RollBackTransaction("AssignDepartment");
						}
					}
				}
				catch (Exception exp)
				{
					// In the catch, the result is replaced by the rollback result, so earlier
					// messages are dropped before the error is added.
					oResult = this.RollBackTransaction("AssignDepartment");
					oResult += new Result(4113996, ResultSeverity.Error, "An error occur during assign department", exp);
				}
			}
			
			return oResult;
		}

		/// <summary>
		/// Assigns the review.
		/// </summary>
		/// <param name="oAssignedTo">The o assigned to.</param>
		/// <returns>return value</returns>
		public Result AssignReview(IEmployee oAssignedTo)
		{
			// The agency event BeforeAssignReview must succeed before anything changes.
			// AfterAssignReview runs only after a successful save, and its result becomes the
			// return value.
			Result oResult = Result.Success;

			Object oRetVal = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeAssignReview", UserInfo, out oRetVal, this);
			if (oResult.IsSuccess)
			{
				this.AssignedTo = oAssignedTo;
				// IsAssigned is true only for a non-null employee whose ID is non-empty and not a
				// single space; an ID of " " gives false.
				if (oAssignedTo != null && oAssignedTo.EmployeeID.Length > 0 && oAssignedTo.EmployeeID.CompareTo(" ") != 0)
				{
					this.IsAssigned = true;
				} 
				else 
				{
					this.IsAssigned = false;
				}
				try  
				{
					oResult = this.BeginTransaction("AssignReview");
					if (oResult.IsSuccess)
					{
						oResult = this.UpdateInternal();
						if(oResult.IsSuccess)
						{
							oResult += this.LicenseApplication.UpdateLastActivityForLicense();
						}
						if (oResult.IsSuccess)
						{
							oResult += this.CommitTransaction("AssignReview");
						} 
						else 
						{
							oResult += this.RollBackTransaction("AssignReview");
						}
					}
				}
				catch (Exception exp)
				{
					// The rollback result replaces earlier messages before the exception is added
					// as result 4113996.
					oResult = this.RollBackTransaction("AssignReview");
					oResult += new Result(4113996, ResultSeverity.Error, "An error occur during review update", exp);
				}
			}
			if (oResult.IsSuccess)
			{
				// This replaces the save result, so a failing after-event is what the caller sees.
				oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterAssignReview", this.UserInfo, out oRetVal, this);
			}
			return oResult;
		}



        /// <summary>
		/// Records the review result.
		/// </summary>
		/// <returns>Result Object</returns>
		public Result RecordReviewResult()
		{
			// Loads the result definition first. If that fails or finds no data, nothing changes
			// and the load result is returned. Otherwise one of three branches runs, chosen by the
			// result action, inside the AutoRecordResult transaction.
			Result oResult = Result.Success;
			
			oResult = this.ReviewResult.LoadByKey();
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
			
				oResult = this.BeginTransaction("AutoRecordResult");
				if (oResult.IsSuccess)
				{
					try 
					{
						// Result Action of REREVIEW.
						if(this.ReviewResult.ResultAction == LicenseReviewResultAction.AddReReview)
						{
							// For a re-review action, a fresh Review component is handed to the
							// two-argument overload, which creates the re-review from this review.
							IReview oReReview = (IReview)
								ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Review", null, UserInfo);

                            if (oReReview != null)
                            {
                                oResult = RecordReviewResult(oReReview, null);
                            }
						}
						// Result Action of AUTORESOLVE.
						else if(this.ReviewResult.ResultAction == LicenseReviewResultAction.AutoResolveProblems)
						{
							IReviewProblem oReProblem = (IReviewProblem)
								ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewProblem", null, UserInfo);

                            if (oReProblem != null)
                            {
                                // The new problem carries only the auto-resolve code and this
                                // review's completion date; the overload uses them to close the
                                // open problems.
                                oReProblem.Resolution.Code = this.ReviewResult.AutoResolveProblem.Code;
                                oReProblem.ResolutionDate = this.CompletedDateTime;
                                oResult = this.RecordReviewResult(null, oReProblem);
                            }
						}
						// One of the other Non-AUTORESOLVE categories.
						else
						{
							//perform changes
							oResult = this.Update();
					
							//close all open problems
							oResult += this.CloseAllOpenProblems(this.ReviewResult.AutoResolveProblem.Code, this.CompletedDateTime);

							// Process At Cost Fees.
						    if (oResult.IsSuccess)
						    {
								// At-cost fees and the next license state are processed only after
								// the save and the problem closing succeeded.
								oResult += this.CheckAddAtCostFees();
						    
							    // Process next state.
								if (oResult.IsSuccess)
								{
									oResult += this.LicenseApplication.ProcessNextState();
								}
						    }
						    if (oResult.IsSuccess)
						    {
							    // `=` replaces the accumulated result, so only the last-activity
							    // outcome decides the commit from here.
							    oResult = this.LicenseApplication.UpdateLastActivityForLicense();
						    }
                        }
						if (oResult.IsSuccess) 
						{
							oResult += this.CommitTransaction("AutoRecordResult");
						} 
						else 
						{
							// The rollback result is not added, so the caller gets the failure
							// from the earlier steps.
							this.RollBackTransaction("AutoRecordResult");
						}
					} 
					catch (Exception exp) 
					{
						this.RollBackTransaction("AutoRecordResult");
						// An exception replaces the result with code 4113996 and the exception
						// message.
						oResult = new Result(4113996, exp.Message);
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Records the review result.
		/// </summary>
		/// <param name="bNextMilestone">if set to <c>true</c> [b next milestone].</param>
		/// <returns>Result Object.</returns>
		public Result RecordReviewResult(Boolean bNextMilestone)
		{
			// Checks the result code before changing anything. AddReReview on a review that is
			// still relevant returns 4113998. AutoResolveProblems with a blank auto-resolve code
			// returns 4113994. A blank code skips these checks, and the review is still saved.
			Result oResult = Result.Success;
			
			// A code that is empty or a single space counts as no result, so no definition is
			// loaded.
			if (this.ReviewResult.Code.Length > 0 && this.ReviewResult.Code.CompareTo(" ") != 0)
			{
				oResult = this.ReviewResult.Load();
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (this.ReviewResult.ResultAction == LicenseReviewResultAction.AddReReview && this.IsRelevantReview)
					{
						oResult = new Result(4113998, ResultSeverity.Error, "An error occurred");
						return oResult;
					} 
					else if (this.ReviewResult.ResultAction == LicenseReviewResultAction.AutoResolveProblems)
					{
						if(this.ReviewResult.AutoResolveProblem.Code.Length == 0 || this.ReviewResult.AutoResolveProblem.Code == " ")
						{
							oResult = new Result(4113994, ResultSeverity.Error, "An error occurred");
							return oResult;
						} 
						else 
						{
							oResult = Result.Success;
						}						
					}
				} 
			}

			if (oResult.IsSuccess)
			{
				// A blank ResultBy is filled with the current user's employee ID before the save.
				if(this.ResultBy.EmployeeID.CompareTo(" ") == 0 || this.ResultBy.EmployeeID.Length <= 0)
				{
					this.ResultBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
				}
				oResult = this.BeginTransaction("RecordReviewResult");
				if (oResult.IsSuccess)
				{
					try 
					{
						//perform changes
						oResult = this.Update();

						//close all open problems
						if (oResult.IsSuccess)
						{
							oResult += this.CloseAllOpenProblems(this.ReviewResult.AutoResolveProblem.Code, this.CompletedDateTime);
						}
						if (oResult.IsSuccess)
						{
							// The commit comes before the at-cost fees and the next state, so a
							// failure in those later steps does not undo the saved review.
							oResult = this.CommitTransaction("RecordReviewResult");
								
							if (oResult.IsSuccess)
							{
								oResult += this.CheckAddAtCostFees();
							}
							if (oResult.IsSuccess)
							{
								if (bNextMilestone)
								{
									// The next state is processed only when bNextMilestone is
									// true, and its result replaces the fee result.
									oResult = this.LicenseApplication.ProcessNextState();
								}
							}
						}
						else
						{
							oResult += this.RollBackTransaction("RecordReviewResult");
						}
					} 
					catch (Exception exp)
					{
						// The rollback result replaces earlier messages, then the exception is
						// added as result 4113996.
						oResult = this.RollBackTransaction("RecordReviewResult");
						oResult += new Result(4113996, ResultSeverity.Error, "An error occurred during review update", exp);
					}
				}
			}
			
			return oResult;
		}
		
		/// <summary>  
		/// Public method that records a review result including an increment if the
		/// result causes a re-review.
		/// </summary>
		/// <param name="oReReview">The re-review to add, if any</param>
		/// <param name="oProblem">The problem holding the resolution, if any</param>
		/// <returns>Result object containing information regarding the result of this operation.</returns>
		public Result RecordReviewResult(IReview oReReview, IReviewProblem oProblem)
		{
			// Loads the result definition, then saves this review in the RecordReviewResult
			// transaction. The result action then decides whether a re-review is added or problems
			// are resolved. Last activity, at-cost fees and the next license state are processed
			// before the commit.
			Result oResult = Result.Success;
			
			oResult = this.ReviewResult.LoadByKey();
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				// Set the re-review attributes.
				if (oReReview   != null)
				{
					// Year 1 is the DateTime default, so ResultBy on the re-review is set only
					// when it carries a result date.
					if (oReReview.ResultDateTime.Year > 1)
					{
                        oReReview.ResultBy = UserInfo.Employee;
					}
				}
				// A blank ResultBy is filled with the current user's employee ID.
				if(this.ResultBy.EmployeeID.CompareTo(" ") == 0 || this.ResultBy.EmployeeID.Length <= 0)
				{
					this.ResultBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
				}
				oResult += this.BeginTransaction("RecordReviewResult");

				if (oResult.IsSuccess)
				{
					try 
					{
						//perform changes
						oResult = this.Update();

						if (oResult.IsSuccess)
						{
							// If its REREVIEW then add Re-review and close all open problems.
							if (this.ReviewResult.ResultAction == LicenseReviewResultAction.AddReReview)
							{
								// With a non-blank auto-resolve code, open problems are closed
								// with that code and not copied. Otherwise they are closed with
								// "Transfer" and copied onto the re-review. For example, a code of
								// " " gives "Transfer" and the copy flag becomes true.
								string strResolCode = "";
								bool bTransferReviewCodesToCopy = false;
								if (!string.IsNullOrEmpty(this.ReviewResult.AutoResolveProblem.Code.Trim()))
								{
									strResolCode = this.ReviewResult.AutoResolveProblem.Code;
								}
								if (string.IsNullOrEmpty(strResolCode.Trim()))
								{
									strResolCode = "Transfer";
									bTransferReviewCodesToCopy = true;
								}
								// Add re-review.
								if (oReReview != null)
								{
									// AddReReview adds the new review only when this review still
									// has a non-blank result code, is relevant and has the
									// AddReReview action.
									oResult = oReReview.AddReReview(this.LicenseApplication,this,bTransferReviewCodesToCopy);
								}
								// Close all open problems.
								if (oResult.IsSuccess)
								{
									oResult += this.CloseAllOpenProblems(strResolCode,this.CompletedDateTime);
								}
								
							}
							// Resolve an issue.
							else if (this.ReviewResult.ResultAction == LicenseReviewResultAction.AutoResolveProblems && oProblem != null && GetOpenProblemCount() > 0)
							{
								oResult = this.CloseAllOpenProblems(oProblem.Resolution.Code, oProblem.ResolutionDate);
							}
							// Runs even when a branch above failed; `+=` keeps that earlier
							// failure.
							oResult += this.LicenseApplication.UpdateLastActivityForLicense();
							if (oResult.IsSuccess)
							{
								if (oResult.IsSuccess)
								{
									oResult += this.CheckAddAtCostFees();
									if (oResult.IsSuccess)
									{
										oResult += this.LicenseApplication.ProcessNextState();
									}
								}
							}
						}
						if (oResult.IsSuccess)
						{
							oResult += this.CommitTransaction("RecordReviewResult");
						} 
						else 
						{
							oResult += this.RollBackTransaction("RecordReviewResult");
						}
					} 
					catch (Exception exp)
					{
						oResult = this.RollBackTransaction("RecordReviewResult");
						// An exception is reported with Critical severity, and its message is
						// included in the text.
						oResult += new Result(4113996, ResultSeverity.Critical, "An error occur during record review result. " + exp.Message, exp);
					}
				}
			}
			
			return oResult;
		}

		/// <summary>
		/// Records the review result.
		/// </summary>
		/// <param name="oReview">The obj review.</param>
		/// <param name="bAutoResolve">if set to <c>true</c> [b auto resolve].</param>
		/// <returns>Result Object.</returns>
		public Result RecordReviewResult(IReview oReview, IReviewProblem oProblem, IReview oReReview, Boolean bAutoResolve, Boolean bReReview)
		{
			// Copies entered values from oReview onto this review, then records the result. If
			// either flag is set, the two-argument overload runs with a copy of oReReview;
			// otherwise the no-argument overload runs.
			Result oResult = Result.Success;
			
			//Must set to true here for all components with collections BEFORE ServerApplication.NewComponent() is called		
			this.ProcessCollectionsRecursively = true;

			IReview oReReviewT = null;
			if (oReReview != null)
			{
				// The re-review is copied into a newly created component rather than used
				// directly.
				oReReviewT = (IReview) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Review",null,this.UserInfo);
				if (oReReviewT != null)
				{
					oReReviewT.CopyFrom(oReReview);
				}
			}

			// Every problem of oReview gets ReviewProblemKey 1 and is added to this review's
			// problem collection.
			foreach (IReviewProblem oRevProblem in oReview.ReviewProblems) 
			{
				oRevProblem.ReviewProblemKey = 1;
				this.ReviewProblems.Add(oRevProblem);
			}
			// A field is copied only when the source has a value: a date after MinValue, a
			// non-blank employee ID, a non-empty code or a positive time. For example, an
			// ActualTime of 0 leaves this review's time unchanged.
			if (oReview.StartDateTime > DateTime.MinValue)
			{
				this.StartDateTime = oReview.StartDateTime;
			}
			if (!string.IsNullOrWhiteSpace(oReview.StartedBy.EmployeeID))
			{
				this.StartedBy.EmployeeID = oReview.StartedBy.EmployeeID;
			}
			if (oReview.CompletedDateTime > DateTime.MinValue)
			{
				this.CompletedDateTime = oReview.CompletedDateTime;
			}
			if (!string.IsNullOrWhiteSpace(oReview.CompletedBy.EmployeeID))
			{
				this.CompletedBy.EmployeeID = oReview.CompletedBy.EmployeeID;
			}
			if (oReview.ReviewResult.Code.Length > 0)
			{
				this.ReviewResult.Code = oReview.ReviewResult.Code;
			}
			if (oReview.ResultDateTime > DateTime.MinValue)
			{
				this.ResultDateTime = oReview.ResultDateTime;
			}
			if (!string.IsNullOrWhiteSpace(oReview.ResultBy.EmployeeID))
			{
				this.ResultBy.EmployeeID = oReview.ResultBy.EmployeeID;
			}
			if (oReview.ActualTime > 0)
			{
				this.ActualTime = oReview.ActualTime;
			}
			
			// Either flag sends the copied re-review and the problem to the two-argument overload.
			if (bAutoResolve || bReReview)
			{
				oResult = this.RecordReviewResult(oReReviewT, oProblem);
			} 
			else 
			{
				oResult = this.RecordReviewResult();
			}

			return oResult;
		}

		/// <summary>
		/// Adds the review details.
		/// </summary>
		/// <returns>Result Object.</returns>
		public Result AddReviewDetails()
		{
			// Creates one detail for each detail type on the review type that is active now and
			// whose optional condition formula allows it. A type is active when its effective date
			// is unset or already past, and its expire date is unset or still ahead. For example,
			// a type that becomes effective tomorrow is skipped.
			Result oResult = Result.Success;

			foreach (IReviewDetailType oRevDetailType in this.ReviewType.ReviewDetailTypes)
			{
				bool bValidReview = true;
				if (oRevDetailType.EffectiveDate == DateTime.MinValue || oRevDetailType.EffectiveDate < ServerApplication.GetDateNow())
				{
					if (oRevDetailType.ExpireDate == DateTime.MinValue || oRevDetailType.ExpireDate > ServerApplication.GetDateNow())
					{
						// A handler key above 1 means a condition formula is set. Only a Boolean
						// return value changes the decision, so any other return leaves the type
						// valid.
						if (oRevDetailType.AddOnConditionFormula.HandlerKey > 1)
						{
							object ret;
							oResult = ServerApplication.InvokeSpecificEvent(oRevDetailType.AddOnConditionFormula.HandlerKey, this.UserInfo, out ret, this.LicenseApplication);
							if (oResult.IsSuccess && ret != null && ret.GetType() == typeof(Boolean))
							{
								bValidReview = (Boolean) ret;
							}
						}
					} 
					else 
					{
						bValidReview = false;
					}
				} 
				else 
				{
					bValidReview = false;
				}
				if (bValidReview)
				{
					IReviewDetail oRevDetail = (IReviewDetail) ServerApplication.NewComponent(Welririx.CDR.BusinessLicense.Review.ReviewDetailMoniker, null, UserInfo);
					if (oRevDetail != null)
					{
						oRevDetail.Review = this;
						oRevDetail.ReviewDetailType = oRevDetailType;
						// A failed formula call leaves oResult failed, so the detail is not added
						// and the loop stops below.
						if (oResult.IsSuccess)
						{
							if (bValidReview)
							{
								// The detail is saved first and then added to this review's
								// in-memory collection.
								oResult += oRevDetail.Add();
								oResult += this.ReviewDetails.Add(oRevDetail);
							}
						}
						if (oResult.HasFailed)
						{
							// The first failure ends the loop and leaves the remaining detail
							// types unprocessed.
							break;
						}
					}
				}
			}
			return oResult;
		}
			
		/// <summary>
		/// Adds the re-review.
		/// </summary>
		/// <returns>Result Object.</returns>
		public Result AddReReview(ILicenseApplication oLic, IReview oSrcReview)
		{
			// This overload always copies the source's open problems onto the re-review.
			return AddReReview(oLic,oSrcReview,true);
		}

        /// <summary>
        /// Adds the re-review with and without the source review codes
        /// </summary>
        /// <param name="oLic"></param>
        /// <param name="oSrcReview"></param>
        /// <param name="bTransferOpenCode"></param>
        /// <returns>Result Object</returns>
        public Result AddReReview(ILicenseApplication oLic, IReview oSrcReview, bool bTransferOpenCode)
        {
            // Runs on the new re-review object. It reloads the license application when one is
            // given. The re-review is built only when the source has a non-blank result code, is
            // relevant and has the AddReReview action. Otherwise the license load result is
            // returned and nothing is added.
            Result oResult = Result.Success;

            if (oLic != null)
            {
                oResult = oLic.LoadByKey();
            }

            if (oResult.IsSuccess && 
				oSrcReview.ReviewResult.Code.Length > 0 && 
				oSrcReview.ReviewResult.Code.CompareTo(" ") != 0 && 
				oSrcReview.IsRelevantReview && 
				oSrcReview.ReviewResult.ResultAction == LicenseReviewResultAction.AddReReview)
            {
                oResult = PerformReReviewOnSource(oSrcReview, bTransferOpenCode);
            }

            return oResult;
        }

		/// <summary>
		/// Performs reReview on source.
		/// </summary>
		/// <param name="oSrcReview">object of source review</param>
		/// <returns>Result Object.</returns>
		private Result PerformReReviewOnSource(IReview oSrcReview, bool bTransferOpenCode)
		{
			// Gives this new review the source's review type and license and resolves who it is
			// assigned to. It then demotes the previous relevant review, copies open problems when
			// asked, and inserts this review through Add.
			Result oResult = Result.Success;

			this.ReviewType = oSrcReview.ReviewType;
			this.LicenseApplication = oSrcReview.LicenseApplication;

		    // A DateTime whose Year is 1 is the default value; the issuer is recorded only with an issued date.
		    if(this.IssuedDateTime.Year > 1)
		    {
			    this.IssuedBy = this.UserInfo.Employee;
		    }
			// An existing assignee is kept; otherwise the license application is asked for a
			// reviewer, and IsAssigned is false when none is found.
			if (this.AssignedTo != null && this.AssignedTo.EmployeeID.Length > 0 
				&& this.AssignedTo.EmployeeID.CompareTo(" ") != 0)
			{
				this.IsAssigned = true;
			} 
			else 
			{
				IEmployee oEmp;
				oResult = this.LicenseApplication.GetAssignedReviewer(this, out oEmp);
				if (oResult.IsSuccess && oEmp != null && oEmp.EmployeeID.Length > 0 && oEmp.EmployeeID != " ")
				{
					this.AssignedTo = oEmp;
					this.IsAssigned = true;
				} 
				else 
				{
					this.IsAssigned = false;
				}
			}
			this.IsComputerGenerated = false;
			this.IsRelevantReview = true;
			// The review starts as number 1, and SwitchAnyOtherRelevantReviewStatus raises it when
			// an earlier relevant review exists.
			this.ReviewTypeNumber = 1;
			this.IsGeneratedBasedOnResult = true;
            // `=` replaces the result, so a failed reviewer lookup above does not stop the
            // re-review.
            oResult = SwitchAnyOtherRelevantReviewStatus(oSrcReview);

            if (oResult.IsSuccess)
            {
                if (bTransferOpenCode)
                {
                    oResult = CopyOpenCodeViolations(oSrcReview);
                }
                if (oResult.IsSuccess)
                {
                    // Add then inserts this review with its due date, review details and
                    // endorsement link.
                    oResult = this.Add();
                }				
			}
			return oResult;
		}
		
		/// <summary>
		/// Switchs the any other relevant review status.
		/// </summary>
		/// <param name="oSrcReview">The o source review.</param>
		/// <returns>Result Object</returns>
		private Result SwitchAnyOtherRelevantReviewStatus(IReview oSrcReview)
		{
			// Finds the license's current relevant review for this review type. If it exists (key
			// above 1), this review takes its number plus 1, and that review is marked not
			// relevant and saved. For example, a current review numbered 2 gives this review
			// number 3.
			Result oResult = Result.Success;
			IReview oReview = null;
			this.LicenseApplication.GetRelevantReview(this.ReviewType.ReviewTypeKey, out oReview);
			if (oReview != null && oReview.ReviewKey > 1)
			{
				if (oReview.ReviewKey == oSrcReview.ReviewKey)
				{
					// When the relevant review is the source, the caller's source object is the
					// one changed, so it reflects the new status.
					oReview = oSrcReview;
				}
                this.ReviewTypeNumber = Converter.CastToInt(oReview.ReviewTypeNumber + 1);
				oReview.IsRelevantReview = false;
				oResult = oReview.Update();
			}
			return oResult;
		}
		
		/// <summary>
		/// Closes all open problems.
		/// </summary>
		/// <param name="sResolutionCode">resolution code number.</param>
		/// <param name="dtResolvedDtTm">date and time of resolution.</param>
		/// <returns>Result Object.</returns>
		public Result CloseAllOpenProblems(String sResolutionCode, DateTime dtResolvedDtTm)
		{
			// A problem counts as open when it has no resolution or its code is exactly one space;
			// an empty code does not count as open. Each open problem gets the code and date and
			// is saved, and the first failed save stops the loop.
			Result oResult = Result.Success;
			if (this.GetOpenProblemCount() > 0)
			{
				foreach(IReviewProblem oProblem in ReviewProblems)
				{
					if (oProblem.Resolution == null || oProblem.Resolution.Code.CompareTo(" ") == 0)
					{
						oProblem.Resolution.Code = sResolutionCode;
						oProblem.ResolutionDate = dtResolvedDtTm;
						oResult = oProblem.Update();
						if (oResult.HasFailed)
						{
							break;
						}
					}
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Gets the open problem count.
		/// </summary>
		/// <returns>Number of Open Problems.</returns>
		public uint GetOpenProblemCount()
		{
			// Uses the same open rule as CloseAllOpenProblems, so the two always agree on which
			// problems are open.
			uint iRetVal = 0;
			foreach (IReviewProblem oProblem in this.ReviewProblems)
			{
				if (oProblem.Resolution == null || oProblem.Resolution.Code.CompareTo(" ")==0)
				{
					iRetVal++;
				}
			}
			return iRetVal;
		}

		/// <summary>
		/// Copies the open code violations.
		/// </summary>
		/// <param name="oSrcReview">The o SRC review.</param>
		/// <returns>Result Object.</returns>
		private Result CopyOpenCodeViolations(IReview oSrcReview)
		{
			// Adds to this review a new problem for each open problem of the source. Each copy
			// gets the violation, who recorded it and when, the version and the comments. No
			// resolution is set from the source, and nothing is saved here.
			Result oResult = Result.Success;
			if (oSrcReview.GetOpenProblemCount() > 0)
			{
				// Collection processing is turned on before problems are added to this review.
				this.ProcessCollectionsRecursively = true;
				foreach(IReviewProblem oRevProblem in oSrcReview.ReviewProblems)
				{
					if (oRevProblem.Resolution == null || oRevProblem.Resolution.Code.CompareTo(" ") == 0)
					{
						IReviewProblem oNewProblem = (IReviewProblem) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewProblem", null, UserInfo);
						if (oNewProblem != null)
						{
							oNewProblem.CodeViolation = oRevProblem.CodeViolation;
							oNewProblem.RecordedBy = oRevProblem.RecordedBy;
							oNewProblem.RecordedDate = oRevProblem.RecordedDate;
							oNewProblem.RecordedVersion = oRevProblem.RecordedVersion;
							oNewProblem.Comments = oRevProblem.Comments;
							this.ReviewProblems.Add(oNewProblem);
						}
					}
				}
			}
			return oResult;
		
		}
		#endregion
		
		#region New Code
		/// <summary>
		/// Public method that ensures the completed date isn't before the started date.
		/// </summary>
		/// <returns>A Result object that contains 
		///  information regarding the operation's results, if valid.</returns>
		public Result DataValidation()
		{
			// Checks only when a completion date is set. A start date is then required, and
			// completion must be on or after the start. For example, a completion one hour before
			// the start returns 4113997.
			Result oResult = Result.Success;

			if (CompletedDateTime != NullDefault.DateTimeDefault) 
			{	
				if (StartDateTime == NullDefault.DateTimeDefault) 
				{
					oResult = oResult.Add(4113996, ResultSeverity.Fatal, "Start Date is required if Completed Date is entered");
				} 
				else if (!(CompletedDateTime.CompareTo(StartDateTime) >= 0)) 
				{
					oResult = oResult.Add(4113997, ResultSeverity.Fatal, "Completed Date must be on or after the Start Date");
				}
					
					
			}
			return oResult;
		}


		
		/// <summary>
		/// Calculates the due date.
		/// </summary>
		/// <returns>Result</returns>
				
		public Result CalculateDueDate()
		{
			// Counts from the issued date, or from now when no issued date is set. DueByDays are
			// added as business days or as calendar days, depending on the review type. For
			// example, 5 calendar days from a Monday gives a Saturday. With no review type or no
			// positive DueByDays, DueDate is left as it is, and the method always returns success.
			Result oResult = Result.Success;
			DateTime dDueDate;
			DateTime dIssuedDate =  Welririx.Core.ServerApplication.GetDateNow();
			
			dDueDate = Welririx.Core.Business.NullDefault.DateTimeDefault;

            if (IssuedDateTime != Welririx.Core.Business.NullDefault.DateTimeDefault)
            {
                dIssuedDate = IssuedDateTime;
            }
			
			if (ReviewType != null && ReviewType.DueByDays > 0)
			{
                if (ReviewType.IsDueOnWorkDays)
				{
					dDueDate = dIssuedDate.AddBusinessDays(ReviewType.DueByDays);
				}
				else 
				{
					dDueDate = dIssuedDate.AddDays(ReviewType.DueByDays);
				}
				DueDate = dDueDate;
			}
			
			return oResult;
		}

		/// <summary>
		/// Assigns the review.
		/// </summary>
		/// <returns>Result</returns>
				
		public Result AssignReview()
		{
			// Does nothing without an assignee. Otherwise it sets IsAssigned and writes only that
			// column, without a transaction and without saving other changed fields.
			Result oResult = Result.Success;
			if (AssignedTo != null)
			{
				IsAssigned = true;
				if (this.UpdateAssign().HasFailed)
				{
					oResult = oResult.Add(4113996, ResultSeverity.Fatal, "An error occurred when updating Review");
				}
			}
			
			return oResult;
		}
		 
		/// <summary>
		/// Starts the review.
		/// </summary>
		/// <returns>Result</returns>
				
		public Result StartReview()
		{
			// Acts only when a start date is set; it writes just the started flag through
			// UpdateStart.
			Result oResult = Result.Success;
			
			if (StartDateTime != NullDefault.DateTimeDefault)
			{
				IsReviewStarted = true;
				
				if (this.UpdateStart().HasFailed)
				{
					oResult = oResult.Add(4113996, ResultSeverity.Fatal, "An error occurred when updating Review");
				}
			}
			
			return oResult;
		}

		/// <summary>
		/// Completes the review.
		/// </summary>
		/// <returns>Result</returns>
		public Result CompleteReview()
		{
			// Defaults the result date to now. A blank ResultBy is filled with the user name, and
			// only the result columns are written through UpdateResult.
			Result oResult = Result.Success;

			if (this.ResultDateTime == NullDefault.DateTimeDefault) 
			{
				this.ResultDateTime = Welririx.Core.ServerApplication.GetDateNow();
			}
			// An empty ID or the single space the ResultBy getter gives for none is treated as unset
			// here, and the user name is stored instead of the employee ID.
			if (this.ResultBy.EmployeeID.Trim().CompareTo("") == 0)
			{
				this.ResultBy.EmployeeID = this.UserInfo.UserName;
			}

			if (this.UpdateResult().HasFailed)
			{
				oResult = oResult.Add(4113996, ResultSeverity.Fatal, "An error occurred when updating Review");
			}

			return oResult;
		}
		/// <summary>
		/// Updates the assign.
		/// </summary>
		/// <returns>Result</returns>
		
		public Result UpdateAssign()
		{
			// Writes the assigned flag as Y or N together with the current LastModifiedBy and
			// LastModifiedDateTime values, matched on ReviewKey. These values are not refreshed
			// here, and no other column is touched.
			Result oResult = Result.Success;
			
			String strIsAssigned = "";
			
			if (IsAssigned)
			{
				strIsAssigned = "Y";
			}
			else
			{
				strIsAssigned = "N";
			}
			
			String strSql = "UPDATE [DBTOWNER].LICREVIEW SET" +
							" ASSIGNED = @ASSIGNED" + 
							", MODBY = @MODBY" + 
							" , MODDTTM = @MODDTTM" +
							" WHERE APLICREVIEWKEY = @APLICACTKEY";
			
			Welririx.Core.Data.DBParameterCollection oParams = new Welririx.Core.Data.DBParameterCollection();
			oParams.Add(new Welririx.Core.Data.DBParameter("@ASSIGNED", strIsAssigned));
			oParams.Add(new Welririx.Core.Data.DBParameter("@MODBY", String.Format("{0}", LastModifiedBy)));
			oParams.Add(new Welririx.Core.Data.DBParameter("@MODDTTM", LastModifiedDateTime));
 			oParams.Add(new Welririx.Core.Data.DBParameter("@APLICACTKEY", ReviewKey));
			// Runs through the review's data-source provider with parameters, outside any
			// transaction that this method opens itself.
			oResult = Welririx.Core.DataServices.ExecSQLNonSelect(this.DataSrc.Provider, strSql, oParams) ;
			return oResult;
		}

		/// <summary>
		/// Updates the start.
		/// </summary>
		/// <returns>Result</returns>
		
		public Result UpdateStart()
		{
			// Works like UpdateAssign but writes the started flag as Y or N.
			Result oResult = Result.Success;
			
			String strIsReviewStarted = "";
			
			if (IsReviewStarted)
			{
				strIsReviewStarted = "Y";
			}
			else
			{
				strIsReviewStarted = "N";
			}
			
			String strSql = "UPDATE [DBTOWNER].LICREVIEW SET" +
							" STARTED = @STARTED" + 
							", MODBY = @MODBY" + 
							" , MODDTTM = @MODDTTM" +
							" WHERE APLICREVIEWKEY = @APLICACTKEY";
			
			Welririx.Core.Data.DBParameterCollection oParams = new Welririx.Core.Data.DBParameterCollection();
			oParams.Add(new Welririx.Core.Data.DBParameter("@STARTED", strIsReviewStarted));
			oParams.Add(new Welririx.Core.Data.DBParameter("@MODBY", String.Format("{0}", LastModifiedBy)));
			oParams.Add(new Welririx.Core.Data.DBParameter("@MODDTTM", LastModifiedDateTime));
 			oParams.Add(new Welririx.Core.Data.DBParameter("@APLICACTKEY", ReviewKey));
			oResult = Welririx.Core.DataServices.ExecSQLNonSelect(this.DataSrc.Provider, strSql, oParams) ;
			return oResult;
		}

		/// <summary>
		/// Updates the result.
		/// </summary>
		/// <returns>Result</returns>
		public Result UpdateResult()
		{
			// Writes ResultBy and ResultDateTime with the modification columns, matched on
			// ReviewKey; ResultBy is written in its string form.
			Result oResult = Result.Success;
			
			String strSql = "UPDATE [DBTOWNER].LICREVIEW SET" +
							" RESULTBY = @RESULTBY" +
							" , RESULTDTTM = @RESULTDTTM" + 
							", MODBY = @MODBY" + 
							" , MODDTTM = @MODDTTM" +
							" WHERE APLICREVIEWKEY = @APLICACTKEY";
			
			Welririx.Core.Data.DBParameterCollection oParams = new Welririx.Core.Data.DBParameterCollection();
			oParams.Add(new Welririx.Core.Data.DBParameter("@RESULTBY", String.Format("{0}", ResultBy)));
			oParams.Add(new Welririx.Core.Data.DBParameter("@RESULTDTTM", ResultDateTime));
			oParams.Add(new Welririx.Core.Data.DBParameter("@MODBY", String.Format("{0}", LastModifiedBy)));
			oParams.Add(new Welririx.Core.Data.DBParameter("@MODDTTM", LastModifiedDateTime));
 			oParams.Add(new Welririx.Core.Data.DBParameter("@APLICACTKEY", ReviewKey));
			oResult = Welririx.Core.DataServices.ExecSQLNonSelect(this.DataSrc.Provider, strSql, oParams) ;
			return oResult;
		}
		
		#region Validate Data
		/// <summary>
		/// Validates the flags.
		/// </summary>
		private void ValidateFlags()
		{
			// The assigned flag follows the trimmed assignee ID, so an ID of " " gives false;
			// AssignedTo must not be null here.
			this.IsAssigned = string.IsNullOrEmpty(this.AssignedTo.EmployeeID.Trim()) ? false : true;

		}
		#endregion
		#endregion
		
		#region Utility Functions
		/// <summary>
		/// Checks the add at cost fees.
		/// </summary>
		/// <returns>Result Object.</returns>
		public Result CheckAddAtCostFees()
		{
			// Reloads the license application and recalculates its at-cost fees for reviews.
			// Without a license application it returns success and does nothing.
			Result oResult = Result.Success;

			if (this.LicenseApplication != null)
			{
				oResult = this.LicenseApplication.LoadByKey();
				if (oResult.IsSuccess)
				{
					oResult = this.LicenseApplication.UpdateAllAtCostFees(FeeTypeUsedFor.REVIEW);
				}
			}

			return oResult;
		}
		#endregion

		#region IGISComponent Members

		/// <summary>
		/// The license application cast to IGISComponent is passed to GISTools.Coalesce; the cast
		/// gives null when the license does not implement it.
		/// </summary>
		private IGISComponent LocatingEntity
		{
			get
			{
				return GISTools.Coalesce(
					this.LicenseApplication as IGISComponent);
			}
		}

		///<Summary>The GPS XCoordinate.</Summary>
		public double GPSXCoordinate
		{
			get
			{
				IGISComponent oEntity = this.LocatingEntity;
				if (oEntity != null)
				{
					return oEntity.GPSXCoordinate;
				}
				// With no locating entity the coordinate is 0.0, and the Y and Z properties below
				// behave the same way.
				return 0.0;
			}
		}

		///<Summary>The GPS YCoordinate.</Summary>
		public double GPSYCoordinate
		{
			get
			{
				IGISComponent oEntity = this.LocatingEntity;
				if (oEntity != null)
				{
					return oEntity.GPSYCoordinate;
				}
				return 0.0;
			}
		}

		///<Summary>The GPS ZCoordinate.</Summary>
		public double GPSZCoordinate
		{
			get
			{
				IGISComponent oEntity = this.LocatingEntity;
				if (oEntity != null)
				{
					return oEntity.GPSZCoordinate;
				}
				return 0.0;
			}
		}

		///<Summary>The GIS To String.</Summary>
		public String GISToString(String FormatID)
		{
			// The two label formats give "Review # " and the key, plus " - " and the review type
			// when its code is non-empty. For example, key 42 gives "Review # 42 - " followed by
			// the type. Icon and subtype formats give an empty string, the street and postal
			// formats throw NotSupportedException, and any other format gives an empty string.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			switch (FormatID)
			{
				case "GISIcon":
					sb.AppendFormat("");
					break;
				case "GISLabelOneLine":
				case "GISLabelTwoLine":
					sb.AppendFormat("Review # {0}", this.ReviewKey.ToString());
					if (this.ReviewType.Code.Length > 0)
					{
						sb.AppendFormat(" - {0}", this.ReviewType);
					}
					break;
				case "SubType":
				case "SubTypeDesc":
					sb.AppendFormat("");
					break;
				case "GISSearchStreet":
				case "PostalCodeNoTrail":
					throw new NotSupportedException();
			}
			return sb.ToString();
		}

		#region Locating Property

		public String LocateProperty
		{
			// Names the same property that LocatingEntity reads for the location.
			get { return "LicenseApplication"; }
		}

		public String[] LocatingProperties
		{
			get { return new String[] { "LicenseApplication" }; }
		}
		#endregion

		#endregion

		/// <summary>
		/// Saves the review in its own transaction after setting the assigned flag and the started
		/// and completed employees. A failure rolls back, and an exception adds result 2032.
		/// </summary>
		public override Result Update()
		{
			 Result oResult = Result.Success;

			oResult = this.BeginTransaction("U_1066_4113");

			if (oResult.IsSuccess) 
			{
				try 
				{
					#region Auto Generated Data Validation
					ValidateFlags();
					#endregion

                    CheckIfStartedOrCompleted();

					oResult = base.UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("U_1066_4113");
					} 
					else 
					{
						oResult += this.RollBackTransaction("U_1066_4113");
					}
				} 
				catch (Exception exp) 
				{
					oResult += this.RollBackTransaction("U_1066_4113");
					oResult += new Result(2032, ResultSeverity.Error, exp);
				}
			}

			return oResult;
		}
		public double GPSFromDistance
		{
			get 
			{
				// GPSFromDistance is half of double.MaxValue, while GPSOffset and GPSToDistance
				// are half of double.MinValue; adding two such halves stays finite.
				return double.MaxValue / 2;
			}
		}
		public double GPSOffset
		{
			get
			{
				return double.MinValue / 2;
			}
		}
		public double GPSToDistance
		{
			get
			{
				return double.MinValue / 2;
			}
		}

	}
}
