/*
 * Checks the business license module's inspection and periodic-inspection behaviour against the
 * live component host and database. Private helpers create, save and reload each kind of row
 * through ServerApplication.NewComponent under one shared user, and assert that every setup step
 * succeeds so that a failure stops the fact where it started. Each fact builds its own license
 * types and licenses, with codes and numbers prefixed by the fact's name, and AddCode skips code
 * rows that already exist. Results are checked by reloading rows by key after each call rather
 * than by reading the objects that were changed. The batch facts run real batch tasks and read
 * their generation tables and task logs with SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.BusinessLicense;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // J20-J26: inspections and periodic inspections.
    public class InspectionTests
    {
        /// <summary>
        /// The identity that every helper creates components under; only the J21 scheduling fact
        /// builds a different UserInfo, so that the scheduler can be checked.
        /// </summary>
        private static readonly UserInfo User = Tester.User();
        /// <summary>
        /// Namespace prefix for the module's components: New prepends it to a bare class name, for
        /// example "LicenseType" becomes "Welririx.CDR.BusinessLicense.LicenseType". It is also
        /// written as the group's ObjectModel and used to create the batch process.
        /// </summary>
        private const string P = "Welririx.CDR.BusinessLicense.";

        /// <summary>
        /// The host returns an object, and the cast throws if it is not a T. Callers ask for the
        /// concrete class when they need members that only it has, such as
        /// Inspection.ScheduleInspection, and otherwise for the interface.
        /// </summary>
        private static T New<T>(string cls) { return (T)ServerApplication.NewComponent(P + cls, User); }

        /// <summary>
        /// The description is built from the code, so "J20LT" is stored as "J20LT licenses"; the
        /// assertion stops the fact here if the row cannot be added.
        /// </summary>
        private static LicenseType AddLicenseType(string code)
        {
            LicenseType lt = New<LicenseType>("LicenseType");
            lt.LicenseType = code;
            lt.Description = code + " licenses";
            Assert.True(lt.Add().IsSuccess);
            return lt;
        }

        /// <summary>
        /// Ties the inspection type to one license type; the J20 rules fact depends on this to get
        /// a type that belongs to a different license type.
        /// </summary>
        private static InspectionType AddInspectionType(ILicenseType lt, string code)
        {
            InspectionType it = New<InspectionType>("InspectionType");
            it.Code = code;
            it.Description = code + " inspection";
            it.LicenseType = lt;
            Assert.True(it.Add().IsSuccess);
            return it;
        }

        /// <summary>
        /// Every license gets a newly added contact as its licensee. It is saved with
        /// AddWithoutInitialProcessing rather than Add, and the result text goes into the assertion
        /// so that a failure shows its messages.
        /// </summary>
        private static LicenseApplication AddLicense(ILicenseType lt, string number)
        {
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseNumber = number;
            lic.LicenseType = lt;
            IContact licensee = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", User);
            Assert.True(licensee.Add().IsSuccess);
            lic.Licensee = licensee;
            Result r = lic.AddWithoutInitialProcessing();
            Assert.True(r.IsSuccess, r.ToString());
            return lic;
        }

        /// <summary>
        /// Saves an inspection directly instead of going through LicenseApplication.AddInspection,
        /// so a fact can choose its starting number and relevance, for example relevant inspection
        /// #2 in J20.
        /// </summary>
        private static IInspection AddStoredInspection(LicenseApplication lic, IInspectionType it, short number, bool relevant)
        {
            IInspection insp = New<IInspection>("Inspection");
            insp.LicenseApplication = lic;
            insp.InspectionType = it;
            insp.InspectionTypeNumber = number;
            insp.IsRelevantInspection = relevant;
            Result r = insp.Add();
            Assert.True(r.IsSuccess, r.ToString());
            return insp;
        }

        // A configured formula: the host runs what is registered for the handler key.
        private static IEventHandler Formula(int key, Func<object[], object> formula)
        {
            // Registration comes first because the handler row is loaded by the same key right
            // after and must be found. Each call site uses its own key (2001, 2002, 2201, 2401),
            // and none of the delegates here reads its args.
            ServerApplication.Register(key, "J10 formula " + key, formula);
            Welririx.Core.EventHandler handler = new Welririx.Core.EventHandler();
            handler.HandlerKey = key;
            Assert.True(handler.LoadByKey().IsSuccess);
            return handler;
        }

        /// <summary>
        /// Reads the saved state of a license by key, so that assertions see what was stored rather
        /// than what an earlier object holds in memory.
        /// </summary>
        private static LicenseApplication LoadLicense(int key)
        {
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseKey = key;
            Assert.True(lic.LoadByKey().IsSuccess);
            return lic;
        }

        /// <summary>
        /// Same pattern as LoadLicense. Facts cast the result to Inspection when they need its
        /// concrete members.
        /// </summary>
        private static IInspection LoadInspection(int key)
        {
            IInspection insp = New<IInspection>("Inspection");
            insp.InspectionKey = key;
            Assert.True(insp.LoadByKey().IsSuccess);
            return insp;
        }

        // The inspection type's assignment formula names the group; the group reads the license number as the area;
        // the assignment table gives the inspector for (license type, inspection type, group, area).
        private static void AssignByLicenseNumber(ILicenseType lt, InspectionType it, int formulaKey, string group, string area,
            string inspectorId, DateTime inspectorExpires)
        {
            // The inspector row must exist before the assignment row can refer to it.
            IEmployee inspector = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
            inspector.EmployeeID = inspectorId;
            Assert.True(inspector.Add().IsSuccess);
            // The type's assignment formula returns the group code whatever its arguments.
            // Updating the type also saves any other change made to it before this call, such as
            // J20's EffectiveDate.
            it.AssignmentGroupFormula = Formula(formulaKey, args => group);
            Assert.True(it.Update().IsSuccess);
            // The group reads LicenseNumber from the LicenseApplication object model. Callers pass
            // the license number as the area, so the value read from the license matches the
            // assignment's area: "J20-0001" in J20.
            LicenseInspectionAssignmentGroup grp = New<LicenseInspectionAssignmentGroup>("LicenseInspectionAssignmentGroup");
            grp.AssignmentGroup = group;
            grp.ObjectModel = P + "LicenseApplication";
            grp.Property = "LicenseNumber";
            Assert.True(grp.Add().IsSuccess);
            // One assignment row per (license type, inspection type, group, area) names the
            // inspector.
            LicenseInspectionAssignment asg = New<LicenseInspectionAssignment>("LicenseInspectionAssignment");
            asg.LicenseType = lt;
            asg.InspectionType = it;
            asg.AssignmentGroup = grp;
            asg.AssignmentArea = area;
            asg.Inspector = inspector;
            Assert.True(asg.Add().IsSuccess);
            // The inspector may leave after being set up.
            ((Employee)inspector).ExpireDate = inspectorExpires;
            // The expiry is saved only after the assignment row has been added. J20 passes
            // NullDefault.DateTimeDefault and expects the assignment to work, and the rules fact
            // passes yesterday and expects none.
            Assert.True(inspector.Update().IsSuccess);
        }

        /// <summary>
        /// The inspection is left unsaved. Its type is given only by the code and description
        /// written into its own InspectionType object, not by linking a loaded type, and
        /// AddInspection is expected to accept or refuse it by that code.
        /// </summary>
        private static IInspection NewInspection(LicenseApplication lic, string typeCode, string description)
        {
            IInspection insp = New<IInspection>("Inspection");
            insp.LicenseApplication = lic;
            insp.InspectionType.Code = typeCode;
            insp.InspectionType.Description = description;
            return insp;
        }

        // J20: a new FIRE inspection on a license whose relevant FIRE inspection is #2 becomes #3 and relevant, #2 is
        // demoted, and the inspector comes from the assignment table (group from the type's assignment formula).
        [Fact]
        public void J20_AddInspectionNumbersDemotesAndAutoAssigns()
        {
            LicenseType lt = AddLicenseType("J20LT");
            InspectionType fire = AddInspectionType(lt, "J20FIRE");
            LicenseApplication lic = AddLicense(lt, "J20-0001");
            // The seed is relevant inspection #2, so the next FIRE inspection is expected to be #2
            // + 1 = 3.
            IInspection first = AddStoredInspection(lic, fire, 2, true);

            // This date has no Update of its own; it is saved by the type Update inside
            // AssignByLicenseNumber, so it must be set before that call.
            fire.EffectiveDate = DateTime.Today.AddDays(-20);
            // The area equals the license number, so the group formula and the LicenseNumber
            // property lead to the J20INSP assignment.
            AssignByLicenseNumber(lt, fire, 2001, "J20GRP", "J20-0001", "J20INSP", NullDefault.DateTimeDefault);

            // The description is copied from the stored type so that both code and description
            // match it.
            IInspection next = NewInspection(lic, "J20FIRE", fire.Description);
            Result r = lic.AddInspection(next);
            Assert.True(r.IsSuccess, r.ToString());

            // AddInspection fills in the key of the object passed to it, and the fact reloads by
            // that key to see the saved number, relevance and assignment.
            IInspection added = LoadInspection(next.InspectionKey);
            Assert.Equal(3, added.InspectionTypeNumber);
            Assert.True(added.IsRelevantInspection);
            Assert.True(added.IsAssigned);
            Assert.Equal("J20INSP", added.AssignedTo.EmployeeID);
            // The first inspection is reloaded so that its demotion is checked as saved, not just
            // changed in memory.
            Assert.False(LoadInspection(first.InspectionKey).IsRelevantInspection);
        }
    
        // J20 rules: a type that is not set up for the license's type is refused and nothing is saved; an inspector
        // whose assignment has expired leaves the inspection unassigned with an "IRAAsnFail" log; deleting the
        // relevant inspection makes the highest remaining one of its type relevant again.
        [Fact]
        public void J20_InvalidTypeExpiredInspectorAndDelete()
        {
            LicenseType lt = AddLicenseType("J20RLT");
            InspectionType fire = AddInspectionType(lt, "J20RFIRE");
            // A type that belongs to a different license type, used below to get the refusal.
            AddInspectionType(AddLicenseType("J20ROTH"), "J20RGAS");
            LicenseApplication lic = AddLicense(lt, "J20R-0001");
            // The inspector expires yesterday, so the assignment exists but its inspector is no
            // longer current when inspections are added.
            AssignByLicenseNumber(lt, fire, 2002, "J20RGRP", "J20R-0001", "J20RGONE", DateTime.Today.AddDays(-1));
            // The log type must exist for the failed-assignment log to be written. The return
            // value is ignored because the code may already be there.
            AddCode("LogType", "IRAAsnFail");

            Result r = lic.AddInspection(NewInspection(lic, "J20RGAS", "J20RGAS inspection"));
            Assert.False(r.IsSuccess);
            // The refusal code is searched among all entries of the result rather than taken from
            // the first one.
            Assert.Contains(Enumerable.Range(0, r.Count), i => r[i].Code == 4115003);
            // A type of the license's type that has expired is refused the same way.
            InspectionType expired = AddInspectionType(lt, "J20ROLD");
            // Expiring yesterday makes the type expired on the day the inspection is added.
            expired.ExpireDate = DateTime.Today.AddDays(-1);
            Assert.True(expired.Update().IsSuccess);
            // The Result returned by AddInspection is enumerated directly; this refusal carries
            // the same 4115003 entry as the other-type case.
            Assert.Contains(lic.AddInspection(NewInspection(lic, "J20ROLD", expired.Description)), e => e.Code == 4115003);
            // A fresh load with no inspections shows that neither refused add left a row.
            Assert.Equal(0, LoadLicense(lic.LicenseKey).Inspections.Count);

            IInspection second = NewInspection(lic, "J20RFIRE", fire.Description);
            r = lic.AddInspection(second);
            Assert.True(r.IsSuccess, r.ToString());
            IInspection stored = LoadInspection(second.InspectionKey);
            // The assignment row exists, yet the expired inspector leaves this one unassigned.
            Assert.False(stored.IsAssigned);
            // Single requires exactly one log on the inspection, and its type code must be the one
            // added above.
            Assert.Equal("IRAAsnFail", stored.Logs.Cast<ILog>().Single().LogType.Code);

            IInspection third = NewInspection(lic, "J20RFIRE", fire.Description);
            Assert.True(lic.AddInspection(third).IsSuccess);
            // Adding a third FIRE inspection demotes the second, which sets up the delete case.
            Assert.False(LoadInspection(second.InspectionKey).IsRelevantInspection);
            // The inspection to delete is reloaded from storage and passed to the license's
            // DeleteInspection.
            r = lic.DeleteInspection(LoadInspection(third.InspectionKey));
            Assert.True(r.IsSuccess, r.ToString());
            Assert.Equal(1, LoadLicense(lic.LicenseKey).Inspections.Count);
            // After the delete only the second remains, so it is the highest of its type and must
            // be relevant again.
            Assert.True(LoadInspection(second.InspectionKey).IsRelevantInspection);

            // By code: a type with no dates is added to the license's inspections.
            LicenseApplication byCode = LoadLicense(lic.LicenseKey);
            // The overload that takes just a type code. The count is read from byCode's in-memory
            // collection without a reload: the second inspection plus the new one gives 2.
            Assert.True(byCode.AddInspection("J20RFIRE").IsSuccess);
            Assert.Equal(2, byCode.Inspections.Count);
        }

        // J21: scheduling saves the date, the flag and the scheduler (an employee whose row is added first), and
        // stamps the license's last activity; setting the call date saves its taker.
        [Fact]
        public void J21_ScheduleInspectionSavesDateAndStampsLicense()
        {
            LicenseType lt = AddLicenseType("J21LT");
            InspectionType it = AddInspectionType(lt, "J21FIRE");
            LicenseApplication lic = AddLicense(lt, "J21-0001");
            IInspection stored = AddStoredInspection(lic, it, 1, true);
            // One second is taken off so that LastActivityDateTime is not missed through clock
            // rounding when it is compared below.
            DateTime before = DateTime.Now.AddSeconds(-1);

            // The employee row is added first, and the scheduler's UserInfo carries the same
            // EmployeeID. Because the inspection is created under that user, ScheduledBy and
            // TakenBy are expected to be J21SCHED.
            IEmployee employee = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
            employee.EmployeeID = "J21SCHED";
            Assert.True(employee.Add().IsSuccess);
            UserInfo scheduler = new UserInfo("scheduler");
            scheduler.EmployeeID = "J21SCHED";
            Inspection insp = (Inspection)ServerApplication.NewComponent(P + "Inspection", scheduler);
            // Only the key is set and LoadByKey is not called; the fact expects ScheduleInspection
            // and SetCallDate to work from the key alone.
            insp.InspectionKey = stored.InspectionKey;
            Result r = insp.ScheduleInspection(new DateTime(2024, 5, 1));
            Assert.True(r.IsSuccess, r.ToString());
            // The call date falls the day before the scheduled date, and its taker is expected to
            // be the same user.
            r = insp.SetCallDate(new DateTime(2024, 4, 30));
            Assert.True(r.IsSuccess, r.ToString());

            IInspection again = LoadInspection(stored.InspectionKey);
            Assert.True(again.IsScheduled);
            Assert.Equal(new DateTime(2024, 5, 1), again.ScheduledDateTime);
            Assert.Equal("J21SCHED", again.ScheduledBy.EmployeeID);
            Assert.Equal("J21SCHED", again.TakenBy.EmployeeID);
            // The license is reloaded to check the stamp that scheduling writes to it.
            Assert.True(LoadLicense(lic.LicenseKey).LastActivityDateTime >= before);
        }
    
        // J21 branches: DateTime.MinValue unschedules; an inspector with a blank ID leaves the inspection unassigned
        // and a real one assigns it; a completion before the start is flagged (4115998).
        [Fact]
        public void J21_UnscheduleAssignAndDateCheck()
        {
            LicenseType lt = AddLicenseType("J21BLT");
            InspectionType it = AddInspectionType(lt, "J21BFIRE");
            IInspection stored = AddStoredInspection(AddLicense(lt, "J21B-0001"), it, 1, true);
            IEmployee inspector = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
            inspector.EmployeeID = "J21BINSP";
            Assert.True(inspector.Add().IsSuccess);

            // Cast to the concrete class for ScheduleInspection, AssignInspector and
            // DataValidation.
            Inspection insp = (Inspection)LoadInspection(stored.InspectionKey);
            // A real date is scheduled first so that unscheduling has a schedule to clear.
            Assert.True(insp.ScheduleInspection(DateTime.Today.AddDays(2)).IsSuccess);
            Assert.True(insp.ScheduleInspection(DateTime.MinValue).IsSuccess);
            Assert.False(LoadInspection(stored.InspectionKey).IsScheduled);

            IEmployee blank = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
            // This employee is never added; its ID is a single space.
            blank.EmployeeID = " ";
            // The call reports success even though the stored inspection stays unassigned.
            Assert.True(insp.AssignInspector(blank).IsSuccess);
            Assert.False(LoadInspection(stored.InspectionKey).IsAssigned);
            Assert.True(insp.AssignInspector(inspector).IsSuccess);
            Assert.Equal("J21BINSP", LoadInspection(stored.InspectionKey).AssignedTo.EmployeeID);

            // Only the in-memory dates are set; DataValidation is checked without saving anything.
            insp.StartDateTime = DateTime.Today;
            insp.CompletedDateTime = DateTime.Today.AddHours(-1);
            // With the start at midnight and completion at 11 pm the day before, validation
            // returns code 4115998.
            Assert.Equal(4115998, insp.DataValidation().Code);
            insp.CompletedDateTime = DateTime.Today.AddHours(1);
            // Completion one hour after the start must pass with neither an error nor a warning;
            // validation runs once for each of the two checks.
            Assert.True(insp.DataValidation().IsSuccess && !insp.DataValidation().IsWarning);
        }

        // Adds a code row unless it is there; true when added.
        private static bool AddCode(string cls, string code)
        {
            // The component class comes from cls with the module prefix. Only an IsNoDataFound
            // load leads to an add; any other load result, including a failed one, returns false
            // and adds nothing. J22 uses the return value to undo only what it added.
            IComponentCode c = (IComponentCode)ServerApplication.NewComponent(P + cls, User);
            c.Code = code;
            if (!c.LoadByKey().IsNoDataFound)
                return false;
            c.Description = code;
            Assert.True(c.Add().IsSuccess);
            return true;
        }

        /// <summary>
        /// Unsaved, with no status set, so it counts as open. Its code and location are the pair
        /// that CheckForUniqueLocationAndCode compares.
        /// </summary>
        private static IInspectionCodeViolation NewViolation(string code, string location)
        {
            IInspectionCodeViolation cv = New<IInspectionCodeViolation>("InspectionCodeViolation");
            cv.CodeViolation.Code = code;
            cv.Location = location;
            cv.ViolationDateTime = DateTime.Today;
            return cv;
        }

        // J22: a FAIL result (RequireReinspection, no auto-compliance status) on the relevant inspection #1 with two
        // open violations adds re-inspection #2 carrying both violations; the originals are closed as "Transfer".
        [Fact]
        public void J22_RecordFailResultAddsReInspectionAndTransfersViolations()
        {
            LicenseType lt = AddLicenseType("J22LT");
            InspectionType it = AddInspectionType(lt, "J22FIRE");
            LicenseApplication lic = AddLicense(lt, "J22-0001");
            // Seeding #1 as relevant means the re-inspection is expected as #2.
            IInspection stored = AddStoredInspection(lic, it, 1, true);
            // The module closes transferred violations with the status "Transfer", which the agency sets up; it
            // is taken away again afterwards (its Delete refuses it), as other tests set it up themselves.
            bool transferAdded = AddCode("CodeViolationStatus", "Transfer");
            // The finally block removes the Transfer status even when an assertion in between
            // fails.
            try
            {
                AddCode("CodeViolation", "J22CV1");
                AddCode("CodeViolation", "J22CV2");
                InspectionResult fail = New<InspectionResult>("InspectionResult");
                fail.Code = "J22FAIL";
                fail.Description = "Failed";
                // RequireReinspection with no auto-compliance status is what makes recording this
                // result add a re-inspection.
                fail.ResultAction = LicenseInspectionResultAction.RequireReinspection;
                Assert.True(fail.Add().IsSuccess);
    
                // Violations are added through a component that has only its key set.
                Inspection insp = New<Inspection>("Inspection");
                insp.InspectionKey = stored.InspectionKey;
                Assert.True(insp.AddInspectionCodeViolation(NewViolation("J22CV1", "Kitchen")).IsSuccess);
                Assert.True(insp.AddInspectionCodeViolation(NewViolation("J22CV2", "Hall")).IsSuccess);
    
                // A fresh, loaded component is used so that recording works from the stored row,
                // which now has both violations; the load result is not asserted.
                insp = New<Inspection>("Inspection");
                insp.InspectionKey = stored.InspectionKey;
                insp.LoadByKey();
                // The result is given by code on the inspection's own InspectionResult object,
                // then recorded together with the completion date.
                insp.InspectionResult.Code = "J22FAIL";
                insp.CompletedDateTime = DateTime.Today;
                Result r = insp.RecordInspectionResult();
                Assert.True(r.IsSuccess, r.ToString());
    
                // Single over every inspection except the original requires exactly one
                // re-inspection.
                IInspection re = LoadLicense(lic.LicenseKey).Inspections.Cast<IInspection>().Single(i => i.InspectionKey != stored.InspectionKey);
                Assert.Equal(2, re.InspectionTypeNumber);
                Assert.True(re.IsRelevantInspection);
                Assert.True(re.IsGeneratedBasedOnResult);
                // Codes are sorted so the comparison does not depend on the order in which the
                // collection loads them.
                Assert.Equal(new[] { "J22CV1", "J22CV2" }, re.InspectionCodeViolations.Cast<IInspectionCodeViolation>().Select(v => v.CodeViolation.Code).OrderBy(c => c));
                IInspection orig = LoadInspection(stored.InspectionKey);
                Assert.False(orig.IsRelevantInspection);
                Assert.Equal("J22FAIL", orig.InspectionResult.Code);
                Assert.All(orig.InspectionCodeViolations.Cast<IInspectionCodeViolation>(), v => Assert.Equal("Transfer", v.ViolationStatus.Code));
            }
            finally
            {
                // The row is deleted only if this fact added it, leaving a pre-existing Transfer
                // status in place; plain SQL is used because the component's Delete refuses it.
                if (transferAdded)
                    Database.Execute("DELETE FROM CDR_BusinessLicense.LICCODEVIOLSTATUS WHERE CODE = 'Transfer'", null);
            }
        }
    
        /// <summary>
        /// A null autoCompliance leaves the result's auto-compliance status unset, which J22 needs
        /// for the case that is refused.
        /// </summary>
        private static void AddResult(string code, LicenseInspectionResultAction action, string autoCompliance)
        {
            InspectionResult result = New<InspectionResult>("InspectionResult");
            result.Code = code;
            result.Description = code;
            result.ResultAction = action;
            if (autoCompliance != null)
                result.AutoComplianceCodeViolationStatus.Code = autoCompliance;
            Result r = result.Add();
            Assert.True(r.IsSuccess, r.ToString());
        }

        /// <summary>
        /// Loads the inspection and sets a result code in memory only; the caller decides which
        /// operation, if any, records it.
        /// </summary>
        private static Inspection WithResult(int key, string result)
        {
            Inspection insp = (Inspection)LoadInspection(key);
            insp.InspectionResult.Code = result;
            return insp;
        }

        /// <summary>
        /// Scans every entry, since a code such as warning 4115992 can sit in a result that still
        /// reports success.
        /// </summary>
        private static bool Has(Result r, long code)
        {
            return Enumerable.Range(0, r.Count).Any(i => r[i].Code == code);
        }

        // J22 rules: a result that needs a re-inspection is refused when recorded from the screen (4115994); a
        // compliance result with open violations needs an auto-compliance status (4115993), and with one it closes
        // them; a re-inspection whose type's schedule condition says no is saved unscheduled (warning 4115992).
        [Fact]
        public void J22_ResultRulesAndRefusedReInspectionSchedule()
        {
            LicenseType lt = AddLicenseType("J22RLT");
            InspectionType it = AddInspectionType(lt, "J22RFIRE");
            LicenseApplication lic = AddLicense(lt, "J22R-0001");
            IInspection stored = AddStoredInspection(lic, it, 1, true);
            AddCode("CodeViolation", "J22RCV");
            AddCode("CodeViolationStatus", "J22RDONE");
            AddResult("J22RFAIL", LicenseInspectionResultAction.RequireReinspection, null);
            AddResult("J22RCOMP", LicenseInspectionResultAction.RequireCompliance, null);
            AddResult("J22RCOMPA", LicenseInspectionResultAction.RequireCompliance, "J22RDONE");
            // Gives the inspection the one open violation that the compliance rules below test.
            Assert.True(WithResult(stored.InspectionKey, "J22RFAIL").AddInspectionCodeViolation(NewViolation("J22RCV", "Yard")).IsSuccess);

            Result r = WithResult(stored.InspectionKey, "J22RFAIL").RecordInspectionResult("PASS");
            // The expected code is the result's own Code.
            Assert.Equal(4115994, r.Code);
            r = WithResult(stored.InspectionKey, "J22RCOMP").RecordInspectionResult("J22RCOMP");
            Assert.Equal(4115993, r.Code);
            // After the refused compliance result, the stored result code is still a single space,
            // so neither refused call saved a result.
            Assert.Equal(" ", LoadInspection(stored.InspectionKey).InspectionResult.Code);
            Inspection complied = WithResult(stored.InspectionKey, "J22RCOMPA");
            complied.CompletedDateTime = DateTime.Today;
            // With J22RDONE as its auto-compliance status, the same kind of result is accepted and
            // closes the open violation.
            r = complied.RecordInspectionResult("J22RCOMPA");
            Assert.True(r.IsSuccess, r.ToString());
            Inspection done = (Inspection)LoadInspection(stored.InspectionKey);
            Assert.Equal("J22RCOMPA", done.InspectionResult.Code);
            // The open count is unsigned, hence 0u.
            Assert.Equal(0u, done.GetOpenCodeViolationCount());
            Assert.Equal("J22RDONE", done.InspectionCodeViolations.Cast<IInspectionCodeViolation>().Single().ViolationStatus.Code);

            // The schedule condition formula returns false for any arguments and is saved on the
            // type, so it applies to re-inspections of this type.
            it.ScheduleConditionFormula = Formula(2201, args => false);
            Assert.True(it.Update().IsSuccess);
            // A second license whose inspection is seeded as #5 shows that the re-inspection
            // number follows the stored number (#6) rather than the number of inspections.
            IInspection failed = AddStoredInspection(AddLicense(lt, "J22R-0002"), it, 5, true);
            // The caller provides the unsaved re-inspection with a requested date three days
            // ahead; after the call its key points at the saved row.
            Inspection reInspection = New<Inspection>("Inspection");
            reInspection.ScheduledDateTime = DateTime.Today.AddDays(3);
            r = WithResult(failed.InspectionKey, "J22RFAIL").RecordInspectionResult(reInspection, null);
            Assert.True(r.IsSuccess, r.ToString());
            Assert.True(Has(r, 4115992));
            IInspection re = LoadInspection(reInspection.InspectionKey);
            Assert.Equal(6, re.InspectionTypeNumber);
            Assert.False(re.IsScheduled);
            // The date check accepts any year-1 value instead of comparing with an exact empty
            // date.
            Assert.True(re.ScheduledDateTime.Year <= 1);
        }

        // J23: a bulk add of three violations whose third names an unknown code saves none of them (one
        // transaction); the two valid ones then go in (open: no status, no date), are counted open, and are closed
        // together. A violation with a status and no status date is refused (4145995).
        [Fact]
        public void J23_BulkAddIsAllOrNothingAndOpenViolationsClose()
        {
            LicenseType lt = AddLicenseType("J23LT");
            InspectionType it = AddInspectionType(lt, "J23FIRE");
            LicenseApplication lic = AddLicense(lt, "J23-0001");
            IInspection stored = AddStoredInspection(lic, it, 1, true);
            AddCode("CodeViolation", "J23CV1");
            AddCode("CodeViolation", "J23CV2");
            AddCode("CodeViolationStatus", "J23OK");

            Inspection insp = (Inspection)LoadInspection(stored.InspectionKey);
            // The cast gives access to ManageBulkAddCodeViolation on the inspection's own
            // collection.
            InspectionCodeViolationCollection bulk = (InspectionCodeViolationCollection)insp.InspectionCodeViolations;
            bulk.Add(NewViolation("J23CV1", "Kitchen"));
            bulk.Add(NewViolation("J23CV2", "Hall"));
            // J23NOPE is never added as a code, which makes the whole bulk add fail.
            bulk.Add(NewViolation("J23NOPE", "Roof"));
            Result r = bulk.ManageBulkAddCodeViolation();
            Assert.False(r.IsSuccess);
            // A fresh load with no violations shows that the two valid ones were not kept either.
            Assert.Equal(0, ((Inspection)LoadInspection(stored.InspectionKey)).InspectionCodeViolations.Count);

            // Reloaded so that the failed items are no longer in the collection before the second
            // attempt.
            insp = (Inspection)LoadInspection(stored.InspectionKey);
            bulk = (InspectionCodeViolationCollection)insp.InspectionCodeViolations;
            bulk.Add(NewViolation("J23CV1", "Kitchen"));
            bulk.Add(NewViolation("J23CV2", "Hall"));
            r = bulk.ManageBulkAddCodeViolation();
            Assert.True(r.IsSuccess, r.ToString());

            insp = (Inspection)LoadInspection(stored.InspectionKey);
            Assert.Equal(2, insp.InspectionCodeViolations.Count);
            Assert.Equal(2u, insp.GetOpenCodeViolationCount());
            // Same code and same location as a saved violation returns false; the next line shows
            // that the same code at another location returns true.
            Assert.False(insp.CheckForUniqueLocationAndCode(NewViolation("J23CV1", "Kitchen")));
            Assert.True(insp.CheckForUniqueLocationAndCode(NewViolation("J23CV1", "Hall")));
            IInspectionCodeViolation undated = NewViolation("J23CV2", "Roof");
            // A status with no status date gets code 4145995 from AddInspectionCodeViolation.
            undated.ViolationStatus.Code = "J23OK";
            Assert.Equal(4145995, insp.AddInspectionCodeViolation(undated).Code);
            // Closes every open violation with the J23OK status and today's date, and the reload
            // then counts none open.
            r = insp.CloseAllOpenCodeViolations("J23OK", DateTime.Today);
            Assert.True(r.IsSuccess, r.ToString());
            Assert.Equal(0u, ((Inspection)LoadInspection(stored.InspectionKey)).GetOpenCodeViolationCount());
        }
    
        /// <summary>
        /// A process state belongs to one license type; J24 looks it up by its code for that
        /// license type.
        /// </summary>
        private static LicenseProcessState AddProcessState(ILicenseType lt, string code)
        {
            LicenseProcessState state = New<LicenseProcessState>("LicenseProcessState");
            state.Code = code;
            state.LicenseType = lt;
            Result r = state.Add();
            Assert.True(r.IsSuccess, r.ToString());
            return state;
        }

        /// <summary>
        /// A weekly schedule with an interval of 1 and the given starting date, saved through
        /// SaveTimeSchedule rather than Add.
        /// </summary>
        private static ITimeSchedule AddWeekly(DateTime start)
        {
            ITimeSchedule weekly = (ITimeSchedule)ServerApplication.NewComponent("Welririx.Resources.TimeSchedule", User);
            weekly.Frequency = TimeScheduleFrequency.Weekly;
            weekly.Interval = 1;
            weekly.StartingDate = start;
            Assert.True(weekly.SaveTimeSchedule().IsSuccess);
            return weekly;
        }

        // J24: state ISS of the license type has a weekly setup: the license gets one periodic schedule whose next
        // date is a week from now, on its own copy of the time schedule; a second call adds no duplicate.
        [Fact]
        public void J24_ProcessStateAddsPeriodicScheduleFromSetup()
        {
            LicenseType lt = AddLicenseType("J24LT");
            InspectionType it = AddInspectionType(lt, "J24FIRE");
            LicenseProcessState iss = AddProcessState(lt, "J24ISS");
            LicenseApplication lic = AddLicense(lt, "J24-0001");
            // The starting date is NullDefault.DateTimeDefault, so the setup's schedule has no set
            // start.
            ITimeSchedule weekly = AddWeekly(NullDefault.DateTimeDefault);
            PeriodicInspectionScheduleSetup setup = New<PeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
            setup.LicenseType = lt;
            setup.AddOnProcessState = iss;
            setup.InspectionType = it;
            setup.TimeSchedule = weekly;
            Result r = setup.Add();
            Assert.True(r.IsSuccess, r.ToString());

            // Taken just before the call, so the next date must fall between this moment plus 7
            // days and the moment of the check plus 7 days.
            DateTime before = DateTime.Now;
            r = lic.AddProcessStatePeriodicInspectionSchedules("J24ISS");
            Assert.True(r.IsSuccess, r.ToString());
            // The new schedule is held in the license's PeriodicInspections until Update saves it.
            r = lic.PeriodicInspections.Update();
            Assert.True(r.IsSuccess, r.ToString());
            // The second call comes after the save; the reload below must still find just one
            // schedule.
            Assert.True(lic.AddProcessStatePeriodicInspectionSchedules("J24ISS").IsSuccess);
            Assert.True(lic.PeriodicInspections.Update().IsSuccess);

            IPeriodicInspectionSchedule sched = LoadLicense(lic.LicenseKey).PeriodicInspections.Cast<IPeriodicInspectionSchedule>().Single();
            Assert.Equal(setup.PeriodicInspectionScheduleSetupKey, sched.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey);
            Assert.Equal(it.InspectionTypeKey, sched.InspectionType.InspectionTypeKey);
            Assert.InRange(sched.NextScheduled, before.AddDays(7), DateTime.Now.AddDays(7));
            // A different key shows that the license schedule got its own copy of the time
            // schedule, not the setup's row.
            Assert.NotEqual(weekly.TimeScheduleKey, sched.TimeSchedule.TimeScheduleKey);
            // The schedule's next date and its copied time schedule's next date must agree.
            Assert.Equal(sched.NextScheduled, sched.TimeSchedule.NextScheduleDate);
        }
    
        // J24 rules: a state code the license type does not have adds nothing; a setup whose condition formula says
        // no is skipped, unless it is added as hold, when it comes on hold.
        [Fact]
        public void J24_ConditionFormulaHoldAndUnknownState()
        {
            LicenseType lt = AddLicenseType("J24RLT");
            InspectionType it = AddInspectionType(lt, "J24RFIRE");
            LicenseProcessState iss = AddProcessState(lt, "J24RISS");
            LicenseApplication lic = AddLicense(lt, "J24R-0001");
            // One formula that always returns false, shared by both setups.
            IEventHandler no = Formula(2401, args => false);
            // Two setups that differ only in AddAsHold, each with its own weekly schedule.
            PeriodicInspectionScheduleSetup[] setups = new[] { false, true }.Select(hold =>
            {
                PeriodicInspectionScheduleSetup setup = New<PeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
                setup.LicenseType = lt;
                setup.AddOnProcessState = iss;
                setup.InspectionType = it;
                setup.TimeSchedule = AddWeekly(NullDefault.DateTimeDefault);
                setup.AddOnConditionFormula = no;
                setup.AddAsHold = hold;
                Assert.True(setup.Add().IsSuccess);
                return setup;
            }).ToArray();

            // An unknown state code still reports success, and the in-memory collection stays
            // empty.
            Assert.True(lic.AddProcessStatePeriodicInspectionSchedules("J24RNOPE").IsSuccess);
            Assert.Equal(0, lic.PeriodicInspections.Count);
            Result r = lic.AddProcessStatePeriodicInspectionSchedules("J24RISS");
            Assert.True(r.IsSuccess, r.ToString());
            Assert.True(lic.PeriodicInspections.Update().IsSuccess);
            // Single after reload: only the hold setup produced a schedule, and it is on hold.
            IPeriodicInspectionSchedule sched = LoadLicense(lic.LicenseKey).PeriodicInspections.Cast<IPeriodicInspectionSchedule>().Single();
            Assert.Equal(setups[1].PeriodicInspectionScheduleSetupKey, sched.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey);
            Assert.True(sched.IsHold);
        }

        // An open-ended schedule (no effective or expiry date), on hold or not.
        private static IPeriodicInspectionSchedule AddSchedule(LicenseApplication lic, IInspectionType it, DateTime next, bool hold)
        {
            // The time schedule is saved twice, once by AddWeekly and again after its next date is
            // set, so that its next date matches the schedule's NextScheduled.
            ITimeSchedule weekly = AddWeekly(NullDefault.DateTimeDefault);
            weekly.NextScheduleDate = next;
            Assert.True(weekly.SaveTimeSchedule().IsSuccess);
            IPeriodicInspectionSchedule sched = New<IPeriodicInspectionSchedule>("PeriodicInspectionSchedule");
            sched.LicenseApplication = lic;
            sched.InspectionType = it;
            sched.TimeSchedule = weekly;
            sched.NextScheduled = next;
            sched.IsHold = hold;
            Result r = sched.Add();
            Assert.True(r.IsSuccess, r.ToString());
            return sched;
        }

        // The host runs a batch task: a task row (type and XML settings), a schedule, and the license component's
        // IBatchProcess.Run.
        private static WelririxBatchTask RunBatch(BusinessLicenseBatchTaskType type, int scheduleKey, string xml, out Result result)
        {
            // The task type is the enum's number as text, and the XML configuration goes into
            // Condition.
            Welririx.Core.BatchProcessing.Task task = (Welririx.Core.BatchProcessing.Task)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Task", User);
            task.TaskType = ((int)type).ToString();
            task.Condition = xml;
            Assert.True(task.Add().IsSuccess);
            // Each fact passes its own schedule key (2501, 2502, 2601, 2602). The process is a
            // newly created LicenseApplication cast to IBatchProcess.
            WelririxBatchTask run = new WelririxBatchTask(User, new Welririx.Core.BatchManager.BatchTasks.Schedule(scheduleKey, task));
            result = run.Run((IBatchProcess)ServerApplication.NewComponent(P + "LicenseApplication", User));
            // The run is returned so that facts can read its Status, its task key and its task
            // log.
            return run;
        }

        private static DataTable Query(string sql, int key)
        {
            return Database.Query(sql, new Dictionary<string, object> { { "@k", key } });
        }

        // J25: an open-ended weekly schedule of a J25RET license, next due today, with a 30 day horizon gives 5
        // scheduled inspections (days 0, 7, 14, 21, 28) and is advanced to day 35; a second one due on day 10 gives 3
        // (10, 17, 24); one generation row counts 8, with a detail row each; a held schedule and a J25RETX schedule
        // are not selected.
        [Fact]
        public void J25_PeriodicGenerationBatchGeneratesUpToHorizon()
        {
            LicenseType lt = AddLicenseType("J25RET");
            InspectionType it = AddInspectionType(lt, "J25FIRE");
            LicenseApplication lic = AddLicense(lt, "J25-0001");
            IPeriodicInspectionSchedule sched = AddSchedule(lic, it, DateTime.Today, false);
            LicenseApplication lic2 = AddLicense(lt, "J25-0002");
            AddSchedule(lic2, it, DateTime.Today.AddDays(10), false);
            LicenseApplication heldLic = AddLicense(lt, "J25-0003");
            // Same license type and due today, but held, so the run must not select it.
            AddSchedule(heldLic, it, DateTime.Today, true);
            LicenseType other = AddLicenseType("J25RETX");
            LicenseApplication otherLic = AddLicense(other, "J25-0009");
            // Due today, but under J25RETX with its own J25FIRE type, so a run for J25RET must
            // leave it alone.
            AddSchedule(otherLic, AddInspectionType(other, "J25FIRE"), DateTime.Today, false);

            Result r;
            // The configuration names the license type J25RET, a 30-day horizon and a commit count
            // of 10, so all 8 inspections fall in one batch.
            WelririxBatchTask run = RunBatch(BusinessLicenseBatchTaskType.PeriodicGeneration, 2501,
                "<PeriodicLicenseBatchConfig><LicenseType>J25RET</LicenseType><nNumOfDays>30</nNumOfDays>" +
                "<nNumOfRecsToCommit>10</nNumOfRecsToCommit></PeriodicLicenseBatchConfig>", out r);
            Assert.True(r.IsSuccess, r.ToString());

            // Ordered by scheduled date before being turned into day offsets from today.
            IInspection[] generated = LoadLicense(lic.LicenseKey).Inspections.Cast<IInspection>().OrderBy(i => i.ScheduledDateTime).ToArray();
            Assert.Equal(new[] { 0, 7, 14, 21, 28 }, generated.Select(i => (i.ScheduledDateTime - DateTime.Today).Days));
            Assert.All(generated, i => Assert.True(i.IsScheduled && i.IsComputerGenerated));
            // The generation row is found by the task key that the run's schedule carries.
            DataTable gen = Query("SELECT * FROM CDR_BusinessLicense.LICPERDINSPGEN WHERE TASKKEY = @k", run.Schedule.Task.TaskKey);
            Assert.Equal(1, gen.Rows.Count);
            // Convert.ToInt64 accepts whatever numeric type the column comes back as; 5 + 3
            // inspections gives 8.
            Assert.Equal(8L, Convert.ToInt64(gen.Rows[0]["NOINSP"]));
            // The detail rows are found through the generation row's own key.
            Assert.Equal(8, Query("SELECT * FROM CDR_BusinessLicense.LICPERDINSPGENDTL WHERE APLICPERDGENKEY = @k",
                Convert.ToInt32(gen.Rows[0]["APLICPERDGENKEY"])).Rows.Count);
            IPeriodicInspectionSchedule after = New<IPeriodicInspectionSchedule>("PeriodicInspectionSchedule");
            after.PeriodicInspectionScheduleKey = sched.PeriodicInspectionScheduleKey;
            Assert.True(after.LoadByKey().IsSuccess);
            Assert.Equal(DateTime.Today.AddDays(35), after.NextScheduled);
            // The last scheduled date is the final one inside the horizon, day 28, one week before
            // the new next date, day 35.
            Assert.Equal(DateTime.Today.AddDays(28), after.LastScheduled);
            Assert.Equal(new[] { 10, 17, 24 }, LoadLicense(lic2.LicenseKey).Inspections.Cast<IInspection>()
                .Select(i => (i.ScheduledDateTime - DateTime.Today).Days).OrderBy(d => d));
            Assert.Equal(0, LoadLicense(heldLic.LicenseKey).Inspections.Count);
            Assert.Equal(0, LoadLicense(otherLic.LicenseKey).Inspections.Count);
            // A clean run writes nothing to the task log.
            Assert.Equal(0, run.GetTaskLog().Rows.Count);
        }
    
        // J25 error path: the inspector of the second schedule has been removed, so its inspections cannot be
        // added: the run stops and fails, and its open batch (the first schedule's inspections too) is rolled back.
        [Fact]
        public void J25_FailedScheduleStopsTheRunAndRollsBackItsBatch()
        {
            LicenseType lt = AddLicenseType("J25ERR");
            InspectionType it = AddInspectionType(lt, "J25FIRE");
            LicenseApplication first = AddLicense(lt, "J25E-0001");
            // Both schedules are due today, so the first one would produce inspections if its
            // batch were kept.
            IPeriodicInspectionSchedule firstSched = AddSchedule(first, it, DateTime.Today, false);
            IPeriodicInspectionSchedule second = AddSchedule(AddLicense(lt, "J25E-0002"), it, DateTime.Today, false);
            IEmployee gone = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
            gone.EmployeeID = "J25GONE";
            Assert.True(gone.Add().IsSuccess);
            // The schedule is assigned to an employee who is then deleted, so it points at an
            // employee row that no longer exists.
            second.AssignTo = gone;
            Assert.True(second.Update().IsSuccess);
            Assert.True(gone.Delete().IsSuccess);

            Result r;
            WelririxBatchTask run = RunBatch(BusinessLicenseBatchTaskType.PeriodicGeneration, 2502,
                "<PeriodicLicenseBatchConfig><LicenseType>J25ERR</LicenseType><nNumOfDays>30</nNumOfDays>" +
                "<nNumOfRecsToCommit>10</nNumOfRecsToCommit></PeriodicLicenseBatchConfig>", out r);
            // Unlike the J26 error path, this run reports failure and the task ends in status
            // Failed.
            Assert.False(r.IsSuccess);
            Assert.Equal(BatchTaskStatus.Failed, run.Status);
            // The first license has no inspections, and its schedule is still due today, so the
            // rollback also undid the advance of its next date.
            Assert.Equal(0, LoadLicense(first.LicenseKey).Inspections.Count);
            Assert.Equal(DateTime.Today, LoadSchedule(firstSched.PeriodicInspectionScheduleKey).NextScheduled);
        }

        /// <summary>
        /// Reloads a schedule by key, so that hold and next dates are read as stored.
        /// </summary>
        private static IPeriodicInspectionSchedule LoadSchedule(int key)
        {
            IPeriodicInspectionSchedule sched = New<IPeriodicInspectionSchedule>("PeriodicInspectionSchedule");
            sched.PeriodicInspectionScheduleKey = key;
            Assert.True(sched.LoadByKey().IsSuccess);
            return sched;
        }

        // J26: three held open-ended schedules of J26RET licenses are released; a held schedule of another license
        // type is left on hold; nothing goes to the task log.
        [Fact]
        public void J26_PreparePeriodicSchedulesBatchReleasesHold()
        {
            LicenseType ret = AddLicenseType("J26RET");
            InspectionType it = AddInspectionType(ret, "J26FIRE");
            LicenseType other = AddLicenseType("J26OTH");
            InspectionType otherIt = AddInspectionType(other, "J26FIRE");
            // Three held schedules on licenses J26-0001 to J26-0003, all of the J26RET type.
            int[] held = Enumerable.Range(1, 3).Select(n => AddSchedule(AddLicense(ret, "J26-000" + n), it,
                DateTime.Today, true).PeriodicInspectionScheduleKey).ToArray();
            // A held schedule under another license type that also has a J26FIRE inspection type,
            // so only the license type tells the two apart.
            int untouched = AddSchedule(AddLicense(other, "J26-0009"), otherIt, DateTime.Today, true).PeriodicInspectionScheduleKey;

            Result r;
            // Three schedules against a commit count of two.
            WelririxBatchTask run = RunBatch(BusinessLicenseBatchTaskType.PreparePeriodicSchedules, 2601,
                "<PreparePeriodicLicenseBatchConfig><LicenseType>J26RET</LicenseType>" +
                "<nNumOfRecsToCommit>2</nNumOfRecsToCommit></PreparePeriodicLicenseBatchConfig>", out r);
            Assert.True(r.IsSuccess, r.ToString());

            // Every J26RET schedule is released, the other type's schedule stays held, and the log
            // stays empty.
            Assert.All(held, key => Assert.False(LoadSchedule(key).IsHold));
            Assert.True(LoadSchedule(untouched).IsHold);
            Assert.Equal(0, run.GetTaskLog().Rows.Count);
        }
    
        // J26 error path: the inspector of the second of four held schedules has been removed, so its release fails:
        // one Error line goes to the task log and its batch of two (the first schedule too) is rolled back; the next
        // batch is released.
        [Fact]
        public void J26_FailedScheduleIsLoggedAndItsBatchRolledBack()
        {
            LicenseType lt = AddLicenseType("J26ERR");
            InspectionType it = AddInspectionType(lt, "J26FIRE");
            // Four held schedules with a commit count of two below, so they are released in
            // batches of schedules 1–2 and 3–4.
            int[] keys = Enumerable.Range(1, 4).Select(n => AddSchedule(AddLicense(lt, "J26E-000" + n), it,
                DateTime.Today, true).PeriodicInspectionScheduleKey).ToArray();
            IEmployee gone = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
            gone.EmployeeID = "J26GONE";
            Assert.True(gone.Add().IsSuccess);
            // The second schedule, index 1, is the one whose release fails.
            IPeriodicInspectionSchedule second = LoadSchedule(keys[1]);
            second.AssignTo = gone;
            Assert.True(second.Update().IsSuccess);
            Assert.True(gone.Delete().IsSuccess);

            Result r;
            WelririxBatchTask run = RunBatch(BusinessLicenseBatchTaskType.PreparePeriodicSchedules, 2602,
                "<PreparePeriodicLicenseBatchConfig><LicenseType>J26ERR</LicenseType>" +
                "<nNumOfRecsToCommit>2</nNumOfRecsToCommit></PreparePeriodicLicenseBatchConfig>", out r);
            // Here the run as a whole still succeeds; the failure shows only in the log and in the
            // rolled-back batch.
            Assert.True(r.IsSuccess, r.ToString());

            // The first two keep their hold because their batch was rolled back, and the last two
            // are released.
            Assert.Equal(new[] { true, true, false, false }, keys.Select(k => LoadSchedule(k).IsHold));
            DataTable log = run.GetTaskLog();
            Assert.Equal(1, log.Rows.Count);
            // The single log line's STATUS column holds "Error".
            Assert.Equal("Error", log.Rows[0]["STATUS"]);
        }
    }
}
