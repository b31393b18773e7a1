/*
 * Saves, updates, deletes and transfers a business-license endorsement, and moves it through
 * configured process states. Related fees, conditions, inspections and reviews are found by
 * walking EndorsementActivities and loading each activity by its key. The Check* methods count the
 * items that match a configured status check, and some of them also write rows into a shared
 * 12-column DataTable. CheckEndorsementStatus combines those counts for each status check of the
 * current state; a true answer means work is still outstanding, and that halts ProcessNextState.
 * Add and Update both end by walking the state path. Each step of that walk reloads the
 * endorsement, adds the next state's activities and fees through the license application, and
 * records a status log.
 */
namespace Welririx.CDR.BusinessLicense
{
    using System;
    using System.Collections;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Utility;
    using Welririx.Resources;
    using Welririx.CDR;
    using Welririx.CDR.CodeEnforcement;
    using System.Data;
    using Welririx.Core.Configuration;


    /// <summary>
    /// Endorsement component
    /// </summary>
    [Serializable]
    public class Endorsement : EndorsementBase, IEndorsement
    {

        #region private data
        /// <summary>
        /// Written by the FeeBalances setter and by GetFeeBalances. The FeeBalances getter returns
        /// a newly computed array instead of this field.
        /// </summary>
        private decimal[] m_FeeBalances;
        /// <summary>
        /// When true, Update neither begins, commits nor rolls back a transaction of its own.
        /// ProcessNextState(bool) overwrites the flag with its argument. Add and
        /// AddProcessStateActivitiesAndFees only raise it, taking the value from the license
        /// application's GetEndorsementProcessState while it is still false. Add also passes it to
        /// the license application's Update.
        /// </summary>
        public bool EndorsementProcessStateOnly;
        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public Endorsement()
        {
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        public Endorsement(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }

        #region Fee Balances
        /// <summary>
        /// Fee balances
        /// </summary>
        public decimal[] FeeBalances
        {
            // Every read builds a new balance array through GetFeeBalances. Each of the Total*
            // properties below therefore queries the balances again each time it is read.
            get { return GetFeeBalances(); }
            set { m_FeeBalances = value; }
        }
        #endregion
        
        #region Total Unpaid Fees
        /// <summary>
        /// Total unpaid fees
        /// </summary>
        public decimal TotalUnpaidFees
        {
            get
            {
                decimal dReturn = new decimal(0.0);
                // The slot index is the EndUnpaid member of APFeeBalanceFlags, and the boxed value
                // is cast to decimal. A negative balance is turned positive, so -125.50 is
                // returned as 125.50 and 80.00 stays 80.00. The setter discards the value assigned
                // to it.
                dReturn = (decimal) this.FeeBalances.GetValue((int)Welririx.CDR.APFeeBalanceFlags.EndUnpaid);
                if (dReturn < new decimal(0.0))
                {
                    dReturn = dReturn * (new decimal (-1.0));
                }
                return dReturn;
            }
            set
            {
            }
        }
        #endregion

        #region Total Paid Fees
        /// <summary>
        /// Total paid fees
        /// </summary>
        public decimal TotalPaidFees
        {
            get
            {
                decimal dReturn = new decimal(0.0);
                // Same absolute-value rule as TotalUnpaidFees, applied to the EndActualPaid slot:
                // a stored -40.00 reports 40.00.
                dReturn = (decimal) this.FeeBalances.GetValue((int)Welririx.CDR.APFeeBalanceFlags.EndActualPaid);
                if (dReturn < new decimal(0.0))
                {
                    dReturn = dReturn * (new decimal (-1.0));
                }
                return dReturn;
            }
            set
            {
            }
        }
        #endregion

        #region Total Overpayments
        /// <summary>
        /// Total overpayments
        /// </summary>
        public decimal TotalOverpayments
        {
            get
            {
                decimal dReturn = new decimal(0.0);
                // Same absolute-value rule, applied to the EndOverpaid slot; a zero balance stays
                // zero.
                dReturn = (decimal) this.FeeBalances.GetValue((int)Welririx.CDR.APFeeBalanceFlags.EndOverpaid);
                if (dReturn < new decimal(0.0))
                {
                    dReturn = dReturn * (new decimal (-1.0));
                }
                return dReturn;
            }
            set
            {
            }
        }
        #endregion

        #region Fees
        /// <summary>
        /// Returns all Fees for this endorsement
        /// </summary>
        public IFeeCollection Fees
        {
            get
            {
                // Each read creates a new FeeCollection and fills it from storage through
                // GetEndorsementFees, so nothing is cached between reads. With no
                // EndorsementActivities the collection comes back empty. If the component factory
                // returns null, null is returned. The load Result is dropped, so a fee that fails
                // to load is simply absent.
                IFeeCollection componentReturn = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection",
                null, this.UserInfo);
                if (componentReturn != null && this.EndorsementActivities != null)
                {
                    GetEndorsementFees(ref componentReturn);
                }
                return componentReturn;
            }
        }
        #endregion
     
		#region Conditions
		/// <summary>
        /// Returns all Conditions for this endorsement
		/// </summary>
        public IConditionCollection Conditions
        {
            get
            {
                // Built the same way as Fees, through GetEndorsementConditions; each read loads
                // every linked condition again.
                IConditionCollection componentReturn = (IConditionCollection)ServerApplication.NewComponent(
                    "Welririx.CDR.BusinessLicense.ConditionCollection", null, this.UserInfo);
                if (componentReturn != null && this.EndorsementActivities != null)
                {
                    GetEndorsementConditions(ref componentReturn);
                }
                return componentReturn;
            }
        }
		#endregion
   
		#region Inspections
		/// <summary>
        /// Returns all Inspections for this endorsement
		/// </summary>
        public IInspectionCollection Inspections
        {
            get
            {
                // Built the same way as Fees, through GetEndorsementInspections. Several counting
                // overloads below read this property and so trigger a fresh load on each pass.
                IInspectionCollection componentReturn = (IInspectionCollection)ServerApplication.NewComponent(
                    "Welririx.CDR.BusinessLicense.InspectionCollection", null, this.UserInfo);
                if (componentReturn != null && this.EndorsementActivities != null)
                {
                    GetEndorsementInspections(ref componentReturn);
                }
                return componentReturn;
            }
        }
		#endregion

		#region Reviews
		/// <summary>
        /// Returns all Reviews for this endorsement
		/// </summary>
        public IReviewCollection Reviews
        {
            get
            {
                // Built the same way as Fees, through GetEndorsementReviews. The load Result is
                // ignored.
                IReviewCollection componentReturn = (IReviewCollection)ServerApplication.NewComponent(
                    "Welririx.CDR.BusinessLicense.ReviewCollection", null, this.UserInfo);
                if (componentReturn != null && this.EndorsementActivities != null)
                {
                    GetEndorsementReviews(ref componentReturn);
                }
                return componentReturn;
            }
        }
		#endregion
    
    /// <summary>
    /// return a string of the Business License Address object
    /// </summary>
    public string AddressID
    {
        get
        {
            string sAddRetVal = "";
            // The address text comes from Address.AsString only when AddressKey is above 1. For a
            // key of 1, 0 or any negative key the property returns an empty string. The setter
            // ignores the value assigned to it.
            if(this.Address.AddressKey > 1)
            {
                this.Address.AsString(ref sAddRetVal);
            }
            return sAddRetVal;
        }
        set
        {
        }
    }

		#region TransferEndorsement
		/// <summary>
		/// Transfer Endorsement.
		/// This method is used to move endorsement from one License to another
		/// After the endorsement is transfered to the new license, this endorsement is
		/// set to the transferred status in the originating license.
		/// </summary>
		public Result TransferEndorsement(ILicenseApplication oSrcLic,ILicenseApplication oDestLic)
		{
			// Both licenses are loaded before anything is copied, and each later step runs only if
			// the previous one succeeded. The copy is built with CopyFrom(this, false), pointed at
			// the destination license, given copies of this endorsement's child components, and
			// then inserted through CreateEndorsement. The source is marked Transferred only after
			// that insert has succeeded.
			Result flReturn = Result.Success;
			IEndorsement oDstEndr = (IEndorsement)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Endorsement",null,this.UserInfo);
			flReturn = oSrcLic.Load();
			if(flReturn.IsSuccess)
			{
				flReturn = oDestLic.Load();
			}
			if(flReturn.IsSuccess)
			{
				flReturn = oDstEndr.CopyFrom(this, false);
			}
			if(flReturn.IsSuccess)
			{
                // Set before the children are copied and before the insert, so the copy is added
                // under the destination license. When that license's number differs from the fixed
                // literal, Add then resets TransferredToLicense on the new record.
                oDstEndr.LicenseApplication = oDestLic;
				flReturn = oDstEndr.CopyEndorsementDetail(this);
				if(flReturn.IsSuccess)
				{
					// Add the new endorsement to the destination license.
					flReturn = oDstEndr.CreateEndorsement();
					if(flReturn.IsSuccess)
					{
						//Update this endr to Transferred status
						this.Status = LicenseEndorsementStatus.Transferred;
						// The source now points at the destination license. UpdateEndorsement
						// calls Update, which stamps TransferDateTime through
						// SetEndorsementDefaultValues for a Transferred status. UpdateStatusBy may
						// then replace TransferBy with the current employee, and ProcessNextState
						// runs afterwards.
						this.TransferredToLicense = oDestLic;
						this.TransferBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
						flReturn = this.UpdateEndorsement();
					}
				}
			}
			return flReturn;
		}
		#endregion

		#region CopyEndorsementDetail
		/// <summary>
		/// Copy the subcomponents of the source endorsement to this Endorsement
		/// </summary>
		public Result CopyEndorsementDetail(IEndorsement oSourceEndr)
		{
			// Copies only when the source is a Component; otherwise nothing is copied and Success
			// is returned. Each child that is an IEnhancedComponent is recreated from its
			// MonikerName, and children of other types are skipped. A failed copy leaves that
			// child out and the loop moves on, so the Result returned is the one from the last
			// child tried.
			Result flReturn = Result.Success;
			Component otherComponent = oSourceEndr as Component;
			if (otherComponent != null)
			{
				foreach (DictionaryEntry entry in otherComponent.Children)
				{
					if (entry.Value is IEnhancedComponent)
					{
						IEnhancedComponent child = (IEnhancedComponent) entry.Value;
						IEnhancedComponent newChild = ServerApplication.NewComponent(child.MonikerName,null,this.UserInfo) as IEnhancedComponent;
						if (newChild != null)
						{
							// The parent and child link properties are copied before CopyFrom, so
							// the new child has the same link settings as the source child.
							newChild.ParentProperty = child.ParentProperty;
							newChild.ChildProperty = child.ChildProperty;
							flReturn = newChild.CopyFrom(child);
							if (flReturn.IsSuccess)
							{
								// A child is attached to this endorsement only after its CopyFrom
								// succeeds.
								this.Children.Add(newChild);
							}
						}
					}
				}
			}
			return flReturn;
		}
		#endregion

		#region GetFeeBalances
		/// <summary>
		/// This method gets fee balances.
		/// </summary>
		private decimal[] GetFeeBalances()
		{
			Result objResult = Result.Success;
			// Loads the license's Application by key into a separate component. It then asks
			// GetAllBalances for every balance kind within the BusinessLicense product family, and
			// that call fills oBalance in place. If the application fails to load, the array is
			// returned with every slot still zero and the Result is not reported.
			IApplication oApp = (IApplication) ServerApplication.NewComponent(
				"Welririx.CDR.Application", null, this.UserInfo);
			// Both arrays are sized by the Array_Size members of their enums, so every flag used
			// as an index is in range.
			decimal[] oBalance = new decimal[(int) APFeeBalanceFlags.Array_Size];
			int[] oLicenseKeys = new int[(int) KeyFlags.Array_Size];
			if (oBalance != null)
            {
                if (oLicenseKeys != null)
                {
                    if (oApp != null)
                    {
                        // Requires LicenseApplication and its Application to be set. Only the key
                        // is copied, so this endorsement's own Application instance is not the one
                        // that gets reloaded.
                        oApp.ApplicationKey = this.LicenseApplication.Application.ApplicationKey;
                        objResult = oApp.LoadByKey();
                        if (objResult.IsSuccess)
                        {
                            // The key array tells the balance query which endorsement and which
                            // application to total.
                            oLicenseKeys.SetValue(this.EndorsementKey, (int)KeyFlags.EndorsementKey);

                            // NOTE: We need to pass the endorsement key to the ActBal sp because endorsement fees might not loaded yet.
							            oLicenseKeys.SetValue(oApp.ApplicationKey, (int)KeyFlags.ApplicationKey);
                            oApp.GetAllBalances(oBalance, APFeeBalanceFlags.All,
                                        oLicenseKeys, CDRProductFamily.BusinessLicense);
                        }
                    }
                }
            }
			// Goes through the FeeBalances setter, so m_FeeBalances holds this array as well.
			this.FeeBalances = oBalance;
			return oBalance;
		}
		#endregion

		#region Add virtual method.
		/// <summary>
		/// Overloaded Add method for IEndorsement
		/// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            // The parameterless Add passes false, so no transaction of its own is opened and the
            // caller's transaction is relied on. This is also the path on which Add(bool) resets
            // TransferredToLicense for licenses whose number differs from the fixed literal.
            result = Add(false);
            return result;
        }
		#endregion

		#region ValidateEndorsement
		/// <summary>
		/// Validate the endorsement.
		/// Make sure the endorsement type and licenseapplication has been set.
		/// </summary>
		protected Result ValidateEndorsement()
		{
			// Checks the endorsement type first and the license application's Application key
			// second, and reports only the first problem found. Both failures use
			// ErrorSource.InvalidEndorsementType with Warning severity and differ only in their
			// message text. A key equal to CDRKeyValues.NotSet counts as not set, the same as any
			// lower key.
			Result flReturn = Result.Success;
			if (this.EndorsementType.EndorsementTypeKey <= (int)CDRKeyValues.NotSet)
			{
				flReturn = new Result ((int) ErrorSource.InvalidEndorsementType, ResultSeverity.Warning, "Invalid endorsement type");
			}
			else if (this.LicenseApplication.Application.ApplicationKey <= (int)CDRKeyValues.NotSet)
			{
				flReturn = new Result ((int) ErrorSource.InvalidEndorsementType, ResultSeverity.Warning, "Invalid license application");
			}
			return flReturn;
		}
		#endregion

		#region 1. Add a new Endorsement
		/// <summary>
		/// Create a new Endorsement
		/// </summary>
        public Result Add(bool bSeparateTransaction)
        {                                                                                                                                                                                                                                                                      
            // With bSeparateTransaction true, the whole add runs inside one named transaction,
            // including state processing; it is committed or rolled back at the end. With false
            // the caller owns the transaction. Results are combined with +, and each step is
            // guarded by IsSuccess, so later steps are skipped once one fails.
            Result flReturn = Result.Success;
            // Begin transaction
            if (bSeparateTransaction)
            {
                // The same transaction name is used for the commit and both rollbacks below.
                flReturn = this.BeginTransaction("A_1066_1616");
            }
            if (flReturn.IsSuccess)
            {
                try
                {
                    //Prevents events called from being called more than once.
                    LicenseEndorsementStatus eEndrStatusOrig = this.Status;

                    // The status was captured just before this call because
                    // SetEndorsementDefaultValues turns Incomplete into Completed.
                    // ProcessAllNextState compares that captured value with the live status to
                    // decide when to stop walking states.
                    flReturn = SetEndorsementDefaultValues();

                    // Retrieve EndorsementType from database if EndorsementTypeKey is not set.
                    if (flReturn.IsSuccess && this.EndorsementType.Code.Length > 0 && this.EndorsementType.Code != " " && this.EndorsementType.EndorsementTypeKey <= (int)CDRKeyValues.NotSet)
                    {
                        // Fills in the type from its code when a non-blank code was given but no
                        // key. Treating a single space as empty is the convention for codes
                        // throughout this class.
                        flReturn = this.EndorsementType.LoadByID();
                    }

                    // Check that the endorsement type and license application have been set.
                    if (flReturn.IsSuccess)
                    {
                        // Validation runs after the type lookup, so a type given only by code
                        // passes once LoadByID has set its key.
                        flReturn = flReturn + ValidateEndorsement();
                    }
                    // Add Endorsement
                    if (flReturn.IsSuccess)
                    {
                        // UpdateStatusBy runs before AddInternal, so the employee fields for dirty
                        // date columns are part of the same insert.
                        UpdateStatusBy();
                        flReturn = flReturn + base.AddInternal();
                    }
                    if (flReturn.IsSuccess)
                    {               
                        // When the endorsement type names an initial process state, the new
                        // endorsement is walked from that state. Otherwise only the license
                        // application is updated.
                        if (this.EndorsementType.InitialProcessState.Code != null && this.EndorsementType.InitialProcessState.Code.Length > 0 && this.EndorsementType.InitialProcessState.Code != " ")
                        {
                            // Passes bSeparateTransaction through, so each step of the walk opens
                            // its own named transaction only when this call opened one too.
                            flReturn = flReturn + ProcessAllNextState(this.EndorsementType.InitialProcessState.Code, bSeparateTransaction, eEndrStatusOrig);

                            // If the walk leaves the status Incomplete, it is promoted to
                            // Completed and saved with Update. Update itself runs
                            // SetEndorsementDefaultValues and ProcessNextState again.
                            if (flReturn.IsSuccess && this.Status == LicenseEndorsementStatus.Incomplete)
                            {
                                this.Status = LicenseEndorsementStatus.Completed;
                                flReturn = flReturn + this.Update();
                            }
                        }
                        else
                        {
                            //Update Endorsement Process State
                            ILicenseApplication oLicAppUpdate = (ILicenseApplication)ServerApplication.NewComponent(
                                "Welririx.CDR.BusinessLicense.LicenseApplication", null, this.UserInfo);
                            // Works on a separately loaded copy of the license application and its
                            // Application. Recursive collection processing is switched on for
                            // both, and LastActivityDateTime is stamped with the server time
                            // before the save.
                            if (oLicAppUpdate != null)
                            {
                                oLicAppUpdate.LicenseKey = this.LicenseApplication.LicenseKey;
                                flReturn = oLicAppUpdate.LoadByKey();
                                if (flReturn.IsSuccess)
                                {
                                    oLicAppUpdate.Application = this.LicenseApplication.Application;
                                    flReturn = oLicAppUpdate.Application.LoadByKey();
                                }
                                if (flReturn.IsSuccess)
                                {
                                    oLicAppUpdate.ProcessCollectionsRecursively = true;
                                    oLicAppUpdate.Application.ProcessCollectionsRecursively = true;
                                    oLicAppUpdate.LastActivityDateTime = ServerApplication.GetDateNow();
                                    if (!this.EndorsementProcessStateOnly)
                                    {
                                        // The license application is consulted only while the flag
                                        // is false, so a true value set earlier is kept.
                                        this.EndorsementProcessStateOnly = oLicAppUpdate.GetEndorsementProcessState();
                                    }
                                    if (this.Status == LicenseEndorsementStatus.Incomplete)
                                    {
                                        this.Status = LicenseEndorsementStatus.Completed;
                                        flReturn = flReturn + this.Update();
                                    }

                                    flReturn = flReturn + oLicAppUpdate.Update(this.EndorsementProcessStateOnly);
                                }
                            }
                            flReturn = flReturn + oLicAppUpdate.Update(this.EndorsementProcessStateOnly);
                        }
                        // Runs only when the caller owns the transaction and the license number
                        // differs from the fixed literal that SetEndorsementDefaultValues gives an
                        // unnumbered license. That is the TransferEndorsement path: the new record
                        // is reloaded and its TransferredToLicense key reset to NotSet.
                        if (flReturn.IsSuccess && !bSeparateTransaction && this.LicenseApplication.LicenseNumber != "ZZWelririx8LIC")
                        {
                            //The Created Endorsement is by transfer Action,because its license number is not ZZWelririx8LIC.
                            //need to set the transferedToLicense this endr to 1
                            flReturn = this.LoadByKey();
                            if (flReturn.IsSuccess)
                            {
                                // NotSet clears the transfer link on the copy, so only the source
                                // endorsement records which license it went to.
                                this.TransferredToLicense.LicenseKey = (int)CDRKeyValues.NotSet;
                                flReturn = flReturn + this.UpdateInternal();
                            }
                        }
                    }           
                    // End transaction
                    if (bSeparateTransaction)
                    {
                        if (flReturn.IsSuccess)
                        {
                            // Commits only on overall success. On failure the rollback Result is
                            // added to the error, so both are reported.
                            flReturn = this.CommitTransaction("A_1066_1616");
                        }
                        else
                        {
                            flReturn = flReturn + this.RollBackTransaction("A_1066_1616");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // RollBack transaction
                    if (bSeparateTransaction)
                    {
                        // An exception rolls back only a transaction this call began. It is then
                        // reported as an Errors.ERRORS plus ErrorSource.Add error carrying the
                        // exception, instead of being rethrown.
                        flReturn = flReturn + this.RollBackTransaction("A_1066_1616");
                    }
                    flReturn = flReturn + new Result((int)Errors.ERRORS + (int)ErrorSource.Add,ResultSeverity.Error, ex);
                }
            }
            return flReturn;
        }
		#endregion

		#region CreateEndorsement
		/// <summary>
		/// Create an Endorsement for the associated license application.
		/// </summary>
		public Result CreateEndorsement()
		{
			Result flReturn = Result.Success;
			//	Create a new Endorsement
			flReturn = this.Add();
			return flReturn;
		}
		#endregion

		#region 1.1. UpdateEndorsement
		/// <summary>
		/// This Method is obsolete, Developers should use Update instead
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateEndorsement()
		{
			Result flReturn = Result.Success;
			// Equivalent to Update, including its transaction handling and the ProcessNextState
			// run after the commit.
			flReturn = this.Update();
			return flReturn;
		}
		#endregion

		#region 2. Delete Endorsement
		/// <summary>
		/// This Method is obsolete, Developers should use Delete instead
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteEndorsement()
		{
			// An endorsement that has activities is kept and marked Inactive; only one without
			// activities is removed, after its status logs. Each branch uses its own named
			// transaction. EndorsementActivities must be set, because its Count is read directly.
			Result flReturn = Result.Success;
			// In other wise, will mark the endorsement as inactive and perform
			// all post processing action on the endorsement.
			if (this.EndorsementActivities.Count > 0)
			{
				// The endorsement and its license are both reloaded before the status change; if
				// either load fails, the change is skipped.
				flReturn = this.LoadByKey();
				if (flReturn.IsSuccess)
					flReturn = this.LicenseApplication.LoadByKey();
				if (flReturn.IsSuccess)
				{
					flReturn = flReturn + this.BeginTransaction("UpdateEndr");
					if (flReturn.IsSuccess)
					{
						try
						{
							this.Status = LicenseEndorsementStatus.Inactive;
							// Saved with UpdateInternal, not Update, so defaults and state
							// processing are not run for the endorsement itself.
							flReturn = this.UpdateInternal();
							if (flReturn.IsSuccess)
							{
								flReturn = flReturn +
									this.CommitTransaction("UpdateEndr");
								if (flReturn.IsSuccess)	
								{
									// Runs after the commit, outside the transaction. Its Result
									// is not kept, so license state processing cannot change what
									// this call returns.
									this.LicenseApplication.ProcessNextState();
								}
							}
							else
							{
								flReturn = this.RollBackTransaction("UpdateEndr");
							}
						}
						catch (Exception ex)
						{
							flReturn = new Result(1616998,
								ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
							flReturn = flReturn + this.RollBackTransaction("UpdateEndr");
						}
					}
				}
			}
			else
			{
				// Else, delete the endorsement.
				flReturn = flReturn + this.BeginTransaction("DeleteEndr");			

				if (flReturn.IsSuccess)
				{				
					try
					{
						// delete status logs and activities
						foreach (IStatusLog oStatusLog in this.StatusLogs)
						{
							// Status logs are deleted one by one, and the loop stops at the first
							// failure. The endorsement row is deleted only when every log was
							// removed.
							flReturn = flReturn + oStatusLog.Delete();
							if (!flReturn.IsSuccess)
								break;
						}
						if (flReturn.IsSuccess)
						{
							// DeleteInternal removes the endorsement row itself inside the same
							// transaction as the logs.
							flReturn = flReturn + DeleteInternal();
						}
						if (flReturn.IsSuccess)
						{
							flReturn = flReturn + this.CommitTransaction("DeleteEndr");
						}
						else
						{
							flReturn = this.RollBackTransaction("DeleteEndr");
						}

					}
					catch (Exception ex)
					{
						flReturn = new Result(1616997,
							ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
						flReturn = flReturn + this.RollBackTransaction("DeleteEndr");			
					}	
				}			
			}
			return flReturn;
		}
		#endregion
   
		#region Set Endorsement Default Values
		/// <summary>
		/// Set:
		/// 1.) Default value for Status.
		/// 2.) Default value for InactiveDate.
		/// 3.) Default value for ProcessState.
		/// </summary>
		private Result SetEndorsementDefaultValues()
		{
			// Called at the start of both Add and Update, so these rules apply on every save. An
			// application with no license number and no license key is given the fixed literal
			// number; Add later compares against that literal to recognize transfers.
			Result flReturn = Result.Success;
			if (this.Status == LicenseEndorsementStatus.Incomplete)
				this.Status = LicenseEndorsementStatus.Completed;
            // Checked after the promotion above, so an Incomplete endorsement also gets
            // InactiveDate set to the server time on this call. A Completed one is restamped on
            // every save.
            if (this.Status == LicenseEndorsementStatus.Completed)
                this.InactiveDate = ServerApplication.GetDateNow();
            else if (this.Status == LicenseEndorsementStatus.Transferred)
                this.TransferDateTime = ServerApplication.GetDateNow();

			// Allow ZZWelririx8LIC to be used for the license application.
			if (this.LicenseApplication.LicenseNumber.Length == 0 &&
				this.LicenseApplication.LicenseKey <= (int) CDRKeyValues.NotSet)
				this.LicenseApplication.LicenseNumber = "ZZWelririx8LIC";

			// A state key below CDRKeyValues.Min is raised to Min, so an endorsement without a
			// state starts at the minimum key.
			if (this.ProcessState == null || this.ProcessState.ProcessStateKey < (int)CDRKeyValues.Min)
			{
				this.ProcessState.ProcessStateKey = (int) CDRKeyValues.Min;
			}			
			return flReturn;
		}
		#endregion

		#region Add states that an endorsement can be set to
		/// <summary>
		/// Add a status code to the list unless it is already present.
		/// </summary>
		private void CheckBeforeAdd(ArrayList statusCodes, string newCode)
		{
			// Linear scan with ordinal string equality, so case matters. With ["OPEN"], adding
			// "OPEN" leaves the list unchanged, while "open" is appended. Each element must be a
			// string or null, because it is cast before the comparison.
			bool bCanAdd = true;
			foreach (object obj in statusCodes)
			{
				if ((string)obj == newCode)
				{
					bCanAdd = false;
				}
			}
			if (bCanAdd)
			{
				statusCodes.Add(newCode);
			}
		}
		#endregion

		#region Get list of case info codes for open cases that will be used  in the status check logic.
		/// <summary>
		/// Get a list of case info codes for open cases that will be used  in the status check logic.
		/// </summary>
		private ArrayList GetStatusCheckStatusCodes()
		{
			// Returns an empty list unless HasPurchasedServerLicense reports the named server
			// license and the current state key is above Min. Otherwise it collects CaseInfoStatus
			// from every case status check under every status check of the current state. Codes
			// appear once each, in the order first seen. The list feeds the code-enforcement
			// open-case check.
			Result result = Result.Success;
			ArrayList openCaseInfoStatusCodes = new ArrayList();

			// If the required product is licensed then collect the case status codes
			// of the current process state's status checks.
			if (base.UserInfo.HasPurchasedServerLicense("CDR Billing"))
			{
				Welririx.CDR.CodeEnforcement.IStatusCodeCollection oBadStatusCodes = 
					(Welririx.CDR.CodeEnforcement.IStatusCodeCollection)ServerApplication.NewComponent(
					"Welririx.CDR.CodeEnforcement.StatusCodeCollection", base.UserInfo);
				if (oBadStatusCodes != null)
				{
					if (this.ProcessState.ProcessStateKey > (int)CDRKeyValues.Min)
					{
						foreach (IProcessStateStatusCheck oStatusCheck in this.ProcessState.ProcessStateStatusChecks)
						{
							foreach (IProcessStateCaseStatusCheck oCaseStatusCheck in oStatusCheck.ProcessStateCaseStatusChecks)
							{
								// CheckBeforeAdd drops repeats, so a code configured on two status
								// checks appears once.
								CheckBeforeAdd(openCaseInfoStatusCodes, oCaseStatusCheck.CaseInfoStatus);
							}
						}
					}
				}
			}
			return openCaseInfoStatusCodes;
		}
		#endregion

		#region CheckEndorsementStatus
		/// <summary>
		/// CheckEndorsementStatus:
		/// This method goes against the current ProcessState.  This method returns true if
		/// any of the ProcessStateStatusChecks has been met.
		/// </summary>
		protected bool CheckEndorsementStatus()
		{
			bool blRetVal = false;
			ArrayList statusCodes = GetStatusCheckStatusCodes();
			// Uses the current state's code together with freshly gathered case status codes.
			blRetVal = CheckEndorsementStatus(false, "", statusCodes);
			return blRetVal;
		}

		/// <summary>
		/// CheckEndorsementStatus:
		/// </summary>
		/// <param name="StatusCodes"></param>
		/// <returns></returns>
		protected bool CheckEndorsementStatus(ArrayList StatusCodes)
		{
			bool blRetVal = false;
			// Same as the parameterless overload, but with caller-supplied case status codes.
			blRetVal = CheckEndorsementStatus(false, "", StatusCodes);
			return blRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatus:
		/// </summary>
        /// <param name="sProcessNextState"></param>
		/// <returns></returns>
		protected bool CheckEndorsementStatus(string sProcessNextState)
		{
			ArrayList statusCodes = GetStatusCheckStatusCodes();
			// Gathers case status codes and checks with bUseNextState true, so sProcessNextState
			// only has to be non-empty.
			return CheckEndorsementStatus(sProcessNextState, statusCodes);
		}
		/// <summary>
		/// CheckEndorsementStatus:
		/// </summary>
		/// <param name="sProcessNextState"></param>
		/// <param name="oStatusCodes"></param>
		/// <returns></returns>
		protected bool CheckEndorsementStatus(string sProcessNextState, ArrayList oStatusCodes)
		{
			bool blRetVal = false;
			blRetVal =CheckEndorsementStatus(true, sProcessNextState, oStatusCodes);
			return blRetVal;
		}

		public bool CheckEndorsementStatus(bool bUseNextState, string sNextState)
		{
			ArrayList statusCodes = GetStatusCheckStatusCodes();
			// Gathers case status codes and forwards both arguments unchanged.
			return CheckEndorsementStatus(bUseNextState, sNextState, statusCodes);
		}
		/// <summary>
		/// CheckEndorsementStatus: bUseNextState added as a parameter. Set
		/// to true to use the parameter sNextState in the Check otherwise
		/// set it to false. sNextState is only used when bUSeNextState is true.
		/// </summary>
		/// <param name="bUseNextState"></param>
		/// <param name="sNextState"></param>
		/// <param name="oStatusCodes"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatus(bool bUseNextState, string sNextState, ArrayList oStatusCodes)
		{
			// Returns true as soon as one active status check reports outstanding work. It returns
			// false when none do or when no check applies. The chosen state name is only tested
			// for being empty; the checks loaded are always those of the current ProcessStateKey.
			// A failure still held in result at the end throws a ResultException.
			bool blRetVal = false;
			string sNextState2Use = "";
			Result result = Result.Success;
			if (result.IsSuccess)
			{
				if (!bUseNextState)
				{
					// Without bUseNextState the current state's code is used, so a blank current
					// code skips every check.
					sNextState2Use = this.ProcessState.Code;
				}
				else
				{
					sNextState2Use = sNextState;
				}
				// If next process state is blank then there are no status checks to do.
				if (sNextState2Use != null && sNextState2Use.Length > 0  &&
					this.ProcessState.IsUsedForEndorsement &&
                    this.ProcessState.Code.Length > 0 && this.ProcessState.Code != " ")
				{
					// Reached only when the state name is non-empty and the current state is
					// flagged IsUsedForEndorsement with a non-blank code; otherwise false is
					// returned without loading anything.
					IProcessStateStatusCheckCollection oProcessStateStatusCheckCollection = 
						(IProcessStateStatusCheckCollection)ServerApplication.NewComponent(
						"Welririx.CDR.BusinessLicense.ProcessStateStatusCheckCollection", null, this.UserInfo);
					if (oProcessStateStatusCheckCollection != null)
					{
						// The collection is keyed by the current state's ProcessStateKey,
						// regardless of which name was tested above.
						oProcessStateStatusCheckCollection.ProcessState = this.ProcessState.ProcessStateKey;
						result = oProcessStateStatusCheckCollection.Load();
						// NoDataFound means the state has no status checks, and the answer stays
						// false.
						if (result.IsSuccess && result != Result.NoDataFound)
						{
							foreach (IProcessStateStatusCheck oStatusCheck in oProcessStateStatusCheckCollection)
							{
								// Only checks whose dates bracket System.DateTime.Now are
								// considered; an empty ExpireDate means no end and an empty
								// EffectiveDate means no start. IsStatusCheckValid repeats a
								// similar test with the server date for the built-in types.
								if ((Component.IsEmptyValue(oStatusCheck.ExpireDate) || oStatusCheck.ExpireDate > System.DateTime.Now) &&
									(Component.IsEmptyValue(oStatusCheck.EffectiveDate) || oStatusCheck.EffectiveDate <= System.DateTime.Now))
								{
									// A check with an endorsement formula is decided only by that
									// handler, which receives this endorsement as its single
									// argument.
									if (oStatusCheck.CheckEndorsementFormula.HandlerKey > (int)CDRKeyValues.NotSet)
									{
										object objRetVal;
										result = ServerApplication.InvokeSpecificEvent(
											oStatusCheck.CheckEndorsementFormula.HandlerKey,
											base.UserInfo, out objRetVal, new object[] { this });
										// A reply that is null or not exactly a bool leaves the
										// answer false for this check.
										if (result.IsSuccess && objRetVal != null && objRetVal.GetType() == typeof(bool))
										{
											blRetVal = (bool)objRetVal;
										}
									}
									else if (oStatusCheck.CheckFormula.HandlerKey <= (int)CDRKeyValues.NotSet && IsStatusCheckValid(oStatusCheck))
									{
										// Built-in types run only when the check has no
										// CheckFormula handler; a check that has one is skipped
										// entirely here. Both condition types share one method,
										// which tells them apart itself.
										if (oStatusCheck.CheckType == StatusCheckType.StatusOfPermittedAssociatedActivity ||
											oStatusCheck.CheckType == StatusCheckType.StatusOfCompletionActivity)
										{
											blRetVal = CheckEndorsementStatusConditions(oStatusCheck);
										}
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfFees)
										{
											blRetVal = CheckEndorsementStatusFees(
												oStatusCheck);
										}
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfInspections)
										{
											blRetVal = CheckEndorsementStatusInspections(oStatusCheck);
										}
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfReviews)
										{
											blRetVal = CheckEndorsementStatusReviews(oStatusCheck);
										}
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfEndorsements)
										{
											blRetVal = CheckEndorsementStatusEndorsements(
												oStatusCheck);
										}
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfCaseEnforcement)
                                        {
                                            // The open-case check depends on the supplied case
                                            // status codes and this endorsement's address, not on
                                            // settings of the check itself.
                                            blRetVal = CheckEndorsementStatusOpenCase(oStatusCodes);
										}
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfNextRenewalDate)
										{
											blRetVal = CheckEndorsementStatusNextRenewal(oStatusCheck);
										}
									}
								}
								// Stops at the first check reporting outstanding work, so later
								// checks and their formulas are not run.
								if (blRetVal)
								{
									break;
								}
							}

						}
					}
				}
			}

			if (!result.IsSuccess)
			{
				string eMsg = "Unexpected Error Occurred";
				// SetLocalString falls back to the built-in message table when no stored text
				// exists.
				eMsg = SetLocalString("UnexpectedError");
				throw new ResultException(eMsg, result);
			}

			return blRetVal;

		}
		#endregion

		#region CheckEndorsementStatus Detail
		/// <summary>
		/// CheckEndorsementStatusDetail
		/// This method goes against the current ProcessState.  bShowDetail
		/// determines whether all values are returned or a value is
		/// returned only when a status check fails.
		/// </summary>
		/// <param name="bShowDetail"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatus(bool bShowDetail, ref DataTable dtStatus)
		{
			bool blRetVal = false;
			// Gathers case status codes and returns the same overall answer as
			// CheckEndorsementStatus(), filling dtStatus along the way.
			ArrayList statusCode = GetStatusCheckStatusCodes();
			blRetVal = CheckEndorsementStatus(bShowDetail, ref dtStatus, statusCode);
			return blRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatusDetail
		/// </summary>
		/// <param name="bShowDetail"></param>
		/// <param name="dtStatus"></param>
		/// <param name="oStatusCodes"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatus(bool bShowDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			// Returns the overall answer from CheckEndorsementStatus(), computed before the
			// per-check loop; per-check results only decide which rows are added. Each row has 12
			// string cells: status, header flag (Y for summary, N for item), title, item status,
			// type, key, portal description, status check key, assigned to, due date, SOP and item
			// type.
			string sNextState = "";
			bool blRetVal = false;
			bool blChk = false;
			Result result = Result.Success;

			// If no table defined then create table
			if (dtStatus != null && dtStatus.Columns.Count == 0)
			{
				// Columns are created only when the caller passes a table without any, so a table
				// that already has columns is used as it is.
				dtStatus.Columns.Add("gcStatus", typeof(System.String));
				dtStatus.Columns.Add("gcTitle", typeof(System.String));
				dtStatus.Columns.Add("gcItemDescription", typeof(System.String));
				dtStatus.Columns.Add("gcItemStatus", typeof(System.String));
				dtStatus.Columns.Add("gcType", typeof(System.String));
				dtStatus.Columns.Add("gcKey", typeof(System.String));
				dtStatus.Columns.Add("gcDPDesc", typeof(System.String));
				dtStatus.Columns.Add("gcProcessStateStatusCheckKey", typeof(System.String));
				dtStatus.Columns.Add("gcAssignedTo", typeof(System.String));
				dtStatus.Columns.Add("gcDueDate", typeof(System.String));
				dtStatus.Columns.Add("gcSOP", typeof(System.String));					
				dtStatus.Columns.Add("gcItemType", typeof(System.String));					
			}
			// Return false after populating the message that the endorsement 
			// is in its final ProcessState.
			if (this.IsFinalProcessState())
			{
				// At the final state a single summary row is written and false is returned, since
				// blRetVal stays false on this path.
				string sMSG = this.ProcessState.Code + " is the completed state for " + this.EndorsementType.Code ;
				// The key and check-key cells hold the fixed text "0" and "1" for this summary
				// row.
				dtStatus.Rows.Add(new object []{"", "Y", sMSG, "", "Status", "0", "",
					(1).ToString(), "", "", "", ""});
			}
			else
			{
				// Labels come from SetLocalString. With no stored text, "Pend" gives "Pending" and
				// "Success" gives "Successful" from the built-in table.
				string sEndorsement = SetLocalString("Endorsement");
				string sPending = SetLocalString("Pend");
				string sSuccess = SetLocalString("Success");
				string sFailed = SetLocalString("Failed");
				string sStageProgressionFormula = SetLocalString("StageProgressionFormula");
				string sNoStatusCheckDefined = SetLocalString("NoStatusCheckDefined");
				string sStatusCheck = SetLocalString("StatusCheck");


				if (sEndorsement.Length > 0)
				{
					// With the built-in template and key 42 this yields "*****  ENDORSEMENT #42 -
					// Status Check  *****".
					sEndorsement = string.Format(sEndorsement, this.EndorsementKey, "Status Check");
				}
				// Overall status check on the endorsement
				blChk = this.CheckEndorsementStatus();
				if (blChk)
				{
					// A true overall answer writes a Pending summary row with key "0"; a false one
					// writes a Successful row with key "1" instead.
					dtStatus.Rows.Add(new object []{"", "Y", sEndorsement, sPending, "Status", "0", "",
						(1).ToString(), "", "", "", ""});
				}
				else
				{
					dtStatus.Rows.Add(new object []{"", "Y", sEndorsement, sSuccess, "Status", "1", "",
						(1).ToString(), "", "", "", ""});

				}
				blRetVal = blChk;

				// Trace the status checks from the processstatestatuscheck collection.
				// Use the overall status check functions to determine the outcome of the particular
				// nextstate.
				string sptc = this.ProcessState.Code;
				// Repeats the date filter and type dispatch of the boolean check, but visits every
				// check instead of stopping at the first pending one.
				if (sptc != null && sptc.Length > 0)
				{
					IProcessStateStatusCheckCollection oProcessStateStatusCheckCollection = 
						(IProcessStateStatusCheckCollection)ServerApplication.NewComponent(
						"Welririx.CDR.BusinessLicense.ProcessStateStatusCheckCollection", null, this.UserInfo);
					if (oProcessStateStatusCheckCollection != null)
					{
						oProcessStateStatusCheckCollection.ProcessState = this.ProcessState.ProcessStateKey;
						result = oProcessStateStatusCheckCollection.Load();
						if (result.IsSuccess && result != Result.NoDataFound)
						{
							blChk = false;
							foreach (IProcessStateStatusCheck oStatusCheck in oProcessStateStatusCheckCollection)
							{
								if ((Component.IsEmptyValue(oStatusCheck.ExpireDate) || oStatusCheck.ExpireDate > System.DateTime.Now) &&
									(Component.IsEmptyValue(oStatusCheck.EffectiveDate) || oStatusCheck.EffectiveDate <= System.DateTime.Now))
								{
									if (oStatusCheck.CheckEndorsementFormula.HandlerKey > (int)CDRKeyValues.NotSet)
									{
										object objRetVal;
										result = ServerApplication.InvokeSpecificEvent(
											oStatusCheck.CheckEndorsementFormula.HandlerKey,
											base.UserInfo, out objRetVal, new object[] { this });
										if (result.IsSuccess && objRetVal != null && objRetVal.GetType() == typeof(bool))
										{
											// TrimEnd(null) removes trailing white space, so the
											// built-in "Formula " becomes "Formula" for the type
											// column.
											string tpc = sStageProgressionFormula.TrimEnd(null); 
											string smsg1 = SetLocalString("EndorsementFormula");

											blChk = (bool)objRetVal;
											if (blChk)
											{
												// Formula checks write only a summary row, with the
												// handler's display name as title.
												dtStatus.Rows.Add(new object []{sPending, "Y", oStatusCheck.CheckEndorsementFormula.HandlerDisplayName, sPending, tpc, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "" ,"", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
											}
											else
											{
												// only display check passed if bShowDetail is true
												if (bShowDetail)
												{
													dtStatus.Rows.Add(new object []{sSuccess, "Y", oStatusCheck.CheckEndorsementFormula.HandlerDisplayName, sSuccess, tpc, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
												}
											}

										}
									}
									else if (oStatusCheck.CheckFormula.HandlerKey <= (int)CDRKeyValues.NotSet && IsStatusCheckValid(oStatusCheck))
									{
										string sCheckTitle = "";
										sCheckTitle = oStatusCheck.CheckTitle.ToString();

										// Conditions
										if (oStatusCheck.CheckType == StatusCheckType.StatusOfPermittedAssociatedActivity || oStatusCheck.CheckType == StatusCheckType.StatusOfCompletionActivity)
										{
											string sConditionTitle = SetLocalString("Condition");
											blChk = CheckEndorsementStatusConditions(oStatusCheck);
											if (blChk)
											{
												// For a pending check the summary row is followed by
												// its item rows. The detail call's bool replaces
												// blChk but not the value returned.
												dtStatus.Rows.Add(new object []{sPending, "Y", sCheckTitle, sPending, sConditionTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
												blChk = CheckEndorsementStatusConditions(bShowDetail, oStatusCheck, ref dtStatus);
											}
											else
											{
												// only display check passed if bShowDetail is true
												if (bShowDetail)
												{
													// With bShowDetail the detail call also runs for a
													// passing check, with bShowDetail as bShowAll, so
													// its items are listed with both outcomes.
													dtStatus.Rows.Add(new object []{sSuccess, "Y", sCheckTitle, sSuccess, sConditionTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
													CheckEndorsementStatusConditions(bShowDetail, oStatusCheck, ref dtStatus);
												}
											}
										}
											// Fees
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfFees)
										{
											string sFeeTitle = SetLocalString("Fee");
											blChk = CheckEndorsementStatusFees(oStatusCheck);
											if (blChk)
											{
												// Fee item rows come from the detail fee overload,
												// which writes one row per counted fee.
												dtStatus.Rows.Add(new object []{sPending, "Y", sCheckTitle, sPending, sFeeTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
												blChk = CheckEndorsementStatusFees(bShowDetail, oStatusCheck, ref dtStatus);
											}
											else
											{
												// only display check passed if bShowDetail is true
												if (bShowDetail)
												{
													dtStatus.Rows.Add(new object []{sSuccess, "Y", sCheckTitle, sSuccess, sFeeTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
													CheckEndorsementStatusFees(bShowDetail, oStatusCheck, ref dtStatus);
												}
											}
										}
											// Inspections
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfInspections)
										{
											string sInspTitle = SetLocalString("Insp");
											blChk = CheckEndorsementStatusInspections(oStatusCheck);
											if (blChk)
											{
												// Inspection item rows are written only for
												// inspections flagged relevant.
												dtStatus.Rows.Add(new object []{sPending, "Y", sCheckTitle, sPending, sInspTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
												blChk = CheckEndorsementStatusInspections(bShowDetail, oStatusCheck, ref dtStatus);
											}
											else
											{
												// only display check passed if bShowDetail is true
												if (bShowDetail)
												{
													dtStatus.Rows.Add(new object []{sSuccess, "Y", sCheckTitle, sSuccess, sInspTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
													CheckEndorsementStatusInspections(bShowDetail, oStatusCheck, ref dtStatus);
												}
											}
										}
											// Reviews
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfReviews)
										{
											string sRevTitle = SetLocalString("Rev");
											blChk = CheckEndorsementStatusReviews(oStatusCheck);
											if (blChk)
											{
												// Review item rows likewise consider only relevant
												// reviews.
												dtStatus.Rows.Add(new object []{sPending, "Y", sCheckTitle, sPending, sRevTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
												blChk = CheckEndorsementStatusReviews(bShowDetail, oStatusCheck, ref dtStatus);
											}	
											else
											{
												// only display check passed if bShowDetail is true
												if (bShowDetail)
												{
													dtStatus.Rows.Add(new object []{sSuccess, "Y", sCheckTitle, sSuccess, sRevTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
													CheckEndorsementStatusReviews(bShowDetail, oStatusCheck, ref dtStatus);
												}
											}
										}
											// Endorsements
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfEndorsements)
										{
											string sEndTitle = SetLocalString("Endorse");
											blChk = CheckEndorsementStatusEndorsements(oStatusCheck);
											if (blChk)
											{
												// Endorsement item rows list the other endorsements
												// on the same license.
												dtStatus.Rows.Add(new object []{sPending, "Y", sCheckTitle, sPending, sEndTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
												blChk =	CheckEndorsementStatusEndorsements(bShowDetail, oStatusCheck, ref dtStatus);
											}
											else
											{
												// only display check passed if bShowDetail is true
												if (bShowDetail)
												{
													dtStatus.Rows.Add(new object []{sSuccess, "Y", sCheckTitle, sSuccess, sEndTitle, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
													CheckEndorsementStatusEndorsements(bShowDetail, oStatusCheck, ref dtStatus);
												}
											}
										}
											// Next Renewal Date
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfNextRenewalDate)
										{
											string sEndrNextDate = SetLocalString("NextRenewalDate");
											string sErrorMessage = SetLocalString("NextRenewalDateMsg");
											blChk = CheckEndorsementStatusNextRenewal(oStatusCheck);
											if (blChk)
											{
												// The renewal-date check has no detail call, so only
												// its summary row appears; it is titled with the
												// localized label instead of the check title.
												dtStatus.Rows.Add(new object []{sPending, "Y", sEndrNextDate, sPending, sEndrNextDate, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
											}
											else
											{
												// only display check passed if bShowDetail is true
												if (bShowDetail)
												{
													dtStatus.Rows.Add(new object []{sSuccess, "Y", sEndrNextDate, sSuccess, sEndrNextDate, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
												}
											}
										}
											// Check Open Case
										else if (oStatusCheck.CheckType == StatusCheckType.StatusOfCaseEnforcement)
										{
											string sOpenCase = SetLocalString("OpenCase");
											blChk = CheckEndorsementStatusOpenCase(oStatusCodes);
											if (blChk)
											{
												dtStatus.Rows.Add(new object []{sPending, "Y", sCheckTitle, sPending, sOpenCase, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
												// Unlike the other types, open-case detail is always
												// requested with bShowAll true, and the case rows
												// are stamped with this check's key.
												blChk = CheckEndorsementStatusOpenCase(true, 
													(oStatusCheck.ProcessStateStatusCheckKey).ToString(), ref dtStatus, oStatusCodes);
											}
											else
											{
												// only display check passed if bShowDetail is true
												if (bShowDetail)
												{
													dtStatus.Rows.Add(new object []{sSuccess, "Y", sCheckTitle, sSuccess, sOpenCase, "0", "", oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
													CheckEndorsementStatusOpenCase(true,
														(oStatusCheck.ProcessStateStatusCheckKey).ToString(), 
														ref dtStatus, oStatusCodes);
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

			if (!result.IsSuccess)
			{
				string eMsg = "Unexpected Error Occurred";
				eMsg = SetLocalString("UnexpectedError");
				// Failures from loading status checks or calling formulas surface as a
				// ResultException, as in the boolean check.
				throw new ResultException(eMsg, result);
			}
			return blRetVal;
		}
		#endregion

		#region CheckInspectionStatus
		/// <summary>
		/// CheckInspectionStatus: Overloaded methods to check inspection status.
		/// 
		/// Number of inspection result entered within the inspection list.
		/// </summary>
		/// <param name="sInspectionResult"></param>
		/// <param name="sInspectionType"></param>
		/// <returns></returns>
		protected int CheckInspectionStatus(string sInspectionResult, string sInspectionType)
		{
			// Counts with bShowAll false; the "1" key is ignored by the counting overload.
			return CheckInspectionStatus(false, "1",  sInspectionResult, sInspectionType);
		}
		/// <summary>
		/// CheckInspectionStatus:
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="sInspectionResult"></param>
		/// <param name="sInspectionType"></param>
		/// <returns></returns>
		protected int CheckInspectionStatus(bool bShowAll, string StatusCheckKey, string sInspectionResult, string sInspectionType)
		{
			// Counts this endorsement's inspections in one of three modes, picked by which filters
			// are non-blank (blank means empty or one space). With a result given, relevant
			// inspections with that result and a matching or blank type count. With only a type,
			// relevant ones of that type with a blank result count. With neither, relevant ones
			// with a blank result, and any with no type, count.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			IInspectionCollection oInspCollection = (IInspectionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.InspectionCollection", null, this.UserInfo);
			if (oInspCollection != null)
			{
				doaResult = GetEndorsementInspections(ref oInspCollection);
			}
			// If the linked inspections fail to load, the count is 0.
			if (doaResult.IsSuccess)
			{
				if (sInspectionResult.Length > 0 && sInspectionResult != " ")
				{
					foreach (IInspection oInsp in oInspCollection)
					{
						string sMsg = "Inspection # " + oInsp.InspectionKey.ToString() + " ";
						// For example, with result "fail" and an empty type, relevant inspections
						// with results FAIL and PASS give 1, or 2 with bShowAll.
						if (oInsp.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper() &&
							oInsp.IsRelevantInspection)
						{
							if (sInspectionType.Length == 0 || (sInspectionType == " ") ||
								(sInspectionType.Length > 0 && sInspectionType != " " && (sInspectionType.ToUpper() ==
								oInsp.InspectionType.Code.ToUpper()))) 
							{
								nRetVal++;
								// continue keeps the bShowAll block below from counting the same
								// inspection a second time.
								continue;
							}
						}
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.
						if (bShowAll && oInsp.IsRelevantInspection)
						{
							if (sInspectionType.Length == 0 || (sInspectionType.ToUpper() ==
								oInsp.InspectionType.Code.ToUpper())) 
							{
								nRetVal++;
							}
						}
					}
				}
				else if (sInspectionType.Length > 0 && sInspectionType != " ")
				{
					// This mode and the next read the Inspections property, which loads the linked
					// inspections again instead of reusing oInspCollection.
					foreach (IInspection oInsp in Inspections)
					{
						if (oInsp.IsRelevantInspection && oInsp.InspectionResult.Code == " " && sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper())
						{
							nRetVal++;
						}
						else if (bShowAll && oInsp.IsRelevantInspection && sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper())
						{
							nRetVal++;
						}
					}
				}
				else
				{
					foreach (IInspection oInsp in Inspections)
					{
						// The non-short-circuit | evaluates both sides, so InspectionType.Code is
						// read even when the first side is already true.
						if ((oInsp.InspectionResult.Code == " " && oInsp.IsRelevantInspection) |
							(oInsp.InspectionType.Code.Length == 0 || oInsp.InspectionType.Code == " "))
						{
							nRetVal++;
						}
						else if (bShowAll)
						{
							if ((oInsp.IsRelevantInspection) ||
								(oInsp.InspectionType.Code.Length ==0 || oInsp.InspectionType.Code == " "))
							{
								nRetVal++;
							}
						}
					}
				}
			}
			return nRetVal;
		}

		protected int CheckInspectionStatus(string sInspectionResult, string sInspectionType, ref DataTable dtStatus)
		{
			// Fixes bShowAll false, key "1", an empty title and relevant-only filtering.
			return CheckInspectionStatus(false, "1",  "", sInspectionResult, sInspectionType, true, ref dtStatus);
		}

		protected int CheckInspectionStatus(bool bShowAll, string StatusCheckKey, string StatusTitle, string sInspectionResult, string sInspectionType, bool bCheckRelevantOnly, ref DataTable dtStatus)
		{
			// Applies the same three filter modes, with bCheckRelevantOnly deciding whether
			// IsRelevantInspection is required, and adds one row per counted inspection. Matches
			// become Failed rows, and the extra bShowAll rows become Successful rows. Each row
			// carries the inspection key, portal description, assigned employee and scheduled
			// time.
			int nRetVal = 0;
			Result doaResult = Result.Success;

			string sInspTitle = SetLocalString("Insp");
			string sNoResult = SetLocalString("NoResult");
			string sNoInspType = SetLocalString("NoInspType");
			string sFailed = SetLocalString("Failed");
			string sSuccess = SetLocalString("Success");
		

			IInspectionCollection oInspCollection = (IInspectionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.InspectionCollection", null, this.UserInfo);
			if (oInspCollection != null)
			{
				doaResult = GetEndorsementInspections(ref oInspCollection);
			}
			// A null collection from the factory gives a count of 0 and no rows.
			if (doaResult.IsSuccess && oInspCollection != null)
			{
				if (sInspectionResult.Length > 0 && sInspectionResult != " ")
				{
					foreach (IInspection oInsp in oInspCollection)
					{
                        System.String dt = "";
                        // A ScheduledDateTime equal to default(DateTime) shows as an empty
                        // due-date cell; any other value uses DateTime.ToString in the current
                        // culture.
                        if (oInsp.ScheduledDateTime != new DateTime())
						{
                            DateTime dRetValtmp = oInsp.ScheduledDateTime;
                            dt = dRetValtmp.ToString();
						}
						// Unlike the counting overload, a result of one space never matches here.
						if (oInsp.InspectionResult.Code != " " && oInsp.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInsp.IsRelevantInspection))
							{
								if (sInspectionType.Length == 0 ||
									(sInspectionType.Length > 0 && sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper())) 
								{
									nRetVal++;
									// The item-status cell holds the inspection's own result code
									// and the last cell its type code.
									dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, oInsp.InspectionResult.Code.ToString(), sInspTitle, oInsp.InspectionKey.ToString(), oInsp.InspectionType.DynamicPORTALDescription.ToString(), StatusCheckKey, oInsp.AssignedTo.EmployeeID, dt, "", oInsp.InspectionType.Code});
									continue;
								}
							}
						}
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.
						if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInsp.IsRelevantInspection))
							{
								if (sInspectionType.Length == 0 || (sInspectionType.Length > 0 &&
									sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper()))
								{
									nRetVal++;
									dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, sNoResult, sInspTitle, oInsp.InspectionKey.ToString(), oInsp.InspectionType.DynamicPORTALDescription.ToString(), StatusCheckKey,oInsp.AssignedTo.EmployeeID, oInsp.ScheduledDateTime.ToString(), "", oInsp.InspectionType.Code});
								}
							}
						}
					}
				}
				else if (sInspectionType.Length > 0 && sInspectionType != " ")
				{
					foreach (IInspection oInsp in oInspCollection)
					{
						string dt = "";
						if (oInsp.ScheduledDateTime != new DateTime())
						{
							DateTime dRetValtmp = oInsp.ScheduledDateTime;
							dt = dRetValtmp.ToString();
						}
						// In the type-only mode a match is an inspection of that type with a blank
						// result; it is written as a No Result failure.
						if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInsp.IsRelevantInspection))
						{
							if (sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper() &&
								oInsp.InspectionResult.Code == " ")
							{
								nRetVal++;
								dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, sNoResult, sInspTitle, oInsp.InspectionKey.ToString(), oInsp.InspectionType.DynamicPORTALDescription.ToString(), StatusCheckKey, oInsp.AssignedTo.EmployeeID, dt, "", oInsp.InspectionType.Code});
								continue;
							}
						}
						if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInsp.IsRelevantInspection))
							{
								if (sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper())
								{
									nRetVal++;
									dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, sNoResult, sInspTitle, oInsp.InspectionKey.ToString(), oInsp.InspectionType.DynamicPORTALDescription.ToString(), StatusCheckKey, oInsp.AssignedTo.EmployeeID, dt, "", oInsp.InspectionType.Code});
								}
							}
						}
					}
				}
				else
				{
					// The no-filter mode iterates the Inspections property, a fresh load, rather
					// than oInspCollection.
					foreach (IInspection oInsp in Inspections)
					{
						string dt = "";
						if (oInsp.ScheduledDateTime != new DateTime())
						{
							dt = oInsp.ScheduledDateTime.ToString();
						}
						if ((oInsp.InspectionResult.Code == " " && (!bCheckRelevantOnly ||
							(bCheckRelevantOnly && oInsp.IsRelevantInspection))) || (oInsp.InspectionType.Code.Length ==0
							||	oInsp.InspectionType.Code == " "))
						{
							nRetVal++;
							// A counted inspection shows No Result when its result is blank, and
							// otherwise No Inspection Type.
							if (oInsp.InspectionResult.Code == " ")
							{
								dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, sNoResult, sInspTitle, oInsp.InspectionKey.ToString(), oInsp.InspectionType.DynamicPORTALDescription.ToString(), StatusCheckKey,oInsp.AssignedTo.EmployeeID, dt, "",  oInsp.InspectionType.Code});
							}
							else if (oInsp.InspectionType.Code.Length ==0 || oInsp.InspectionType.Code == " ")
							{
								dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, sNoInspType, sInspTitle, oInsp.InspectionKey.ToString(), oInsp.InspectionType.DynamicPORTALDescription.ToString(), StatusCheckKey,oInsp.AssignedTo.EmployeeID, dt, "",  oInsp.InspectionType.Code});
							}
						}
						else if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInsp.IsRelevantInspection ||
								(oInsp.InspectionType.Code.Length ==0
								||	oInsp.InspectionType.Code == " ")))
							{
								nRetVal++;
								if (oInsp.InspectionResult.Code == " ")
								{
									dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, sNoResult, sInspTitle, oInsp.InspectionKey.ToString(), oInsp.InspectionType.DynamicPORTALDescription.ToString(), StatusCheckKey,oInsp.AssignedTo.EmployeeID, dt, "", oInsp.InspectionType.Code});
								}
								else
								{
									dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, oInsp.InspectionResult.Code.ToString(), sInspTitle, oInsp.InspectionKey.ToString(), oInsp.InspectionType.DynamicPORTALDescription.ToString(), StatusCheckKey, oInsp.AssignedTo.EmployeeID, dt, "",oInsp.InspectionType.Code});
								}
							}
						}
					}
				}
			}
			return nRetVal;
		}
		public int CheckInspectionStatus(string sInspectionResult, string sInspectionType, bool bCheckRelevantOnly)
		{
			// Forwards with bShowAll false.
			return CheckInspectionStatus(false, sInspectionResult, sInspectionType, bCheckRelevantOnly);
		}
		public int CheckInspectionStatus(bool bShowAll, string sInspectionResult, string sInspectionType, bool bCheckRelevantOnly)
		{
			// Single-mode count used by the status checks. An inspection matches when its
			// non-blank result equals sInspectionResult ignoring case, or when both are one space,
			// and its type matches or sInspectionType is empty. With result " " and type "FIRE", a
			// relevant FIRE inspection without a result counts 1, and one with result PASS counts
			// only under bShowAll.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			IInspectionCollection oInspCollection = (IInspectionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.InspectionCollection", null, this.UserInfo);
			if (oInspCollection != null)
			{
				doaResult = GetEndorsementInspections(ref oInspCollection);
			}
			if (doaResult.IsSuccess)
			{
				foreach (IInspection oInsp in oInspCollection)
				{
					string sMsg = "Inspection # " + oInsp.InspectionKey.ToString() + " ";
					if ((oInsp.InspectionResult.Code != " " && oInsp.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper()) ||
						(sInspectionResult == " " && oInsp.InspectionResult.Code == " "))
					{
						if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInsp.IsRelevantInspection))
						{
							if (sInspectionType.Length == 0 ||
								(sInspectionType.Length > 0 && sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper())) 
							{
								nRetVal++;
								// continue keeps a matched inspection from being counted again
								// under bShowAll.
								continue;
							}
						}
					}
					// When showAll is true, the results are reversed.
					// This is for the reason that the Check will be equal
					// to false and not true.
					if (bShowAll)
					{
						if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInsp.IsRelevantInspection))
						{
							if (sInspectionType.Length == 0 || (sInspectionType.Length > 0 &&
								sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper()))
							{
								nRetVal++;
							}
						}
					}
				}
			}
			return nRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatusInspections: Overloaded methods.
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <returns>bool</returns>
		public bool CheckEndorsementStatusInspections(IProcessStateStatusCheck objStatusCheck)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusInspections(false, objStatusCheck);
		}
		/// <summary>
		/// CheckEndorsementStatusInspections:
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			// True when any configured inspection check finds at least one matching inspection,
			// stopping at the first such check. Relevant-only filtering is always on. Each
			// configured check supplies its own result and type codes, so a result code of one
			// space asks for inspections without a result.
			bool blRetVal = false;
			int nInsp = 0;
			foreach (IProcessStateInspectionStatusCheck insp in objStatusCheck.ProcessStateInspectionStatusChecks)
			{
				nInsp = 0;
				nInsp = CheckInspectionStatus(bShowAll, insp.InspectionResult.Code, insp.InspectionType.Code, true);
				if (nInsp > 0)
				{
					blRetVal = true;
					break;
				}
			}

			return blRetVal;
		}

		/// <summary>
		/// CheckEndorsementStatusInspections: Overloaded methods.
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusInspections(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusInspections(false, objStatusCheck, ref dtStatus);
		}
		/// <summary>
		/// CheckEndorsementStatusInspections
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Unlike the boolean variant, it visits every configured inspection check so that all
			// matching rows are written. Each row is tagged with the parent check's key and title.
			bool blRetVal = false;
			int nInsp = 0;
			foreach (IProcessStateInspectionStatusCheck insp in objStatusCheck.ProcessStateInspectionStatusChecks)
			{
				nInsp = 0;
				nInsp = CheckInspectionStatus(bShowAll, insp.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), insp.ProcessStateStatusCheck.CheckTitle, insp.InspectionResult.Code, insp.InspectionType.Code, true, ref dtStatus);
				if (nInsp > 0)
				{
					blRetVal = true;
				}
			}

			return blRetVal;
		}

		/// <summary>
		/// Get all inspections associate with this endorsement.
		/// </summary>
		private Result GetEndorsementInspections(ref IInspectionCollection oInspCollection)
        {
            // Appends to the caller's collection one Inspection per activity of type Inspection,
            // loaded by ActivityKey in activity order; existing items stay. Inspections that fail
            // to load are left out. The returned Result is that of the last load attempted, or an
            // UNEXPECTED error when an exception was caught.
            Result flReturn = Result.Success;

			try
			{
				if (this.EndorsementActivities != null)
				{
					foreach (IEndorsementActivity oActivity in this.EndorsementActivities)
					{
						if (oActivity.ActivityType == EndorsementActivityType.Inspection)
						{
							IInspection oInsp = (IInspection)ServerApplication.NewComponent(
								"Welririx.CDR.BusinessLicense.Inspection", null, this.UserInfo);
							if (oInsp != null)
							{
								// The activity key doubles as the inspection key for the load.
								oInsp.InspectionKey = oActivity.ActivityKey;
								flReturn = oInsp.LoadByKey();
								if (flReturn.IsSuccess)
									oInspCollection.Add(oInsp);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				flReturn = flReturn + new Result((int)Errors.UNEXPECTED,ResultSeverity.Error, "An error occurred: "+ex.Message, ex);
			}
            return flReturn;
		}
		#endregion

		#region CheckReviewStatus
		/// <summary>
		/// CheckReviewStatus: Overloaded methods for CheckReviewStatus
		/// 
		/// Number of review results entered within the reviews list.
		/// </summary>
		public int CheckReviewStatus(string sReviewResult, string sReviewType)
		{
			// Forwards with bShowAll false and key "1".
			return CheckReviewStatus(false, "1", sReviewResult, sReviewType);
		}
		/// <summary>
		/// CheckReviewStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="sReviewResult"></param>
		/// <param name="sReviewType"></param>
		/// <returns></returns>
		public int CheckReviewStatus(bool bShowAll, string StatusCheckKey, string sReviewResult, string sReviewType)
		{
			// Uses the same modes and blank conventions as the matching inspection overload,
			// applied to this endorsement's reviews and IsRelevantReview.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			IReviewCollection oRevCollection = (IReviewCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.ReviewCollection", null, this.UserInfo);
			if (oRevCollection != null)
			{
				doaResult = GetEndorsementReviews(ref oRevCollection);
			}
			if (doaResult.IsSuccess)
			{
				if (sReviewResult.Length > 0 && sReviewResult != " ")
				{
					foreach (IReview oRev in oRevCollection)
					{
						string sMsg = "Review # " + oRev.ReviewKey.ToString() + " ";
						// For example, with result "APPROVED" and type "ZONING", a relevant ZONING
						// review approved in any letter case counts 1. A relevant BUILDING review
						// does not count. With bShowAll, a relevant ZONING review with another
						// result also counts.
						if (oRev.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper() &&
							oRev.IsRelevantReview)
						{
							if (sReviewType.Length == 0 || (sReviewType == " ") ||
								(sReviewType.Length > 0 && sReviewType != " " && (sReviewType.ToUpper() ==
								oRev.ReviewType.Code.ToUpper()))) 
							{
								nRetVal++;
                                continue;
							}
						}
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.
						if (bShowAll && oRev.IsRelevantReview)
						{
							if (sReviewType.Length == 0 || (sReviewType.ToUpper() ==
								oRev.ReviewType.Code.ToUpper())) 
							{
								nRetVal++;
							}
						}
					}
				}
				else if (sReviewType.Length > 0 && sReviewType != " ")
				{
					foreach (IReview oRev in oRevCollection)
					{
						if (oRev.IsRelevantReview && sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper()
							&& oRev.ReviewResult.Code == " ")
						{
							// When showAll is true, the results are reversed.
							// This is for the reason that the Check will be equal
							// to false and not true.
							if (bShowAll && oRev.IsRelevantReview &&
								sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper())
							{
								nRetVal++;
							}
						}
					}
				}
				else
				{
					foreach (IReview oRev in oRevCollection)
					{
						// As with inspections, | evaluates both sides, so a typeless review counts
						// whether or not it is relevant.
						if ((oRev.ReviewResult.Code == " " && oRev.IsRelevantReview) |
							(oRev.ReviewType.Code.Length == 0 || oRev.ReviewType.Code ==" "))
						{
							nRetVal++;
						}
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.
						else if (bShowAll)
						{
							if ((oRev.IsRelevantReview) ||
								(oRev.ReviewType.Code.Length ==0 || oRev.ReviewType.Code == " "))
							{
								nRetVal++;
							}
						}
					}
				}
			}
			return nRetVal;
		}
		/// <summary>
		/// CheckReviewStatus
		/// </summary>
		/// <param name="sReviewResult"></param>
		/// <param name="sReviewType"></param>
		/// <param name="bCheckRelevantOnly"></param>
		/// <returns></returns>
		public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly)
		{
			// Forwards with bShowAll false.
			return CheckReviewStatus(false, sReviewResult, sReviewType, bCheckRelevantOnly);
		}
		/// <summary>
		/// CheckReviewStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="sReviewResult"></param>
		/// <param name="sReviewType"></param>
		/// <param name="bCheckRelevantOnly"></param>
		/// <returns></returns>
		public int CheckReviewStatus(bool bShowAll, string sReviewResult, string sReviewType, bool bCheckRelevantOnly)
		{
			// Three modes like the inspection table overload. A result filter never matches a
			// blank result, a type-only filter counts blank results of that type, and no filter
			// counts blank results and typeless reviews. bCheckRelevantOnly false lets reviews
			// that are not relevant count too.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			IReviewCollection oRevCollection = (IReviewCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.ReviewCollection", null, this.UserInfo);
			if (oRevCollection != null)
			{
				doaResult = GetEndorsementReviews(ref oRevCollection);
			}
			if (doaResult.IsSuccess)
			{
				if (sReviewResult.Length > 0 && sReviewResult != " ")
				{
					foreach (IReview oRev in oRevCollection)
					{
						if (oRev.ReviewResult.Code != " " && oRev.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview))
							{
								if (sReviewType.Length == 0 ||
									(sReviewType.Length > 0 && sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper())) 
								{
									nRetVal++;
									continue;
								}
							}
						}
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.
						if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview))
							{
								if (sReviewType.Length == 0 || (sReviewType.Length > 0 &&
									sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper()))
								{
									nRetVal++;
								}
							}
						}
					}
				}
				else if (sReviewType.Length > 0 && sReviewType != " ")
				{
					foreach (IReview oRev in oRevCollection)
					{
						if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview))
						{
							if (sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper() &&
								oRev.ReviewResult.Code == " ")
							{
								nRetVal++;
								// continue keeps the bShowAll block from counting the same review
								// twice.
								continue;
							}
						}
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.
						if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview))
							{
								if (sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper())
								{
									nRetVal++;
								}
							}
						}
					}
				}
				else
				{
					foreach (IReview oRev in oRevCollection)
					{
						if ((oRev.ReviewResult.Code == " " && (!bCheckRelevantOnly ||
							(bCheckRelevantOnly && oRev.IsRelevantReview))) || (oRev.ReviewType.Code.Length ==0
							||	oRev.ReviewType.Code == " "))
						{
							nRetVal++;
						}
						else if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview ||
								(oRev.ReviewType.Code.Length ==0
								||	oRev.ReviewType.Code.CompareTo(" ") == 0)))
							{
								nRetVal++;
							}
						}
					}
				}
			}
			return nRetVal;
		}
		/// <summary>
		/// CheckReviewStatus
		/// </summary>
		/// <param name="sReviewResult"></param>
		/// <param name="sReviewType"></param>
		/// <param name="bCheckRelevantOnly"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
		{
			// Fixes bShowAll false, key "1" and an empty title.
			return CheckReviewStatus(false, "1", "", sReviewResult, sReviewType, bCheckRelevantOnly, ref dtStatus);
		}
		/// <summary>
		/// CheckReviewStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="StatusTitle"></param>
		/// <param name="sReviewResult"></param>
		/// <param name="sReviewType"></param>
		/// <param name="bCheckRelevantOnly"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public int CheckReviewStatus(bool bShowAll, string StatusCheckKey, string StatusTitle, string sReviewResult, 
			string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
		{
			// Mirrors the inspection table overload. The date column holds the review's DueDate,
			// and typeless reviews are labelled with the NoReviewType text.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			string sRevTitle = SetLocalString("Rev");
			string sNoResult = SetLocalString("NoResult");
			string sNoRevType = SetLocalString("NoReviewType");
			string sFailed = SetLocalString("Failed");
			string sSuccess = SetLocalString("Success");

			IReviewCollection oRevCollection = (IReviewCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.ReviewCollection", null, this.UserInfo);

			if (oRevCollection != null)
			{
				doaResult = GetEndorsementReviews(ref oRevCollection);
			}
			if (doaResult.IsSuccess)
			{
				if (sReviewResult.Length > 0 && sReviewResult != " ")
				{
					foreach (IReview oRev in oRevCollection)
					{
						System.String dt = "";
                        // A DueDate equal to default(DateTime) leaves the date cell empty.
                        if (oRev.DueDate != new DateTime())
						{
                            DateTime dRetValtmp = oRev.DueDate;
                            dt = dRetValtmp.ToString();
						}
						if (oRev.ReviewResult.Code != " " && oRev.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview))
							{
								if (sReviewType.Length == 0 ||
									(sReviewType.Length > 0 && sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper())) 
								{
									nRetVal++;
									// Failed rows carry the review's own result code in the
									// item-status cell.
									dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, oRev.ReviewResult.Code, sRevTitle, oRev.ReviewKey.ToString(), oRev.ReviewType.DynamicPORTALDescription.ToString(), StatusCheckKey, oRev.AssignedTo.EmployeeID, dt, "", oRev.ReviewType.Code});
									continue;
								}
							}
						}
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.
						if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview))
							{
								if (sReviewType.Length == 0 || (sReviewType.Length > 0 &&
									sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper()))
								{
									nRetVal++;
									dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, oRev.ReviewResult.Code, sRevTitle, oRev.ReviewKey.ToString(), oRev.ReviewType.DynamicPORTALDescription.ToString(), StatusCheckKey,oRev.AssignedTo.EmployeeID, dt, "", oRev.ReviewType.Code});
								}
							}
						}
					}
				}
				else if (sReviewType.Length > 0 && sReviewType != " ")
				{
					foreach (IReview oRev in oRevCollection)
					{
                        System.String dt = "";
                        if (oRev.DueDate != new DateTime())
						{
                            DateTime dRetValtmp = oRev.DueDate;
                            dt = dRetValtmp.ToString();
						}
						if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview))
						{
							if (sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper() &&
								oRev.ReviewResult.Code == " ")
							{
								nRetVal++;
								dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, oRev.ReviewResult.Code, sRevTitle, oRev.ReviewKey.ToString(), oRev.ReviewType.DynamicPORTALDescription.ToString(), StatusCheckKey,oRev.AssignedTo.EmployeeID, dt, "", oRev.ReviewType.Code});
								continue;
							}
						}
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.
						if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview))
							{
								if (sReviewType.ToUpper() == oRev.ReviewType.Code.ToUpper())
								{
									nRetVal++;
									// In the type-only mode the extra bShowAll rows say No Result,
									// whatever the review's result is.
									dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, sNoResult, sRevTitle, oRev.ReviewKey.ToString(), oRev.ReviewType.DynamicPORTALDescription.ToString(), StatusCheckKey, oRev.AssignedTo.EmployeeID, dt, "", oRev.ReviewType.Code});
								}
							}
						}
					}
				}
				else
				{
					foreach (IReview oRev in oRevCollection)
					{
                        System.String dt = "";
                        if (oRev.DueDate != new DateTime())
						{
							dt = oRev.DueDate.ToString();
						}
						if ((oRev.ReviewResult.Code == " " && (!bCheckRelevantOnly ||
							(bCheckRelevantOnly && oRev.IsRelevantReview))) || (oRev.ReviewType.Code.Length ==0
							||	oRev.ReviewType.Code == " "))
						{
							nRetVal++;
							// A counted review shows No Result when its result is blank, and
							// otherwise the typeless label.
							if (oRev.ReviewResult.Code == " ")
							{
								dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, sNoResult, sRevTitle, oRev.ReviewKey.ToString(), oRev.ReviewType.DynamicPORTALDescription.ToString(), StatusCheckKey,oRev.AssignedTo.EmployeeID, dt, "", oRev.ReviewType.Code});
							}
							else if (oRev.ReviewType.Code.Length ==0 || oRev.ReviewType.Code == " ")
							{
								dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, sNoRevType, sRevTitle, oRev.ReviewKey.ToString(), oRev.ReviewType.DynamicPORTALDescription.ToString(), StatusCheckKey,oRev.AssignedTo.EmployeeID, dt, "", oRev.ReviewType.Code});
							}
						}
						else if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oRev.IsRelevantReview ||
								(oRev.ReviewType.Code.Length ==0
								||	oRev.ReviewType.Code.CompareTo(" ") == 0)))
							{
								nRetVal++;
								if (oRev.ReviewResult.Code.CompareTo(" ") == 0)
								{
									dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, sNoResult, sRevTitle, oRev.ReviewKey.ToString(), oRev.ReviewType.DynamicPORTALDescription.ToString(), StatusCheckKey, oRev.AssignedTo.EmployeeID, dt, "", oRev.ReviewType.Code});
								}
								else if (oRev.ReviewType.Code.Length ==0 || oRev.ReviewType.Code.CompareTo(" ") == 0)
								{
									dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, sNoRevType, sRevTitle, oRev.ReviewKey.ToString(), oRev.ReviewType.DynamicPORTALDescription.ToString(), StatusCheckKey, oRev.AssignedTo.EmployeeID, dt, "", oRev.ReviewType.Code});
								}
							}
						}
					}
				}
			}
			return nRetVal;
		}

		/// <summary>
		/// CheckEndorsementStatusReviews: Overloaded methods
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <returns>bool</returns>
		public bool CheckEndorsementStatusReviews(IProcessStateStatusCheck objStatusCheck)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusReviews(false, objStatusCheck);
		}
		/// <summary>
		/// CheckEndorsementStatusReviews
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			// Mirrors the inspection version: the first configured review check with a count above
			// zero makes the result true, with relevant-only filtering.
			bool blRetVal = false;
			int nRev = 0;
			foreach (IProcessStateReviewStatusCheck oRevw in objStatusCheck.ProcessStateReviewStatusChecks)
			{
				nRev = 0;
				nRev = CheckReviewStatus(bShowAll, oRevw.ReviewResult.Code, oRevw.ReviewType.Code, true);
				if (nRev > 0)
				{
					blRetVal = true;
					break;
				}
			}
			return blRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatusReviews: Overloaded methods
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusReviews(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusReviews(false, objStatusCheck, ref dtStatus);
		}
		/// <summary>
		/// CheckEndorsementStatusReviews
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Visits every configured review check so that all matching rows reach dtStatus.
			bool blRetVal = false;
			int nRev = 0;
			foreach (IProcessStateReviewStatusCheck oRev in objStatusCheck.ProcessStateReviewStatusChecks)
			{
				nRev = 0;
				nRev = CheckReviewStatus(bShowAll, oRev.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), oRev.ProcessStateStatusCheck.CheckTitle, oRev.ReviewResult.Code, oRev.ReviewType.Code, true, ref dtStatus);
				if (nRev > 0)
				{
					blRetVal = true;
				}
			}
			return blRetVal;
		}

		/// <summary>
		/// Get all reviewss associate with this endorsement.
		/// </summary>
		private Result GetEndorsementReviews(ref IReviewCollection oRevCollection)
        {
            // Appends one Review per Review-type activity, loaded by ActivityKey. Reviews that
            // fail to load are left out, and the Result reflects the last load or a caught
            // exception.
            Result flReturn = Result.Success;

			try
			{
				if (this.EndorsementActivities != null)
				{
					foreach (IEndorsementActivity oActivity in this.EndorsementActivities)
					{
						if (oActivity.ActivityType == EndorsementActivityType.Review)
						{
							IReview oRev = (IReview)ServerApplication.NewComponent(
								"Welririx.CDR.BusinessLicense.Review", null, this.UserInfo);
							if (oRev != null)
							{
								oRev.ReviewKey = oActivity.ActivityKey;
								flReturn = oRev.LoadByKey();
								if (flReturn.IsSuccess)
									oRevCollection.Add(oRev);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				flReturn = flReturn + new Result((int)Errors.UNEXPECTED,ResultSeverity.Error, "An error occurred: "+ex.Message, ex);
			}
			return flReturn;
		}
		#endregion

		#region CheckConditionStatus
		/// <summary>
		/// Condition status methods: Overloaded methods.
		/// </summary>
		public int CheckConditionStatus(string sConditionType, bool bIsApproved)
		{
			// Forwards with bShowAll false.
			return CheckConditionStatus(false, sConditionType, bIsApproved);
		}
		/// <summary>
		/// CheckConditionStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="sConditionType"></param>
		/// <param name="bIsApproved"></param>
		/// <returns></returns>
		public int CheckConditionStatus(bool bShowAll, string sConditionType, bool bIsApproved)
		{
			// Counts conditions whose type code equals sConditionType ignoring case, or all
			// conditions when it is blank. Without bShowAll, IsApproved must also equal
			// bIsApproved. For example, type "SIGN" with bIsApproved false, over an approved SIGN,
			// an unapproved SIGN and an unapproved FENCE, gives 1. With bShowAll approval is
			// ignored, so the result is 2.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			IConditionCollection oCondCollection = (IConditionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.ConditionCollection", null, this.UserInfo);
			if (oCondCollection != null)
			{
				doaResult = GetEndorsementConditions(ref oCondCollection);
			}
			// The count stays 0 when the conditions fail to load.
			if (doaResult.IsSuccess && oCondCollection != null)
			{
				foreach (ICondition oCond in oCondCollection)
				{
					if (!bShowAll)
					{
						if ((sConditionType.Length == 0 || sConditionType == " " ||
							(sConditionType.Length > 0 && (sConditionType != " " && 
							oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))) &&
							oCond.IsApproved == bIsApproved)
						{
							nRetVal++;
						}
					}
					else
					{
						if (sConditionType.Length == 0 || sConditionType == " " ||
							(sConditionType.Length > 0 && sConditionType != " " && 
							oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
						{
							nRetVal++;
						}
					}
				}
			}
			return nRetVal;
		}
        /// <summary>
        /// CheckConditionStatus
        /// </summary>
        /// <param name="sConditionType"></param>
        /// <param name="sApprovalCode"></param>
        /// <param name="bIsApproved"></param>
        /// <returns></returns>
        protected int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved)
        {
            // Forwards with bShowAll false.
            return CheckConditionStatus(false, sConditionType, sApprovalCode, bIsApproved);
        }
        /// <summary>
        /// CheckConditionStatus
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="sConditionType"></param>
        /// <param name="sApprovalCode"></param>
        /// <param name="bIsApproved"></param>
        /// <returns></returns>
		public int CheckConditionStatus(bool bShowAll, string sConditionType, string sApprovalCode, bool bIsApproved)
		{
			// With a non-blank approval code, each condition is reloaded and must match that code,
			// ignoring case, plus the approval flag and, when given, the type; bShowAll drops the
			// code test but keeps the flag. With only a type, the two-filter overload is used.
			// With neither, conditions whose IsApproved equals bIsApproved count, and bShowAll
			// counts the rest too.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			IConditionCollection oCondCollection = (IConditionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.ConditionCollection", null, this.UserInfo);
			if (oCondCollection != null)
			{
				doaResult = GetEndorsementConditions(ref oCondCollection);
				if (doaResult.IsSuccess)
				{
					if (sApprovalCode.Length > 0 && sApprovalCode != " ")
					{
						foreach (ICondition oCond in oCondCollection)
						{
							// Reloaded by key before ApprovalCode is read; a condition that fails
							// to load is not counted.
							doaResult = oCond.LoadByKey();
							if (doaResult.IsSuccess)
							{
								if (sConditionType.Length == 0 || sConditionType == " ")
								{
									if (!bShowAll)
									{
										if (oCond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() && 
											oCond.IsApproved == bIsApproved)
										{
											nRetVal++;
										}
									}
									else
									{
										if (oCond.IsApproved == bIsApproved)
										{
											nRetVal++;
										}
									}
								}
								else
								{
									if (!bShowAll)
									{
										if (sConditionType.Length > 0 && oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper() &&
											oCond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() && 
											oCond.IsApproved == bIsApproved)
										{
											nRetVal++;
										}
									}
									else
									{
										if (sConditionType.Length > 0 && oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper() && 
											oCond.IsApproved == bIsApproved)
										{
											nRetVal++;
										}
									}
								}
							}
						}
					}
					// Condition Type is not equal to " "
					else if (sConditionType.Length > 0 && sConditionType != " ")
					{
						// The result replaces the count directly, and the collection loaded above
						// is not used on this path.
						nRetVal = CheckConditionStatus(bShowAll, sConditionType, bIsApproved);
					}
					// Both Condition Type & Code are equal to " "
					else
					{
						foreach (ICondition oCond in oCondCollection)
						{
							if (bIsApproved == oCond.IsApproved)
							{
								nRetVal++;
							}
							// When showAll is true, the results are reversed.
							// This is for the reason that the Check will be equal
							// to false and not true.
							else if (bShowAll)
							{
								nRetVal++;
							}
						}
					}
				}
			}
			return nRetVal;
		}

		/// <summary>
		/// CheckConditionStatus
		/// </summary>
		public int CheckConditionStatus(string sConditionType, bool bIsApproved, ref DataTable dtStatus)
		{
			// Forwards with bShowAll false and key "1".
			return CheckConditionStatus(false, "1", sConditionType, bIsApproved, ref dtStatus);
		}
		/// <summary>
		/// CheckConditionStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="sConditionType"></param>
		/// <param name="bIsApproved"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, bool bIsApproved, ref DataTable dtStatus)
		{
			// Writes a row for each counted condition, labelled Approved or Not Approved from
			// IsApproved, with the condition key and the type code as title. Conditions that match
			// both type and flag become Failed rows. With bShowAll, every other condition of the
			// requested type becomes a Successful row and is counted. Each condition is reloaded
			// first, and one that fails to load is skipped.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			string sConTitle = SetLocalString("Condition");
			string sApprd = SetLocalString("Approved");
			string sNapprd = SetLocalString("NotApproved");
			string sFailed = SetLocalString("Failed");
			string sSuccess = SetLocalString("Success");
			if (doaResult.IsSuccess)
			{
				IConditionCollection oCondCollection = (IConditionCollection)ServerApplication.NewComponent(
					"Welririx.CDR.BusinessLicense.ConditionCollection", null, this.UserInfo);
				if (oCondCollection != null)
				{
					doaResult = GetEndorsementConditions(ref oCondCollection);
				}
				if (doaResult.IsSuccess && oCondCollection != null)
				{
					foreach (ICondition oCond in oCondCollection)
					{
						doaResult = oCond.LoadByKey();
						if (doaResult.IsSuccess)
						{
							if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0 ||
								(sConditionType.Length > 0 && (sConditionType != " " && 
								oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper())))
							{
								if (oCond.IsApproved == bIsApproved)
								{
									nRetVal++;
									if (oCond.IsApproved)
									{
										dtStatus.Rows.Add(new object []{sFailed, "N", oCond.ConditionType.Code.ToString(), sApprd, sConTitle, oCond.ConditionKey.ToString(), oCond.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", ""});
									}
									else
									{
										dtStatus.Rows.Add(new object []{sFailed, "N", oCond.ConditionType.Code.ToString(), sNapprd, sConTitle, oCond.ConditionKey.ToString(), oCond.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", ""});
									}
									// continue keeps a matching condition from also receiving a
									// bShowAll row.
									continue;
								}
							}
							// When showAll is true, the results are reversed.
							// This is for the reason that the Check will be equal
							// to false and not true.
							if (bShowAll)
							{
								if (sConditionType.Length == 0 || (sConditionType == " ") ||
									(sConditionType.Length > 0 && sConditionType != " " && 
									oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
								{
									nRetVal++;
									if (oCond.IsApproved)
									{
										dtStatus.Rows.Add(new object []{sSuccess, "N", oCond.ConditionType.Code.ToString(), sApprd, sConTitle, oCond.ConditionKey.ToString(), oCond.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", ""});
									}
										// Checking for not approved conditions
									else
									{
										dtStatus.Rows.Add(new object []{sSuccess, "N", oCond.ConditionType.Code.ToString(), sNapprd, sConTitle, oCond.ConditionKey.ToString(), oCond.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", ""});
									}
								}
							}
						}
					}
				}
			}
			return nRetVal;
		}
		/// <summary>
		/// CheckConditionStatus
		/// </summary>
		/// <param name="sConditionType"></param>
		/// <param name="sApprovalCode"></param>
		/// <param name="bIsApproved"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved, ref DataTable dtStatus)
		{
			// Forwards with bShowAll false and key "1".
			return CheckConditionStatus(false, "1", sConditionType, sApprovalCode, bIsApproved, ref dtStatus);
		}
		/// <summary>
		/// CheckConditionStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="sConditionType"></param>
		/// <param name="sApprovalCode"></param>
		/// <param name="bIsApproved"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		protected int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref DataTable dtStatus)
		{
			// Compares trimmed codes exactly, with case significant, unlike the overloads above. A
			// blank sConditionType matches any type, and a blank sApprovalCode matches only
			// conditions without an approval code. Matching conditions add a Failed row and are
			// counted; with bShowAll the others add a Passed row but are not counted. Status cells
			// here use fixed English text.
			int nRetVal = 0;
			Result doaResult = Result.Success;

			string sKeyName = "Condition";
			string sCondDesc = "";
			string sApprovalCodeTmp = "";
			IConditionCollection oCondCollection = (IConditionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.ConditionCollection", null, this.UserInfo);
			if (oCondCollection != null)
			{
				doaResult = GetEndorsementConditions(ref oCondCollection);
				if (doaResult.IsSuccess)
				{
					foreach (ICondition oCond in oCondCollection)
					{
						doaResult = oCond.LoadByKey();
						if (doaResult.IsSuccess)
						{
							sCondDesc = oCond.ConditionType.Description;
							// A condition whose approval code is blank after trimming is shown
							// with the text No approval code.
							if (oCond.ApprovalCode.Code.Trim().Length > 0)
							{
								sApprovalCodeTmp = oCond.ApprovalCode.Code;
							}
							else
							{
								sApprovalCodeTmp  = "No approval code";
							}

							bool bConditionTypeMatch = false;
							bool bApprovalCodeMatch = false;
							// For example, type "SIGN" with an empty approval code counts a SIGN
							// condition that has no approval code. It does not count a SIGN
							// condition with an approval code, or a FENCE condition.
							if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
							{								
								if (sConditionType.Trim() == oCond.ConditionType.Code.Trim())
								{
									bConditionTypeMatch = true;
								}
								if (sApprovalCode.Trim() == oCond.ApprovalCode.Code.Trim())
								{
									bApprovalCodeMatch = true;
								}
							}
							if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
							{
								bConditionTypeMatch = true;
								if (sApprovalCode.Trim() == oCond.ApprovalCode.Code.Trim())
								{
									bApprovalCodeMatch = true;
								}
							}

							if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
							{
								if (sConditionType.Trim() == oCond.ConditionType.Code.Trim())
								{
									bConditionTypeMatch = true;
								}
								if (oCond.ApprovalCode.Code.Trim().Length == 0)
								{
									bApprovalCodeMatch = true;
								}
							}
							if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
							{
								bConditionTypeMatch = true;
								if (oCond.ApprovalCode.Code.Trim().Length == 0)
								{
									bApprovalCodeMatch = true;
								}
							}

							// Both flags must be true; each of the four blocks above covers one
							// combination of blank and non-blank filters.
							if (bConditionTypeMatch && bApprovalCodeMatch != false)
							{
								nRetVal++;
								dtStatus.Rows.Add(new object []{"Failed", "N", sCondDesc, sApprovalCodeTmp, sKeyName, oCond.ConditionKey.ToString(), oCond.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", oCond.ConditionType.Code});
							}
							// When showAll is true, the results are reversed.
							// This is for the reason that the Check will be equal
							// to false and not true.
							else if (bShowAll)
							{
								dtStatus.Rows.Add(new object []{"Passed", "N", sCondDesc, sApprovalCodeTmp, sKeyName, oCond.ConditionKey.ToString(), oCond.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", oCond.ConditionType.Code});
							}
						}
					}
				}
			}
			return nRetVal;
		}

		/// <summary>
		/// CheckEndorsementStatusConditions: Overloaded methods
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <returns>bool</returns>
		public bool CheckEndorsementStatusConditions(IProcessStateStatusCheck objStatusCheck)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusConditions(false, objStatusCheck);
		}
		/// <summary>
		/// CheckEndorsementStatusConditions
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			// For StatusOfPermittedAssociatedActivity, each configured condition check asks for
			// approved conditions of its type and approval code. For StatusOfCompletionActivity,
			// it asks for unapproved conditions of its type, with an empty approval code. The
			// first check with a count above zero makes the result true; any other check type
			// gives false.
			bool blRetVal = false;
			Result doaResult = Result.Success;
			IConditionCollection oCondCollection = (IConditionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.ConditionCollection", null, this.UserInfo);
			if (oCondCollection != null)
			{
				// The collection loaded here only gates the checks; if it fails to load, the
				// result is false.
				doaResult = GetEndorsementConditions(ref oCondCollection);
				if (doaResult.IsSuccess)
				{
					int nCond = 0;
					foreach (IProcessStateConditionStatusCheck oCond in objStatusCheck.ProcessStateConditionStatusChecks)
					{
						nCond =0;
						if (objStatusCheck.CheckType == StatusCheckType.StatusOfPermittedAssociatedActivity)
						{
							nCond = CheckConditionStatus(bShowAll, oCond.ConditionType.Code, oCond.ApprovalCode.Code, true);
							if (nCond > 0)
							{
								blRetVal = true;
								break;
							}
						}
						else if (objStatusCheck.CheckType == StatusCheckType.StatusOfCompletionActivity)
						{
							nCond = CheckConditionStatus(bShowAll, oCond.ConditionType.Code, "", false);
							if (nCond > 0)
							{
								blRetVal = true;
								break;
							}
						}
					}
				}
			}
			return blRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatusConditions
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusConditions(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusConditions(false, objStatusCheck, ref dtStatus);
		}
		/// <summary>
		/// CheckEndorsementStatusConditions
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Same two rules, but every configured check is visited and rows come from the
			// trimmed, case-sensitive overload. On that overload an empty approval code selects
			// conditions that have no approval code.
			bool blRetVal = false;
			Result doaResult = Result.Success;
			IConditionCollection oCondCollection = (IConditionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.ConditionCollection", null, this.UserInfo);
			if (oCondCollection != null)
			{
				doaResult = GetEndorsementConditions(ref oCondCollection);
				if (doaResult.IsSuccess)
				{
					int nCond = 0;
					foreach (IProcessStateConditionStatusCheck oCond in objStatusCheck.ProcessStateConditionStatusChecks)
					{
						nCond = 0;
						if (objStatusCheck.CheckType == StatusCheckType.StatusOfPermittedAssociatedActivity)
						{
							nCond = CheckConditionStatus(bShowAll, oCond.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), oCond.ConditionType.Code, oCond.ApprovalCode.Code, true, ref dtStatus);
							if (nCond > 0)
							{
								blRetVal = true;
							}
						}
						else if (objStatusCheck.CheckType == StatusCheckType.StatusOfCompletionActivity)
						{
							nCond = CheckConditionStatus(bShowAll, oCond.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), oCond.ConditionType.Code , "", false, ref dtStatus);
							if (nCond > 0)
							{
								blRetVal = true;
							}
						}
					}
				}
			}
			return blRetVal;
		}

		/// <summary>
		/// Get all conditions associate with this endorsement.
		/// </summary>
		private Result GetEndorsementConditions(ref IConditionCollection oCondCollection)
        {
            // Appends one Condition per Condition-type activity, loaded by ActivityKey. Conditions
            // that fail to load are left out, and the Result reflects the last load or a caught
            // exception.
            Result flReturn = Result.Success;

			try
			{
				if (this.EndorsementActivities != null)
				{
					foreach (IEndorsementActivity oActivity in this.EndorsementActivities)
					{
						if (oActivity.ActivityType == EndorsementActivityType.Condition)
						{
							ICondition oCond = (ICondition)ServerApplication.NewComponent(
								"Welririx.CDR.BusinessLicense.Condition", null, this.UserInfo);
							if (oCond != null)
							{
								oCond.ConditionKey = oActivity.ActivityKey;
								flReturn = oCond.LoadByKey();
								if (flReturn.IsSuccess)
									oCondCollection.Add(oCond);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				flReturn = flReturn + new Result((int)Errors.UNEXPECTED,ResultSeverity.Error, "An error occurred: "+ex.Message, ex);
			}
            return flReturn;
		}
		#endregion

		#region CheckFeeStatus
		/// <summary>
		/// Count of fees found.
		/// </summary>
		public int CheckFeeStatus()
		{
			// Counts fees that are neither Paid nor Void; if loading fails, the count is 0. For
			// example, a Paid, an Invoiced and a Void fee give 1.
			Result doaResult = Result.Success;
			int nRetVal = 0;
			IFeeCollection oFeeCollection = (IFeeCollection)ServerApplication.NewComponent(
				"Welririx.CDR.FeeCollection", null, this.UserInfo);
			if (oFeeCollection != null)
			{
				doaResult = GetEndorsementFees(ref oFeeCollection);
				if (doaResult.IsSuccess)
				{
					foreach (IFee oFee in oFeeCollection)
					{
						if (oFee.FeeStatus != Welririx.CDR.FeeStatus.Paid &&
							oFee.FeeStatus != Welririx.CDR.FeeStatus.Void)
						{
							nRetVal ++;
						}
					}
				}
			}
			return nRetVal;
		}

		/// <summary>
		/// Count of fees found.
		/// </summary>
		public int CheckFeeStatus(string sFeeGroup, string sFeeDescription, bool bCheckPaid)
		{
			// Narrows to one fee type when a group or description is given, loading the type by ID
			// from both values. bCheckPaid true counts Paid fees and false counts every fee that
			// is not Paid; Void fees never count. A failure loading the fees or the type throws a
			// ResultException instead of returning.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			IFeeCollection oFeeCollection = (IFeeCollection)ServerApplication.NewComponent(
				"Welririx.CDR.FeeCollection", null, this.UserInfo);
			IFeeType oFeeType = null;   
			if (oFeeCollection != null)
			{
				doaResult = GetEndorsementFees(ref oFeeCollection);
				if (doaResult.IsSuccess)
				{
					if (sFeeGroup.Length > 0 || sFeeDescription.Length > 0)
					{
						oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
						if (oFeeType != null)
						{
							oFeeType.FeeGroup.Code = sFeeGroup;
							oFeeType.FeeDescription = sFeeDescription;
							doaResult = doaResult + oFeeType.LoadByID();
						}
					}
				}
				if (doaResult.IsSuccess)
				{
					foreach (IFee oFee in oFeeCollection)
					{
						bool blPaidtmp;
                        bool bFeeTypeMatch = true;
						if (bCheckPaid)
						{
							blPaidtmp = oFee.FeeStatus == Welririx.CDR.FeeStatus.Paid;
						}
						else
						{
							blPaidtmp = oFee.FeeStatus != Welririx.CDR.FeeStatus.Paid;
						}
						if (sFeeGroup.Length > 0 || sFeeDescription.Length > 0)
						{
							// Fees are matched by comparing their FeeType key with the loaded
							// type's FeeTypeKey.
							bFeeTypeMatch = oFee.FeeType == oFeeType.FeeTypeKey;
						}
						if (blPaidtmp)
						{
							if (bFeeTypeMatch && oFee.FeeStatus != Welririx.CDR.FeeStatus.Void)
							{
								nRetVal ++;
							}
						}
					}
				}
				else
				{
					throw new ResultException(doaResult);
				}
			}
			return nRetVal;
		}

		/// <summary>
		/// Count of fees found.
		/// </summary>
		public int CheckFeeStatus(int nFeeTypeKey, bool bCheckPaid)
		{
			// Same counting as the group and description overload, but the type is given by key. A
			// key at or below NotSet means any type, and then no type is loaded.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			IFeeCollection oFeeCollection = (IFeeCollection)ServerApplication.NewComponent(
				"Welririx.CDR.FeeCollection", null, this.UserInfo);
			IFeeType oFeeType = null;
			if (oFeeCollection != null)
			{
				doaResult = GetEndorsementFees(ref oFeeCollection);
				if (doaResult.IsSuccess && nFeeTypeKey > (int)(CDRKeyValues.NotSet))
				{
					oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
					if (oFeeType != null)
					{
						oFeeType.FeeTypeKey = nFeeTypeKey;
						doaResult = doaResult + oFeeType.LoadByKey();
					}
				}
				if (doaResult.IsSuccess)
				{
					foreach (IFee oFee in oFeeCollection)
					{
						bool blPaidtmp;
						bool bFeeTypeMatch = true;
						if (bCheckPaid)
						{
							blPaidtmp = oFee.FeeStatus == Welririx.CDR.FeeStatus.Paid;
						}
						else
						{
							blPaidtmp = oFee.FeeStatus != Welririx.CDR.FeeStatus.Paid;
						}
						if (nFeeTypeKey > (int)(CDRKeyValues.NotSet))
						{
							bFeeTypeMatch = oFee.FeeType == oFeeType.FeeTypeKey;
						}
						if (blPaidtmp)
						{
							if (bFeeTypeMatch && oFee.FeeStatus != Welririx.CDR.FeeStatus.Void)
							{
								nRetVal ++;
							}
						}
					}
				}
				else
				{
					throw new ResultException(doaResult);
				}
			}
			return nRetVal;
		}

		/// <summary>
		/// checkFeeStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="nFeeTypeKey"></param>
		/// <param name="CheckedStatus"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, ref DataTable dtStatus)
		{
			int nRetVal = 0;
			Result doaResult = Result.Success;
			// Forwards with bDetail true, so every counted fee gets a Failed row.
			nRetVal = CheckFeeStatus(bShowAll, StatusCheckKey, nFeeTypeKey, CheckedStatus, true, ref dtStatus);
			return nRetVal;
		}

		/// <summary>
		/// checkFeeStatus
		/// </summary>
		/// <param name="nFeeTypeKey"></param>
		/// <param name="CheckedStatus"></param>
		/// <param name="bDetail"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		protected int CheckFeeStatus(int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
		{
			// Uses key "1" and bShowAll false.
			return CheckFeeStatus(false, "1", nFeeTypeKey, CheckedStatus, bDetail, ref dtStatus);
		}

		/// <summary>
		/// CheckFeeStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="nFeeTypeKey"></param>
		/// <param name="CheckedStatus"></param>
		/// <param name="bDetail"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		protected int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
		{
			// A fee counts when its status equals CheckedStatus, its type matches whenever
			// nFeeTypeKey is set, and it is not Void. With bDetail, each counted fee gets a Failed
			// row. With bShowAll, other non-Void fees of the type get Successful rows and are
			// counted as well. A failure loading the fees or the type throws a ResultException.
			int nRetVal = 0;
			Result doaResult = Result.Success;

			string sFeeTitle = SetLocalString("Fee");
			string sFailed = SetLocalString("Failed");
			string sSuccess = SetLocalString("Success");

			IFeeCollection oFeeCollection = (IFeeCollection)ServerApplication.NewComponent(
				"Welririx.CDR.FeeCollection", null, this.UserInfo);
			if (oFeeCollection != null)
			{
				doaResult = GetEndorsementFees(ref oFeeCollection);

				if (doaResult.IsSuccess)
				{
					IFeeType oFeeType = null;
					if (nFeeTypeKey > (int)(CDRKeyValues.NotSet))
					{
						oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
						if (oFeeType != null)
						{
							oFeeType.FeeTypeKey = nFeeTypeKey;
							doaResult = doaResult + oFeeType.LoadByKey();
						}
					}
					if (doaResult.IsSuccess)
					{
						foreach (IFee oFee in oFeeCollection)
						{
							bool bFeeTypeMatch = true;
							bool blRetValtmp = oFee.FeeStatus == CheckedStatus;
							if (blRetValtmp)
							{
                                // An Invoiced fee with nothing left unpaid is excluded even when
                                // Invoiced is the status being checked. For example, an Invoiced
                                // 50.00 fee with 50.00 unpaid counts, while one with 0 unpaid does
                                // not.
                                if (oFee.TotalUnpaidAmount == new decimal(0))
                                {
                                    if (oFee.FeeStatus == FeeStatus.Invoiced)
                                    {
                                        blRetValtmp = false;
                                    }
                                }
							}
							if (nFeeTypeKey > (int)(CDRKeyValues.NotSet))
							{
								bFeeTypeMatch = oFee.FeeType == oFeeType.FeeTypeKey;
							}
							if (blRetValtmp && bFeeTypeMatch != false && 
								oFee.FeeStatus != Welririx.CDR.FeeStatus.Void)
							{
								// The enumeration helper turns the fee status into its display
								// text for the item-status cell.
								EnumerationUtil eutListFeeStatus =
									ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(Welririx.CDR.FeeStatus));
								nRetVal ++;
								if (bDetail)
								{
									IFeeType oFeeTypetmp = (IFeeType)ServerApplication.NewComponent(
										"Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
									if (oFeeTypetmp != null)
									{
										oFeeTypetmp.FeeTypeKey = oFee.FeeType;
										oFeeTypetmp.LoadByKey();
									}
									// Amounts use the "N" format, so 1234.5 shows as 1,234.50 in a
									// culture that groups digits with commas. The type description
									// comes from a separately loaded FeeType, whose load Result is
									// not checked.
									string sFeeDesctmp = oFee.FeeDescription + "($" + oFee.TotalAmount.ToString("N") + ")";
									string sFeeTypetmp = oFeeTypetmp.DynamicPORTALDescription + "($" + oFee.TotalAmount.ToString("N") + ")";
									dtStatus.Rows.Add(new object []{sFailed, "N", sFeeDesctmp, eutListFeeStatus.GetDisplayText(oFee.FeeStatus), 
																	   sFeeTitle, oFee.ApplicationFeeKey.ToString(), sFeeTypetmp, StatusCheckKey, "", "", "", ""});
								}
									// bShowAll determines whether ALL rows should be returned, otherwise
									// show only the failures.
								else if (bShowAll)
								{
									// When showAll is true, the results are reversed.
									// This is for the reason that the Check will be equal
									// to false and not true.
									if (blRetValtmp)
									{
										if (bFeeTypeMatch)
										{
											nRetVal ++;
											IFeeType oFeeTypetmp = (IFeeType)ServerApplication.NewComponent(
												"Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
											if (oFeeTypetmp != null)
											{
												oFeeTypetmp.FeeTypeKey = oFee.FeeType;
												oFeeTypetmp.LoadByKey();
											}
											string sFeeDesctmp = oFee.FeeDescription + "($" + oFee.TotalAmount.ToString("N") + ")";
											string sFeeTypetmp = oFeeTypetmp.DynamicPORTALDescription + "($" + oFee.TotalAmount.ToString("N") + ")";
											dtStatus.Rows.Add(new object []{sSuccess, "N", sFeeDesctmp, eutListFeeStatus.GetDisplayText(oFee.FeeStatus), 
																			   sFeeTitle, oFee.ApplicationFeeKey.ToString(), sFeeTypetmp, StatusCheckKey, "", "", "", ""});
										}
									}
								}
							}
								// bShowAll determines whether ALL rows should be returned, otherwise
								// show only the failures.
							else if (bShowAll)
							{
								// Only fees that failed the status test reach this block; they are
								// listed as Successful rows.
								if (blRetValtmp == false)
								{
									if (bFeeTypeMatch && oFee.FeeStatus != Welririx.CDR.FeeStatus.Void)
									{
										EnumerationUtil eutListFeeStatus =
											ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(Welririx.CDR.FeeStatus));
										nRetVal ++;
										IFeeType oFeeTypetmp = (IFeeType)ServerApplication.NewComponent(
											"Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
										if (oFeeTypetmp != null)
										{
											oFeeTypetmp.FeeTypeKey = oFee.FeeType;
											oFeeTypetmp.LoadByKey();
										}
										string sFeeDesctmp = oFee.FeeDescription + "($" + oFee.TotalAmount.ToString("N") + ")";
										string sFeeTypetmp = oFeeTypetmp.DynamicPORTALDescription + "($" + oFee.TotalAmount.ToString("N") + ")";
										dtStatus.Rows.Add(new object []{sSuccess, "N", sFeeDesctmp, 
																		   eutListFeeStatus.GetDisplayText(oFee.FeeStatus), 
																		   sFeeTitle, oFee.ApplicationFeeKey.ToString(), sFeeTypetmp, 
																		   StatusCheckKey, "", "", "", ""});
									}
								}
							}
						}
					}
					else
					{
						throw new ResultException(doaResult);
					}

				}
			}
			return nRetVal;
		}
		/// <summary>
		/// CheckFeeStatus
		/// </summary>
		/// <param name="nFeeTypeKey"></param>
		/// <param name="CheckedStatus"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public int CheckFeeStatus(int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, ref DataTable dtStatus)
		{
			// Forwards with bShowAll false.
			return CheckFeeStatus(false, nFeeTypeKey, CheckedStatus, ref dtStatus);
		}

		/// <summary>
		/// CheckFeeStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="nFeeTypeKey"></param>
		/// <param name="CheckedStatus"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public int CheckFeeStatus(bool bShowAll, int nFeeTypeKey, Welririx.CDR.FeeStatus CheckedStatus, ref DataTable dtStatus)
		{
			int nRetVal = 0;
			Result doaResult = Result.Success;
			nRetVal = CheckFeeStatus(false, "1", nFeeTypeKey, CheckedStatus, true, ref dtStatus);
			return nRetVal;
		}

		/// <summary>
		/// CheckEndorsementStatusFees: Overloaded methods
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <returns>bool</returns>
		public bool CheckEndorsementStatusFees(IProcessStateStatusCheck objStatusCheck)
		{
			return CheckEndorsementStatusFees(false, objStatusCheck);
		}
		/// <summary>
		/// CheckEndorsementStatusFees
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			// Each configured fee check runs with bDetail false and a fresh, discarded table, so
			// no rows reach the caller. The first check that counts a fee makes the result true.
			bool blRetVal = false;
			int nFee = 0;
			DataTable dtStatus;
			foreach (IProcessStateFeeStatusCheck oFee in objStatusCheck.ProcessStateFeeStatusChecks)
			{
				nFee = 0;
				dtStatus = new DataTable();
				nFee = CheckFeeStatus(bShowAll, "1", oFee.FeeType.FeeTypeKey, oFee.FeeStatus, false, ref dtStatus);
				if (nFee > 0)
				{
					blRetVal = true;
					break;
				}
			}
			return blRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatusFees
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusFees(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusFees(false, objStatusCheck, ref dtStatus);
		}
		/// <summary>
		/// CheckEndorsementStatusFees
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Visits every configured fee check with bDetail true, so every counted fee is written
			// to dtStatus under the parent check's key.
			bool blRetVal = false;
			int nFee = 0;
			foreach (IProcessStateFeeStatusCheck oFee in objStatusCheck.ProcessStateFeeStatusChecks)
			{
				nFee = 0;
				nFee = CheckFeeStatus(bShowAll, oFee.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), oFee.FeeType.FeeTypeKey, oFee.FeeStatus, true, ref dtStatus);
				if (nFee > 0)
				{
					blRetVal = true;
				}
			}
			return blRetVal;
		}

		/// <summary>
		/// Get all fees associate with this endorsement.
		/// </summary>
		private Result GetEndorsementFees(ref IFeeCollection oFeeCollection)
        {
            // Appends one Fee per Fee-type activity, loaded by ApplicationFeeKey. Fees that fail
            // to load are left out, and the Result reflects the last load or a caught exception.
            Result flReturn = Result.Success;

			try
			{
				if (this.EndorsementActivities != null)
				{
					foreach (IEndorsementActivity oActivity in this.EndorsementActivities)
					{
						if (oActivity.ActivityType == EndorsementActivityType.Fee)
						{
							IFee oFee = (IFee)ServerApplication.NewComponent(
								"Welririx.CDR.Fee", null, this.UserInfo);
							if (oFee != null)
							{
								oFee.ApplicationFeeKey = oActivity.ActivityKey;
								flReturn = oFee.LoadByKey();
								if (flReturn.IsSuccess)
									oFeeCollection.Add(oFee);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				flReturn = flReturn + new Result((int)Errors.UNEXPECTED,ResultSeverity.Error, "An error occurred: "+ex.Message, ex);
			}
            return flReturn;
		}
		#endregion
		
		#region CheckEndorsementStatusEndorsements
		/// <summary>
		/// CheckEndorsementStatusEndorsements
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		protected bool CheckEndorsementStatusEndorsements(IProcessStateStatusCheck objStatusCheck)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusEndorsements(false, objStatusCheck);
		}
		/// <summary>
		/// CheckEndorsementStatusEndorsements
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		protected bool CheckEndorsementStatusEndorsements(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			// Counts other endorsements on the same license for each configured check, with
			// bDetail false and a discarded table. The first check with a count above zero makes
			// the result true.
			bool blRetVal = false;
			ArrayList oStatusCodes = new ArrayList() ;
			oStatusCodes = GetStatusCheckStatusCodes();

			int nEndrs = 0;
			DataTable dtStatus;
			foreach (IProcessStateEndorsementStatusCheck oEndrs in objStatusCheck.ProcessStateEndorsementStatusChecks)
			{
				nEndrs = 0;
				dtStatus = new DataTable();
				nEndrs = CheckEndorsementStatus(bShowAll, oEndrs.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), oEndrs.ProcessStateStatusCheck.CheckTitle, 
					oEndrs.EndorsementType, oEndrs.EndorsementStatus, false, ref dtStatus, oStatusCodes);
				if (nEndrs > 0)
				{
					blRetVal = true;
					break;
				}
			}
			return blRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatusEndorsements
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		protected bool CheckEndorsementStatusEndorsements(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Forwards with bShowAll false.
			return CheckEndorsementStatusEndorsements(false, objStatusCheck, ref dtStatus);
		}
		/// <summary>
		/// CheckEndorsementStatusEndorsements
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="objStatusCheck"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		protected bool CheckEndorsementStatusEndorsements(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			// Visits every configured check with bDetail true, so each counted endorsement is
			// written under its parent check's key and title.
			bool blRetVal = false;
			ArrayList oStatusCodes = new ArrayList() ;
			oStatusCodes = GetStatusCheckStatusCodes();

			int nEndrs = 0;
			foreach (IProcessStateEndorsementStatusCheck oEndrs in objStatusCheck.ProcessStateEndorsementStatusChecks)
			{
				nEndrs = 0;
				nEndrs = CheckEndorsementStatus(bShowAll, oEndrs.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), oEndrs.ProcessStateStatusCheck.CheckTitle, oEndrs.EndorsementType, oEndrs.EndorsementStatus, true, ref dtStatus, oStatusCodes);
				if (nEndrs > 0)
				{
					blRetVal = true;
				}
			}
			return blRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatus
		/// </summary>
		/// <param name="EndrType"></param>
		/// <param name="CheckedStatus"></param>
		/// <param name="bDetail"></param>
		/// <param name="dtStatus"></param>
		/// <param name="oStatusCodes"></param>
		/// <returns></returns>
		protected int CheckEndorsementStatus(IEndorsementType EndrType, LicenseEndorsementStatus CheckedStatus,
			bool bDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			// Forwards with bShowAll false, key "1" and an empty title.
			return CheckEndorsementStatus(false, "1", "", EndrType, CheckedStatus, bDetail, ref dtStatus, oStatusCodes);
		}
		/// <summary>
		/// CheckEndorsementStatus
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="StatusTitle"></param>
		/// <param name="EndrType"></param>
		/// <param name="CheckedStatus"></param>
		/// <param name="bDetail"></param>
		/// <param name="dtStatus"></param>
		/// <param name="oStatusCodes"></param>
		/// <returns></returns>
		protected int CheckEndorsementStatus(bool bShowAll, string StatusCheckKey, string StatusTitle, IEndorsementType EndrType, 
			LicenseEndorsementStatus CheckedStatus, bool bDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			// Counts endorsements on this license, never this one, whose status differs from
			// CheckedStatus. Their type must match EndrType, unless EndrType's key is NotSet or
			// lower, in which case any type matches. With bDetail, each counted one gets a Failed
			// row. With bShowAll, those already in CheckedStatus get Successful rows and are
			// counted too.
			int nRetVal = 0;
			Result doaResult = Result.Success;
			string sEndorse = SetLocalString("Endorse");
			string sFailed = SetLocalString("Failed");
			string sSuccess = SetLocalString("Success");
			IEndorsementType objEndrTypetmp = null;
			if (this.LicenseApplication.Endorsements != null)
			{
				// The license's Endorsements collection is reloaded before counting, so siblings
				// reflect what is stored.
				this.LicenseApplication.Endorsements.Load();
				objEndrTypetmp = (IEndorsementType)ServerApplication.NewComponent(
					"Welririx.CDR.BusinessLicense.EndorsementType", null, this.UserInfo);
				if (objEndrTypetmp != null)
				{
					// The type is loaded only when its key is set; otherwise the NotSet key acts
					// as a wildcard in the comparisons below.
					objEndrTypetmp.EndorsementTypeKey = EndrType.EndorsementTypeKey;
					if (EndrType.EndorsementTypeKey > (int)CDRKeyValues.NotSet)
					{
						doaResult = doaResult + objEndrTypetmp.LoadByKey();
					}
				}
				if (doaResult.IsSuccess)
				{
					foreach (IEndorsement oEndrs in this.LicenseApplication.Endorsements)
					{
						if (oEndrs.EndorsementKey != this.EndorsementKey && oEndrs.Status != CheckedStatus)
						{
							// For example, with CheckedStatus Completed and siblings A (Completed)
							// and B (Incomplete) of the requested type, only B counts; with
							// bShowAll, A is counted as well.
							if (oEndrs.EndorsementType.EndorsementTypeKey == objEndrTypetmp.EndorsementTypeKey ||
								objEndrTypetmp.EndorsementTypeKey <= (int)CDRKeyValues.NotSet)
							{
								string sDesc = oEndrs.EndorsementType.DynamicPORTALDescription;
								nRetVal++;
								if (bDetail)
								{
									string sStatus = SetLocalString("EndorsementStatus");
									string sFormattedStatus = "";
									if (sStatus.Length > 0)
									{
										// The built-in template "{0} - {1}" gives "Incomplete -
										// Completed" for a sibling that is Incomplete when
										// Completed is required.
										sFormattedStatus = string.Format(sStatus, oEndrs.Status.ToString(), CheckedStatus);
									}
									else
									{
										sFormattedStatus = oEndrs.Status.ToString() + "-" + CheckedStatus;
									}
									dtStatus.Rows.Add(new object []{sFailed, "N", StatusTitle, sFormattedStatus, sEndorse, oEndrs.EndorsementKey.ToString(), sDesc, StatusCheckKey, "", "", "", oEndrs.EndorsementType.Code});
									// continue keeps a counted sibling out of the bShowAll block;
									// without bDetail, a counted sibling falls through, but the
									// block requires a status equal to CheckedStatus.
									continue;
								}
							}
						}
						string sDesc1 = oEndrs.EndorsementType.DynamicPORTALDescription;
						// When showAll is true, the results are reversed.
						// This is for the reason that the Check will be equal
						// to false and not true.	
						if (bShowAll && oEndrs.EndorsementKey != this.EndorsementKey && oEndrs.Status == CheckedStatus)
						{
							if (oEndrs.EndorsementType.EndorsementTypeKey == objEndrTypetmp.EndorsementTypeKey ||
								objEndrTypetmp.EndorsementTypeKey <= (int)CDRKeyValues.NotSet)
							{
								string sSucStatus = SetLocalString("EndorsementStatus");
								string sFormatStatus = "";
								if (sSucStatus.Length > 0)
								{
									sFormatStatus = string.Format(sSucStatus, oEndrs.Status.ToString(), CheckedStatus);
								}
								else
								{
									sFormatStatus = oEndrs.Status.ToString() + "-" + CheckedStatus;
								}
								nRetVal++;
								dtStatus.Rows.Add(new object []{sSuccess, "N", StatusTitle, sFormatStatus, sEndorse, oEndrs.EndorsementKey.ToString(), sDesc1, StatusCheckKey, "", "", "", oEndrs.EndorsementType.Code});
							}
						}
					}
				}
			}
			else
			{
				// Thrown when the license has no Endorsements collection.
				throw new ResultException(doaResult);
			}
			return nRetVal;
		}
		/// <summary>
		/// CheckEndorsementStatusOpenCase
		/// Simple wrapper to return the value of an open case.
		/// This method will NOT return DataTable values.
        /// </summary>
		/// <param name="oStatusCodes"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusOpenCase(ArrayList oStatusCodes)
		{
			// Passes an empty key and a discarded table, so only the bool reaches the caller.
			DataTable dtStatus = new DataTable();
			return CheckEndorsementStatusOpenCase(false, "", ref dtStatus, oStatusCodes);
		}

		/// <summary>
		/// CheckEndorsementStatusOpenCase
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="StatusCheckKey"></param>
		/// <param name="dtStatus"></param>
		/// <param name="oStatusCodes"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusOpenCase(bool bShowAll, string StatusCheckKey, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			// Delegates to the code-enforcement case component, keyed by this endorsement's
			// AddressKey and the BusinessLicense product family, with the other two keys NotSet.
			// The rows it appends are then relabelled: cell 4 gets the localized open-case title
			// and cell 7 the status check key. For example, with 3 rows before and 5 after, rows 3
			// and 4 change.
			bool blRetVal = false;
			ICase oCaseAdapter = (ICase)ServerApplication.NewComponent(
				"Welririx.CDR.CodeEnforcement.Case", null, this.UserInfo);
			if (oCaseAdapter != null)
			{
                // A null key is written as an empty string in the relabelled rows.
                if (StatusCheckKey == null)
                    StatusCheckKey = "";
				int[] count = new int[2];
				string sKeyName = SetLocalString("OpenCase");				
				count[0] = dtStatus.Rows.Count;
	            blRetVal = oCaseAdapter.CheckOpenCase(this.Address.AddressKey, (int)CDRKeyValues.NotSet, 
					(int)CDRKeyValues.NotSet, Welririx.CDR.CDRProductFamily.BusinessLicense,
					bShowAll, ref dtStatus, oStatusCodes);
				count[1] = dtStatus.Rows.Count;
				for (int i= count[0]; i <count[1]; i++)
				{
					DataRow objDataRow = dtStatus.Rows[i];
					objDataRow[4] = sKeyName;
					objDataRow[7] = StatusCheckKey;
				}
			}
            return blRetVal;
		}
		#endregion

		#region CheckEndorsementStatusNextRenewal
		/// <summary>
		/// CheckEndorsementStatusNextRenewal
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		public bool CheckEndorsementStatusNextRenewal(IProcessStateStatusCheck objStatusCheck)
		{
			bool blRetVal = false;
			// Returns true while the license's NextRenewalDate is later than the server's current
			// date and time. A date equal to now, or earlier, gives false.
			if (this.LicenseApplication.NextRenewalDate.CompareTo(ServerApplication.GetDateNow()) >0)
			{
				blRetVal = true;
			}
			return blRetVal;
			}
		#endregion

		#region  IsFinalProcessState()
		/// <summary>
		/// Determine if an endorsement has finished processing.
		/// </summary>
		public bool IsFinalProcessState() 
		{
            // True only when the current code is non-blank and equals the type's FinalProcessState
            // code under String.CompareTo, which is culture-sensitive. A blank current code is
            // never final.
            bool blRetVal = false;
            //check if something was actually processed
            if (this.ProcessState.Code.Length > 0 && this.ProcessState.Code.CompareTo(" ") != 0 &&
                this.ProcessState.Code.CompareTo(this.EndorsementType.FinalProcessState.Code)==0)
            {
                blRetVal = true;          
			}
			return blRetVal;
		}
		#endregion

        #region  IsInitialProcessState()
        /// <summary>
        /// Determine if the process state corresponds with the initial process state
        /// </summary>
        public bool IsInitialProcessState(ILicenseProcessState oProcessState)
        {
            bool blRetVal = false;
            // Compares codes with CompareTo. Unlike IsFinalProcessState there is no blank test, so
            // two blank codes count as a match.
            if (oProcessState.Code.CompareTo(this.EndorsementType.InitialProcessState.Code) == 0 )
            {
                blRetVal = true;
            }
            return blRetVal;
        }
        #endregion

		#region  ProcessNextState()
		/// <summary>
		/// Determine the next process state depending on the results of the
		/// current state using the specified next state and then continue along
		/// the path until it reaches a configured path from one state to the next.
		/// Performing all configured status checks along the way.
		/// </summary>
		public Result ProcessNextState()
		{
			// Passes false, which also clears EndorsementProcessStateOnly for the rest of the
			// walk.
			return ProcessNextState(false);
		}
		public Result ProcessNextState(bool bEndorsementOnly)
		{
			Result flReturn = Result.Success;
			// Stored on the instance because Update and AddProcessStateActivitiesAndFees read it
			// later during this walk.
			this.EndorsementProcessStateOnly = bEndorsementOnly;
			if (!this.IsFinalProcessState())
			{
				ILicenseProcessState oNextState = (ILicenseProcessState)ServerApplication.NewComponent(
					"Welririx.CDR.BusinessLicense.LicenseProcessState", null, this.UserInfo);
				// Invoke stage progression formula to determine next state
				flReturn = GetNextProcessState(out oNextState);
				if (flReturn.IsSuccess && oNextState != null && oNextState.Code.Length > 0)
				{
					flReturn = ProcessAllNextState(oNextState.Code, true);
				}
		
			}
			return flReturn;
		}

		/// <summary>
		/// Iterates through the process states starting with the specified state to the final process state, 
		/// stopping at the first process state where all of the status checks are NOT satisfied.
		/// </summary>
		protected Result ProcessAllNextState(string sProcessNextState, bool bSeparateTransaction)
		{	
			// Passes the current status as origStatus, so the Completed stop rule fires only if a
			// Completed endorsement changes status during the walk.
			return ProcessAllNextState(sProcessNextState, bSeparateTransaction, this.Status);
		}
		
        /// <summary>
        /// Iterates through the process states starting with the specified state to the final process state, 
        /// stopping at the first process state where all of the status checks are NOT satisfied.
        /// </summary>
        public Result ProcessAllNextState(string sProcessNextState, bool bSeparateTransaction, LicenseEndorsementStatus origStatus)
        {
            // Each pass moves one step toward sToUse through ProcessNextState, then asks
            // GetNextProcessState for the following target. The loop ends when a step says not to
            // continue, a step fails, no target code is found, or origStatus was Completed and the
            // status has since changed. One specific code from GetNextProcessState marks a normal
            // end of the path and is not returned; any other failure is.
            Result flReturn = Result.Success;
            bool bContinue = true;
            string sToUse = sProcessNextState;
            while (bContinue == true && flReturn.IsSuccess)
            {
                if (sToUse != null)
                {
                    flReturn = ProcessNextState(true, sToUse, bSeparateTransaction, out bContinue);
                }
                else
                {
                    bContinue = false;
                }
                // For example, Add captures Completed, and a step moves the endorsement to another
                // status. The walk stops there, even if more states could follow.
                if (bContinue && flReturn.IsSuccess && origStatus != this.Status && origStatus == LicenseEndorsementStatus.Completed)
                {
                    bContinue = false;
                }

                // Repeat up until when Endr status or lic status changes from being completed.
                if (bContinue && flReturn.IsSuccess)
                {
                    ILicenseProcessState oNextState = (ILicenseProcessState)ServerApplication.NewComponent(
                    "Welririx.CDR.BusinessLicense.LicenseProcessState", null, this.UserInfo);
                    if (oNextState != null)
                    {
                        Result flResult = GetNextProcessState(out oNextState);
                        if (flResult.IsSuccess && oNextState != null && oNextState.Code.Length > 0)
                        {
                            sToUse = oNextState.Code.ToString();
                        }
                        else
                        {
                            // The invalid process state result is obtained in normal processing.
                            if (flResult.Code != 4100987)
                                flReturn = flResult;
                            bContinue = false;
                        }
                    }
                }
            }
            return flReturn;
        }

        /// <summary>
        /// Process next state based on status checks, the results of the current state.
        /// </summary>
        protected Result ProcessNextState(bool bUseNextState, string sNextState, bool bSeparateTransaction, out bool bContinue)
        {
            // One step of the walk. It reloads the endorsement, stops at the final state, and
            // stops when the current state's checks report outstanding work; otherwise it resolves
            // the target state and applies it. bContinue tells ProcessAllNextState whether to take
            // another step. The checks receive an empty list of case status codes.
            Result flReturn = Result.Success;
            bool bInTransaction = false;
            string sNextState2Use = "";
            ILicenseProcessState oNextState = (ILicenseProcessState)ServerApplication.NewComponent(
                "Welririx.CDR.BusinessLicense.LicenseProcessState", null, this.UserInfo);
			bContinue = true;
            // Load the Endorsement
			flReturn = this.LoadByKey();
			if (flReturn.IsSuccess)
			{
				try
				{
					// Determine if the path finder is finished (dead end reached)
					if (this.IsFinalProcessState())
					{
						bContinue = false;
					}
					// Continue to the next ProcessState
					else if (flReturn.IsSuccess)
					{
						ArrayList oStatusCodes = new ArrayList() ;
						// If the current Process State has any processstatestatuschecks then
						// loop through them and compare to the endorsement status checks.
						if (this.CheckEndorsementStatus(this.ProcessState.Code, oStatusCodes))
						{
							bContinue = false;
						}
						// Bypass GetNextProcessState if a next state is passed in.
						else if (bUseNextState)
						{
							sNextState2Use = sNextState;
							// A passed-in name bypasses the formula but is still validated against
							// the license type, its dates and the endorsement type's states; a
							// name that fails validation stops the walk.
							flReturn = ValidateProcessState(sNextState2Use, out oNextState);
							if (!flReturn.IsSuccess)
							{
								bContinue = false;
							}
						}
						else
						{
							// Invoke stage progression formula to determine next state
							flReturn = GetNextProcessState(out oNextState);
							if (flReturn.IsSuccess && oNextState != null && oNextState.Code.Length > 0)
							{
								sNextState2Use = oNextState.Code.ToString();
							}
							else
							{
								sNextState2Use = "";
								bContinue = false;
							}
						}
						// Nothing is applied without a target name, and a NoDataFound Result also
						// prevents it.
						if (sNextState2Use.Length > 0 && flReturn.IsSuccess && !flReturn.IsNoDataFound)
						{
							// Begin transaction. Begin a transaction only when the input parameter 'bSeparateTransaction' is true.
							if (bSeparateTransaction)
							{
								// The step's transaction wraps only the activities, fees, state
								// and status updates. bInTransaction records whether it actually
								// began, for the exception handler.
								flReturn = this.BeginTransaction("EndrProcessNextState");
								if (flReturn.IsSuccess)
								{
									bInTransaction = true;
								}
							}
							
							// Add activities, schedule fees and update the ProcessState			
							flReturn = AddProcessStateActivitiesAndFees(oNextState, bSeparateTransaction, true, null);
							if (flReturn.IsSuccess)
							{
								// Commit transaction
								if (bSeparateTransaction)
								{
									flReturn = flReturn + this.CommitTransaction("EndrProcessNextState");
								}
							}
							else
							{
								// Rollback transaction
								if (bSeparateTransaction)
								{
									flReturn = flReturn + this.RollBackTransaction("EndrProcessNextState");
								}
								// A failed step ends the walk after its rollback.
								bContinue = false;
							}
						}
					}
					else
					{
						// Rollback transaction and set var for exiting "do while" loop
						if (bSeparateTransaction)
						{
							this.RollBackTransaction("EndrProcessNextState");
						}
						bContinue = false;
					}
				}
				catch (Exception ex)
				{
					// The exception becomes an UNEXPECTED error, and the walk ends. A rollback is
					// attempted only when this step really began a transaction.
					flReturn = flReturn + new Result((int)Errors.UNEXPECTED,ResultSeverity.Error, "An error occurred: "+ex.Message, ex);
					if (bSeparateTransaction)
					{
						// Rollback transaction and set var for exiting "do while" loop
						if (bInTransaction)
						{
							flReturn = this.RollBackTransaction("EndrProcessNextState");
						}
					}
					bContinue = false;
				}
			}
			return flReturn;
		}
		#endregion

        #region AddProcessStateActivitiesAndFees
		/// <summary>
		/// Add the activities and schedule fees associated with the ProcessState.
		/// </summary>
		/// <param name="oNextState"></param>
        /// <param name="bSetDates"></param>
        /// <param name="oStatusLog"></param>
        /// <returns></returns>
        public Result AddProcessStateActivitiesAndFees(ILicenseProcessState oNextState, bool bSetDates, IStatusLog oStatusLog)
        {
            // The public entry point runs without a separate transaction. The license application
            // is therefore not saved here; the caller saves or commits it.
            return AddProcessStateActivitiesAndFees(oNextState, false, bSetDates, oStatusLog);
        }

        /// <summary>
        /// AddProcessStateActivitiesAndFees
        /// </summary>
		/// <param name="oNextState"></param>
        /// <param name="bSeparateTransaction"></param>
        /// <param name="bSetDates"></param>
        /// <param name="oStatusLog"></param>
        /// <returns></returns>
        private Result AddProcessStateActivitiesAndFees(ILicenseProcessState oNextState, bool bSeparateTransaction, 
			bool bSetDates, IStatusLog oStatusLog)
		{
			// Has the license application add the target state's activities and scheduled fees for
			// this endorsement key. It then optionally records the state code and dates, and
			// writes the state or status change with a status log. Afterwards the license
			// application and its Application are marked for recursive saving and stamped with the
			// activity time. They are saved here only when bSeparateTransaction is true.
			Result flReturn = Result.Success;
            if (oNextState != null && oNextState.Code.Length > 0)
            {
                ILicenseApplication oLicApp = this.LicenseApplication;
                if (flReturn.IsSuccess)
                {
                    // Add activities and schedule fees
					flReturn = oLicApp.AddProcessStateActivitiesAndFees(
						oNextState.Code, this.EndorsementKey);
                    if (flReturn.IsSuccess)
                    {
                        //Update Endorsement Process State
                        if (bSetDates)
                        {
                            this.ProcessState.Code = oNextState.Code;
                            // Without SetStatusDateOnce, entering a state marked Inactive or Issue
                            // stamps that date and employee every time. With it, only a date still
                            // at the 1/1/0001 default is set.
                            if (!oNextState.SetStatusDateOnce)
                            {
                                if (oNextState != null && oNextState.EndorsementStatusDate == LicenseEndorsementStatusDate.Inactive)
                                {
                                    this.InactiveDate = ServerApplication.GetDateNow();
                                    this.InactivatedBy = this.UserInfo.Employee;
                                }
                                if (oNextState != null && oNextState.EndorsementStatusDate == LicenseEndorsementStatusDate.Issue)
                                {
                                    this.IssuedDateTime = ServerApplication.GetDateNow();
                                    this.IssuedBy = this.UserInfo.Employee;
                                }
                            }
                            else
                            {
                                // For example, an endorsement that already has an IssuedDateTime
                                // keeps it when it re-enters an Issue state flagged
                                // SetStatusDateOnce.
                                DateTime dDefaultDateTime = new DateTime(1, 1, 1);
                                if (oNextState != null && oNextState.EndorsementStatusDate == LicenseEndorsementStatusDate.Inactive)
                                {
									if (this.InactiveDate.CompareTo(dDefaultDateTime) == 0)
                                    {
										this.InactiveDate = ServerApplication.GetDateNow();
										this.InactivatedBy = this.UserInfo.Employee;
                                    }
                                }
                                if (oNextState != null && oNextState.EndorsementStatusDate == LicenseEndorsementStatusDate.Issue)
                                {
									if (this.IssuedDateTime.CompareTo(dDefaultDateTime) == 0)
                                    {
										this.IssuedDateTime = ServerApplication.GetDateNow();
										this.IssuedBy = this.UserInfo.Employee;
                                    }
                                }
                            }
                        }
                    }
                    // A target state with its own endorsement status, anything but Incomplete,
                    // changes status and state together. Otherwise only the state changes, and the
                    // comments of a supplied status log are copied.
                    if (flReturn.IsSuccess && oNextState != null && oNextState.EndorsementStatus != LicenseEndorsementStatus.Incomplete)
					{
						flReturn = UpdateEndorsementStatusAndProcessState(oNextState.EndorsementStatus, oNextState);
					}
					else if (oStatusLog != null)
					{
						// Update ProcessState based on the input status Log object.
						flReturn = UpdateProcessState(oNextState, oStatusLog);
					}
                    else
                    {
						flReturn = UpdateProcessState(oNextState);
					}
                    if (flReturn.IsSuccess)
                    {                        
                        oLicApp.ProcessCollectionsRecursively = true;
                        oLicApp.Application.ProcessCollectionsRecursively = true;
                        oLicApp.LastActivityDateTime = ServerApplication.GetDateNow();
                        if (!EndorsementProcessStateOnly)
                        {
                            // As in Add, the flag is only raised here from the license application
                            // and is not cleared.
                            EndorsementProcessStateOnly = oLicApp.GetEndorsementProcessState();
                        }

                        if (bSeparateTransaction)
                        {
                            // The license application and its Application are saved separately;
                            // their Results are both added.
                            flReturn = flReturn + oLicApp.Update();
                            flReturn = flReturn + oLicApp.Application.Update();
                        }
                    }
				}
			}
			return flReturn;
		}
        #endregion

        #region Process the next state
        /// <summary>
		/// IsStatusCheckValid
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		private bool IsStatusCheckValid (IProcessStateStatusCheck objStatusCheck)
		{
			// DateTime.MinValue on either date means that side has no bound. A check is invalid
			// when its EffectiveDate is after the server's current time, or its ExpireDate is
			// before it. For example, a check effective tomorrow or expired yesterday returns
			// false, while one expiring later today is still valid.
			bool blRetVal = true;
			
			if (objStatusCheck.EffectiveDate.CompareTo(System.DateTime.MinValue) != 0)
			{
				if (objStatusCheck.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
				{
					blRetVal = false;
				}
			}
			
			if (blRetVal)
			{
				if (objStatusCheck.ExpireDate.CompareTo(System.DateTime.MinValue) != 0)
				{
					if (objStatusCheck.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
					{
						blRetVal = false;
					}
				}
			}
			return blRetVal;
		}

		/// <summary>
		/// GetNextProcessState
		/// </summary>
		/// <returns></returns>
		public Result GetNextProcessState(out ILicenseProcessState oNextState)
        {
            // Tries the current state's NextStateFormula first. If no state comes from it, a
            // non-blank DefaultNextState is validated instead. When both yield nothing, an
            // Information result with ErrorSource.NoProcessStatesFound is added and oNextState
            // stays null.
            Result flReturn = Result.Success;
			string sNextState = "";
			oNextState = null;
            // Use NextStateFormula developed at design time
			//	If the general info. of the state has a next state formula then use it.
			if (this.ProcessState.NextStateFormula.HandlerKey > (int)CDRKeyValues.NotSet)
			{
				object objRetVal;
				string strRetValtmp = "";
				flReturn = ServerApplication.InvokeSpecificEvent(this.ProcessState.NextStateFormula.HandlerKey, 
					this.UserInfo, out objRetVal, new object[] {this} );
                if (flReturn.IsSuccess && objRetVal != null)
				{
					// The handler receives this endorsement and must return the state code as a
					// string, since its reply is cast directly. ValidateProcessState returns the
					// current state for a code not listed on the endorsement type. That value is
					// not null, so the default next state is not tried afterwards.
					strRetValtmp = (string)objRetVal;
					// Validate ProcessState to see if the user enter a correct ProcessState for the license type
					// return com+result if no ProcessState is found/invalid
					flReturn = ValidateProcessState(strRetValtmp, out oNextState);
				}
			}			

			// If the current state doesn't have a formula or if oNextState is no data found.
			if (oNextState == null &&
				this.ProcessState.DefaultNextState.Code.Length > 0 && this.ProcessState.DefaultNextState.Code != " ")
			{
				// Use DefaultNextState configured by the aca admin.
				sNextState = this.ProcessState.DefaultNextState.Code;
				flReturn = ValidateProcessState(sNextState, out oNextState);
			}
			if (oNextState == null)
			{
				flReturn = flReturn.Add((int)ErrorSource.NoProcessStatesFound, ResultSeverity.Information,
					"There is no Next Process State specified");
			}

			return flReturn;
		}
		#endregion

		#region UpdateProcessState
		/// <summary>
		/// Overload updateProcessState
		/// </summary>
		public Result UpdateProcessState(ILicenseProcessState oProcessState)
        {
			// Loads the endorsement when it has a key but is not loaded. It then adds a
			// computer-generated status log with the current status and the new state to
			// StatusLogs. Only if that succeeds is ProcessState set and, for a saved endorsement,
			// UpdateInternal run with recursive collection processing on. When StatusLogs is null,
			// nothing changes and Success is returned.
			Result flReturn = Result.Success;
			if (this.EndorsementKey > (int)CDRKeyValues.NotSet && !this.IsLoaded)
			{
				flReturn = flReturn + this.LoadByKey();
			}
			if (flReturn.IsSuccess)
			{
				IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent(
					"Welririx.CDR.BusinessLicense.StatusLog", null, this.UserInfo);

				if (this.StatusLogs != null && oStatusLog != null)
				{
					oStatusLog.License = this.LicenseApplication;
					oStatusLog.BusinessLicenseStatus = this.LicenseApplication.BusinessLicenseStatus;
					oStatusLog.Endorsement = this;
					oStatusLog.EndorsementStatus = this.Status;
					oStatusLog.ProcessState = oProcessState;
					oStatusLog.ProcessState = oStatusLog.ProcessState;
					oStatusLog.StatusBy = this.UserInfo.Employee;
					oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
					oStatusLog.IsComputerGenerated = true;
					flReturn = flReturn + this.StatusLogs.Add(oStatusLog);
					if (flReturn.IsSuccess)
					{
						this.ProcessState = oProcessState;
						this.ProcessCollectionsRecursively = true;
						if (this.EndorsementKey > (int)CDRKeyValues.NotSet)
						{
							// An endorsement without a key only gets the in-memory change here;
							// its row is written later by the insert.
							flReturn = flReturn + this.UpdateInternal();
						}
					}
				}
			}
			return flReturn;
		}

		/// <summary>
		/// UpdateProcessState
		/// </summary>
		public Result UpdateProcessState(IStatusLog objStatusLog)
        {
			// Applies a user-entered status log inside its own transaction. A stored copy of the
			// endorsement is loaded to see what changed. A new process state triggers that state's
			// activities and fees and a save; a changed status only triggers a save. In both cases
			// the caller's log is filled in and added as not computer-generated. When neither
			// differs, nothing is written, and the transaction is still committed.
			Result flReturn = Result.Success;

			// Start transaction
			flReturn = this.BeginTransaction("UpdateProcessState");
			if (flReturn.IsSuccess)
			{
				try
				{
					// Check if endorsement processstate is changed
					IEndorsement oEndorsement = (IEndorsement)ServerApplication.NewComponent(
						"Welririx.CDR.BusinessLicense.Endorsement", this.UserInfo);
					if (oEndorsement != null)
					{
						oEndorsement.EndorsementKey = this.EndorsementKey;
						flReturn = oEndorsement.LoadByKey();
					}
					if (flReturn.IsSuccess)
					{
						if (this.ProcessState.Code.Length == 0 || this.ProcessState.Code == " ")
						{
							// A blank state code resets the key to Min before comparing with the
							// stored state.
							this.ProcessState.ProcessStateKey = (int) CDRKeyValues.Min;
						}
					}
                    if (flReturn.IsSuccess)
                    {
                        if (oEndorsement.ProcessState.Code != this.ProcessState.Code)
                        {
                            IEndorsementProcessState oEndrProcessState = (IEndorsementProcessState)ServerApplication.NewComponent(
                                "Welririx.CDR.BusinessLicense.EndorsementProcessState", this.UserInfo);
                            IEndorsementProcessStateCollection oEndrProcessStateCol = (IEndorsementProcessStateCollection)ServerApplication.NewComponent(
                                "Welririx.CDR.BusinessLicense.EndorsementProcessStateCollection", this.UserInfo);
                            if (oEndrProcessState != null && oEndrProcessStateCol != null && 
								this.ProcessState.Code.Length > 0 && this.ProcessState.Code != " ")
                            {
								if (flReturn.IsSuccess)
								{
									// The license's Application is reloaded before the activities
									// and fees for the new state are added.
									flReturn = flReturn + this.LicenseApplication.Application.LoadByKey();
								}

								// Looks up the links between endorsement type and state for the
								// current state and takes the first one. Its ProcessState, with
								// the caller's log, goes to AddProcessStateActivitiesAndFees
								// without a separate transaction.
								oEndrProcessStateCol.EndorsementType = this.EndorsementType.EndorsementTypeKey;
                                oEndrProcessStateCol.ProcessState = this.ProcessState.ProcessStateKey;
                                flReturn = flReturn + oEndrProcessStateCol.Load();
                                if (flReturn.IsSuccess)
                                {
                                    foreach (IEndorsementProcessState oTmp in oEndrProcessStateCol)
                                    {
                                        oEndrProcessState = oTmp;
                                        break;
                                    }
                                }
                                if (flReturn.IsSuccess)
                                {
                                    flReturn = flReturn + AddProcessStateActivitiesAndFees(
										oEndrProcessState.ProcessState, true, objStatusLog);
                                }
                            }
                            if (flReturn.IsSuccess)
                            {
                                flReturn = flReturn + this.UpdateInternal();
                            }
                            if (flReturn.IsSuccess)
                            {
                                // Add Status Log
                                objStatusLog.License = this.LicenseApplication;
                                objStatusLog.Endorsement = this;
                                // The caller's log is recorded as a manual entry, unlike the
                                // computer-generated logs written by the other overloads.
                                objStatusLog.IsComputerGenerated = false;
                                objStatusLog.BusinessLicenseStatus =
                                    this.LicenseApplication.BusinessLicenseStatus;
                                objStatusLog.EndorsementStatus = this.Status;
                                objStatusLog.ProcessState = this.ProcessState;
                                objStatusLog.ProcessState = objStatusLog.ProcessState;
                                objStatusLog.StatusBy = this.UserInfo.Employee;
                                objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                                flReturn = flReturn + objStatusLog.Add();
                            }
                        }
						// The processstate is not set but the endorsement status is changed.
						else if (oEndorsement.Status != this.Status)
						{
							// Only the status changed, so the endorsement is saved without adding
							// activities or fees.
							flReturn = flReturn + this.UpdateInternal();
							if (flReturn.IsSuccess)
							{
								// Add Status Log
								objStatusLog.License = this.LicenseApplication;
								objStatusLog.Endorsement = this;
								objStatusLog.IsComputerGenerated = false;
								objStatusLog.BusinessLicenseStatus =
									this.LicenseApplication.BusinessLicenseStatus;
								objStatusLog.EndorsementStatus = this.Status;
								objStatusLog.ProcessState = this.ProcessState;
								objStatusLog.ProcessState = objStatusLog.ProcessState;
								objStatusLog.StatusBy = this.UserInfo.Employee;
								objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
								flReturn = flReturn + objStatusLog.Add();
							}
						}
					}

					// Exit methods & Commit transaction
					if (flReturn.IsSuccess)
					{
						// Commit replaces the accumulated Result on success; on failure the
						// rollback Result is added to it.
						flReturn = this.CommitTransaction("UpdateProcessState");
					}
					else
					{
						// Rollback transaction
						flReturn = flReturn + this.RollBackTransaction("UpdateProcessState");
					}
				}
				catch (Exception ex)
				{
					// Exit methods & Rollback transaction
					flReturn = flReturn + this.RollBackTransaction("UpdateProcessState");

					// Exit methods & Return Result
					flReturn = flReturn + new Result((int)Errors.ERRORS + (int)ErrorSource.Update,
						ResultSeverity.Error, ex);
				}
			}
			return flReturn;
		}

		/// <summary>
		/// UpdateProcessState
		/// </summary>
		public Result UpdateProcessState(ILicenseProcessState oProcessState, IStatusLog oStatusLog)
		{
			// Same as the single-argument overload, but copies Comments from the given log into
			// the new computer-generated log. The given log itself is not added.
			Result flReturn = Result.Success;
			if (this.EndorsementKey > (int)CDRKeyValues.NotSet && !this.IsLoaded)
			{
				flReturn = flReturn + this.LoadByKey();
			}
			if (flReturn.IsSuccess)
			{
				IStatusLog oNewStatusLog = (IStatusLog)ServerApplication.NewComponent(
					"Welririx.CDR.BusinessLicense.StatusLog", null, this.UserInfo);
				if (this.StatusLogs != null && oNewStatusLog != null)
				{
					oNewStatusLog.License = this.LicenseApplication;
					oNewStatusLog.BusinessLicenseStatus = this.LicenseApplication.BusinessLicenseStatus;
					oNewStatusLog.Endorsement = this;
					oNewStatusLog.EndorsementStatus = this.Status;
					oNewStatusLog.ProcessState = oProcessState;
					oNewStatusLog.ProcessState = oNewStatusLog.ProcessState;
					oNewStatusLog.StatusBy = this.UserInfo.Employee;
					oNewStatusLog.StatusDateTime = ServerApplication.GetDateNow();
					oNewStatusLog.IsComputerGenerated = true;
					oNewStatusLog.Comments = oStatusLog.Comments;
					flReturn = flReturn + this.StatusLogs.Add(oNewStatusLog);
					if (flReturn.IsSuccess)
					{
						this.ProcessState = oProcessState;
						this.ProcessCollectionsRecursively = true;
						if (this.EndorsementKey > (int)CDRKeyValues.NotSet)
						{
							flReturn = flReturn + this.UpdateInternal();
						}
					}
				}
			}
			return flReturn;
		}

		/// <summary>
		/// UpdateEndorsementStatusAndProcessState
		/// </summary>
		/// <param name="EndrStatus"></param>
		/// <param name="oProcessState"></param>
		/// <returns></returns>
		public Result UpdateEndorsementStatusAndProcessState(LicenseEndorsementStatus EndrStatus, ILicenseProcessState oProcessState)
		{
			// Logs EndrStatus, the new status, rather than the current one. It then sets Status
			// and ProcessState and saves when the endorsement has a key.
			Result flReturn = Result.Success;
			if (this.EndorsementKey > (int)CDRKeyValues.NotSet && !this.IsLoaded)
			{
				flReturn = flReturn + this.LoadByKey();
			}
			if (flReturn.IsSuccess)
			{
				IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent(
					"Welririx.CDR.BusinessLicense.StatusLog", null, this.UserInfo);
				if (this.StatusLogs != null && oStatusLog != null)
				{
					oStatusLog.License = this.LicenseApplication;
					oStatusLog.BusinessLicenseStatus = this.LicenseApplication.BusinessLicenseStatus;
					oStatusLog.Endorsement = this;
					oStatusLog.EndorsementStatus = EndrStatus;
					oStatusLog.ProcessState = oProcessState;
					oStatusLog.ProcessState = oStatusLog.ProcessState;
					oStatusLog.StatusBy = this.UserInfo.Employee;
					oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
					oStatusLog.IsComputerGenerated = true;
					flReturn = flReturn + this.StatusLogs.Add(oStatusLog);
					if (flReturn.IsSuccess)
					{
						this.Status = EndrStatus;
						this.ProcessState = oProcessState;
						this.ProcessState = oStatusLog.ProcessState;
						this.ProcessCollectionsRecursively = true;
						if (this.EndorsementKey > (int)CDRKeyValues.NotSet)
						{
							flReturn = flReturn + this.UpdateInternal();
						}
					}
				}
			}
			return flReturn;
		}
		#endregion

		#region Validate ProcessState
		/// <summary>
		/// ValidateProcessState
		/// </summary>
		/// <param name="sPS"></param>
		/// <param name="oNextState"></param>
		/// <returns></returns>
		private Result ValidateProcessState(string sPS, out ILicenseProcessState oNextState)
		{
			// Loads the state by code within this license's type. A state whose ExpireDate is past
			// or EffectiveDate is future, with year 1 meaning unset, gets an InvalidState warning.
			// A state that is found and in date must also be among the endorsement type's
			// ProcessStates to be returned. A null sPS returns Success with oNextState null.
			Result flReturn = Result.Success;
			oNextState = null;
			bool blRetVal = false;
			
			ILicenseProcessState processState = (ILicenseProcessState)ServerApplication.NewComponent(
				"Welririx.CDR.BusinessLicense.LicenseProcessState", null, this.UserInfo);
			if (processState != null && sPS != null)
			{
				processState.Code = sPS;
				processState.LicenseType.LicenseTypeKey = this.LicenseApplication.LicenseType.LicenseTypeKey;
				flReturn = processState.LoadByID();
				if (flReturn.IsSuccess && flReturn != Result.NoDataFound)
				{
					// For example, an ExpireDate of yesterday adds the warning, while the default
					// DateTime, year 1, is treated as no expiry.
					if (processState.ExpireDate.Year > 1 &&
						processState.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
					{
						flReturn = flReturn + new Result((int)ErrorSource.InvalidState, ResultSeverity.Warning, "Invalid Process State");
					}
					if (flReturn.IsSuccess)
					{
						if (processState.EffectiveDate.Year > 1 &&
							processState.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
						{
							flReturn = flReturn + new Result((int)ErrorSource.InvalidState, ResultSeverity.Warning, "Invalid Process State");
						}
					}
					if (flReturn.IsSuccess)
					{
						// Membership is tested by state code with CompareTo, and the loop stops at
						// the first match.
						foreach (EndorsementProcessState oState in this.EndorsementType.ProcessStates)
						{
							if (processState.Code.CompareTo(oState.ProcessState.Code) == 0)
							{
								blRetVal = true;
								break;
							}
						}
					}
					if (flReturn.IsSuccess)
					{
						if (blRetVal)
						{
							oNextState = processState;
						}
						else
						{
							// A state not listed for the endorsement type hands back the current
							// state with the warning, so callers get a non-null object.
							oNextState = this.ProcessState;
							flReturn = flReturn + new Result((int)ErrorSource.InvalidState, ResultSeverity.Warning, "Invalid Process State");
						}
					}				
				}
				else
				{
					// An unknown code adds the warning and leaves oNextState null.
					flReturn = flReturn + new Result((int)ErrorSource.InvalidState, ResultSeverity.Warning, "Invalid Process State");
				}
			}
			return flReturn;
		}
		#endregion

		#region SetLocalString
		/// <summary>
		/// SetLocalString
		/// </summary>
		/// <param name="sName"></param>
		/// <returns></returns>
		private string SetLocalString(string sName)
		{
			// Uses the stored localized text when LoadLocalString finds it. On NoDataFound it
			// falls back to LocalMessages, and a name absent there too yields an empty string.
			string sReturnString = "";
			Result flResult = Result.Success;

			flResult = LoadLocalString(ref sReturnString, sName);
			if (flResult.IsNoDataFound)
			{
				LocalMessages msg = new LocalMessages();
				if (msg != null)
				{
					sReturnString = msg.GetMessage(sName);
				}
			}
			return sReturnString;
		}
		#endregion

        #region UpdateDelete override

		#region 1. Update Endorsement & Process Endorsement Next State
		/// <summary>
		/// UpdateAndProcessNext
		/// </summary>
		public override Result Update()
		{
			// Runs defaults, UpdateStatusBy and UpdateInternal in one named transaction, unless
			// EndorsementProcessStateOnly is set, in which case the caller's transaction is used.
			// ProcessNextState runs only after a successful save, outside the transaction. Its
			// Result replaces the save result, and it resets EndorsementProcessStateOnly to false.
			Result flReturn = Result.Success;
            if (!this.EndorsementProcessStateOnly)
                flReturn = this.BeginTransaction("U_1066_1616");
			if (flReturn.IsSuccess)
			{
				try
				{
					// Set default values on endorsement
					flReturn = SetEndorsementDefaultValues();

					//Update Endorsement
					if (flReturn.IsSuccess)
					{
						//Update Endorsement Status Ownership
						UpdateStatusBy();
						// Saved through the base UpdateInternal, so this override's state
						// processing is not entered again here.
						flReturn = base.UpdateInternal();
						if (flReturn.IsSuccess)
						{
                            if (!this.EndorsementProcessStateOnly)
							    flReturn = this.CommitTransaction("U_1066_1616");
							if (flReturn.IsSuccess)
								flReturn = ProcessNextState();
						}
						else if (!this.EndorsementProcessStateOnly)
							flReturn = flReturn + this.RollBackTransaction("U_1066_1616");
					}
				}
				catch (Exception ex)
				{
                    if (!this.EndorsementProcessStateOnly)
						flReturn = flReturn + this.RollBackTransaction("U_1066_1616");
					// The exception is reported as an Errors.ERRORS plus ErrorSource.Update error
					// instead of being rethrown.
					flReturn = flReturn + new Result((int)Errors.ERRORS + (int)ErrorSource.Update,ResultSeverity.Error, ex);
				}
			}
			return flReturn;
		}

		/// <summary>
		/// UpdateStatusBy
		/// </summary>
		private void UpdateStatusBy()
		{
			//Update Issued By
			if (IsDirty("ISSDTTM"))
			{
				// Each of "ISSDTTM", "INACTVDTTM" and "XFERDTTM" that is dirty makes the current
				// employee the matching IssuedBy, InactivatedBy or TransferBy. Called before the
				// insert or update, so the employee is saved with the date change.
				this.IssuedBy = this.UserInfo.Employee;
			}
			//Update Inactivated By
			if (IsDirty("INACTVDTTM"))
			{
				this.InactivatedBy = this.UserInfo.Employee;
			}
			//Update Transferred By
			if (IsDirty("XFERDTTM"))
			{
				this.TransferBy = this.UserInfo.Employee;
			}
		}
		#endregion

        #region 2. Delete Endorsement
		/// <summary>
		/// Delete Endorsement
		/// </summary>
		public override Result Delete()
		{
			// Deletes through DeleteInternal inside its own transaction. Status logs are not
			// removed here, unlike in the activity-free branch of DeleteEndorsement.
			Result flReturn = Result.Success;
			flReturn = this.BeginTransaction("D_1066_1616");
			if (flReturn.IsSuccess)
			{
				try
				{
					flReturn = this.DeleteInternal();
					if (flReturn.IsSuccess)
					{
						flReturn = this.CommitTransaction("D_1066_1616");
					}
					else
					{
						flReturn = flReturn + this.RollBackTransaction("D_1066_1616");
					}
				}
				catch (Exception ex)
				{
					flReturn = flReturn + this.RollBackTransaction("D_1066_1616");
					flReturn = flReturn + new Result((int)Errors.ERRORS + (int)ErrorSource.Delete,ResultSeverity.Error, ex);
				}
			}
			return flReturn;
		}
		#endregion

		#endregion
		#region LocalMessages Class
		/// <summary>
		/// LocalMessages Class
		/// </summary>
		protected class LocalMessages
		{
			/// <summary>
			/// Messages holds the lookup names and Messages_inner the built-in texts at the same
			/// index, so both lists must be appended together.
			/// </summary>
			ArrayList Messages;
			ArrayList Messages_inner;

			public LocalMessages()
			{
				Messages_inner = new ArrayList();
				Messages = new ArrayList();
				if (Messages != null && Messages_inner != null)
				{
					Messages.Add("Approved");
					Messages_inner.Add("Approved");
					Messages.Add("Endorsement");
					// Format items {0} and {1} receive the endorsement key and a label in the
					// status table header.
					Messages_inner.Add("*****  ENDORSEMENT #{0} - {1}  *****");
					Messages.Add("Inspection");
					Messages_inner.Add("Inspection #{0}");
					Messages.Add("NoApprovalCode");
					Messages_inner.Add("No Approval Code");
					Messages.Add("NoConditionType");
					Messages_inner.Add("No Condition Type");
					Messages.Add("NoResult");
					Messages_inner.Add("No Result");
					Messages.Add("NoStatusCheckDefined");
					Messages_inner.Add("No Status Check Defined");
					Messages.Add("NotApproved");
					Messages_inner.Add("Not Approved");
					Messages.Add("Passed");
					Messages_inner.Add("Passed");
					Messages.Add("Pending");
					Messages_inner.Add("** Pending **");
					Messages.Add("Review");
					Messages_inner.Add("Review #{0}");
					Messages.Add("StageProgressionFormula");
					Messages_inner.Add("Formula ");
					Messages.Add("StatusCheck");
					Messages_inner.Add("Status Check");
					Messages.Add("Success");
					Messages_inner.Add("Successful");
					Messages.Add("UnexpectedError");
					Messages_inner.Add("An unexpected error occurred while checking status");
					Messages.Add("Formula");
					Messages_inner.Add("Formula");
					Messages.Add("NoInspType");
					Messages_inner.Add("No Inspection Type");
					Messages.Add("NoReviewType");
					Messages_inner.Add("No Review Type");
					Messages.Add("Insp");
					Messages_inner.Add("Inspection");
					Messages.Add("Rev");
					Messages_inner.Add("Review");
					Messages.Add("Endorse");
					Messages_inner.Add("Endorsement");
					Messages.Add("Fee");
					Messages_inner.Add("Fee");
					Messages.Add("Condition");
					Messages_inner.Add("Condition");
					Messages.Add("OpenCase");
					Messages_inner.Add("Open Case");
					Messages.Add("Pend");
					Messages_inner.Add("Pending");
					Messages.Add("EndorsementFormula");
					Messages_inner.Add("Check Endorsement Formula ");
					Messages.Add("NextRenewalDate");
					Messages_inner.Add("Next Renewal Date");
					Messages.Add("NextRenewalDateMsg");
					Messages_inner.Add("The renewal date must be on the current date or later");
					Messages.Add("Failed");
					Messages_inner.Add("Failed");
					Messages.Add("Conditions");
					Messages_inner.Add("Conditions");
					Messages.Add("EndorsementStatus");
					// Receives the current and required endorsement statuses through
					// string.Format.
					Messages_inner.Add("{0} - {1}");
				}
			}
			
			public string GetMessage(string sName)
			{
				// Linear search for the first exact, case-sensitive name. An empty or single-space
				// name, or one not in the table, returns an empty string. For example, "Pend"
				// returns "Pending" while "pend" returns "".
				string sRetVal = "";
				if (sName.Length > 0 && sName != " ")
				{
					for (int i = 0; i < Messages.Count; i++)
					{
						if (Messages[i].ToString() == sName)
						{
							sRetVal = Messages_inner[i].ToString();
							break;
						}
					}
				}
				return sRetVal;
			}
		}
		#endregion
    }
}
