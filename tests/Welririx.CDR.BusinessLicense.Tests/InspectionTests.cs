using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.BusinessLicense;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // J20-J26: inspections and periodic inspections.
    public class InspectionTests
    {
        private static readonly UserInfo User = new UserInfo("tester");
        private const string P = "Welririx.CDR.BusinessLicense.";

        private static T New<T>(string cls) { return (T)ServerApplication.NewComponent(P + cls, User); }

        private static LicenseType AddLicenseType(string code)
        {
            LicenseType lt = New<LicenseType>("LicenseType");
            lt.LicenseType = code;
            lt.Description = code + " licenses";
            Assert.True(lt.Add().IsSuccess);
            return lt;
        }

        private static InspectionType AddInspectionType(ILicenseType lt, string code)
        {
            InspectionType it = New<InspectionType>("InspectionType");
            it.Code = code;
            it.Description = code + " inspection";
            it.LicenseType = lt;
            Assert.True(it.Add().IsSuccess);
            return it;
        }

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
            ServerApplication.Register(key, "J10 formula " + key, formula);
            Welririx.Core.EventHandler handler = new Welririx.Core.EventHandler();
            handler.HandlerKey = key;
            Assert.True(handler.LoadByKey().IsSuccess);
            return handler;
        }

        private static LicenseApplication LoadLicense(int key)
        {
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseKey = key;
            Assert.True(lic.LoadByKey().IsSuccess);
            return lic;
        }

        private static IInspection LoadInspection(int key)
        {
            IInspection insp = New<IInspection>("Inspection");
            insp.InspectionKey = key;
            Assert.True(insp.LoadByKey().IsSuccess);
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
            IInspection first = AddStoredInspection(lic, fire, 2, true);

            IEmployee inspector = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
            inspector.EmployeeID = "J20INSP";
            Assert.True(inspector.Add().IsSuccess);

            fire.AssignmentGroupFormula = Formula(2001, args => "J20GRP");
            Assert.True(fire.Update().IsSuccess);
            LicenseInspectionAssignmentGroup grp = New<LicenseInspectionAssignmentGroup>("LicenseInspectionAssignmentGroup");
            grp.AssignmentGroup = "J20GRP";
            grp.ObjectModel = "Welririx.CDR.BusinessLicense.LicenseApplication";
            grp.Property = "LicenseNumber";
            Assert.True(grp.Add().IsSuccess);
            LicenseInspectionAssignment asg = New<LicenseInspectionAssignment>("LicenseInspectionAssignment");
            asg.LicenseType = lt;
            asg.InspectionType = fire;
            asg.AssignmentGroup = grp;
            asg.AssignmentArea = "J20-0001";
            asg.Inspector = inspector;
            Assert.True(asg.Add().IsSuccess);

            IInspection next = New<IInspection>("Inspection");
            next.LicenseApplication = lic;
            next.InspectionType.Code = "J20FIRE";
            next.InspectionType.Description = fire.Description;
            Result r = lic.AddInspection(next);
            Assert.True(r.IsSuccess, r.ToString());

            IInspection added = LoadInspection(next.InspectionKey);
            Assert.Equal(3, added.InspectionTypeNumber);
            Assert.True(added.IsRelevantInspection);
            Assert.True(added.IsAssigned);
            Assert.Equal("J20INSP", added.AssignedTo.EmployeeID);
            Assert.False(LoadInspection(first.InspectionKey).IsRelevantInspection);
        }
    
        // J21: scheduling saves the date, the flag and the scheduler, and stamps the license's last activity.
        [Fact]
        public void J21_ScheduleInspectionSavesDateAndStampsLicense()
        {
            LicenseType lt = AddLicenseType("J21LT");
            InspectionType it = AddInspectionType(lt, "J21FIRE");
            LicenseApplication lic = AddLicense(lt, "J21-0001");
            IInspection stored = AddStoredInspection(lic, it, 1, true);
            DateTime before = DateTime.Now.AddSeconds(-1);

            UserInfo scheduler = new UserInfo("scheduler");
            scheduler.EmployeeID = "J21SCHED";
            Inspection insp = (Inspection)ServerApplication.NewComponent(P + "Inspection", scheduler);
            insp.InspectionKey = stored.InspectionKey;
            Result r = insp.ScheduleInspection(new DateTime(2024, 5, 1));
            Assert.True(r.IsSuccess, r.ToString());

            IInspection again = LoadInspection(stored.InspectionKey);
            Assert.True(again.IsScheduled);
            Assert.Equal(new DateTime(2024, 5, 1), again.ScheduledDateTime);
            Assert.Equal("J21SCHED", again.ScheduledBy.EmployeeID);
            Assert.True(LoadLicense(lic.LicenseKey).LastActivityDateTime >= before);
        }
    
        private static void AddCode<T>(string cls, string code) where T : class
        {
            IComponentCode c = (IComponentCode)ServerApplication.NewComponent(P + cls, User);
            c.Code = code;
            if (c.LoadByKey().IsNoDataFound)
            {
                c.Description = code;
                Assert.True(c.Add().IsSuccess);
            }
        }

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
            IInspection stored = AddStoredInspection(lic, it, 1, true);
            AddCode<object>("CodeViolationStatus", "Transfer");
            AddCode<object>("CodeViolation", "J22CV1");
            AddCode<object>("CodeViolation", "J22CV2");
            InspectionResult fail = New<InspectionResult>("InspectionResult");
            fail.Code = "J22FAIL";
            fail.Description = "Failed";
            fail.ResultAction = LicenseInspectionResultAction.RequireReinspection;
            Assert.True(fail.Add().IsSuccess);

            Inspection insp = New<Inspection>("Inspection");
            insp.InspectionKey = stored.InspectionKey;
            Assert.True(insp.AddInspectionCodeViolation(NewViolation("J22CV1", "Kitchen")).IsSuccess);
            Assert.True(insp.AddInspectionCodeViolation(NewViolation("J22CV2", "Hall")).IsSuccess);

            insp = New<Inspection>("Inspection");
            insp.InspectionKey = stored.InspectionKey;
            insp.LoadByKey();
            insp.InspectionResult.Code = "J22FAIL";
            Result r = insp.RecordInspectionResult();
            Assert.True(r.IsSuccess, r.ToString());

            IInspection re = LoadLicense(lic.LicenseKey).Inspections.Cast<IInspection>().Single(i => i.InspectionKey != stored.InspectionKey);
            Assert.Equal(2, re.InspectionTypeNumber);
            Assert.True(re.IsRelevantInspection);
            Assert.True(re.IsGeneratedBasedOnResult);
            Assert.Equal(new[] { "J22CV1", "J22CV2" }, re.InspectionCodeViolations.Cast<IInspectionCodeViolation>().Select(v => v.CodeViolation.Code).OrderBy(c => c));
            IInspection orig = LoadInspection(stored.InspectionKey);
            Assert.False(orig.IsRelevantInspection);
            Assert.Equal("J22FAIL", orig.InspectionResult.Code);
            Assert.All(orig.InspectionCodeViolations.Cast<IInspectionCodeViolation>(), v => Assert.Equal("Transfer", v.ViolationStatus.Code));
        }
    
        // J23: a bulk add of three violations whose third names an unknown code saves none of them (one
        // transaction); the two valid ones then go in, are counted open, and are closed together.
        [Fact]
        public void J23_BulkAddIsAllOrNothingAndOpenViolationsClose()
        {
            LicenseType lt = AddLicenseType("J23LT");
            InspectionType it = AddInspectionType(lt, "J23FIRE");
            LicenseApplication lic = AddLicense(lt, "J23-0001");
            IInspection stored = AddStoredInspection(lic, it, 1, true);
            AddCode<object>("CodeViolation", "J23CV1");
            AddCode<object>("CodeViolation", "J23CV2");
            AddCode<object>("CodeViolationStatus", "J23OK");

            Inspection insp = (Inspection)LoadInspection(stored.InspectionKey);
            InspectionCodeViolationCollection bulk = (InspectionCodeViolationCollection)insp.InspectionCodeViolations;
            bulk.Add(NewViolation("J23CV1", "Kitchen"));
            bulk.Add(NewViolation("J23CV2", "Hall"));
            bulk.Add(NewViolation("J23NOPE", "Roof"));
            Result r = bulk.ManageBulkAddCodeViolation();
            Assert.False(r.IsSuccess);
            Assert.Equal(0, ((Inspection)LoadInspection(stored.InspectionKey)).InspectionCodeViolations.Count);

            insp = (Inspection)LoadInspection(stored.InspectionKey);
            bulk = (InspectionCodeViolationCollection)insp.InspectionCodeViolations;
            bulk.Add(NewViolation("J23CV1", "Kitchen"));
            bulk.Add(NewViolation("J23CV2", "Hall"));
            r = bulk.ManageBulkAddCodeViolation();
            Assert.True(r.IsSuccess, r.ToString());

            insp = (Inspection)LoadInspection(stored.InspectionKey);
            Assert.Equal(2, insp.InspectionCodeViolations.Count);
            Assert.Equal(2u, insp.GetOpenCodeViolationCount());
            Assert.False(insp.CheckForUniqueLocationAndCode(NewViolation("J23CV1", "Kitchen")));
            Assert.True(insp.CheckForUniqueLocationAndCode(NewViolation("J23CV1", "Hall")));
            r = insp.CloseAllOpenCodeViolations("J23OK", DateTime.Today);
            Assert.True(r.IsSuccess, r.ToString());
            Assert.Equal(0u, ((Inspection)LoadInspection(stored.InspectionKey)).GetOpenCodeViolationCount());
        }
    
        private static LicenseProcessState AddProcessState(ILicenseType lt, string code)
        {
            LicenseProcessState state = New<LicenseProcessState>("LicenseProcessState");
            state.Code = code;
            state.LicenseType = lt;
            Result r = state.Add();
            Assert.True(r.IsSuccess, r.ToString());
            return state;
        }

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
            ITimeSchedule weekly = AddWeekly(NullDefault.DateTimeDefault);
            PeriodicInspectionScheduleSetup setup = New<PeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
            setup.LicenseType = lt;
            setup.AddOnProcessState = iss;
            setup.InspectionType = it;
            setup.TimeSchedule = weekly;
            Result r = setup.Add();
            Assert.True(r.IsSuccess, r.ToString());

            DateTime before = DateTime.Now;
            r = lic.AddProcessStatePeriodicInspectionSchedules("J24ISS");
            Assert.True(r.IsSuccess, r.ToString());
            r = lic.PeriodicInspections.Update();
            Assert.True(r.IsSuccess, r.ToString());
            Assert.True(lic.AddProcessStatePeriodicInspectionSchedules("J24ISS").IsSuccess);
            Assert.True(lic.PeriodicInspections.Update().IsSuccess);

            IPeriodicInspectionSchedule sched = LoadLicense(lic.LicenseKey).PeriodicInspections.Cast<IPeriodicInspectionSchedule>().Single();
            Assert.Equal(setup.PeriodicInspectionScheduleSetupKey, sched.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey);
            Assert.Equal(it.InspectionTypeKey, sched.InspectionType.InspectionTypeKey);
            Assert.InRange(sched.NextScheduled, before.AddDays(7), DateTime.Now.AddDays(7));
            Assert.NotEqual(weekly.TimeScheduleKey, sched.TimeSchedule.TimeScheduleKey);
            Assert.Equal(sched.NextScheduled, sched.TimeSchedule.NextScheduleDate);
        }
    }
}
