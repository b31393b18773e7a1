/*
 * Implements several operations of the business license application: a batch pass that releases
 * held periodic inspection schedules, posting of cashiering payments and the fees they pay, moving
 * a license to another billing account, changing license status, and adding or removing a contact
 * across many licenses. Most methods open a named transaction through the base class, add each
 * step's Result to a running Result with +=, and commit only when that Result is still a success,
 * rolling back otherwise. PostCashieringPayments calls PayFeesFromCashiering, which opens its own
 * transaction while the caller's is still open. ProcessBillingAccountTransfer picks the account
 * type to look up through GetAccountTypeToLoad.
 */
#region Using Statements
using System;
using System.Data;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using System.Web;
using Microsoft.Win32;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.BusinessRule;
using Welririx.Core.BusinessRuleEngine;
using Welririx.Core.Configuration;
using Welririx.Core.EventSystem;
using Welririx.Core.Print;
using Welririx.Core.Shared;
using Welririx.Core.Shared.ServerCommon;
using Welririx.Core.Data.Providers;
using Welririx.Core.Data.Mapping;
using Welririx.Core.Data.Paging;
using Welririx.Core.Shared.ServerCommon.Localization;
using Welririx.CDR.Shared.CachingApplicationCommon;
using Welririx.CDR;
using Welririx.CDR.Shared;
using Welririx.CDR.BusinessLicense;
using Welririx.Resources;
using Welririx.Billing;
using Welririx.Billing.Shared;
using Welririx.Billing.Shared.Types;
using Welririx.CDR.ControlledData;
using Welririx.CDR.ControlledData.OneTimeReports;
using Welririx.CDR.BusinessLicense.Periodic;
using Welririx.CDR.Common;
using Welririx.CDR.Shared.Interfaces;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Core.Attributes;
#endregion
namespace Welririx.CDR.BusinessLicense
{
    #region Class Doc Comments
    /// <summary>
    /// LicenseApplication aggregates all of the other domain objects.
    /// </summary>
    #endregion

    public partial class LicenseApplication:LicenseApplicationBase
    {
        /// <summary>
        /// Loads the schedules matching PLBC's license and inspection type, then for each row loads
        /// the schedule, its license application and its setup, and clears IsHold where it is set.
        /// Rows are written in batches of PLBC.nNumOfRecsToCommit per transaction, and every row's
        /// outcome is added to dtLog as a two-column row of category and message. A failed row
        /// rolls back its whole open batch, and the loop then carries on with a new batch.
        /// </summary>
        private Result UpdatePeriodicInspectionSchedules(bool bStart, ref DataTable dtLog, IWelririxBatchTask oTaskRun, PreparePeriodicLicenseBatchConfig PLBC)
        {
            // rslt is both the returned value and the gate for each row, and each new batch's
            // BeginTransaction reassigns it. The returned Result therefore reflects only the last
            // row or commit, not every earlier batch.
            Result rslt = Result.Success;
            // Filled by GetPeriodicInspSchedules through its out parameter. When it stays null,
            // nothing is logged and the load result is returned.
            DataSetPager DSp = null;
            // Counts rows in the currently open transaction. Zero means no transaction is open, so
            // the next row begins one. It is reset to zero after every commit or rollback.
            int nCount = 0;
            // Counts rows across all batches and is never reset. It is compared with the table's
            // row count so that the last, partly filled batch is committed.
            int nTotalProcessed = 0;
            // Only the license type and inspection type are copied from PLBC into this config
            // before it is used as the search criteria.
            PeriodicLicenseBatchConfig oConfig = new PeriodicLicenseBatchConfig();
            if (oConfig != null)
            {
                // only update hold'ed schedules
                oConfig.LicenseType = PLBC.LicenseType;
                oConfig.InspectionType = PLBC.InspectionType;

                // A failed lookup returns its Result without adding anything to the log.
                rslt = this.GetPeriodicInspSchedules(bStart, out DSp, oConfig, true);
                if (rslt.IsSuccess)
                {
                    // When the first table reports a total count of zero, the method returns
                    // success with no log rows and no transaction.
                    if (DSp != null && DSp.Tables[0].GetTotalCount() > 0)
                    {
                        // The task user is loaded before it is passed as the user context to every
                        // component created below. If the load fails, no rows are processed.
                        rslt = oTaskRun.User.Load();
                        if (rslt.IsSuccess)
                        {
                            string sFormat = "";
                            string sLog = "";
                            Result rtLog = Result.Success;
                            rtLog = base.LoadLocalString(ref sFormat, "BatchTotal");	// Total: {0} Schedules
                            if (rtLog.IsSuccess)
                            {
                                // The total written to the log is the number of rows actually in
                                // the loaded table, which are the rows the loop walks. It is not
                                // the value of GetTotalCount. If the format string cannot be
                                // loaded, the total row is skipped and processing continues.
                                sLog = string.Format(sFormat, DSp.Tables[0].Rows.Count.ToString());
                                dtLog.Rows.Add(new object[] { "Total", sLog });
                            }

                            DataTablePager oTable = DSp.Tables[0];

                            // Each row is handled independently. Its first column must hold the
                            // schedule key.
                            foreach (DataRow dr in oTable.Rows)
                            {
                                // if batch is stopped, then break out of the while
                                if (nCount == 0 && ((IBatchTask)oTaskRun).Status == BatchTaskStatus.StopRequested)
                                { this.Halt(oTaskRun); }
                                // Stop requests are polled only when nCount is zero, that is,
                                // between batches, so a batch in progress is not cut short by
                                // them. Once m_HaltRenewProcess is set, the loop ends and no more
                                // batches start.
                                if (m_HaltRenewProcess)
                                {
                                    break;
                                }

                                // Opening the transaction assigns rslt. If it fails, the row below
                                // is skipped and the else branch further down resets nCount, so
                                // the next row tries to open a transaction again.
                                if (nCount == 0)
                                { rslt = BeginTransaction("UpdPeriodInspScheds"); }

                                if (rslt.IsSuccess)
                                {
                                    try
                                    {
                                        if (rslt.IsSuccess || (!rslt.IsSuccess && rslt.Severity != ResultSeverity.Error))
                                        {
                                            if (!m_HaltRenewProcess)
                                            {
                                                // A fresh schedule component is created for every
                                                // row, so no state carries over from the previous
                                                // row.
                                                IPeriodicInspectionSchedule oInsp  = (IPeriodicInspectionSchedule)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionSchedule", null, oTaskRun.User);
                                                // A row with a DBNull key writes no log entry, yet
                                                // it still counts toward nCount and nTotalProcessed.
                                                if (dr[0] != System.DBNull.Value && oInsp != null)
                                                {
                                                    oInsp.PeriodicInspectionScheduleKey = GetProvider().GetInt(dr[0]);

                                                    // Loading is chained: the schedule first, then its
                                                    // license application, then the setup it references.
                                                    // A failure at any step leaves rslt failed, and the
                                                    // row is logged as an error.
                                                    rslt = oInsp.LoadByKey();
                                                    if (rslt.IsSuccess)
                                                    {
                                                        rslt = oInsp.LicenseApplication.LoadByKey();
                                                    }
                                                    if (rslt.IsSuccess)
                                                    {
                                                        IPeriodicInspectionScheduleSetup oSched = (IPeriodicInspectionScheduleSetup)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetup", null, oTaskRun.User);
                                                        if (oSched != null)
                                                        {
                                                            // The setup is looked up by the key held on the
                                                            // loaded schedule rather than by anything in the
                                                            // row.
                                                            oSched.PeriodicInspectionScheduleSetupKey = oInsp.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey;
                                                            rslt = oSched.LoadByKey();
                                                            // Only schedules that are on hold are written. A
                                                            // schedule that loaded fine but was not held is
                                                            // still logged as a success, without an update.
                                                            if (rslt.IsSuccess && oInsp.IsHold == true)
                                                            {
                                                                oInsp.IsHold = false;
                                                                rslt = oInsp.Update();
                                                            }
                                                        }
                                                    }

                                                    // An error entry uses the BatchRenewLog format with
                                                    // the schedule key and the failing Result's
                                                    // description. Because rslt stays failed, the check
                                                    // after the try rolls back the whole open batch.
                                                    if (!rslt.IsSuccess)
                                                    {
                                                        string sFormat2 = "";
                                                        string sLog2 = "";
                                                        Result rtLog2 = Result.Success;
                                                        rtLog2 = base.LoadLocalString(ref sFormat2, "BatchRenewLog");	// Insp Sched. Key: {0} --> Failed; Desc: {1}
                                                        if (rtLog2.IsSuccess)
                                                        {
                                                            sLog2 = string.Format(sFormat2, oInsp.PeriodicInspectionScheduleKey, rslt.Description);
                                                            dtLog.Rows.Add(new object[] { "Error", sLog2 });
                                                        }
                                                    }
                                                    else
                                                    {
                                                        string sFormat3 = "";
                                                        string sLog3 = "";
                                                        Result rtLog3 = Result.Success;
                                                        rtLog3 = base.LoadLocalString(ref sFormat3, "BatchSuccessLog");	// Insp Sched. Key: {0} --> Success
                                                        if (rtLog3.IsSuccess)
                                                        {
                                                            sLog3 = string.Format(sFormat3, oInsp.PeriodicInspectionScheduleKey);
                                                            // A successful row is logged under the m_SUCCESS
                                                            // category with the BatchSuccessLog format. That
                                                            // entry stays in dtLog even if a later row in the
                                                            // same batch forces a rollback.
                                                            dtLog.Rows.Add(new object[] { m_SUCCESS, sLog3 });
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Both counters advance only when the try body finishes
                                        // without throwing.
                                        nCount++;
                                        nTotalProcessed++;
                                    }
                                    catch (System.Exception e)
                                    {
                                        // An exception turns rslt into an error with code 4100990,
                                        // rolls back the open batch, and logs the full exception
                                        // text as an error row.
                                        rslt = new Result(4100990, ResultSeverity.Error, "An error occurred: " + e.Message, e);
                                        rslt += base.RollBackTransaction("UpdPeriodInspScheds");
                                        nCount = 0;
                                        dtLog.Rows.Add(new object[] { "Error", e.ToString() });
                                    }
                                }

                                if (rslt.IsSuccess)
                                {
                                    // Commits when the batch is full or when every row has been
                                    // processed. For example, with 120 rows and a batch size of
                                    // 50, commits happen after rows 50, 100 and 120. A batch size
                                    // of zero or less commits after every row, because nCount is
                                    // at least 1 at this point.
                                    if (nCount >= PLBC.nNumOfRecsToCommit || DSp.Tables[0].Rows.Count <= nTotalProcessed)
                                    {
                                        rslt = CommitTransaction("UpdPeriodInspScheds");
                                        nCount = 0;
                                    }
                                }
                                else
                                {
                                    // Rolls back the open batch. Resetting nCount makes the next
                                    // row start a fresh transaction, so processing continues
                                    // instead of stopping.
                                    rslt += base.RollBackTransaction("UpdPeriodInspScheds");
                                    nCount = 0;
                                }
                            }
                        }
                    }
                }
            }
            return rslt;
        }



        #region cashiering related methods
        /// <summary>
        /// Handle all cashiering payments
        /// </summary>
        public Result PostCashieringPayments(IContact oContact, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval)
        {
            // myResult collects the outcome of every step. Its success state decides whether the
            // escrow approvals, the fee payment and the commit take place.
            Result myResult = Result.Success;
            ITemplateSetup oTSetup = null;
            bool bIsInTrans = false;
            // Collects each payment that was added successfully, keyed by its PaymentKey as a
            // string. The collection is then handed to PayFeesFromCashiering so the selected fees
            // can be settled against these payments.
            ComponentList collFeePayment = new ComponentList(UserInfo);

            #region load the business license template setup for the CashBudgetNumber
            // The business license template setup supplies the CashBudgetNumber stamped on each
            // payment as its source budget. The Result of its load is overwritten by
            // BeginTransaction just below, so a failed load does not stop posting.
            oTSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, UserInfo);
            if (oTSetup != null)
            {
                oTSetup.PrimaryKey = CDRProductFamily.CDRBusinessLicense;
                myResult = oTSetup.LoadByKey();
            }
            #endregion

            #region Pay Payments
            myResult = base.BeginTransaction("PostCashieringPayments");
            if (myResult.IsSuccess)
            {
                // Tracks whether a rollback is still owed if an exception occurs. It is cleared
                // right after the commit, so an exception from ProcessNextState does not try to
                // roll back work that is already committed.
                bIsInTrans = true;
                try
                {
                    int nEscrowTransactionNumber;
                    // Every entry of PaymentsList is cast to DictionaryEntry, and its Value must
                    // be an IFeePayment.
                    foreach (object objPayment in PaymentsList)
                    {
                        nEscrowTransactionNumber = 0;
                        // This new component is only checked for null. It is then replaced by the
                        // payment taken from the dictionary entry.
                        IFeePayment oFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
                        DictionaryEntry oEntry = (DictionaryEntry)objPayment;
                        if (oFeePayment != null)
                        {
                            #region common
                            oFeePayment = (IFeePayment)oEntry.Value;
                            if (oFeePayment != null)
                            {
                                // Every payment is tied to this application and recorded as fully
                                // confirmed at the server's current time, with the confirmed
                                // amount equal to the amount paid.
                                oFeePayment.Application.ApplicationKey = Application.ApplicationKey;
                                oFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
                                oFeePayment.SourceBudgetNumber.Code = oTSetup.CashBudgetNumber.Code;
                                oFeePayment.AmountConfirmed = oFeePayment.PaymentAmount;
                                oFeePayment.PaymentStatus = PaymentStatus.FullyConfirmed;
                                oFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                #endregion

                                #region if Escrow, Then add Escrow Transaction
                                // For escrow payments, a deduction from the escrow account is
                                // added first, so that its TransactionNumber can be stored on the
                                // payment. If that add fails, the number stays 0 and myResult
                                // carries the failure.
                                if (oFeePayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
                                {
                                    IEscrowTransaction oEscrowTransaction = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, UserInfo);
                                    if (oEscrowTransaction != null)
                                    {
                                        oEscrowTransaction.TransactionAmount = oFeePayment.PaymentAmount;
                                        // TakenBy here is the value the incoming payment already
                                        // carried. It is set to the current employee only
                                        // afterwards, when the payment itself is added.
                                        oEscrowTransaction.TransactionBy = oFeePayment.TakenBy;
                                        oEscrowTransaction.TransactionType = EscrowTransactionType.Deduction;
                                        oEscrowTransaction.TransactionDateTime = oFeePayment.PaymentDateTime;
                                        oEscrowTransaction.Comments = oFeePayment.Comments;
                                        oEscrowTransaction.EscrowAccount = oFeePayment.EscrowAccount;

                                        myResult = oEscrowTransaction.AddTransaction();
                                        if (myResult.IsSuccess)
                                            nEscrowTransactionNumber = oEscrowTransaction.TransactionNumber;
                                    }
                                }
                                #endregion

                                #region add FeePayment
                                oFeePayment.Contact = oContact;
                                oFeePayment.TakenBy = UserInfo.Employee;
                                oFeePayment.EscrowTransaction.TransactionNumber = nEscrowTransactionNumber;
                                // The add is combined with any escrow failure through +=, so a
                                // failed escrow deduction also makes this payment count as failed.
                                myResult += oFeePayment.Add();
                                #endregion

                                #region PayWithEscrow needs approval
                                // A PaymentKey above 1 is treated as proof that the payment was
                                // stored. Only stored payments are collected and considered for
                                // approval.
                                if (myResult.IsSuccess && oFeePayment.PaymentKey > 1)
                                {
                                    collFeePayment.Add(oFeePayment, oFeePayment.PaymentKey.ToString());
                                    CDRConfig oConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                                    // A supervisor approval is recorded only for escrow payments,
                                    // when a supervisor with a key above 1 was supplied, and when
                                    // the CDR config requires approval for this application's
                                    // product family.
                                    if (oFeePayment.PaymentMethod == ApplicationPaymentMethod.Escrow
                                        && oApproval != null && oApproval.Supervisor.UserKey > 1
                                        && oConfig != null && oConfig.PayWithEscrowRequiresApproval(this.Application.CDRProductFamily))
                                    {
                                        oApproval.ApprovalType = SupervisorOverType.PayWithEscrow;
                                        oApproval.FeePayment.PaymentKey = oFeePayment.PaymentKey;
                                        myResult += oApproval.Add();
                                    }
                                }
                                #endregion
                            }
                        }
                    }

                    #region PayFeesFromCashiering
                    // Fees are paid only when every payment posted without error and at least one
                    // fee was selected. They are paid inside the transaction that is still open
                    // here.
                    if (myResult.IsSuccess && SelectedFeesList.Count > 0)
                        myResult += this.PayFeesFromCashiering(ref SelectedFeesList, ref collFeePayment);
                    #endregion

                    #region no error
                    if (myResult.IsSuccess)
                    {
                        // After a successful commit, the endorsement process state is set and the
                        // application moves to its next process state. These steps run outside the
                        // transaction, so their failures do not undo the posted payments.
                        myResult += base.CommitTransaction("PostCashieringPayments");
                        if (myResult.IsSuccess)
                        {
                            bIsInTrans = false;
                            base.SetEndorsementProcessState(true);
                            myResult += base.ProcessNextState();
                        }
                    }
                    #endregion
                    #region else, roll back
                    else
                        myResult += base.RollBackTransaction("PostCashieringPayments");
                    #endregion
                }
                catch (Exception ex)
                {
                    // The exception replaces everything collected so far with error 4100992. A
                    // rollback is attempted only if the transaction is still marked open.
                    myResult = new Result(4100992, ResultSeverity.Error, "Pay Fee related error", ex);
                    if (bIsInTrans)
                        myResult += base.RollBackTransaction("PostCashieringPayments");
                }
            }
            #endregion

            return myResult;
        }
        // transaction nested inside
        private Result PayFeesFromCashiering(ref ComponentList collFeeList, ref ComponentList collFeePayments)
        {
            Result rslt = Result.Success;
            // The same ConfigItems object is passed by ref to both event invocations, so anything
            // the Before handlers store in it is visible to the After handlers.
            object ConfigItems = null;

            // Fire BeforePayFees
            #region BeforePayFees
            rslt = ServerApplication.InvokeAllAgencyEvents(
                this.GetType().ToString(),
                "BeforePayFees",
                this.UserInfo,
                ref ConfigItems,
                new object[] { this });
            #endregion

            if (rslt.IsSuccess == true)
            {
                rslt = BeginTransaction("PayFeesFrCashiering");
                if (rslt.IsSuccess == true)
                {
                    try
                    {
                        decimal OverPayAmount = decimal.Zero;
                        // The Result of this call is not checked. OverPayAmount starts at zero and
                        // keeps whatever value the call leaves in it.
                        Application.GetOverpaymentBalance(ref OverPayAmount, CDRProductFamily.CDRBusinessLicense); //transaction
                        // The fee and payment lists are passed by ref, so changes the application
                        // makes to them reach the caller's lists.
                        rslt = Application.PostCashieringPayments(ref collFeeList, ref collFeePayments, OverPayAmount, CDRProductFamily.CDRBusinessLicense, this);
                        if (rslt.IsSuccess == true)
                            rslt = CommitTransaction("PayFeesFrCashiering");
                        else
                            rslt += RollBackTransaction("PayFeesFrCashiering");
                    }
                    catch (Exception ex)
                    {
                        // An exception becomes error 4100992, and the nested transaction is rolled
                        // back. The AfterPayFees events then do not fire.
                        rslt = new Result(4100992, ResultSeverity.Error, "Fee related error", ex);
                        rslt += RollBackTransaction("PayFeesFrCashiering");
                    }
                }
            }
            if (rslt.IsSuccess == true)
            {
                // Fire AfterPayFees
                #region AfterPayFees
                rslt = ServerApplication.InvokeAllAgencyEvents(
                    this.GetType().ToString(),
                    "AfterPayFees",
                    this.UserInfo,
                    ref ConfigItems,
                    new object[] { this });
                #endregion
            }
            return rslt;
        }
        #endregion

        /// <summary>
        /// Posts request to transfer Billing Account on Business License, Business License Contact, Application Holds, Application Log, and Application Fees.
        /// </summary>
        /// <param name="oSupervisorApproval">SupervisorApproval that contains the Comments, Supervisor, as well as the Type of Approval.  This information is saved in corresponding place if needed.</param>
        /// <param name="transferType">Whether transactions need to be also transferred.</param>
        /// <returns>Result</returns>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
        public Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType)
        {
            // When the CDR Billing server license is not purchased, or no approval is given, the
            // method returns success without changing anything.
            Result myResult = Result.Success;
            string strTran = "ProcessBlAcctTrnsfr";
            int nNewAccKey = 0;
            string sTransferReason = "";
            // The change log component is created up front but is filled and added only when a
            // different account is found.
            IApplicationAccountChangeLog oAccountChangeLog = (IApplicationAccountChangeLog)ServerApplication.NewComponent("Welririx.CDR.ApplicationAccountChangeLog", UserInfo);

            if (UserInfo.HasPurchasedServerLicense("CDR Billing") && oSupervisorApproval != null)
            {
                try
                {
                    // Check whether Business License Application can change the account
                    myResult += this.Application.CheckBeforeChangingBillingAccount();
                    if (myResult.IsSuccess)
                    {
                        // The second check repeats the validation with the requested transfer
                        // type. It runs only if the general check passed.
                        myResult += this.Application.CheckBeforeChangingBillingAccount(transferType);
                    }
                    if (myResult.IsSuccess)
                    {
                        // Begin transaction
                        myResult += base.BeginTransaction(strTran);
                        // If Begin transaction was a success
                        if (myResult.IsSuccess == true)
                        {
                            if (myResult.IsSuccess == true)
                            {
                                // Filled by GetRespAccountHolder with the applicant that holds the
                                // responsible account.
                                ICommonApplicant itemCommApp = null;

                                // Get the Applicant that holds the Responsible Account
                                myResult = GetRespAccountHolder(ref itemCommApp);

                                // If found an Applicant and it has an associated Individual/Business
                                if ((myResult.IsSuccess == true) && (Licensee.Identity.IdentityKey > 1) && (itemCommApp != null))
                                {
                                    // The lookup criteria combine the holder's contact and
                                    // identity with this license's site address. Parcel, property
                                    // and asset are set to zero, and the account type comes from
                                    // GetAccountTypeToLoad.
                                    GetActiveBillingAccountParameters _getActBillAcctCriteria;
                                    _getActBillAcctCriteria.contactKey = itemCommApp.Contact.ContactKey;
                                    _getActBillAcctCriteria.nAddressKey = this.Address.AddressKey;
                                    _getActBillAcctCriteria.nParcelKey = 0;
                                    _getActBillAcctCriteria.nPropertyKey = 0;
                                    _getActBillAcctCriteria.nIdentityKey = itemCommApp.Contact.Identity.IdentityKey;
                                    _getActBillAcctCriteria.nAssetKey = 0;
                                    _getActBillAcctCriteria.sIdentityCapacity = ((ILicenseContact)itemCommApp).ContactType.ToString();
                                    _getActBillAcctCriteria.nAccoutTypeToLoad = GetAccountTypeToLoad(((ILicenseContact)itemCommApp).ContactType);

                                    // When the contact type yields no capacity text,
                                    // "OtherContact" is used so the lookup still has a capacity.
                                    if (_getActBillAcctCriteria.sIdentityCapacity == null || _getActBillAcctCriteria.sIdentityCapacity == NullDefault.StringDefault)
                                        _getActBillAcctCriteria.sIdentityCapacity = "OtherContact";
                                    // Get the Account Key using the Criteria
                                    myResult += Application.GetActiveBillingAccount(ref nNewAccKey, _getActBillAcctCriteria);
                                }
                            }


                            // If the Account Key Found has nothing to do we don't need to do anything
                            if (myResult.IsSuccess && nNewAccKey > 1 && this.Application.Account != nNewAccKey)
                            {
                                // Only a found key above 1 that differs from the current account
                                // starts the transfer. Otherwise the transaction is committed with
                                // nothing written. The Results of the two account loads are not
                                // checked.
                                IAccount old_account = (IAccount)ServerApplication.NewComponent("Welririx.Billing.Account", this.UserInfo);
                                if (old_account != null)
                                {
                                    old_account.AccountKey = this.Application.Account;
                                    old_account.LoadByKey();
                                }

                                IAccount new_account = (IAccount)ServerApplication.NewComponent("Welririx.Billing.Account", this.UserInfo);
                                if (new_account != null)
                                {
                                    new_account.AccountKey = nNewAccKey;
                                    new_account.LoadByKey();
                                }

                                // The literal is passed by ref to LoadLocalString, which can
                                // replace it with the localized format. With the literal, license
                                // 100 moving from account 7 to account 9 reads "License #100 -
                                // Transfer from Account #7 to Account #9", followed by the
                                // transfer-type suffix and, on a new line, the supervisor's
                                // comments.
                                string strTransferReason = "License #{0} - Transfer from Account #{1} to Account #{2}";
                                LoadLocalString(ref strTransferReason, "TransferBillAccountReasonFormat");
                                sTransferReason = string.Format(strTransferReason, this.LicenseNumber, old_account.Number, new_account.Number);
                                if (transferType == BillingAccountChangeTransferType.TransferAll)
                                {
                                    string strTransferReason2 = " with all transactions";
                                    LoadLocalString(ref strTransferReason2, "TransferBillAccountReasonWithTrns");
                                    sTransferReason += (strTransferReason2);
                                }
                                else if (transferType == BillingAccountChangeTransferType.BalanceOnly)
                                {//if only transfer unpaid balances, also log that in Application Account Change Log
                                    string strTransferReason2 = " unpaid balances";
                                    LoadLocalString(ref strTransferReason2, "TransferBillAccountReasonUnpaidBalances");
                                    sTransferReason += (strTransferReason2);
                                }
                                sTransferReason += "\n" + oSupervisorApproval.Comments;

                                #region log to BillTrialBal
                                // The account change log records both account keys, the transfer
                                // type and the reason text. Transactions are marked as transferred
                                // for every type except AccountOnly.
                                if (myResult.IsSuccess && oAccountChangeLog != null)
                                {
                                    oAccountChangeLog.Application = this.Application;
                                    oAccountChangeLog.WereTransactionsTransferred = (transferType == BillingAccountChangeTransferType.AccountOnly) ? false : true;
                                    oAccountChangeLog.AccountChangeTransferType = transferType;
                                    oAccountChangeLog.FromBillingAccountKey = old_account.AccountKey;
                                    oAccountChangeLog.ToBillingAccountKey = new_account.AccountKey;
                                    oAccountChangeLog.Comments = sTransferReason;
                                    myResult += oAccountChangeLog.Add();
                                }
                                #endregion

                                #region log to CCShrApp, if transferType is TransferAll
                                // A supervisor approval is written only for TransferAll. If the
                                // CDR config cannot be read, approval is assumed to be required.
                                if (myResult.IsSuccess && oAccountChangeLog != null && transferType == BillingAccountChangeTransferType.TransferAll)
                                {
                                    bool bDoesNeedApproval = true;
                                    CDRConfig oConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                                    if (oConfig != null)
                                    {
                                        bDoesNeedApproval = oConfig.TransferAllAccountRequiresApproval(this.Application.CDRProductFamily);
                                    }
                                    if (bDoesNeedApproval)
                                    {
                                        // The new approval copies the supervisor from the passed
                                        // approval and links to the change log just added. It uses
                                        // the full reason text as its comments.
                                        ISupervisorApproval item = (ISupervisorApproval)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.SupervisorApproval", this.UserInfo);
                                        if (item != null)
                                        {
                                            item.LicenseApplication = this;
                                            item.Supervisor = oSupervisorApproval.Supervisor;
                                            item.ApprovalType = SupervisorOverType.TransferAllAcctTransactions;
                                            item.ApplicationAccountChangeLog = oAccountChangeLog;
                                            item.Comments = sTransferReason;

                                            myResult += item.Add();
                                        }
                                    }
                                }
                                #endregion

                                #region add to log
                                if (myResult.IsSuccess)
                                {
                                    // The license log entry's type code defaults to "AcctChange"
                                    // unless a localized code is loaded. Its start time comes from
                                    // DateTime.Now, the local clock, while other methods here use
                                    // ServerApplication.GetDateNow.
                                    ILog item = (ILog)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Log", this.UserInfo);
                                    if (item != null)
                                    {
                                        string strTransferType = "AcctChange";
                                        item.LicenseApplication = this;
                                        LoadLocalString(ref strTransferType, "BillAcctTransferLogType");
                                        item.LogType.Code = strTransferType;
                                        item.Comments = sTransferReason;
                                        item.StartDateTime = DateTime.Now;
                                        item.StartedBy.EmployeeID = UserInfo.Employee.EmployeeID;
                                        myResult += item.Add();
                                    }
                                }
                                #endregion

                                // The actual move of the application, fee and payment accounts
                                // also runs when the collected Result is only of Information
                                // severity.
                                if (myResult.IsSuccess || myResult.Severity == ResultSeverity.Information)
                                {
                                    // Change the Application, Fee and Payment Accounts
                                    myResult += Application.ProcessBillingAccountTransfer(new_account.AccountKey, sTransferReason, transferType);
                                }
                            }

                            if (myResult.IsSuccess == true)
                                myResult += base.CommitTransaction(strTran);
                            else
                                myResult += base.RollBackTransaction(strTran);
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // The exception adds a Fatal result with code 4100985 to the collected Result,
                    // so earlier messages are kept.
                    myResult += new Result(4100985, ResultSeverity.Fatal, "An error occurred when changing the billing account associated with a license", e);
                }
            }
            return myResult;
        }
        /// <summary>
        /// Returns the billing account address type to look up as an int. 2 is the default, and
        /// SiteLocation is used only when the rules below apply and the license has a site address,
        /// meaning AddressKey is above 1.
        /// </summary>
        private int GetAccountTypeToLoad(OtherContactType ApplicantType)
        {
            int nAcctType = 2;  // Default to responsible

            // get from the licenseType's AccountTypeConfiguration config value.
            CDRAccountTypeConfiguration nConfigType = this.LicenseType.AccountTypeConfiguration;
            // A license type with an Undefined account type configuration behaves like
            // ContactAcctType.
            if (nConfigType == CDRAccountTypeConfiguration.Undefined)
                nConfigType = CDRAccountTypeConfiguration.ContactAcctType;
            // Decide

            if (nConfigType == CDRAccountTypeConfiguration.ContactAcctType)
            {
                // Under ContactAcctType, only an Owner contact at a known site uses the site
                // account. For example, an Owner with AddressKey 0 keeps 2.
                if (ApplicantType == OtherContactType.Owner && Address.AddressKey > 1)
                    nAcctType = (int)BillingAccountAddressType.SiteLocation;
            }
            else if (nConfigType == CDRAccountTypeConfiguration.SiteAcctType)
            {
                // Under SiteAcctType, any contact type uses the site account once the address is
                // known. Any other configuration value keeps 2.
                if (Address.AddressKey > 1)
                    nAcctType = (int)BillingAccountAddressType.SiteLocation;
            }

            return nAcctType;
        }

        /// <summary>
        /// Get collection of additional contacts that ARE NOT the licensee
        /// </summary>
        public ILicenseContactCollection AdditionalContacts
        {
            get
            {
                // A new collection is built on every read, so adding to or removing from it does
                // not change LicenseContacts. If the component cannot be created, null is
                // returned.
                ILicenseContactCollection retCC = ServerApplication.NewComponent<ILicenseContactCollection>();

                if (retCC != null)
                {
                    // loop through all contacts and only add to the returned collection if IsLicensee == false
                    foreach (ILicenseContact licenseContact in LicenseContacts.Cast<ILicenseContact>().Where(x => !x.IsLicensee))
                    {
                        retCC.Add(licenseContact);
                    }
                }

                return retCC;
            }
        }

        /// <summary>
        /// Update license status and add status log
        /// </summary>
        public Result UpdateLicenseStatus(IStatusCode LicenseStatus, IStatusLog StatusLog)
        {
            // The status change and its log entry share one transaction, so a failed log add also
            // undoes the status update.
            Result ret = Result.Success;

            ret = base.BeginTransaction("UpdateLicenseStatus");
            if (ret.IsSuccess)
            {
                try
                {
                    // update license status
                    BusinessLicenseStatus = LicenseStatus;
                    // The status is assigned to this object before UpdateInternal writes it. The
                    // new status stays on the object even when the transaction is rolled back.
                    ret = base.UpdateInternal();

                    // status log
                    if (ret.IsSuccess)
                    {
                        // The log entry is tied to this license and marked as not computer
                        // generated. It records the new status, the current process state, the
                        // acting employee and the server's current time.
                        StatusLog.License.LicenseKey = this.LicenseKey;
                        StatusLog.IsComputerGenerated = false;
                        StatusLog.BusinessLicenseStatus = BusinessLicenseStatus;
                        StatusLog.ProcessState = ProcessState;
                        StatusLog.StatusBy = UserInfo.Employee;
                        StatusLog.StatusDateTime = ServerApplication.GetDateNow();
                        ret = StatusLog.Add();
                    }

                    if (ret.IsSuccess)
                        ret = base.CommitTransaction("UpdateLicenseStatus");
                    else
                        ret += base.RollBackTransaction("UpdateLicenseStatus");
                }
                catch (Exception e)
                {
                    // A null StatusLog or any other exception ends up here as error 4100998 with
                    // severity Fatal, and the transaction is rolled back.
                    ret += new Result(4100998, ResultSeverity.Fatal, e.Message, e);
                    ret += base.RollBackTransaction("UpdateLicenseStatus");
                }
            }

            return ret;
        }

        /// <summary>
        /// This method is used to update or delete applicants for multiple applications selected
        /// You can pass lstLicenseKeys of selected Applicationf or multi - update purpose
        /// If LicenseKeys are not passed, then this event will not update multiple applications
        //  Result at this point is not a transaction - it takes the risk of having no add if some of the license keys are invalid.
        /// </summary>
        /// <returns>Result</returns>
        public Result UpdateApplicantsForMultipleApplications(ArrayList LicenseKeys, ILicenseContact UpdateLicenseContact, bool bAddNew)
        {
            // With no keys, a null contact, or bAddNew set to false, the method returns success
            // without touching any license.
            Result retResult = Result.Success;
            // One component is reused for every key. Only its LicenseKey changes between
            // iterations, and it is not loaded before the contact is added.
            ILicenseApplication oLicenseApplication = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", this, UserInfo);

            if (LicenseKeys != null && oLicenseApplication != null && UpdateLicenseContact != null)
            {
                if (retResult.IsSuccess)
                {
                    try
                    {
                        foreach (object objLicenseKey in LicenseKeys)
                        {
                            // Many ways to fail out of this loop adds to the chance of failure ( see code below that modifies retResult)
                            if (retResult.IsSuccess)
                            {
                                // Each element must be a boxed int. Any other type throws, and the
                                // exception is reported below as a Fatal result.
                                oLicenseApplication.LicenseKey = (int)objLicenseKey;

                                if (bAddNew)
                                {
                                    // Append the new result to the aggregate
                                    retResult += oLicenseApplication.AddLicenseContact(UpdateLicenseContact, true);
                                }
                            }
                        }

                    }
                    catch (System.Exception e)
                    {
                        // Adds made before the exception are kept, and the Fatal result is added
                        // to the collected Result.
                        retResult += new Result(4100998, ResultSeverity.Fatal, e.Message, e);
                    }
                }
            }

            return retResult;
        }

        ///<summary>
        /// Removes Contact from multiple applications
        /// If LicenseKeys are not passed, then this event will not update multiple applications
        /// </summary>
        /// <returns>Result</returns>
        public Result RemoveApplicantsForMultipleApplications(ArrayList LicenseKeys, ILicenseContact Applicant)
        {
            // Each key's license is loaded, the matching contact is looked up among its additional
            // contacts, and that contact is deleted unless it is protected.
            Result retResult = Result.Success;
            ILicenseApplication oLicenseApplication = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", this, UserInfo);

            if (LicenseKeys != null && oLicenseApplication != null && Applicant != null)
            {
                if (retResult.IsSuccess)
                {
                    try
                    {
                        foreach (object objLicenseKey in LicenseKeys)
                        {
                            // The same component is reused for each key. The success check after
                            // the load reads the accumulated Result, so after any failure, later
                            // keys are still loaded but not changed.
                            oLicenseApplication.LicenseKey = (int)objLicenseKey;
                            retResult += oLicenseApplication.LoadByKey();

                            if (retResult.IsSuccess)
                            {
                                // This new component is replaced by the out parameter of
                                // GetDuplicateApplicant on the next step.
                                ILicenseContact oDeleteContact = (ILicenseContact)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseContact", this.UserInfo);
                                if (oDeleteContact != null)
                                {
                                    oLicenseApplication.AdditionalContacts.GetDuplicateApplicant(Applicant, out oDeleteContact);

                                    // An ApplicantKey above 1 marks a real match. Without one,
                                    // nothing is deleted for that license.
                                    if (oDeleteContact != null && oDeleteContact.ApplicantKey > 1)
                                    {
                                        // The responsible account holder is protected only when
                                        // the user has access to CDR Billing. Protected contacts
                                        // produce a warning in place of a delete.
                                        if (UserInfo.HasAccess("CDR Billing") && oDeleteContact.IsRespAccountHolder)
                                        {
                                            retResult += new Result(2290979, ResultSeverity.Warning, "Responsible account holder cannot be removed");
                                        }
                                        else if (oDeleteContact.IsLicensee)
                                        {
                                            retResult += new Result(2290980, ResultSeverity.Warning, "Cannot remove the licensee");
                                        }
                                        else
                                        {
                                            retResult += oDeleteContact.Delete();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        // Deletes already done for earlier keys stay, because no transaction wraps
                        // the loop.
                        retResult += new Result(4100998, ResultSeverity.Fatal, e.Message, e);
                    }
                }
            }

            return retResult;
        }
    }
}
