/*
 * Extends LicenseApplication with four jobs: copying parent/child links from another license,
 * creating periodic inspection schedules when the license enters a process state, adding a
 * re-inspection fee chosen by a formula, and a batch that generates inspections from stored
 * schedules. In the batch, RunPeriodicGeneration reads its PeriodicLicenseBatchConfig from the
 * task condition XML and calls GeneratePeriodicInspections. That method queries schedule keys
 * through GetPeriodicInspSchedules and hands each schedule to AddRestOfInspections inside batched
 * transactions. It writes one status/message row per schedule into a shared log table, and
 * RunPeriodicGeneration then turns the Error rows into task log entries. Each step generally runs
 * only while the running Result is still a success, so the first failure stops the steps after it.
 */
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Resources;
using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;

namespace Welririx.CDR.BusinessLicense
{
    partial class LicenseApplication
    {
        #region Group Functions
        /// <summary>
        /// Allows the parent and child links from one license to be
        /// copied to the current.
        /// </summary>
        public Result GroupAddParentChildLinks(ILicenseApplication oSourceApplication)
        {
            // Results from each AddParentChildRelationship call are combined with +=, so the
            // returned Result reflects every link that was attempted, not just the last one.
            Result oResult = Result.Success;

            // Each parent of the source becomes a parent of this license, with this license as the
            // child.
            foreach (IParentChildRelationship ExParCRel in oSourceApplication.ParentRelationships)
            {
                // A new component is created for every relationship, even one that the check below
                // then skips.
                IParentChildRelationship ParRel = (IParentChildRelationship)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ParentChildRelationship", UserInfo);

                if (ParRel != null)
                {
                    ParRel.ChildApplication = this;
                    ParRel.ParentApplication = ExParCRel.ParentApplication;

                    // A relationship whose parent is the source license itself is not copied.
                    if (ExParCRel.ParentApplication.LicenseKey != oSourceApplication.LicenseKey)
                        oResult += ParRel.AddParentChildRelationship();
                }
            }


            // Each child of the source becomes a child of this license, with this license as the
            // parent.
            foreach (IParentChildRelationship ExChildCRel in oSourceApplication.ChildrenRelationships)
            {
                IParentChildRelationship ChildRel = (IParentChildRelationship)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ParentChildRelationship", UserInfo);

                if (ChildRel != null)
                {
                    ChildRel.ChildApplication = ExChildCRel.ChildApplication;
                    ChildRel.ParentApplication = this;

                    // A child that is this license is skipped, so the license is never linked as
                    // its own parent.
                    if (ExChildCRel.ChildApplication.LicenseKey != this.LicenseKey)
                        oResult += ChildRel.AddParentChildRelationship();
                }
            }

            return oResult;
        }
        #endregion



        /// <summary>
        /// Looks up the process state by code and license type, then builds one
        /// PeriodicInspectionSchedule per setup configured for that state and adds it to
        /// PeriodicInspections. It returns the Result of the last step taken, and a failure while
        /// building a schedule ends the loop.
        /// </summary>
        public Result AddProcessStatePeriodicInspectionSchedules(string sProcessState)
        {
            Result oResult = Result.Success;

            ILicenseProcessState oProcessState = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessState", null, UserInfo);
            // With a null or empty code, the load is skipped and oResult stays Success.
            if (sProcessState != null && sProcessState.Length > 0 && oProcessState != null)
            {
                oProcessState.Code = sProcessState;
                oProcessState.LicenseType = LicenseType;
                oResult = oProcessState.LoadByID();
            }

            if (oResult.IsSuccess)
            {
                // A state that loads as NoDataFound, or a key of 1 or less, adds no schedules.
                if (oResult.Code != Result.NoDataFound.Code && oProcessState.ProcessStateKey > 1)
                {
                    ComponentList periodicInspSchedSetups = null;
                    oResult = LicenseType.GetProcessStateInspectionScheduleSetups(oProcessState.ProcessStateKey, out periodicInspSchedSetups);

                    if (oResult.IsSuccess && periodicInspSchedSetups != null)
                    {
                        foreach (object item in periodicInspSchedSetups)
                        {
                            IPeriodicInspectionScheduleSetup oPeriodicInspSchedSetup = (IPeriodicInspectionScheduleSetup)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetup", null, UserInfo);
                            // Each entry in the setup list is a DictionaryEntry whose Value is the
                            // setup itself.
                            System.Collections.DictionaryEntry dictImp = (System.Collections.DictionaryEntry)item;

                            if (oPeriodicInspSchedSetup != null)
                            {
                                // The component created just above is used only for its null check
                                // and is replaced here by the setup from the list.
                                oPeriodicInspSchedSetup = (IPeriodicInspectionScheduleSetup)dictImp.Value;

                                bool bAddInspection = true;
                                object objResult;

                                // A HandlerKey above 1 means an add-on condition formula is
                                // configured. It is invoked with this license as its only
                                // argument.
                                if (oPeriodicInspSchedSetup.AddOnConditionFormula.HandlerKey > 1)
                                {
                                    oResult = ServerApplication.InvokeSpecificEvent(oPeriodicInspSchedSetup.AddOnConditionFormula.HandlerKey, UserInfo
                                                                                    , out objResult, new object[] { this });

                                    // Only a bool result overrides the default. A failed call or a
                                    // non-bool result leaves bAddInspection true.
                                    if (oResult.IsSuccess && objResult != null && objResult.GetType() == typeof(bool))
                                    {
                                        bAddInspection = (bool)objResult;
                                    }
                                }

                                // A setup flagged AddAsHold is always added, whatever the formula
                                // returned.
                                if (oPeriodicInspSchedSetup.AddAsHold)
                                {
                                    bAddInspection = true;
                                }

                                if (bAddInspection)
                                {
                                    IPeriodicInspectionSchedule oPeriodicInspSchedule = (IPeriodicInspectionSchedule)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionSchedule", null, UserInfo);

                                    if (oPeriodicInspSchedule != null)
                                    {
                                        // The new schedule points back to its setup by key only.
                                        // The duplicate check below compares these keys.
                                        oPeriodicInspSchedule.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey = oPeriodicInspSchedSetup.PeriodicInspectionScheduleSetupKey;
                                        oPeriodicInspSchedule.LicenseApplication = this;
                                        oPeriodicInspSchedule.InspectionType = oPeriodicInspSchedSetup.InspectionType;
                                        oPeriodicInspSchedule.AssignTo = oPeriodicInspSchedSetup.AssignTo;
                                        oPeriodicInspSchedule.Comments = oPeriodicInspSchedSetup.Comments;
                                        oPeriodicInspSchedule.IsAutoAssigned = oPeriodicInspSchedSetup.IsAutoAssigned;
                                        oPeriodicInspSchedule.IsHold = oPeriodicInspSchedSetup.IsHold;
                                        ITimeSchedule oTimeSchedule = (ITimeSchedule)ServerApplication.NewComponent("Welririx.Resources.TimeSchedule", null, UserInfo);


                                        if (oTimeSchedule != null)
                                        {

                                            // The setup's own time schedule is reloaded and copied
                                            // into a new one, so each license gets a separate
                                            // TimeSchedule record.
                                            oResult = oPeriodicInspSchedSetup.TimeSchedule.LoadByKey();
                                            if (oResult.IsSuccess)
                                            {
                                                oTimeSchedule.CopyFrom(oPeriodicInspSchedSetup.TimeSchedule, false);
                                                // NextScheduleDate is cleared before the first save,
                                                // then recomputed once the record exists.
                                                oTimeSchedule.NextScheduleDate = DateTime.MinValue;

                                                oResult = oTimeSchedule.SaveTimeSchedule();
                                            }
                                            if (oResult.IsSuccess)
                                            {
                                                oPeriodicInspSchedule.TimeSchedule = oTimeSchedule;
                                                // SetNextScheduleDate is run from the current time.
                                                // The computed date then becomes both the schedule's
                                                // NextScheduled and the time schedule's StartingDate
                                                // before the update is saved.
                                                oPeriodicInspSchedule.NextScheduled = DateTime.Now;
                                                oPeriodicInspSchedule.TimeSchedule.NextScheduleDate = DateTime.Now;
                                                oPeriodicInspSchedule.TimeSchedule.SetNextScheduleDate(DateTime.Now);
                                                oPeriodicInspSchedule.NextScheduled = oPeriodicInspSchedule.TimeSchedule.NextScheduleDate;
                                                oPeriodicInspSchedule.TimeSchedule.StartingDate = oPeriodicInspSchedule.TimeSchedule.NextScheduleDate;
                                                oResult = oPeriodicInspSchedule.TimeSchedule.Update();
                                            }

                                        }


                                        // The effective and expire dates are copied from the
                                        // setup. GetPeriodicInspSchedules later uses them to
                                        // decide whether the schedule is picked up.
                                        oPeriodicInspSchedule.ExpireDate = oPeriodicInspSchedSetup.ExpireDate;
                                        oPeriodicInspSchedule.EffectiveDate = oPeriodicInspSchedSetup.EffectiveDate;

                                        if (oPeriodicInspSchedSetup.AddAsHold)
                                        {
                                            oPeriodicInspSchedule.IsHold = true;
                                        }

                                        // This reuses bAddInspection, so a setup key already
                                        // present in PeriodicInspections cancels the add even
                                        // though the schedule and its time schedule were already
                                        // built.
                                        foreach (IPeriodicInspectionSchedule oSchedULE in PeriodicInspections)
                                        {
                                            //Check if the the schedule to add already exists in the collection
                                            if (oSchedULE.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey == oPeriodicInspSchedule.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey)
                                                bAddInspection = false;
                                        }

                                        if (oResult.IsSuccess)
                                        {
                                            if (bAddInspection)
                                            {
                                                // The schedule is added only when every
                                                // time-schedule step succeeded and no duplicate was
                                                // found.
                                                oResult = PeriodicInspections.Add(oPeriodicInspSchedule);
                                            }

                                        }

                                        // A failed time schedule or collection add stops
                                        // processing of the remaining setups.
                                        if (oResult.HasFailed)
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
        /// Call the re-inspection fee eventhandler to recalculate the re-inspection fee
        /// </summary>
        private Result CheckAddReInspectionFee(IInspection oInsp, IAccessUser oAccUser, ILicenseApplication oLic)
        {
            // Reloads the license with all its collections and the inspection's type, then asks
            // the type's re-inspection fee formula whether a fee is due.
            Result oResult = Result.Success;
            bool bAddFee = false;
            oResult = oLic.LoadByKey();
            if (oResult.IsSuccess)
                oResult = oLic.LoadAllLicenseCollections();

            if (oResult.IsSuccess)
                oResult = oInsp.InspectionType.LoadByKey();

            // Nothing is changed unless the inspection type has a formula, meaning a HandlerKey
            // above 1.
            if (oResult.IsSuccess && oInsp.InspectionType.ReInspectionFeeFormula.HandlerKey > 1)
            {
                if (oResult.IsSuccess)
                {
                    object objResult;
                    oResult = ServerApplication.InvokeSpecificEvent(oInsp.InspectionType.ReInspectionFeeFormula.HandlerKey, oAccUser
                                                                                    , out objResult, new object[] { oLic });

                    // Only a bool result of true adds the fee. A failed call or any other result
                    // leaves bAddFee false.
                    if (oResult.IsSuccess && objResult != null && objResult.GetType() == typeof(bool))
                    {
                        bAddFee = (bool)objResult;
                    }
                }

                // The fee is added only when the type also names a fee type, meaning a FeeTypeKey
                // above 1.
                if (bAddFee && oInsp.InspectionType.ReInspectionFee.FeeTypeKey > 1)
                {
                    oResult = oLic.AddFee(oInsp.InspectionType.ReInspectionFee.FeeTypeKey);

                }

                // Even when no fee was added, the license gets a new LastActivityDateTime and is
                // updated. The recursive flags are set on both the license and its Application so
                // their collections are saved with it.
                if (oResult.IsSuccess)
                {
                    DateTime oDate = ServerApplication.GetDateNow();
                    oLic.LastActivityDateTime = oDate;
                    oLic.ProcessCollectionsRecursively = true;
                    oLic.Application.ProcessCollectionsRecursively = true;
                    oResult = oLic.Update();
                }
            }
            return oResult;
        }

        /// <summary>
        /// Returns a single-column table of PeriodicInspectionScheduleKey values matching the batch
        /// config. bStart turns the type filters into prefix matches, and bGetAll drops the on-hold
        /// filter. dsRet is null if any schema or select step fails.
        /// </summary>
        private Result GetPeriodicInspSchedules(bool bStart, out DataSetPager dsRet, PeriodicLicenseBatchConfig PLBC, bool bGetAll)
        {
            Result oResult = Result.Success;

            string sOperation;
            string sLocalNS = "CDR.BusinessLicense";
            string sLocalKO = "PeriodicInspectionSchedule";

            DataSetPager dsResult = null;

            if (bStart)
            {
                // The "%" is appended to the config values for a LIKE match. For example, a
                // LicenseType of "FOOD" becomes "FOOD%" and matches every type starting with FOOD.
                // Without it, the LIKE compares the value as given.
                sOperation = "%";
            }
            else
            {
                sOperation = "";
            }

            DBOperativeCollection SelDBOColl = new DBOperativeCollection();
            SelDBOColl.Add(new IDOperativeByCommonID(sLocalNS, sLocalKO + ".PeriodicInspectionScheduleKey"));

            DBOperativeCollection WhereDBOColl = new DBOperativeCollection();

            if (!bGetAll)
            {
                // Schedules on hold are excluded unless bGetAll is set.
                WhereDBOColl.Add(new IDOperativeByCommonID(sLocalNS, sLocalKO + ".IsHold", ComparisonOperator.Equal, "N"));
            }

            // A null, empty or single-space LicenseType in the config means no filter on license
            // type.
            if (PLBC.LicenseType != null && PLBC.LicenseType.Length > 0 && !PLBC.LicenseType.Equals(" "))
            {
                WhereDBOColl.Add(new IDOperativeByCommonID(sLocalNS, sLocalKO + ".LicenseApplication.LicenseType.LicenseType",
                    ComparisonOperator.Like,
                    PLBC.LicenseType + sOperation));
            }
            // The same rule applies to InspectionType: a blank value leaves inspection types
            // unfiltered.
            if (PLBC.InspectionType != null && PLBC.InspectionType.Length > 0 && !PLBC.InspectionType.Equals(" "))
            {
                WhereDBOColl.Add(new IDOperativeByCommonID(sLocalNS, sLocalKO + ".InspectionType.Code",
                    ComparisonOperator.Like,
                    PLBC.InspectionType + sOperation));
            }

            //Subquery part 1
            DBOperativeCollection SubQueryDBOColl = new DBOperativeCollection();
            // Each nested group is "no date, or": only schedules already effective (no EffectiveDate,
            // or one on or before now) and not yet expired (no ExpireDate, or one after now) are
            // returned, so an open-ended schedule is picked.
            SubQueryDBOColl.Add(new IDOperativeByCommonID(sLocalNS, sLocalKO + ".EffectiveDate", ComparisonOperator.IsNull, "null"));
            // Both date bounds use the server's current date and time, taken when the query is
            // built.
            SubQueryDBOColl.Add(new IDOperativeByCommonID(sLocalNS, sLocalKO + ".EffectiveDate", ComparisonOperator.LessOrEqual, ServerApplication.GetDateNow()));

            //Subquery Concatinator to main WHERE block
            WhereDBOColl.Add(new IDOpNestCollection(SubQueryDBOColl, Concatinator.And, Concatinator.Nothing));

            //Subquery part 2
            DBOperativeCollection expireSubQueryDBOColl = new DBOperativeCollection();
            expireSubQueryDBOColl.Add(new IDOperativeByCommonID(sLocalNS, sLocalKO + ".ExpireDate", ComparisonOperator.IsNull, "null"));
            // An expire date equal to the current moment already counts as expired, because the
            // comparison is Greater.
            expireSubQueryDBOColl.Add(new IDOperativeByCommonID(sLocalNS, sLocalKO + ".ExpireDate", ComparisonOperator.Greater, ServerApplication.GetDateNow()));

            //Subquery Concatinator to main WHERE block
            WhereDBOColl.Add(new IDOpNestCollection(expireSubQueryDBOColl, Concatinator.And, Concatinator.Nothing));

            //Create the datasource.
            DataSource src = new DataSource();
            if (src != null)
            {
                //Create query and generate sql for it.
                SchemaLoader fLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
                CDBSchema sch2 = null;

                // The schema starts from the schedule table and adds its license, license type and
                // inspection type. This lets the dotted paths in the filters resolve. Each
                // addition runs only if the previous one succeeded.
                oResult = fLoader.GenerateSchemaByCommonID(sLocalNS, sLocalKO, ref sch2);
                if (oResult.IsSuccess) oResult = fLoader.AddToSchemaByCommonID(sLocalNS, sLocalKO + ".LicenseApplication", ref sch2);
                if (oResult.IsSuccess) oResult = fLoader.AddToSchemaByCommonID(sLocalNS, sLocalKO + ".LicenseApplication.LicenseType", ref sch2);
                if (oResult.IsSuccess) oResult = fLoader.AddToSchemaByCommonID(sLocalNS, sLocalKO + ".InspectionType", ref sch2);
                if (oResult.IsSuccess)
                {
                    oResult = src.Init(sch2, UserInfo.UsersDefaultProvider);
                    if (oResult.IsSuccess)
                    {
                        // Only the key column from SelDBOColl is selected, so callers read each
                        // schedule's key from column 0.
                        oResult = src.Select_AsSingleTable(SelDBOColl, WhereDBOColl, null, ref dsResult);
                    }
                }
            }
            dsRet = dsResult;
            return oResult;
        }

        private Result RunPeriodicGeneration(IWelririxBatchTask oTaskRun)
        {
            Result oResult = Result.Success;

            // The log table has two columns: a status such as "Total", "Error" or the success
            // marker, and the message for that row.
            DataTable dtLog = new DataTable();

            if (dtLog != null)
            {
                dtLog.Columns.Add("gcStatus", typeof(string));
                dtLog.Columns.Add("gcError", typeof(string));
            }

            DataTablePager oDataTableLog = new DataTablePager(dtLog);

            PeriodicLicenseBatchConfig oPLBC = new PeriodicLicenseBatchConfig();

            if (oPLBC != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(PeriodicLicenseBatchConfig));
                // The task's Condition holds an XML-serialised PeriodicLicenseBatchConfig, which
                // supplies the type filters, the day count and the commit size.
                System.IO.StringReader oStringReader = new System.IO.StringReader(oTaskRun.Schedule.Task.Condition.ToString());
                //create the PeriodicLicenseBatchConfig object from the task condition
                oPLBC = (PeriodicLicenseBatchConfig)serializer.Deserialize(oStringReader);

                // bStart is false here, so the license and inspection type filters are not widened
                // with a trailing "%".
                oResult = GeneratePeriodicInspections(false, ref oDataTableLog, oTaskRun, oPLBC);

                if (oResult.IsSuccess && !oResult.IsNoDataFound && oDataTableLog.GetTotalCount() > 0)
                {
                    int nRecValSuccess = 0;

                    foreach (DataRow item in oDataTableLog.Rows)
                    {
                        // Only rows whose status is "Error" become task log entries under the
                        // schedule's key. Every other row is counted in nRecValSuccess.
                        if (item[0].ToString() == "Error")
                        {
                            ITaskLog oTaskLog = (ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, UserInfo);

                            if (oTaskLog != null)
                            {
                                // Task log results are accumulated with +=, so one failed log
                                // write marks the whole run as failed.
                                oResult += oTaskLog.AddLog(oTaskRun.Schedule.ScheduleKey,
                                    item[0].ToString(),
                                    item[1].ToString());
                            }
                        }
                        else
                        {
                            nRecValSuccess++;
                        }
                    }

                    string sMessage = "";
                    string sSummary = "";

                    Result oResultM = Result.Success;

                    // The summary row is added only if the localised "BatchTotalSuccess" format
                    // string loads. The success count is its first placeholder.
                    oResultM = base.LoadLocalString(ref sMessage, "BatchTotalSuccess");
                    if (oResultM.IsSuccess)
                    {
                        sSummary = string.Format(sMessage, nRecValSuccess.ToString());
                        dtLog.Rows.Add("TotalSuccess"
                        , sSummary);
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Processes periodic schedules not on hold in batches of nNumOfRecsToCommit rows per transaction
        /// and writes one log row per schedule.
        /// </summary>
        protected Result GeneratePeriodicInspections(bool bStart, ref DataTablePager dtLog, IWelririxBatchTask oTaskRun, PeriodicLicenseBatchConfig PLBC)
        {
            Result oResult = Result.Success;
            DataSetPager dsPager = null;

            int nLimit = 0;

            // ModLPTStartDate is today's date and dmEnd is nNumOfDays later. For example, 30 days
            // from today gives an end 30 days ahead. dmEnd only gates the AddRestOfInspections
            // call, so a negative nNumOfDays skips that call for every row.
            DateTime ModLPTStartDate = ServerApplication.GetDateToday();
            int nRecCount = 0;
            int nInspAdded = 0;

            DateTime dmEnd = ModLPTStartDate.AddDays((double)PLBC.nNumOfDays);


            // The final argument false restricts the query to schedules with IsHold = 'N'.
            oResult = GetPeriodicInspSchedules(bStart, out dsPager, PLBC, false);

            if (oResult.IsSuccess && dsPager != null && dsPager.Tables[0].Rows.Count > 0)
            {
                // The task's user is loaded first and owns the generation record, because the
                // batch runs under that account.
                oResult = oTaskRun.User.Load();
                if (oResult.IsSuccess)
                {

                    IPeriodicInspectionGeneration oGeneration = (IPeriodicInspectionGeneration)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionGeneration", null, oTaskRun.User);

                    if (oResult.IsSuccess)
                    {

                        string sMessage = "";
                        string sLogMessage = "";

                        Result oResultM = Result.Success;

                        oResultM = base.LoadLocalString(ref sMessage, "BatchTotal");
                        if (oResultM.IsSuccess)
                        {
                            sLogMessage = string.Format(sMessage, dsPager.Tables[0].Rows.Count.ToString());

                            // The "Total" row records how many schedules the query returned before
                            // any of them is processed.
                            dtLog.DataTable.Rows.Add("Total", sLogMessage);
                        }

                        DataTablePager dTable = dsPager.Tables[0];
                        oGeneration.Task.TaskKey = oTaskRun.Schedule.Task.TaskKey;
                        oGeneration.StartDateTime = ServerApplication.GetDateNow();

                        // One PeriodicInspectionGeneration record is written per run, and
                        // AddRestOfInspections receives it for every schedule.
                        oResult = oGeneration.AddPeriodicInspectionGeneration();

                        if (oResult.IsSuccess)
                        {

                            foreach (DataRow dRow in dTable.Rows)
                            {
                                // After any failure, the remaining rows are skipped, because each
                                // row first checks oResult.
                                if (oResult.IsSuccess)
                                {
                                    // The halt check runs only when no batch is open (nLimit is
                                    // zero after a commit) and the task is flagged
                                    // WantToStop, so a stop request is honoured on a commit
                                    // boundary rather than mid-batch.
                                    if (nLimit == 0 && oTaskRun.Status == BatchTaskStatus.WantToStop)
                                    {
                                        Halt(oTaskRun);
                                    }
                                    // m_HaltRenewProcess ends the loop without processing the
                                    // remaining rows.
                                    if (m_HaltRenewProcess)
                                    {
                                        break;
                                    }

                                    if (nLimit == 0)
                                    {
                                        // A transaction opens at the start of each batch of rows,
                                        // that is, whenever nLimit is back to zero after a commit
                                        // or rollback.
                                        oResult = base.BeginTransaction("GenPeriodicInspections");
                                    }

                                    if (oResult.IsSuccess)
                                    {

                                        try
                                        {
                                            if ((oResult.IsSuccess) || (!oResult.IsSuccess && oResult.Severity != ResultSeverity.Error))
                                            {



                                                if (!m_HaltRenewProcess)
                                                {

                                                    IPeriodicInspectionSchedule oPeriodicInspectionSchedule = (IPeriodicInspectionSchedule)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionSchedule", null, oTaskRun.User);
                                                     // Column 0 is the schedule key. A null key, or a
                                                     // failed component creation, leaves the row
                                                     // unprocessed but still counted below.
                                                     if (dRow[0] != DBNull.Value && oPeriodicInspectionSchedule != null)
                                                    {
                                                        oPeriodicInspectionSchedule.PeriodicInspectionScheduleKey = base.GetProvider().GetInt(dRow[0]);
                                                        oResult = oPeriodicInspectionSchedule.LoadByKey();
                                                        if (oResult.IsSuccess)
                                                        {
                                                            // The schedule's license is loaded too, so
                                                            // AddRestOfInspections has the full license to work
                                                            // from.
                                                            oResult = oPeriodicInspectionSchedule.LicenseApplication.LoadByKey();
                                                        }

                                                        if (oResult.IsSuccess && dmEnd >= ModLPTStartDate)
                                                        {
                                                            oResult = AddRestOfInspections(PLBC, oPeriodicInspectionSchedule, oGeneration, ref nInspAdded);
                                                        }


                                                        // A failed schedule gets an "Error" log row with its
                                                        // key and the failure description. A successful one
                                                        // gets an m_SUCCESS row. Either row is written only
                                                        // if its localised format string loads.
                                                        if (!oResult.IsSuccess)
                                                        {
                                                            sMessage = "";
                                                            sLogMessage = "";

                                                            oResultM = Result.Success;

                                                            oResultM = base.LoadLocalString(ref sMessage, "BatchRenewLog");
                                                            if (oResultM.IsSuccess)
                                                            {
                                                                sLogMessage = string.Format(sMessage, oPeriodicInspectionSchedule.PeriodicInspectionScheduleKey, oResult.Description);
                                                                dtLog.DataTable.Rows.Add("Error", sLogMessage);
                                                            }
                                                        }
                                                        else
                                                        {

                                                            sMessage = "";
                                                            sLogMessage = "";

                                                            oResultM = Result.Success;

                                                            oResultM = base.LoadLocalString(ref sMessage, "BatchSuccessLog");
                                                            if (oResultM.IsSuccess)
                                                            {
                                                                sLogMessage = string.Format(sMessage, oPeriodicInspectionSchedule.PeriodicInspectionScheduleKey);
                                                                dtLog.DataTable.Rows.Add(m_SUCCESS, sLogMessage);
                                                            }


                                                        }
                                                    }
                                                }
                                            }

                                            //Update Count for commit
                                            nLimit++;

                                            // nRecCount counts every row reached, processed or
                                            // not. This way the last partial batch still meets the
                                            // commit condition below.
                                            nRecCount++;
                                        }
                                        catch (Exception x)
                                        {
                                            // An exception rolls back the open batch and logs the
                                            // full exception text as an "Error" row. The failed
                                            // Result then stops the rest of the rows.
                                            oResult = new Result(4100990L, ResultSeverity.Error, "An error occurred: " + x.Message, x);
                                            oResult += base.RollBackTransaction("GenPeriodicInspections");
                                            nLimit = 0;
                                            dtLog.DataTable.Rows.Add("Error"
                                                , x.ToString());
                                        }
                                    }

                                    if (oResult.IsSuccess)
                                    {
                                        // Commits when the batch reaches nNumOfRecsToCommit or
                                        // when the last row has been reached. For example, 25 rows
                                        // with a commit size of 10 commit after rows 10, 20 and
                                        // 25. A commit size of 0 or less commits after every row.
                                        if ((nLimit >= PLBC.nNumOfRecsToCommit) || (dsPager.Tables[0].Rows.Count <= nRecCount))
                                        {
                                            oResult = CommitTransaction("GenPeriodicInspections");
                                            nLimit = 0;
                                        }
                                    }
                                    else
                                    {
                                        // A failure rolls back every row since the last commit,
                                        // including rows already logged as successes in that
                                        // batch.
                                        oResult += RollBackTransaction("GenPeriodicInspections");
                                        nLimit = 0;
                                    }
                                }

                            }
                        }
                        // The generation record gets its inspection count and completion time only
                        // when the run succeeded and added at least one inspection. Otherwise only
                        // its start time is set.
                        if (oResult.IsSuccess && nInspAdded > 0)
                        {
                            oResult = oGeneration.LoadByKey();
                            if (oResult.IsSuccess)
                            {
                                oGeneration.NumberOfInspection = nInspAdded;
                                oGeneration.CompleteDateTime = ServerApplication.GetDateNow();

                                oResult = oGeneration.UpdatePeriodicInspectionGeneration();
                            }
                        }

                    }
                }
            }
            return oResult;
        }

        private Result AddInspectionGenDetail(IPeriodicInspectionSchedule InspSched, IInspection Insp, IPeriodicInspectionGeneration InspGen)
        {
            Result oResult = Result.Success;
            // Links one generated inspection to its license and to the generation run in a detail
            // record, created under the inspection's user. If the component cannot be created, it
            // returns Success without writing anything.
            IPeriodicInspectionGenerationDetail oDetail = (IPeriodicInspectionGenerationDetail)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionGenerationDetail", null, Insp.UserInfo);
            if (oDetail != null)
            {
                oDetail.Inspection.InspectionKey = Insp.InspectionKey;
                oDetail.LicenseApplication.LicenseKey = Insp.LicenseApplication.LicenseKey;
                oDetail.PeriodicInspectionGeneration.PeriodicInspectionGenerationKey = InspGen.PeriodicInspectionGenerationKey;
                oResult = oDetail.AddPeriodicInspectionGenerationDetail();
            }
            return oResult;
        }



    }
}
