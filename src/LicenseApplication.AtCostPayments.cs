/*
 * Creates periodic inspections for a license application up to a batch horizon, reads single
 * attributes of fee types, and pays at-cost fees out of initial deposit balances.
 * AddRestOfInspections starts at a periodic inspection schedule's next date and adds one
 * computer-generated main inspection per date. After each one it moves the schedule forward and
 * saves it. The fee-type readers each load a fee type by key and return one attribute through an
 * out parameter, and GetMinimumDepositBalance can replace the stored value with a formula result.
 * PayAllAtCostFees and PaySelectedAtCostFees gather and sort initial deposit fees, then call a
 * PayAtCostFees overload for each one inside a single named transaction, which is committed only
 * when every call succeeds. Each overload works out how much of the deposit can be applied,
 * records a completed deposit-transfer payment and posts it against the at-cost fees, or passes
 * the fees to the billing posting call when the CDR Billing server license is present.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Security.Cryptography;
using Welririx.CDR;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
    public partial class LicenseApplication : LicenseApplicationBase, Welririx.Core.Business.IComponent
    {
        #region IComponent Members
        /// <summary>
        /// Generates inspections for InspSched from its next schedule date up to today plus
        /// BatchConfig.nNumOfDays. Each inspection that is added adds one to nInspections, which
        /// the caller owns; it is only incremented here, never reset. The Result of the last step
        /// that ran is returned, so a failing step is reported to the caller after the loop stops.
        /// </summary>
        private Result AddRestOfInspections(PeriodicLicenseBatchConfig BatchConfig, IPeriodicInspectionSchedule InspSched, IPeriodicInspectionGeneration InspGen, ref int nInspections)
        {
            Result theResult = Result.Success;

            DateTime today = ServerApplication.GetDateToday();
            // Example: with nNumOfDays of 30 the horizon is today plus 30 days. A date equal to
            // the horizon is still generated, because only a strictly later date stops the loop.
            DateTime batchEndDate = today.AddDays(BatchConfig.nNumOfDays);
            DateTime nextSchedDate = DateTime.MinValue;
            DateTime scheduledDate = DateTime.MinValue;
            // The start date falls back in order: the time schedule's stored next date, then the
            // schedule's added time, then the current time. A schedule with neither date therefore
            // still gets a first inspection dated now.
            if (InspSched.TimeSchedule.NextScheduleDate != DateTime.MinValue)
            {
                nextSchedDate = InspSched.TimeSchedule.NextScheduleDate;
            }
            else if (InspSched.AddedDateTime != DateTime.MinValue)
            {
                nextSchedDate = InspSched.AddedDateTime;
            }
            else
            {
                nextSchedDate = ServerApplication.GetDateNow();
            }
            scheduledDate = nextSchedDate;

            // The loop ends on the first failure, on passing the horizon, when an inspection is
            // not created or not added, or when the time schedule does not move forward. Example:
            // a 30 day horizon with a weekly schedule starting today gives dates at days 0, 7, 14,
            // 21 and 28, and day 35 stops the loop.
            while (scheduledDate != DateTime.MinValue && theResult.IsSuccess)
            {
                if (theResult.IsSuccess && scheduledDate != DateTime.MinValue)
                {
                    if (scheduledDate > batchEndDate)
                        break;
                    // A fresh Inspection component is created for each date with the schedule's
                    // user; if creation returns null the loop stops and keeps the current Result.
                    IInspection anInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Inspection", null, InspSched.UserInfo);
                    if (anInspection != null)
                    {
                        anInspection.ScheduledDateTime = scheduledDate;
                        anInspection.LicenseApplication = InspSched.LicenseApplication;
                        // The application is loaded through the inspection's reference before the
                        // inspection is configured. Its Result feeds the later IsSuccess checks
                        // that decide whether the inspection is added.
                        theResult = anInspection.LicenseApplication.LoadByKey();
                        //Make the original license appl instance the same as the loaded one to avoid loading it 
                        //again when adding the insp.
                        anInspection.LicenseApplication = InspSched.LicenseApplication;
                        anInspection.InspectionType = InspSched.InspectionType;
                        anInspection.AssignedTo = InspSched.AssignTo;
                        anInspection.IsScheduled = true;
                        anInspection.IsComputerGenerated = true;
                        anInspection.IsRelevantInspection = true;
                        anInspection.InspectionTypeNumber = (short)HE_INSPECTION_TYPE_NUMBER.MAIN;
                        anInspection.IsGeneratedBasedOnResult = false;
                        // An assignee counts as missing when its EmployeeID is empty or a single
                        // space. Only then, and only for an auto-assigned schedule, is
                        // GetAssignedInspector asked for one. A null pick leaves the assignee and
                        // IsAssigned as they were, and a failed pick gives the Result that stops
                        // the loop.
                        if (anInspection.AssignedTo.EmployeeID.Length == 0 || (anInspection.AssignedTo.EmployeeID).CompareTo(" ") == 0)
                        {
                            if (InspSched.IsAutoAssigned == true)
                            {
                                IEmployee anEmp = null;
                                theResult = GetAssignedInspector(anInspection, out anEmp);
                                if (theResult.IsSuccess && anEmp != null)
                                {
                                    anInspection.AssignedTo = anEmp;
                                    anInspection.IsAssigned = true;
                                }
                            }
                        }
                        anInspection.InspectionTypeNumber = (short)HE_INSPECTION_TYPE_NUMBER.MAIN;
                        if (theResult.IsSuccess)
                        {
                            // The inspection type is loaded on demand so that
                            // AddOnConditionFormula holds stored data before its handler key is
                            // read.
                            if (!anInspection.InspectionType.IsLoaded)
                            {
                                anInspection.InspectionType.LoadByKey();//so as properties are loaded
                            }
                            // A handler key above 1 marks a configured add-on condition formula,
                            // which is invoked with the license application. Only a boxed bool
                            // true lets the inspection be added. A failed call, a null result or a
                            // result of any other type all count as declined.
                            if (anInspection.InspectionType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                bool bUseFormulaResult = false;
                                theResult = ServerApplication.InvokeSpecificEvent(anInspection.InspectionType.AddOnConditionFormula.HandlerKey,
                                            InspSched.UserInfo, out object oFormResult, anInspection.LicenseApplication);
                                if (theResult.IsSuccess && oFormResult != null)
                                {
                                    if (oFormResult.GetType() == typeof(bool))
                                    {
                                        bUseFormulaResult = (bool)oFormResult;
                                    }
                                }
                                // When the formula declines, the loop ends without adding the
                                // inspection or advancing the schedule.
                                if (bUseFormulaResult)
                                {
                                    theResult = anInspection.Add();
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // With no formula configured, the inspection is added without any
                                // condition.
                                theResult = anInspection.Add();
                            }
                        }

                        if (theResult.IsSuccess)
                        {
                            // The re-inspection fee check runs only for an inspection that was
                            // added; if it fails, the inspection is not counted and the schedule
                            // does not advance.
                            theResult = CheckAddReInspectionFee(anInspection, InspSched.UserInfo, anInspection.LicenseApplication);
                        }
                        if (theResult.IsSuccess)
                        {
                            // The count goes up once the add and the fee check succeed, before
                            // AddInspectionGenDetail runs, so a failure in that call still leaves
                            // this inspection counted.
                            ++nInspections;

                            theResult = AddInspectionGenDetail(InspSched, anInspection, InspGen);
                            if (theResult.IsSuccess)
                            {
                                // The schedule records this inspection's key and date as its
                                // latest, then SetNextScheduleDate works out the following date
                                // from scheduledDate.
                                InspSched.LastInspection = anInspection.InspectionKey;
                                InspSched.LastScheduled = scheduledDate;
                                theResult = InspSched.TimeSchedule.SetNextScheduleDate(scheduledDate);
                                if (InspSched.TimeSchedule.NextScheduleDate > scheduledDate)
                                {
                                    scheduledDate = InspSched.TimeSchedule.NextScheduleDate;
                                    InspSched.NextScheduled = scheduledDate;

                                    // The schedule is saved with its new NextScheduled value
                                    // before the time schedule is saved. The time schedule is
                                    // saved only if the first update succeeds, and a failure in
                                    // either update ends the loop through the check at the bottom.
                                    theResult = InspSched.Update();

                                    if (theResult.IsSuccess)
                                    {
                                        InspSched.TimeSchedule.NextScheduleDate = scheduledDate;
                                        theResult = InspSched.TimeSchedule.Update();
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // This check stops the loop after steps that do not break on their own, such as
                // the fee check, the detail record or the schedule updates.
                if (!theResult.IsSuccess)
                {
                    break;
                }
            }//while
            return theResult;
        }
        #endregion
		#region Fee Related Functions

        /// <summary>
        /// Loads the fee type for nFeeTypeKey and returns its FeeClass. The out value starts as
        /// UNKNOWN_APPLICATION_FEE_TYPE and stays that way if loading fails; if the component
        /// cannot be created, it also stays that way while the Result remains success.
        /// </summary>
        public Result GetApplicationFeeType(out ApplicationFeeType apFeeType, int nFeeTypeKey)
        {
            Result theResult = Result.Success;

            apFeeType = ApplicationFeeType.UNKNOWN_APPLICATION_FEE_TYPE;

            IFeeType aFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
            if (aFeeType != null)
            {
                aFeeType.FeeTypeKey = (int)nFeeTypeKey;
                theResult = aFeeType.LoadByKey();
                if (theResult.IsSuccess)
                {
                    apFeeType = aFeeType.FeeClass;
                }
            }
            return theResult;
        }

        /// <summary>
        /// Works like GetApplicationFeeType but returns the fee type's UsedFor. CLERICAL is
        /// returned when loading fails, and also with a success Result when the component cannot be
        /// created.
        /// </summary>
        public Result GetFeeTypeUsedFor(out FeeTypeUsedFor TypeOfUse, int nFeeTypeKey)
        {
            Result theResult = Result.Success;

            TypeOfUse = FeeTypeUsedFor.CLERICAL;

            IFeeType aFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
            if (aFeeType != null)
            {
                aFeeType.FeeTypeKey = (int)nFeeTypeKey;
                theResult = aFeeType.LoadByKey();
                if (theResult.IsSuccess)
                {
                    TypeOfUse = aFeeType.UsedFor;
                }
            }
            return theResult;
        }

        /// <summary>
        /// Returns the fee type's AccountPrefix. sAcctPrefix stays empty when the component cannot
        /// be created or the load fails.
        /// </summary>
        public Result GetFeeTypePrefix(out String sAcctPrefix, int nFeeTypeKey)
        {
            Result theResult = Result.Success;

            sAcctPrefix = "";

            IFeeType aFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
            if (aFeeType != null)
            {
                aFeeType.FeeTypeKey = (int)nFeeTypeKey;
                theResult = aFeeType.LoadByKey();
                if (theResult.IsSuccess)
                {
                    sAcctPrefix = aFeeType.AccountPrefix;
                }
            }
            return theResult;
        }

        /// <summary>
        /// Starts from the fee type's fixed MinimumBalance. When MinimumBalanceFormula has a
        /// handler key above 1, the fixed value is replaced with the formula's result for this
        /// application. That result is unboxed straight to decimal, so the handler has to return a
        /// boxed decimal or the cast throws. A failed or null formula result keeps the fixed value
        /// and returns the failing Result.
        /// </summary>
        public Result GetMinimumDepositBalance(out decimal dMinDepositBalance, int nFeeTypeKey)
        {
            Result theResult = Result.Success;

            dMinDepositBalance = (decimal)0.0;

            IFeeType aFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
            if (aFeeType != null)
            {
                aFeeType.FeeTypeKey = (int)nFeeTypeKey;
                theResult = aFeeType.LoadByKey();
                if (theResult.IsSuccess)
                {
                    // The fee library type is tagged with the business licensing product family
                    // before GetVersion is called for this application.
                    aFeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.BUSINESSLICENSING;
                    theResult += aFeeType.FeeLibraryType.GetVersion(this);                    

                    // Get the fixed minimum balance value
                    dMinDepositBalance = aFeeType.MinimumBalance;
                    // If a formulae has been setup for this fee type, calculate the minimum balance using formulae
                    if (aFeeType.MinimumBalanceFormula.HandlerKey > 1)
                    {
                        Object objMinBalance = new Object();
                        theResult = ServerApplication.InvokeSpecificEvent(aFeeType.MinimumBalanceFormula.HandlerKey, this.UserInfo, out objMinBalance, this);
                        if (theResult.IsSuccess && objMinBalance != null)
                        {
                            dMinDepositBalance = (decimal) objMinBalance;
                        }
                    }
                }
            }
            return theResult;
        }

        /// <summary>
        /// Returns the fee type's AdditionalDepositMilestone, or null when the fee type cannot be
        /// created or loaded. The out value is assigned once, at the end, on every path.
        /// </summary>
        public Result GetAdditionalDepositMilestone(out ILicenseProcessState oAddDepMilestone, int nFeeTypeKey)
        {
            Result theResult = Result.Success;

            ILicenseProcessState aMilestone = null;

            IFeeType aFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);
            if (aFeeType != null)
            {
                aFeeType.FeeTypeKey = (int)nFeeTypeKey;
                theResult = aFeeType.LoadByKey();
                if (theResult.IsSuccess)
                {
                    aMilestone = aFeeType.AdditionalDepositMilestone;
                }
            }
            oAddDepMilestone = aMilestone;
            return theResult;
        }

        /// <summary>
        /// Find all the At Cost-type fees marked to be paid at fee deposit that need to be paid and pay them up to the deposited amount
        /// </summary>
        protected Result PayAllAtCostFees()
        {
            Result theResult = Result.Success;

            // The collection created here is replaced by the one GetInitialDepositFees returns
            // through its out parameter, called with the flags true and false. A null or empty
            // result skips payment, and the Result of that call is returned.
            IFeeCollection aFeeCollection = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);
            if (aFeeCollection != null)
            {
                theResult = GetInitialDepositFees(out aFeeCollection, true, false);
                if (aFeeCollection != null && aFeeCollection.Count > 0)
                {
                    // SortInitialDepositFees sets the order in which deposit fees are paid. The
                    // SortedList built here is replaced by its out value.
                    SortedList slFees = new SortedList(aFeeCollection.Count);
                    if (slFees != null)
                    {
                        theResult = SortInitialDepositFees(aFeeCollection, out slFees);
                    }
                    if (theResult.IsSuccess && slFees != null && slFees.Count > 0)
                    {
                        // Every deposit fee is paid inside one named transaction. After the first
                        // failure, PayAtCostFees is no longer called for the remaining fees. Only
                        // a run with no failures is committed, and after the commit the
                        // application's fees are reloaded so they show the new payments. An
                        // exception replaces the Result with an E_CLASS_LOAD_FAILED error and
                        // rolls the transaction back, and the rollback's Result is added to it.
                        theResult = BeginTransaction("PayAllAtCostFees");
                        if (theResult.IsSuccess)
                        {
                            try
                            {
                                for (int nFeeIndex = 0; nFeeIndex < slFees.Count; nFeeIndex++)
                                {
                                    IFee aFee = (IFee)slFees.GetByIndex(nFeeIndex);
                                    if (theResult.IsSuccess && aFee != null)
                                    {
                                        theResult = PayAtCostFees(aFee);
                                    }
                                }
                                if (theResult.IsSuccess)
                                {
                                    theResult = CommitTransaction("PayAllAtCostFees");
                                    if (theResult.IsSuccess)
                                    {
                                        theResult = this.Application.Fees.Load();
                                    }
                                }
                                else
                                {
                                    theResult += RollBackTransaction("PayAllAtCostFees");
                                }
                            }
                            catch (Exception exc)
                            {
                                theResult = new Result((long)RES.E_CLASS_LOAD_FAILED, ResultSeverity.Error, "Fee related error", exc);
                                theResult += RollBackTransaction("PayAllAtCostFees");
                            }
                        }
                    }
                }
            }
            return theResult;
        }


        /// <summary>
        /// Copy each fee in the All Fees List whose initial deposit is the given deposit fee into the At Cost List
        /// </summary>
        private Result GetAtCostFeesForDeposit(IFee oDepFee, ComponentList AllFeesList, ref ComponentList AtCostFeesList)
        {
            // AtCostFeesList is cleared first, so afterwards it holds only the fees from
            // AllFeesList whose InitialDepositFee key matches oDepFee, keyed by their
            // ApplicationFeeKey text. Entries of AllFeesList are read as DictionaryEntry values
            // holding an IFee. Each match is copied into a new Fee component through CopyFrom
            // before it is added. If either list is null, nothing happens and success is returned.
            Result theResult = Result.Success;
            if (AtCostFeesList != null && AllFeesList != null)
            {
                AtCostFeesList.Clear();
                foreach (Object oFee in AllFeesList)
                {
                    IFee aFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                    System.Collections.DictionaryEntry reItem = (System.Collections.DictionaryEntry)oFee;
                    if (aFee != null)
                    {
                        aFee = (IFee)reItem.Value;
                        if (aFee != null && aFee.InitialDepositFee.ApplicationFeeKey == oDepFee.ApplicationFeeKey)
                        {
                            IFee bFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                            if (bFee != null)
                            {
                                bFee.CopyFrom(aFee);
                                AtCostFeesList.Add(bFee, bFee.ApplicationFeeKey.ToString());
                            }
                        }
                    }
                }
            }
            return theResult;
        }

        /// <summary>
        /// Find all the At Cost-type fees marked to be paid at depisit that are selected and need to have this payment paid out from the initial deposit.
        /// </summary>
        public Result PaySelectedAtCostFees(IContact oLicensee, ILicenseContact oOtherContact, ComponentList SelectedFeesList)
        {
            Result theResult = Result.Success;

            IFeeCollection aFeeCollection = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);
            IComponent aComponent = null;
            if (aFeeCollection != null)
            {
                // The deposit fees to pay come from the selection. Each selected fee whose
                // InitialDepositFee key is above 1 has that deposit fee loaded by key, and the
                // deposit fee is added only while aComponent is still null after FindByKey. A
                // failed load does not stop the loop, which goes on to the next selected fee.
                if (SelectedFeesList != null && SelectedFeesList.Count > 0)
                {
                    foreach (Object oSelFee in SelectedFeesList)
                    {
                        // Each entry of SelectedFeesList has to be a DictionaryEntry whose Value
                        // is an IFee; any other entry throws at this cast, before the transaction
                        // begins.
                        DictionaryEntry aDict = (DictionaryEntry)oSelFee;
                        IFee aSelFee = (IFee)aDict.Value;
                        if (aSelFee.InitialDepositFee.ApplicationFeeKey > 1)
                        {
                            IFee aFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                            if (aFee != null)
                            {
                                aFee.ApplicationFeeKey = aSelFee.InitialDepositFee.ApplicationFeeKey;
                                theResult = aFee.LoadByKey();
                                if (theResult.IsSuccess)
                                {
                                    aFeeCollection.FindByKey(aFee.ApplicationFeeKey, ref aComponent);
                                    if (aComponent == null)
                                    {
                                        aFeeCollection.Add(aFee);
                                    }
                                }
                            }
                        }
                    }
                }

                // Get all fees that need to be defferred for the payment
                if (aFeeCollection.Count > 0)
                {
                    SortedList slFees = new SortedList(aFeeCollection.Count);
                    if (slFees != null)
                    {
                        theResult = SortInitialDepositFees(aFeeCollection, out slFees);
                    }
                    if (theResult.IsSuccess && slFees != null && slFees.Count > 0)
                    {
                        // As in PayAllAtCostFees, deposit fees are paid in sorted order inside one
                        // transaction and committed only when all succeed. Here the licensee, the
                        // other contact and the selection are passed on, and the fees are not
                        // reloaded after the commit.
                        theResult = BeginTransaction("PaySelectedAtCostFees");
                        if (theResult.IsSuccess)
                        {
                            try
                            {
                                for (int nFeeIndex = 0; nFeeIndex < slFees.Count; nFeeIndex++)
                                {
                                    IFee aFee = (IFee)slFees.GetByIndex(nFeeIndex);
                                    if (theResult.IsSuccess && aFee != null)
                                    {
                                        theResult = PayAtCostFees(aFee, oLicensee, oOtherContact, SelectedFeesList);
                                    }
                                }
                                if (theResult.IsSuccess)
                                {
                                    theResult = CommitTransaction("PaySelectedAtCostFees");
                                }
                                else
                                {
                                    theResult += RollBackTransaction("PaySelectedAtCostFees");
                                }
                            }
                            catch (Exception exc)
                            {
                                theResult = new Result((long)RES.E_CLASS_LOAD_FAILED, ResultSeverity.Error, "Fee related error", exc);
                                theResult += RollBackTransaction("PaySelectedAtCostFees");
                            }
                        }
                    }
                }
            }
            return theResult;
        }

        /// <summary>
        /// Pays all the fees that are at cost-type and have the Pay At Deposit flag checked for the given initial deposit.
        /// The initial deposit amount is applied to all the such payments possibles
        /// </summary>
        /// <param name="oDepFee">Initial deposit fee</param>
        /// <returns>Result</returns>
        protected Result PayAtCostFees(IFee oDepFee, IContact oLicensee, ILicenseContact oOther, ComponentList SelectedFeesList)
        {
            Result theResult = Result.Success;

            // List of fee payments for the fees that will need to be post
            ComponentList PaymentsList = new ComponentList(this.UserInfo);
            // AtCostFeesList receives the selected fees that belong to oDepFee, and PaymentsList
            // collects the deposit-transfer payment created below, at most one, for posting.
            ComponentList AtCostFeesList = new ComponentList(this.UserInfo);

            ITemplateSetup aTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);

            if (theResult.IsSuccess && PaymentsList != null && AtCostFeesList != null)
            {
                if (aTemplateSetup != null)
                {
                    // The business licensing template setup supplies the cash budget code that
                    // becomes the payment's source budget.
                    aTemplateSetup.PrimaryKey = CDRProductFamily.BUSINESSLICENSING;
                    theResult = aTemplateSetup.LoadByKey();
                }
                // The licensee is loaded when its key is above 1; otherwise the other contact is
                // loaded when its applicant key is above 1. Either load result is added to the
                // template load's Result, so a failure in it stops the payment.
                if (oLicensee != null && oLicensee.ContactKey > 1)
                {
                    theResult += oLicensee.LoadByKey();
                }
                else if (theResult.IsSuccess && oOther != null && oOther.ApplicantKey > 1)
                {
                    theResult += oOther.LoadByKey();
                }

                if (theResult.IsSuccess)
                {
                    // Only fees from the caller's selection are considered here, not every fee on
                    // the application.
                    theResult = GetAtCostFeesForDeposit(oDepFee, SelectedFeesList, ref AtCostFeesList);
                    if (theResult.IsSuccess)
                    {
                        // Without the CDR Billing server license the payment is computed and
                        // posted here. With it, the matching fees go to
                        // PostAtCostFeePaymentsBilling with the deposit fee, and no payment is
                        // created.
                        if (!(this.UserInfo.HasPurchasedServerLicense("CDR Billing")))
                        {
                            decimal dDepositAmount = new decimal();
                            decimal dOutstandingAmount = new decimal();
                            decimal dAmountToApply = new decimal();
                            decimal dMinDepositBalance = new decimal();

                            // Both the minimum balance for the deposit fee's type and the current
                            // deposit balance are needed before any amount can be applied. A zero
                            // balance ends the method with success and no payment.
                            theResult = GetMinimumDepositBalance(out dMinDepositBalance, oDepFee.FeeType);
                            if (theResult.IsSuccess)
                            {
                                theResult = Application.GetDepositBalance(ref dDepositAmount, oDepFee, CDRProductFamily.BUSINESSLICENSING);
                            }
                            if (theResult.IsSuccess && dDepositAmount != (decimal)0.0)
                            {
                                // The outstanding amount is the sum of TotalAmount over the
                                // matching selected fees. Example: selected fees of 250 and 350
                                // give 600.
                                foreach (Object oFee in AtCostFeesList)
                                {
                                    IFee aFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                                    if (aFee != null)
                                    {
                                        DictionaryEntry reItem = (DictionaryEntry)oFee;
                                        aFee = (IFee)reItem.Value;
                                        dOutstandingAmount += aFee.TotalAmount;
                                    }
                                }
                                if (theResult.IsSuccess && dOutstandingAmount > (decimal)0.0 && dDepositAmount > dMinDepositBalance)
                                {
                                    // The amount applied is capped so the deposit keeps its
                                    // minimum. Example: a deposit of 500, a minimum of 100 and
                                    // outstanding fees of 600 give a payment of 400. No payment
                                    // is made unless the deposit exceeds the minimum.
                                    if ((dDepositAmount - dMinDepositBalance) >= dOutstandingAmount)
                                    {
                                        // Example: a deposit of 700 with a minimum of 100 against
                                        // outstanding fees of 600 leaves exactly 600 available, so
                                        // the full 600 is applied.
                                        dAmountToApply = dOutstandingAmount;
                                    }
                                    else
                                    {
                                        dAmountToApply = dDepositAmount - dMinDepositBalance;
                                    }

                                    // The payment is recorded as already completed: a deposit
                                    // transfer for this application, confirmed for its full amount
                                    // and stamped with the current time. The current user's
                                    // employee is recorded as the one who took it.
                                    IFeePayment aFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
                                    if (aFeePayment != null)
                                    {
                                        aFeePayment.PaymentAmount = dAmountToApply;
                                        aFeePayment.PaymentMethod = ApplicationPaymentMethod.DEPOSIT_TRANSFER;
                                        aFeePayment.Application.ApplicationKey = this.Application.ApplicationKey;
                                        aFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
                                        aFeePayment.SourceBudgetNumber.Code = aTemplateSetup.CashBudgetNumber.Code;
                                        // Account Payment Confirmed
                                        aFeePayment.AmountConfirmed = aFeePayment.PaymentAmount;
                                        aFeePayment.PaymentStatus = PaymentStatus.COMPLETED;
                                        aFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                        // The payer is the licensee when its key is above 1;
                                        // otherwise it is the other contact's Contact.
                                        if (oLicensee != null && oLicensee.ContactKey > 1)
                                        {
                                            aFeePayment.Contact = oLicensee;
                                        }
                                        else
                                        {
                                            aFeePayment.Contact = oOther.Contact;
                                        }
                                        aFeePayment.TakenBy = this.UserInfo.Employee;
                                        theResult += aFeePayment.Add();

                                        // Only a payment that was added and received a key above 1
                                        // is queued for posting.
                                        if (theResult.IsSuccess && aFeePayment.PaymentKey > 1)
                                        {
                                            PaymentsList.Add(aFeePayment, aFeePayment.PaymentKey.ToString());
                                        }
                                    }
                                    // PostAtCostFeePayments receives the fees, the queued payments
                                    // and the full deposit balance rather than the capped amount,
                                    // and posts against this license application.
                                    if (AtCostFeesList.Count > 0 && theResult.IsSuccess)
                                    {
                                        theResult = this.Application.PostAtCostFeePayments(ref AtCostFeesList, ref PaymentsList, dDepositAmount, CDRProductFamily.BUSINESSLICENSING, this);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The += keeps any earlier failure together with the billing call's
                            // Result.
                            theResult += Application.PostAtCostFeePaymentsBilling(ref AtCostFeesList, oDepFee);
                        }
                    }
                }
            }
            return theResult;
        }
        /// <summary>
        /// Pays all the fees that are at cost-type and have the Pay At Deposit flag checked for the given initial deposit.
        /// The initial deposit amount is applied to all the such payments possibles
        /// </summary>
        /// <param name="oDepFee">Initial deposit fee</param>
        /// <returns>Result</returns>
        protected Result PayAtCostFees(IFee oDepFee)
        {
            Result theResult = Result.Success;

            // List of fee payments for the fees that will need to be post
            ComponentList PaymentsList = new ComponentList(this.UserInfo);
            // Unlike the overload that takes a selection, this one takes the at-cost fees for the
            // deposit fee from GetAtCostFees and finds the payer from the deposit's fee
            // transactions. It applies no minimum deposit balance, and it takes the outstanding
            // total from GetUnpaidAtCostFeesTotal.
            ComponentList AtCostFeesList = new ComponentList(this.UserInfo);

            ITemplateSetup aTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
            // aLicenseContact only holds the payer's Contact, which FindApplicant fills in.
            ILicenseContact aLicenseContact = (ILicenseContact)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseContact", null, this.UserInfo);

            if (theResult.IsSuccess && PaymentsList != null && AtCostFeesList != null)
            {
                if (aTemplateSetup != null)
                {
                    aTemplateSetup.PrimaryKey = CDRProductFamily.BUSINESSLICENSING;
                    theResult = aTemplateSetup.LoadByKey();
                }
                // AtCostFeesList is filled before the licensing check, so the billing branch posts
                // this same list.
                theResult = GetAtCostFees(ref AtCostFeesList, oDepFee, true);
                if (!(this.UserInfo.HasPurchasedServerLicense("CDR Billing")))
                {
                    if (theResult.IsSuccess && aLicenseContact != null)
                    {
                        theResult = FindApplicant(ref aLicenseContact, oDepFee);
                    }
                    if (theResult.IsSuccess)
                    {
                        decimal dDepositAmount = new decimal();
                        decimal dOutstandingAmount = new decimal();
                        decimal dAmountToApply = new decimal();

                        // Example: a deposit balance of 300 against unpaid at-cost fees of 450
                        // applies 300, while a balance of 500 against the same 450 applies 450. A
                        // zero balance or nothing unpaid creates no payment.
                        theResult = Application.GetDepositBalance(ref dDepositAmount, oDepFee, CDRProductFamily.BUSINESSLICENSING);
                        if (theResult.IsSuccess && dDepositAmount != (decimal)0.0)
                        {
                            dAmountToApply = dDepositAmount;

                            theResult = this.GetUnpaidAtCostFeesTotal(out dOutstandingAmount, oDepFee, true);
                            if (theResult.IsSuccess && dOutstandingAmount > 0)
                            {
                                if (dDepositAmount >= dOutstandingAmount)
                                {
                                    dAmountToApply = dOutstandingAmount;
                                }

                                IFeePayment aFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
                                if (aFeePayment != null)
                                {
                                    aFeePayment.PaymentAmount = dAmountToApply;
                                    aFeePayment.PaymentMethod = ApplicationPaymentMethod.DEPOSIT_TRANSFER;
                                    aFeePayment.Application.ApplicationKey = this.Application.ApplicationKey;
                                    aFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
                                    aFeePayment.SourceBudgetNumber.Code = aTemplateSetup.CashBudgetNumber.Code;
                                    // Account Payment Confirmed
                                    aFeePayment.AmountConfirmed = aFeePayment.PaymentAmount;
                                    aFeePayment.PaymentStatus = PaymentStatus.COMPLETED;
                                    aFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();

                                    // The contact comes from FindApplicant. If no fee transaction
                                    // matched the deposit fee, it is whatever Contact the new
                                    // LicenseContact component started with.
                                    aFeePayment.Contact = aLicenseContact.Contact;

                                    aFeePayment.TakenBy = this.UserInfo.Employee;
                                    theResult += aFeePayment.Add();

                                    if (theResult.IsSuccess && aFeePayment.PaymentKey > 1)
                                    {
                                        PaymentsList.Add(aFeePayment, aFeePayment.PaymentKey.ToString());
                                    }
                                }
                                if (theResult.IsSuccess && AtCostFeesList.Count > 0 && theResult.IsSuccess)
                                {
                                    // As in the other overload, posting is given the full deposit
                                    // balance together with the queued payment.
                                    theResult = this.Application.PostAtCostFeePayments(ref AtCostFeesList, ref PaymentsList, dDepositAmount, CDRProductFamily.BUSINESSLICENSING, this);
                                }
                            }
                        }
                    }
                }
                else
                {
                    theResult += Application.PostAtCostFeePaymentsBilling(ref AtCostFeesList, oDepFee);
                }
            }
            return theResult;
        }
        /// <summary>
        /// Scans the application's fee transactions for those on oInitDepFee, loads each one's
        /// associated payment and copies that payment's Contact into oAppl, so with several matches
        /// the last successful load wins. With no match, oAppl is left unchanged and success is
        /// returned. A failed load sets the Result, but scanning goes on, and a later successful
        /// load replaces that Result.
        /// </summary>
        private Result FindApplicant(ref ILicenseContact oAppl, IFee oInitDepFee)
        {
            Result theResult = Result.Success;
            foreach (IFeeTransaction aFeeTransaction in this.Application.FeeTransactions)
            {
                if (aFeeTransaction.Fee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey)
                {
                    theResult = aFeeTransaction.AssociatedPayment.Load();
                    if (theResult.IsSuccess)
                    {
                        oAppl.Contact = aFeeTransaction.AssociatedPayment.Contact;
                    }
                }
            }

            return theResult;
        }

		#endregion        
            
    }
}
