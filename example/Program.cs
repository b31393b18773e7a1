// The start: the host's part, and no more. It opens the stand-in server on its database (setting WELRIRIX_DB;
// default: a shared in-memory database), sets up a license type with two process states and one status check,
// creates a license application by moniker, adds it, moves it on with ProcessNextState, then runs the renewal
// batch task through IBatchProcess.Run and prints what was stored.
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense.Example
{
    public static class Program
    {
        /// <summary>
        /// The one user shared by every component made through New and by the batch task run, so
        /// all records and log entries in this run are attributed to the same user.
        /// </summary>
        private static readonly UserInfo User = new UserInfo("example");

        /// <summary>
        /// Creates a component through the server from its moniker and casts it to T. A moniker
        /// whose component does not implement T fails with an InvalidCastException at the cast.
        /// </summary>
        private static T New<T>(string moniker)
        {
            return (T)ServerApplication.NewComponent(moniker, User);
        }

        private static void Check(string what, Result result)
        {
            // Prints the step and either "ok" or the result's text. On failure the process exits
            // with code 1, so no later step runs against a partly built setup, and Main reaches
            // its return 0 only when every check passed.
            Console.WriteLine(what + ": " + (result.IsSuccess ? "ok" : result.ToString()));
            if (!result.IsSuccess)
                Environment.Exit(1);
        }

        public static int Main()
        {
            string db = Environment.GetEnvironmentVariable("WELRIRIX_DB");
            // A variable that is unset, empty or only whitespace is reported as the default
            // database.
            Console.WriteLine("Server database: " + (string.IsNullOrWhiteSpace(db) ? "shared in-memory (default)" : db)
                + ", provider " + Welririx.Core.Data.Database.Connection.ServerVersion);

            // License type RET: status Active, states APPL -> ISSUED; APPL checks the renewal date.
            LicenseType type = New<LicenseType>("Welririx.CDR.BusinessLicense.LicenseType");
            type.LicenseType = "RET";
            type.Description = "Retail";
            Check("Add license type RET", type.Add());
            IStatusCode active = New<IStatusCode>("Welririx.CDR.BusinessLicense.StatusCode");
            active.Code = "Active";
            active.Description = "Active";
            Check("Add status Active", active.Add());
            IStatusCodeLink link = New<IStatusCodeLink>("Welririx.CDR.BusinessLicense.StatusCodeLink");
            // The link is given the type and status components themselves, not their codes.
            link.LicenseTypeKey = type;
            link.StatusCode = active;
            Check("Link status Active to RET", link.Add());
            // ISSUED is added before APPL so that the state APPL names as its default next state
            // is already stored when APPL is added.
            LicenseProcessState issued = New<LicenseProcessState>("Welririx.CDR.BusinessLicense.LicenseProcessState");
            issued.LicenseType = type;
            issued.Code = "ISSUED";
            Check("Add process state ISSUED", issued.Add());
            LicenseProcessState appl = New<LicenseProcessState>("Welririx.CDR.BusinessLicense.LicenseProcessState");
            appl.LicenseType = type;
            appl.Code = "APPL";
            appl.DefaultNextState = issued;
            Check("Add process state APPL (next: ISSUED)", appl.Add());
            ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck");
            check.ProcessState = appl;
            check.CheckType = LicenseProcessStateCheckType.RenewalDateCheck;
            check.CheckTitle = "Renewal date reached";
            Check("Add status check of APPL", check.Add());

            // A license application by moniker, at APPL, due for renewal now and expiring in 20 days.
            Welririx.Resources.IIdentity identity = New<Welririx.Resources.IIdentity>("Welririx.Resources.Identity");
            identity.LastName = "Smith";
            Check("Add licensee identity", identity.Add());
            Welririx.Resources.IContact licensee = New<Welririx.Resources.IContact>("Welririx.Resources.Contact");
            licensee.Identity = identity;
            Check("Add licensee", licensee.Add());
            LicenseApplication license = New<LicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication");
            license.LicenseNumber = "RET-0001";
            license.LicenseType = type;
            license.ProcessState = appl;
            license.Licensee = licensee;
            license.NextRenewalDate = DateTime.Today;
            // Expiring in 20 days puts the license inside the 30-day window that the renewal
            // task's nNumOfDays sets below, so the batch run selects it.
            license.ExpireDateTime = DateTime.Today.AddDays(20);
            Check("Add license RET-0001", license.AddWithoutInitialProcessing());

            // Passes an empty list and prints the result of the status check for the license's
            // current state.
            Console.WriteLine("Blocked by the status check of APPL: " + license.CheckLicenseStatus(new System.Collections.ArrayList()));
            Check("ProcessNextState", license.ProcessNextState());
            // Reloads by key so that the printed state, status and log come from what was stored,
            // not from the in-memory object.
            license = Load(license.LicenseKey);
            Console.WriteLine("State: " + license.ProcessState.Code + ", status: " + license.BusinessLicenseStatus.Code);
            Console.WriteLine("Status log:");
            foreach (IStatusLog log in license.StatusLogs)
                Console.WriteLine("  " + log.StatusDateTime + "  " + log.ProcessState.Code + "  " + log.BusinessLicenseStatus.Code
                    + (log.IsComputerGenerated ? "  (computer generated)" : "") + "  " + log.Comments);

            // The renewal batch task: its type and XML settings, run by the host through IBatchProcess.Run.
            ITask task = New<ITask>("Welririx.Core.BatchProcessing.Task");
            // TaskType holds the enum member's number as text: LicenseRenewal is 1, so the stored
            // value is "1".
            task.TaskType = ((int)BusinessLicenseBatchTaskType.LicenseRenewal).ToString();
            // The element names match the fields of BusinessLicenseBatchConfig. Category, priority
            // and licensee are left out, so those filters stay empty and do not narrow the
            // selection.
            task.Condition = "<BusinessLicenseBatchConfig><LicenseType>RET</LicenseType><nNumOfDays>30</nNumOfDays>"
                + "<nNumOfRecsToCommit>10</nNumOfRecsToCommit></BusinessLicenseBatchConfig>";
            Check("Add renewal task", task.Add());
            WelririxBatchTask run = new WelririxBatchTask(User, new Welririx.Core.BatchManager.BatchTasks.Schedule(1, task));
            // The batch process is a LicenseApplication component, whose Run dispatches on the
            // task's TaskType.
            IBatchProcess process = New<IBatchProcess>("Welririx.CDR.BusinessLicense.LicenseApplication");
            Check("Run renewal task", run.Run(process));
            // Loads the license again to show the state that the batch run left in the database.
            Console.WriteLine("Task status: " + run.Status + "; license state now: " + Load(license.LicenseKey).ProcessState.Code);
            DataTable taskLog = run.GetTaskLog();
            Console.WriteLine("Task log (" + taskLog.Rows.Count + " lines):");
            // Each task log row is printed from its LOGDTTM, STATUS and MESSAGE columns.
            foreach (DataRow row in taskLog.Rows)
                Console.WriteLine("  " + row["LOGDTTM"] + "  " + row["STATUS"] + "  " + row["MESSAGE"]);
            return 0;
        }

        /// <summary>
        /// Builds a fresh license component, sets only its key and loads the row. On a failed load,
        /// Check exits the process, so this method returns only a loaded license.
        /// </summary>
        private static LicenseApplication Load(int key)
        {
            LicenseApplication license = New<LicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication");
            license.LicenseKey = key;
            Result result = license.LoadByKey();
            if (!result.IsSuccess)
                Check("Load license", result);
            return license;
        }
    }
}
