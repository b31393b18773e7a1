/*
 * Recalculates the at-cost fees that are funded by a license application's initial deposits, and
 * checks those deposits against their minimum balance. UpdateAllAtCostFees reads the application's
 * initial-deposit fees through SQL and orders them by fee key in a SortedList. It then runs
 * UpdateAtCostFees for each deposit inside one named transaction. That method gathers the
 * deposit's at-cost fees and recomputes their quantity, either from a formula handler or from
 * matched inspection hours and review time minus the quantity already recorded.
 * CheckBalanceForAllDeposits walks the same ordered deposits and moves the shared ProcessState to
 * an additional-deposit milestone when a balance check fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Welririx.GISLib;

namespace Welririx.CDR.BusinessLicense
{
    public partial class LicenseApplication : LicenseApplicationBase, ILicenseApplication
    {
        #region Update At Cost Fee

        /// <summary>
        /// Returns the application's fees whose fee type has the InitialDeposit class, each loaded
        /// with its fee type. With payTime set, a fee is kept only when its type's pay milestone
        /// equals the current ProcessState. With excludeZero set, fees with a zero
        /// TotalDepositAmount are dropped. The out collection is always assigned, even when the
        /// query fails, so callers get an empty collection rather than null. If a load fails, the
        /// fees gathered so far are returned together with the failed result.
        /// </summary>
        private Result GetInitialDepositFees(out IFeeCollection finalInitDeposits, bool payTime,
            bool excludeZero)
        {
            var eRetVal = Result.Success;
            var InitDeposits = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            IDataReader dr;
            const string SQL =
                @"select Fee.APFeeKey FeeKey from CDR.AP AP 
                            inner join CDR.APFee Fee 
                            on AP.APKEY = Fee.APKEY 
                            inner join CDR_BusinessLicense.LicFeeType LicFeeType
                            on Fee.APFeeTypeKey = LicFeeType.APLicFeeTypeKey
                            inner join CDR.FeeType FeeType
                            on FeeType.FeeTypeKey = LicFeeType.FeeTypeKey
                            where FeeType.FeeClass = @FEECLASS
                            and AP.APKEY = @APKEY";
            // The application key and the InitialDeposit fee class are bound as Int32 parameters,
            // and the query returns only APFeeKey values. The full fees are loaded one by one
            // below.
            eRetVal = eRetVal + DataServices.ExecSQL(UserInfo.GetProvider(), SQL,
                new DBParameterCollection
                {
                    new DBParameter("@APKEY", Application.ApplicationKey, DbType.Int32),
                    new DBParameter("@FEECLASS", (int) ApplicationFeeType.InitialDeposit, DbType.Int32)
                }, out dr);
            if (eRetVal.IsSuccess)
            {
                var lFeeKeys = new List<int>();
                try
                {
                    // All keys are read and the reader is closed in the finally block before any
                    // fee is loaded. This keeps the reader from being held open while each Load
                    // and LoadByKey runs, and it is closed even if a conversion throws.
                    while (dr.Read())
                        lFeeKeys.Add(Converter.ConvertToInt32(dr.GetValue(0)));
                }
                finally
                {
                    dr.Close();
                }

                foreach (var feeKey in lFeeKeys)
                {
                    IFee oFee = ServerApplication.NewComponent<IFee>();
                    oFee.ApplicationFeeKey = feeKey;
                    eRetVal = oFee.Load();
                    if (eRetVal.IsSuccess)
                    {
                        var oFeeType = ServerApplication.NewComponent<IFeeType>();
                        oFeeType.FeeTypeKey = oFee.FeeType;
                        eRetVal = oFeeType.LoadByKey();
                        if (eRetVal.IsSuccess)
                        {
                            var bFlag = true;


                            // Example: with payTime true, a fee type whose PayFeeMilestone key is
                            // 5 is skipped while the current ProcessState key is 7.
                            if (payTime && oFeeType.PayFeeMilestone.ProcessStateKey != ProcessState.ProcessStateKey)
                                bFlag = false;

                            if (excludeZero && oFee.TotalDepositAmount == 0) bFlag = false;
                            if (bFlag)
                            {
                                // The fee type's account prefix is copied onto the fee before it
                                // is added, so later steps can read it from the fee alone.
                                oFee.DepositAccountPrefix = oFeeType.AccountPrefix;
                                InitDeposits.Add(oFee);
                            }
                        }
                    }

                    // This covers both a failed fee load and a failed fee type load, and it ends
                    // the scan at the first failure.
                    if (eRetVal.HasFailed)
                        break;
                }
            }

            finalInitDeposits = InitDeposits;

            return eRetVal;
        }


        /// <summary>
        /// Keys each deposit by its ApplicationFeeKey in a SortedList so that callers handle
        /// deposits in ascending key order. For example, keys 42 and 17 are handled as 17, then 42.
        /// SortedList.Add throws ArgumentException on a duplicate key. The returned result is
        /// always Success.
        /// </summary>
        private Result SortInitialDepositFees(IFeeCollection oDeposits, out SortedList SortedDeposits)
        {
            var eRetVal = Result.Success;
            var dd = oDeposits.GetEnumerator();
            var oSortedDeposits = new SortedList(oDeposits.Count);

            while (dd.MoveNext())
            {
                var iFeekey = ((IFee) dd.Current).ApplicationFeeKey;
                oSortedDeposits.Add(iFeekey, dd.Current);
            }


            SortedDeposits = oSortedDeposits;
            return eRetVal;
        }


        /// <summary>
        /// Collects the fees in the deposit's DepositRelatedFees that have the AtCost fee class,
        /// whose InitialDepositFee is this same deposit, and that are not hidden in the
        /// application. Each one is reloaded into a fresh Fee component and added keyed by its key
        /// string. When bPayTime is true, only fee types marked AutoPayFee are added. The loop does
        /// not stop on a failed load, and eRetVal is overwritten each pass, so the returned result
        /// is that of the last fee processed.
        /// </summary>
        private Result GetAtCostFees(ref ComponentList oAtCostFees, IFee oInitDepFee, bool bPayTime)
        {
            var eRetVal = Result.Success;


            foreach (IFee oFee in oInitDepFee.DepositRelatedFees)
            {
                var oFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, UserInfo);
                if (oFeeType != null)
                {
                    oFeeType.FeeTypeKey = oFee.FeeType;
                    eRetVal = oFeeType.LoadByKey();

                    if (eRetVal.IsSuccess && oFeeType.FeeClass == ApplicationFeeType.AtCost &&
                        oFee.InitialDepositFee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey &&
                        oFee.IsHiddenInApplication == false)
                    {
                        var oFeeInst = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                        if (oFeeInst != null)
                        {
                            oFeeInst.ApplicationFeeKey = oFee.ApplicationFeeKey;
                            eRetVal = oFeeInst.LoadByKey();
                            if (eRetVal.IsSuccess)
                            {
                                if (bPayTime)
                                {
                                    if (oFeeType.AutoPayFee)
                                        oAtCostFees.Add(oFeeInst, oFeeInst.ApplicationFeeKey.ToString());
                                }
                                else
                                {
                                    oAtCostFees.Add(oFeeInst, oFeeInst.ApplicationFeeKey.ToString());
                                }
                            }
                        }
                    }
                }
            }

            return eRetVal;
        }


        /// <summary>
        /// Computes how much quantity is still to be charged for one fee type. It sums the hours of
        /// matching inspections or the actual time of matching reviews, then subtracts the quantity
        /// already recorded on at-cost fees of that type. Example: two matched inspections of 2.5
        /// and 1.5 hours, with existing at-cost quantity 3, give dQty = 1. When the fee type's
        /// UsedFor differs from TypeOfUse, nothing is summed and the result is minus the current
        /// quantity, which can be negative.
        /// </summary>
        private Result GetAtCostFeeQuantity(out double dQty, IFeeType oFeeType, FeeTypeUsedFor TypeOfUse,
            ComponentList oAtCostFees
        )
        {
            var eRetVal = Result.Success;
            dQty = 0;

            if (oFeeType.UsedFor == FeeTypeUsedFor.Inspection && oFeeType.UsedFor == TypeOfUse)
            {
                Inspections.AutoPage = false;
                foreach (IInspection oInsp in Inspections)
                {
                    oFeeType.InspectionTypes.AutoPage = false;
                    foreach (IFeeInspectionTypeLink oLink in oFeeType.InspectionTypes)
                        if (oInsp.InspectionType.Code.CompareTo(oLink.InspectionType.Code) == 0 &&
                            oLink.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
                        {
                            dQty += oInsp.InspectionHours;
                            // The break counts each inspection at most once, even if several links
                            // share its code.
                            break;
                        }
                }
            }
            else if (oFeeType.UsedFor == FeeTypeUsedFor.Review && oFeeType.UsedFor == TypeOfUse)
            {
                Reviews.AutoPage = false;
                foreach (IReview oRev in Reviews)
                {
                    oFeeType.ReviewTypes.AutoPage = false;
                    foreach (IFeeReviewTypeLink oLink in oFeeType.ReviewTypes)
                        if (oRev.ReviewType.Code.CompareTo(oLink.ReviewType.Code) == 0 &&
                            oLink.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
                        {
                            // Each matching review adds its ActualTime once, as the break stops at
                            // the first matching link.
                            dQty += oRev.ActualTime;
                            break;
                        }
                }
            }


            // The amount already charged on at-cost fees of this type is subtracted, so the result
            // is only the change still to be applied.
            eRetVal += GetCurrentAtCostQuantityForAFeeType(out var dCurQty, oFeeType, oAtCostFees);
            dQty -= dCurQty;
            return eRetVal;
        }


        /// <summary>
        /// Adds up the Quantity of every entry in oAtCostFees whose fee type key equals the given
        /// type, reloading each fee by key first. The component created on each pass only serves
        /// the null check and is then replaced by the list entry. Only the last LoadByKey result is
        /// returned.
        /// </summary>
        private Result GetCurrentAtCostQuantityForAFeeType(out double dCurQty, IFeeType oFeeType,
            ComponentList oAtCostFees)
        {
            var eRetVal = Result.Success;
            dCurQty = 0;

            foreach (var item in oAtCostFees)
            {
                var oFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                if (oFee != null)
                {
                    var de = (DictionaryEntry) item;
                    oFee = (IFee) de.Value;
                    eRetVal = oFee.LoadByKey();
                    if (eRetVal.IsSuccess &&
                        oFeeType.FeeTypeKey == oFee.FeeType)
                        dCurQty += oFee.Quantity;
                }
            }

            return eRetVal;
        }


        /// <summary>
        /// Public entry point that recalculates the at-cost fees of every initial deposit in one
        /// transaction. If the application has no initial deposits, it returns Success without
        /// starting a transaction. After a successful commit, it sets the endorsement process state
        /// and advances to the next state, and their results are added to the returned result.
        /// </summary>
        public Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse)
        {
            var eRetVal = Result.Success;
            // This instance only passes the null check; GetInitialDepositFees replaces it through
            // its out parameter.
            var InitDepFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            // Get all pay initial deposit fees
            if (InitDepFees != null)
            {
                eRetVal = GetInitialDepositFees(out InitDepFees, false, false);
                if (eRetVal.IsSuccess && InitDepFees != null && InitDepFees.Count > 0)
                {
                    // Replaced by the list built in SortInitialDepositFees; only the null check
                    // uses this instance.
                    SortedList SortedInitDepFees = new SortedList(InitDepFees.Count);
                    if (SortedInitDepFees != null)
                    {
                        eRetVal = SortInitialDepositFees(InitDepFees, out SortedInitDepFees);
                    }
                    if (eRetVal.IsSuccess && SortedInitDepFees != null && SortedInitDepFees.Count > 0)
                    {
                        // The transaction is opened only after at least one deposit has been found
                        // and sorted.
                        eRetVal = BeginTransaction("UpdateAllAtCostFees");
                        if (eRetVal.IsSuccess)
                        {
                            try
                            {
                                //for each pay initial deposit fees
                                for (var i = 0; i < SortedInitDepFees.Count; i++)
                                {
                                    var oInitDepFee = (IFee) SortedInitDepFees.GetByIndex(i);
                                    // Once a deposit fails, the remaining iterations do nothing,
                                    // so the failed result reaches the rollback branch unchanged.
                                    if (eRetVal.IsSuccess && oInitDepFee != null)
                                    {
                                        //update all the deposit funded fees
                                        eRetVal = UpdateAtCostFees(oInitDepFee, TypeOfUse);
                                    }
                                }

                                // If everything is OK, commit transaction. Otherwise, roll it back
                                if (eRetVal.IsSuccess)
                                {
                                    eRetVal = CommitTransaction("UpdateAllAtCostFees");
                                    if (eRetVal.IsSuccess)
                                    {
                                        // These run only after the commit succeeds, outside the
                                        // transaction, so a failure here does not undo the
                                        // committed fee changes.
                                        SetEndorsementProcessState(true);
                                        eRetVal += ProcessNextState();
                                    }
                                }
                                else
                                {
                                    eRetVal += RollBackTransaction("UpdateAllAtCostFees");
                                }
                            }
                            catch (Exception e)
                            {
                                // An exception rolls back the transaction and is turned into an
                                // error result with code 4100992 that wraps the exception. It is
                                // not rethrown.
                                eRetVal += RollBackTransaction("UpdateAllAtCostFees");
                                eRetVal += new Result(4100992L, ResultSeverity.Error
                                    ,
                                    "An error occurs when updating at cost fees for this application", e);
                            }
                        }
                    }
                }
            }

            return eRetVal;
        }

        /// <summary>
        /// Checks each initial deposit, in ascending key order, against its minimum balance. After
        /// the first deposit fails its check, bPass stays false and later deposits are not checked.
        /// On that failure, the additional-deposit milestone for the deposit's fee type is loaded.
        /// Unlike UpdateAllAtCostFees, this method opens no transaction.
        /// </summary>
        private Result CheckBalanceForAllDeposits()
        {
            var eRetVal = Result.Success;
            var bPass = true;
            var InitDepFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            // Get all pay initial deposit fees
            if (InitDepFees != null)
            {
                eRetVal = GetInitialDepositFees(out InitDepFees, false, false);
                if (eRetVal.IsSuccess && InitDepFees != null && InitDepFees.Count > 0)
                {
                    SortedList SortedInitDepFees = new SortedList(InitDepFees.Count);
                    if (SortedInitDepFees != null)
                    {
                        eRetVal = SortInitialDepositFees(InitDepFees, out SortedInitDepFees);
                    }

                    if (eRetVal.IsSuccess && SortedInitDepFees != null && SortedInitDepFees.Count > 0)
                    {
                        for (var i = 0; i < SortedInitDepFees.Count; i++)
                        {
                            var oInitDepFee = (IFee) SortedInitDepFees.GetByIndex(i);
                            if (eRetVal.IsSuccess && oInitDepFee != null)
                            {
                                if (bPass)
                                {
                                    eRetVal = CheckMinimumBalance(out bPass, oInitDepFee);
                                    if (eRetVal.IsSuccess && !bPass)
                                    {
                                        var oMilestone =
                                            (ILicenseProcessState) ServerApplication.NewComponent(
                                                "Welririx.CDR.BusinessLicense.LicenseProcessState", null, UserInfo);
                                        var oLog = (IStatusLog) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.StatusLog",
                                            null, UserInfo);
                                        if (oMilestone != null && oLog != null)
                                        {
                                            // GetAdditionalDepositMilestone replaces the component
                                            // created above through its out parameter; that
                                            // component only serves the null check.
                                            eRetVal = GetAdditionalDepositMilestone(out oMilestone,
                                                oInitDepFee.FeeType);
                                            oLog.Comments = "Additional Deposit Required";
                                            // The state changes only for a milestone key above 1
                                            // that differs from the current state, so calling this
                                            // again at the same milestone does not log a second
                                            // status change.
                                            if (eRetVal.IsSuccess && oMilestone.ProcessStateKey > 1 &&
                                                ProcessState.ProcessStateKey != oMilestone.ProcessStateKey)
                                            {
                                                ProcessState = oMilestone;
                                                eRetVal = UpdateProcessState(oLog);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return eRetVal;
        }

        /// <summary>
        /// Recalculates the at-cost fees of one deposit, using every related at-cost fee and not
        /// only the auto-pay ones. An unpaid fee is recomputed on a separately loaded copy and
        /// passed to ModifyAtCostFee along with the original. A paid fee leads to a new at-cost fee
        /// when no other unpaid fee of its type exists. After the first failure, later fees are
        /// skipped by the IsSuccess guard.
        /// </summary>
        private Result UpdateAtCostFees(IFee oDepFee, FeeTypeUsedFor TypeOfUse)
        {
            var eRetVal = Result.Success;
            var atCostFees = new ComponentList(UserInfo);
            if (eRetVal.IsSuccess)
            {
                if (eRetVal.IsSuccess)
                {
                    eRetVal = GetAtCostFees(ref atCostFees, oDepFee, false);
                }


                if (eRetVal.IsSuccess && atCostFees.Count > 0)
                {
                    foreach (var item in atCostFees)
                    {
                        if (eRetVal.IsSuccess)
                        {
                            var oAtCostFee =
                                (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                            if (oAtCostFee != null)
                            {
                                var de = (DictionaryEntry) item;
                                oAtCostFee = (IFee) de.Value;
                                // The list entry is the instance loaded by GetAtCostFees; it is
                                // reloaded here so its status and quantity reflect stored data
                                // before they are compared.
                                eRetVal = oAtCostFee.LoadByKey();
                                if (eRetVal.IsSuccess)
                                {
                                    //if the fee is waived, set fee status to Due so that we can update initial deposit balance
                                    if (oAtCostFee.FeeStatus != FeeStatus.Paid)
                                    {
                                        // A second instance with the same key is edited, while the
                                        // reloaded original stays unchanged so ModifyAtCostFee can
                                        // compare the two.
                                        var oAtCostFeeNew =
                                            (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                                        var oAtCostFeeType =
                                            (IFeeType) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null,
                                                UserInfo);
                                        if (oAtCostFeeType != null && oAtCostFeeNew != null)
                                        {
                                            oAtCostFeeNew.ApplicationFeeKey = oAtCostFee.ApplicationFeeKey;
                                            eRetVal += oAtCostFeeNew.LoadByKey();
                                            if (eRetVal.IsSuccess)
                                            {
                                                oAtCostFeeType.FeeTypeKey = oAtCostFee.FeeType;
                                                eRetVal = oAtCostFeeType.LoadByKey();
                                            }

                                            if (eRetVal.IsSuccess)
                                            {
                                                // A waived fee is reopened as Due on the copy, so
                                                // that its recalculated amount can count against the
                                                // deposit balance.
                                                if (oAtCostFee.FeeStatus == FeeStatus.Waived ||
                                                    oAtCostFee.IsWaived)
                                                {
                                                    oAtCostFeeNew.FeeStatus = FeeStatus.Due;
                                                    oAtCostFeeNew.IsWaived = false;
                                                }

                                                if (oAtCostFeeType.UsedFor == TypeOfUse)
                                                {
                                                    // The quantity starts at the fee's current value.
                                                    // The non-formula path adds the computed change,
                                                    // while the formula path overwrites it. Example: a
                                                    // fee at quantity 3 that is the only one of its type
                                                    // in the list, with 5 matched inspection hours, gets
                                                    // 3 + (5 - 3) = 5.
                                                    double dCalculatedQty = oAtCostFeeNew.Quantity;
                                                    eRetVal = CalculateAtCostFeeQuantity(ref dCalculatedQty,
                                                        oAtCostFeeType, TypeOfUse, atCostFees);
                                                    oAtCostFeeNew.Quantity = dCalculatedQty;
                                                    // With a zero quantity, neither the total nor
                                                    // ModifyAtCostFee runs, so the status change made on
                                                    // the copy above is not passed on here.
                                                    if (eRetVal.IsSuccess && oAtCostFeeNew.Quantity != 0)
                                                    {
                                                        if (eRetVal.IsSuccess)
                                                        {
                                                            eRetVal += oAtCostFeeNew.CalculateTotalAmount(true);
                                                        }

                                                        if (eRetVal.IsSuccess)
                                                        {
                                                            eRetVal += oAtCostFeeNew.ModifyAtCostFee(oAtCostFee);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        var bNewFeeFound = false;

                                        // A paid fee is followed up only when the application has
                                        // no other unpaid fee of the same type. For example, if
                                        // fee 10 is paid and fee 11 of the same type is Due, no
                                        // new fee is added.
                                        foreach (IFee oNewFee in Application.Fees)
                                        {
                                            if (oNewFee.ApplicationFeeKey !=
                                                oAtCostFee.ApplicationFeeKey &&
                                                oNewFee.FeeType == oAtCostFee.FeeType &&
                                                oNewFee.FeeStatus != FeeStatus.Paid)
                                            {
                                                bNewFeeFound = true;
                                                break;
                                            }
                                        }

                                        if (bNewFeeFound == false)
                                        {
                                            // AddAtCostFee receives the paid fee, its deposit and
                                            // the full at-cost list, so the new fee can be sized
                                            // from the same quantities used above.
                                            eRetVal = AddAtCostFee(this,
                                                oAtCostFee.FeeType, oAtCostFee, oDepFee,
                                                TypeOfUse, atCostFees);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return eRetVal;
        }

        /// <summary>
        /// Reports whether a deposit still covers its unpaid at-cost fees. bPassed starts true and
        /// is changed only when the unpaid total exceeds 0.0005. Only then is
        /// Application.CheckDepositMinimumBalance called with the minimum balance for the deposit's
        /// fee type. Example: an unpaid total of 0.0004 passes without that check. A failed lookup
        /// returns the failure and leaves bPassed true.
        /// </summary>
        private Result CheckMinimumBalance(out bool bPassed, IFee oDepFee)
        {
            var eRetVal = Result.Success;
            bPassed = true;
            decimal dAtCostFeeTotal = 0.0M;
            decimal dMinBalance = 0.0M;
            eRetVal = GetMinimumDepositBalance(out dMinBalance,
                oDepFee.FeeType);
            if (eRetVal.IsSuccess)
            {
                eRetVal = GetUnpaidAtCostFeesTotal(out dAtCostFeeTotal, oDepFee, false);
                if (eRetVal.IsSuccess && dAtCostFeeTotal > 0.0005M)
                {
                    bPassed = Application.CheckDepositMinimumBalance(dMinBalance, dAtCostFeeTotal, oDepFee,
                        CDRProductFamily.LP);
                }
            }

            return eRetVal;
        }


        /// <summary>
        /// Sums TotalUnpaidAmount over the deposit's at-cost fees after reloading each one. The
        /// bPayTime flag is passed through to GetAtCostFees to limit the sum to auto-pay fee types.
        /// Each amount is added whatever its load returned, and only the last load's result is
        /// returned.
        /// </summary>
        private Result GetUnpaidAtCostFeesTotal(out decimal dTotalUnpaidAtCostFee, IFee oDepFee, bool bPayTime)
        {
            var eRetVal = Result.Success;
            var atCostFees = new ComponentList(UserInfo);
            dTotalUnpaidAtCostFee = 0;
            eRetVal = GetAtCostFees(ref atCostFees, oDepFee, bPayTime);
            if (eRetVal.IsSuccess && atCostFees.Count > 0)
            {
                foreach (var item in atCostFees)
                {
                    var oAtCostFee =
                        (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                    if (oAtCostFee != null)
                    {
                        var de = (DictionaryEntry) item;
                        oAtCostFee = (IFee) de.Value;
                        eRetVal = oAtCostFee.LoadByKey();
                        dTotalUnpaidAtCostFee += oAtCostFee.TotalUnpaidAmount;
                    }
                }
            }

            return eRetVal;
        }


        /// <summary>
        /// For Formula fee types, the quantity is reset to 0 and is set only when the handler key
        /// is above 1 and the handler returns a double or a decimal. Any other type, a null, or a
        /// failure leaves 0. For other calculation types, the change from GetAtCostFeeQuantity is
        /// added to the incoming value, so the caller must pass in the fee's current quantity.
        /// </summary>
        private Result CalculateAtCostFeeQuantity(ref double CalculatedQuantity, IFeeType FeeType,
            FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees
        )
        {
            var eRetVal = Result.Success;

            if (FeeType.QuantityCalculationType == CDRFeeQuantityCalcType.Formula)
            {
                CalculatedQuantity = 0;
                if (FeeType.QuantityFormula.HandlerKey > 1)
                {
                    var objRetVal = new object();
                    // The handler receives this application as its only argument, and its return
                    // value comes back through objRetVal.
                    eRetVal = ServerApplication.InvokeSpecificEvent(FeeType.QuantityFormula.HandlerKey,
                        UserInfo,
                        out objRetVal, this);
                    if (eRetVal.IsSuccess && null != objRetVal)
                    {
                        if (objRetVal is double)
                            CalculatedQuantity = (double) objRetVal;
                        else if (objRetVal is decimal)
                            CalculatedQuantity = System.Convert.ToDouble(objRetVal);
                        else
                            CalculatedQuantity = 0;
                    }
                }
            }
            else
            {
                double dTemp = 0;
                eRetVal = GetAtCostFeeQuantity(out dTemp, FeeType, TypeOfUse, AtCostFees);
                CalculatedQuantity += dTemp;
            }

            return eRetVal;
        }


        /// <summary>
        /// Produces a fee value for a fee type. A formula handler is called when the handler key is
        /// above 1, and a PreSetValue type returns the type's value. Any other calculation type
        /// returns 0. For the formula path, the handler gets this application and a parent object.
        /// </summary>
        private Result CalculateAtCostFeeValue(out decimal CalculatedValue, IFeeType FeeType,
            FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees
        )
        {
            var eRetVal = Result.Success;
            CalculatedValue = 0;

            if (FeeType.ValueCalculationType == CDRFeeValueCalcType.Formula)
            {
                if (FeeType.ValueFormula.HandlerKey > 1)
                {
                    var oretval = new object();
                    object parent = null;
                    // For inspection and review uses, the parent is the current Parent when it
                    // already has the matching type. Otherwise a new blank component of that kind
                    // is created, and for any other use the parent is null.
                    if (TypeOfUse == FeeTypeUsedFor.Inspection)
                    {
                        if (Parent is IInspection)
                            parent = Parent;
                        else
                            parent =
                                ServerApplication.NewComponent(
                                    "Welririx.CDR.BusinessLicense.Inspection", null, UserInfo);
                    }
                    else if (TypeOfUse == FeeTypeUsedFor.Review)
                    {
                        if (Parent is IReview)
                            parent = Parent;
                        else
                            parent = ServerApplication.NewComponent(
                                "Welririx.CDR.BusinessLicense.Review", null, UserInfo);
                    }

                    eRetVal = ServerApplication.InvokeSpecificEvent(FeeType.ValueFormula.HandlerKey,
                        UserInfo,
                        out oretval, this, parent);
                    if (eRetVal.IsSuccess && null != oretval)
                    {
                        // A double result is converted to decimal, and a decimal is used as is.
                        // Any other type, a null, or a failure leaves the value at 0.
                        if (oretval is double)
                            CalculatedValue = System.Convert.ToDecimal(oretval);
                        else if (oretval is decimal)
                            CalculatedValue = (decimal) oretval;
                        else
                            CalculatedValue = 0;
                    }
                }
            }
            else if (FeeType.ValueCalculationType == CDRFeeValueCalcType.PreSetValue)
            {
                CalculatedValue = (decimal) FeeType.Value;
            }

            return eRetVal;
        }

        #endregion
    }
}
