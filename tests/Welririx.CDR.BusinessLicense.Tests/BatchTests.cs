using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.CDR.BusinessLicense;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // J38-J39: the renewal and next-state batch tasks, run as the host runs them: a task (type and XML settings)
    // handed to LicenseApplication's IBatchProcess.Run.
    public class BatchTests
    {
        private readonly UserInfo user = Tester.User();

        private T New<T>(string name)
        {
            return (T)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense." + name, user);
        }

        private static void Ok(Result res)
        {
            Assert.True(res.IsSuccess, res.ToString());
        }

        private LicenseType NewType(string code)
        {
            LicenseType type = New<LicenseType>("LicenseType");
            type.LicenseType = code;
            type.Description = code + " type";
            Ok(type.Add());
            return type;
        }

        private LicenseProcessState NewState(ILicenseType type, string code, ILicenseProcessState next)
        {
            LicenseProcessState state = New<LicenseProcessState>("LicenseProcessState");
            state.LicenseType = type;
            state.Code = code;
            if (next != null)
                state.DefaultNextState = next;
            Ok(state.Add());
            return state;
        }

        // A license at the state, expiring (or gone inactive) on the given dates.
        private LicenseApplication NewLicense(ILicenseType type, ILicenseProcessState state, string number, DateTime expire, DateTime inactive)
        {
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseNumber = number;
            lic.LicenseType = type;
            lic.ProcessState = state;
            lic.ExpireDateTime = expire;
            if (inactive != DateTime.MinValue)
                lic.InactiveDateTime = inactive;
            Welririx.Resources.IContact licensee = (Welririx.Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
            Welririx.Resources.IIdentity identity = (Welririx.Resources.IIdentity)ServerApplication.NewComponent("Welririx.Resources.Identity", user);
            identity.LastName = number;
            Ok(identity.Add());
            licensee.Identity = identity;
            Ok(licensee.Add());
            lic.Licensee = licensee;
            Ok(lic.AddWithoutInitialProcessing());
            return lic;
        }

        private LicenseApplication Load(int key)
        {
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseKey = key;
            Ok(lic.LoadByKey());
            return lic;
        }

        // The host's side: a task of the type with its XML settings, run under a schedule on a component
        // created by moniker.
        private WelririxBatchTask NewTask(BusinessLicenseBatchTaskType type, int scheduleKey, string xml)
        {
            ITask task = (ITask)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Task", user);
            task.TaskType = ((int)type).ToString();
            task.Condition = xml;
            Ok(task.Add());
            return new WelririxBatchTask(user, new Welririx.Core.BatchManager.BatchTasks.Schedule(scheduleKey, task));
        }

        // A state whose next-state formula asks the host to halt the task the first time it runs (while the
        // batch is working on its first license) and then leaves the choice to the default next state.
        private LicenseProcessState NewHaltingState(ILicenseType type, string code, ILicenseProcessState next, int key,
            WelririxBatchTask task, IBatchProcess process)
        {
            bool asked = false;
            ServerApplication.Register(key, "halt " + key, args =>
            {
                if (!asked)
                {
                    asked = true;
                    task.Halt(process);
                }
                return null;
            });
            Welririx.Core.EventHandler handler = new Welririx.Core.EventHandler();
            handler.HandlerKey = key;
            Ok(handler.LoadByKey());
            LicenseProcessState state = New<LicenseProcessState>("LicenseProcessState");
            state.LicenseType = type;
            state.Code = code;
            state.DefaultNextState = next;
            state.NextStateFormula = handler;
            Ok(state.Add());
            return state;
        }

        private IBatchProcess NewProcess()
        {
            return (IBatchProcess)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", user);
        }

        // J38: three J38R licenses expiring within 30 days are renewed (moved on to RENEW) in commits of two; the
        // one expiring later and the one of another type are left alone; no task log line is written.
        [Fact]
        public void J38_RenewalTaskAdvancesLicensesExpiringWithinTheWindow()
        {
            LicenseType type = NewType("J38R");
            LicenseProcessState renew = NewState(type, "RENEW", null);
            LicenseProcessState issued = NewState(type, "ISSUED", renew);
            LicenseType other = NewType("J38X");
            LicenseProcessState otherIssued = NewState(other, "ISSUED", NewState(other, "RENEW", null));
            DateTime now = DateTime.Now;
            LicenseApplication[] due =
            {
                NewLicense(type, issued, "J38R-1", now.AddDays(5), DateTime.MinValue),
                NewLicense(type, issued, "J38R-2", now.AddDays(29), DateTime.MinValue),
                NewLicense(type, issued, "J38R-3", now.AddDays(-2), DateTime.MinValue),
            };
            LicenseApplication later = NewLicense(type, issued, "J38R-4", now.AddDays(60), DateTime.MinValue);
            LicenseApplication otherType = NewLicense(other, otherIssued, "J38X-1", now.AddDays(5), DateTime.MinValue);

            WelririxBatchTask task = NewTask(BusinessLicenseBatchTaskType.LicenseRenewal, 3801,
                "<BusinessLicenseBatchConfig><LicenseType>J38R</LicenseType><nNumOfDays>30</nNumOfDays>" +
                "<nNumOfRecsToCommit>2</nNumOfRecsToCommit></BusinessLicenseBatchConfig>");
            Ok(task.Run(NewProcess()));

            Assert.Equal(BatchTaskStatus.Completed, task.Status);
            foreach (LicenseApplication lic in due)
                Assert.Equal("RENEW", Load(lic.LicenseKey).ProcessState.Code);
            Assert.Equal("ISSUED", Load(later.LicenseKey).ProcessState.Code);
            Assert.Equal("ISSUED", Load(otherType.LicenseKey).ProcessState.Code);
            Assert.Equal(0, task.GetTaskLog().Rows.Count);
        }

        // J38 error path: a license whose state belongs to another type (a mistake the workflow checks for) fails;
        // the task logs one error line and rolls back its batch (the license before it too), then goes on with a
        // new batch. The simple form RenewLicenses(bool) stops at the failure and rolls back all it did.
        [Fact]
        public void J38_FailedLicenseIsLoggedAndItsBatchRolledBack()
        {
            LicenseType type = NewType("J38E");
            LicenseProcessState issued = NewState(type, "ISSUED", NewState(type, "RENEW", null));
            LicenseType other = NewType("J38F");
            LicenseProcessState foreign = NewState(other, "ISSUED", NewState(other, "RENEW", null));
            DateTime soon = DateTime.Now.AddDays(3);
            LicenseApplication first = NewLicense(type, issued, "J38E-1", soon, DateTime.MinValue);
            LicenseApplication wrong = NewLicense(type, foreign, "J38E-2", soon, DateTime.MinValue);
            LicenseApplication third = NewLicense(type, issued, "J38E-3", soon, DateTime.MinValue);
            LicenseApplication otherName = NewLicense(type, issued, "X38E-4", soon, DateTime.MinValue);

            LicenseApplication driver = New<LicenseApplication>("LicenseApplication");
            driver.LicenseType.LicenseType = "J38E";
            driver.ExpireDateTime = DateTime.Now.AddDays(10);
            Result res = driver.RenewLicenses(true);
            Assert.False(res.IsSuccess);
            Assert.Equal(4100983, res[0].Code);
            Assert.StartsWith("The ISSUED milestone is associated with License Type J38F, not License Type J38E.", res[0].Description);
            Assert.Equal("ISSUED", Load(first.LicenseKey).ProcessState.Code);
            Assert.Equal("ISSUED", Load(third.LicenseKey).ProcessState.Code);

            WelririxBatchTask task = NewTask(BusinessLicenseBatchTaskType.LicenseRenewal, 3802,
                "<BusinessLicenseBatchConfig><LicenseType>J38E</LicenseType><Licensee>J38E</Licensee>" +
                "<nNumOfDays>10</nNumOfDays><nNumOfRecsToCommit>2</nNumOfRecsToCommit></BusinessLicenseBatchConfig>");
            Ok(task.Run(NewProcess()));

            Assert.Equal("ISSUED", Load(first.LicenseKey).ProcessState.Code);
            Assert.Equal(foreign.ProcessStateKey, Load(wrong.LicenseKey).ProcessState.ProcessStateKey);
            Assert.Equal("RENEW", Load(third.LicenseKey).ProcessState.Code);
            Assert.Equal("ISSUED", Load(otherName.LicenseKey).ProcessState.Code);
            DataTable log = task.GetTaskLog();
            Assert.Single(log.Rows);
            Assert.Equal("Error", log.Rows[0]["STATUS"]);
        }

        // J39: FilterBy Expired moves the three expired J39N licenses to their post-expiry state; the one that
        // has not expired yet stays.
        [Fact]
        public void J39_NextStateTaskMovesExpiredLicenses()
        {
            LicenseType type = NewType("J39N");
            LicenseProcessState expired = NewState(type, "EXPIRED", null);
            LicenseProcessState active = NewState(type, "ACTIVE", expired);
            DateTime now = DateTime.Now;
            LicenseApplication[] past =
            {
                NewLicense(type, active, "J39N-1", now.AddDays(-1), DateTime.MinValue),
                NewLicense(type, active, "J39N-2", now.AddDays(-10), DateTime.MinValue),
                NewLicense(type, active, "J39N-3", now.AddDays(-100), DateTime.MinValue),
            };
            LicenseApplication current = NewLicense(type, active, "J39N-4", now.AddDays(10), DateTime.MinValue);

            WelririxBatchTask task = NewTask(BusinessLicenseBatchTaskType.LicenseNextState, 3901,
                "<BusinessLicenseNextStateBatchConfig><LicenseType>J39N</LicenseType><FilterBy>Expired</FilterBy>" +
                "<nNumOfRecsToCommit>2</nNumOfRecsToCommit></BusinessLicenseNextStateBatchConfig>");
            Ok(task.Run(NewProcess()));

            Assert.Equal(BatchTaskStatus.Completed, task.Status);
            foreach (LicenseApplication lic in past)
                Assert.Equal("EXPIRED", Load(lic.LicenseKey).ProcessState.Code);
            Assert.Equal("ACTIVE", Load(current.LicenseKey).ProcessState.Code);
            Assert.Equal(0, task.GetTaskLog().Rows.Count);
        }

        // J38/J39 error lines name the license and carry its error: the renewal task's for a license whose next
        // state has expired, the next-state task's for a license at a state of another license type. (The task
        // writes its log when the run ends well, so a good license follows in its own commit.)
        [Fact]
        public void J38_J39_ErrorLinesNameTheLicenseAndItsError()
        {
            DateTime now = DateTime.Now;
            LicenseType type = NewType("J38S");
            LicenseProcessState old = NewState(type, "OLD", null);
            NewLicense(type, NewState(type, "STALE", old), "J38S-1", now.AddDays(3), DateTime.MinValue);
            NewLicense(type, NewState(type, "ISSUED", NewState(type, "RENEW", null)), "J38S-2", now.AddDays(3), DateTime.MinValue);
            old.ExpireDate = new DateTime(DateTime.Today.Year - 1, 1, 15);
            Ok(old.Update());
            WelririxBatchTask renewTask = NewTask(BusinessLicenseBatchTaskType.LicenseRenewal, 3804,
                "<BusinessLicenseBatchConfig><LicenseType>J38S</LicenseType><nNumOfDays>30</nNumOfDays>" +
                "<nNumOfRecsToCommit>1</nNumOfRecsToCommit></BusinessLicenseBatchConfig>");
            Ok(renewTask.Run(NewProcess()));
            Assert.Equal("J38S-1 --> Failed; Desc: Invalid Process State", renewTask.GetTaskLog().Rows[0]["MESSAGE"]);

            LicenseType nextType = NewType("J39W");
            LicenseType other = NewType("J39V");
            NewLicense(nextType, NewState(other, "ACTIVE", NewState(other, "EXPIRED", null)), "J39W-1", now.AddDays(-1), DateTime.MinValue);
            NewLicense(nextType, NewState(nextType, "ACTIVE", NewState(nextType, "EXPIRED", null)), "J39W-2", now.AddDays(-1), DateTime.MinValue);
            WelririxBatchTask nextTask = NewTask(BusinessLicenseBatchTaskType.LicenseNextState, 3904,
                "<BusinessLicenseNextStateBatchConfig><LicenseType>J39W</LicenseType><FilterBy>Expired</FilterBy>" +
                "<nNumOfRecsToCommit>1</nNumOfRecsToCommit></BusinessLicenseNextStateBatchConfig>");
            Ok(nextTask.Run(NewProcess()));
            DataTable log = nextTask.GetTaskLog();
            Assert.Equal("Error", log.Rows[0]["STATUS"]);
            Assert.Equal("J39W-1 --> Failed; Desc: The ACTIVE milestone is associated with License Type J39V, not License Type J39W." +
                "  Next milestone processing cannot be done for license J39W-1.", log.Rows[0]["MESSAGE"]);
        }

        // Halt while a task runs (asked during the first license): the renewal task stops at its next commit
        // (one license a commit here), the next-state task at its next row; neither leaves its batch open, and
        // the host marks the task halted.
        [Fact]
        public void Halt_StopsRenewalAndNextStateTasks()
        {
            DateTime now = DateTime.Now;
            IBatchProcess renewal = NewProcess();
            WelririxBatchTask renewTask = NewTask(BusinessLicenseBatchTaskType.LicenseRenewal, 3803,
                "<BusinessLicenseBatchConfig><LicenseType>J38H</LicenseType><nNumOfDays>30</nNumOfDays>" +
                "<nNumOfRecsToCommit>1</nNumOfRecsToCommit></BusinessLicenseBatchConfig>");
            LicenseType type = NewType("J38H");
            LicenseProcessState issued = NewHaltingState(type, "ISSUED", NewState(type, "RENEW", null), 3811, renewTask, renewal);
            int[] keys = new int[3];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = NewLicense(type, issued, "J38H-" + i, now.AddDays(5), DateTime.MinValue).LicenseKey;

            Ok(renewTask.Run(renewal));
            Assert.Equal(BatchTaskStatus.Halted, renewTask.Status);
            Assert.Equal("RENEW", Load(keys[0]).ProcessState.Code);
            Assert.Equal("ISSUED", Load(keys[1]).ProcessState.Code);
            Assert.Equal("ISSUED", Load(keys[2]).ProcessState.Code);
            Assert.False(Welririx.Core.Data.Database.InTransaction);

            IBatchProcess nextState = NewProcess();
            WelririxBatchTask nextTask = NewTask(BusinessLicenseBatchTaskType.LicenseNextState, 3903,
                "<BusinessLicenseNextStateBatchConfig><LicenseType>J39H</LicenseType><FilterBy>Inactive</FilterBy>" +
                "<nNumOfRecsToCommit>2</nNumOfRecsToCommit></BusinessLicenseNextStateBatchConfig>");
            LicenseType type2 = NewType("J39H");
            LicenseProcessState active = NewHaltingState(type2, "ACTIVE", NewState(type2, "CLOSED", null), 3911, nextTask, nextState);
            for (int i = 0; i < keys.Length; i++)
                keys[i] = NewLicense(type2, active, "J39H-" + i, now.AddDays(100), now.AddDays(-1)).LicenseKey;

            Ok(nextTask.Run(nextState));
            Assert.Equal(BatchTaskStatus.Halted, nextTask.Status);
            Assert.Equal("CLOSED", Load(keys[0]).ProcessState.Code);
            Assert.Equal("ACTIVE", Load(keys[1]).ProcessState.Code);
            Assert.Equal("ACTIVE", Load(keys[2]).ProcessState.Code);
            Assert.False(Welririx.Core.Data.Database.InTransaction);
        }
    }
}
