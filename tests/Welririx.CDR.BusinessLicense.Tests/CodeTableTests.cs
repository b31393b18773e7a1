/*
 * Exercises the business-license setup components against the database behind ServerApplication.
 * Each test creates components by class name, saves or changes them, and then checks both the
 * returned Result and the table contents. The table checks are raw SQL run through the Count and
 * Scalar helpers. The private helpers create and save the common parents: license types, process
 * states, fee types with their library fee types, review and inspection types, and assignments.
 * Each helper asserts that its save succeeded, so a failed setup stops the calling test at once.
 * Every helper and SQL check uses the one static User and its default provider.
 */
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.BusinessLicense;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // Jobs J1-J6 (code tables and setup types), through the stand-in host and its database.
    public class CodeTableTests
    {
        // J1: a code table is added, updated, loaded and deleted through the stand-in host and its database.
        [Fact]
        public void PriorityAddUpdateDelete()
        {
            // This test gets its own user rather than the shared User field. Each IPriority below
            // is a fresh component, so every LoadByKey reads the saved row instead of reusing an
            // earlier object's state.
            UserInfo user = Tester.User();
            IPriority priority = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            priority.Code = "HI";
            priority.Description = "High";
            Assert.True(priority.Add().IsSuccess);

            IPriority loaded = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            loaded.Code = "HI";
            // Only Code is set before the load, so LoadByKey finds the row by that key and fills
            // Description from it.
            Assert.True(loaded.LoadByKey().IsSuccess);
            Assert.Equal("High", loaded.Description);

            loaded.Description = "Higher";
            Assert.True(loaded.Update().IsSuccess);
            // A third fresh object reloads by key. This proves that "Higher" reached the table and
            // was not only held on the object that ran Update.
            IPriority again = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            again.Code = "HI";
            again.LoadByKey();
            Assert.Equal("Higher", again.Description);

            Assert.True(again.Delete().IsSuccess);
            IPriority gone = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            gone.Code = "HI";
            // The && short-circuits. If the first LoadByKey fails, the expression is false and the
            // assertion passes without a second load. If the first load succeeds, a second load
            // runs and must report IsNoDataFound. Either way the deleted "HI" row must not load
            // with data.
            Assert.False(gone.LoadByKey().IsSuccess && !gone.LoadByKey().IsNoDataFound);
        }

        // J1: the system code "Transfer" is refused on delete (the row stays); other codes delete.
        [Fact]
        public void CodeViolationStatusTransferIsNotDeleted()
        {
            // New adds the module namespace to the class name and creates the component with the
            // shared User, so callers cast the returned object.
            ICodeViolationStatus transfer = (ICodeViolationStatus)New("CodeViolationStatus");
            transfer.Code = "Transfer";
            transfer.Description = "J1 transfer";
            Assert.True(transfer.Add().IsSuccess);
            ICodeViolationStatus other = (ICodeViolationStatus)New("CodeViolationStatus");
            other.Code = "J1OPEN";
            other.Description = "J1 open";
            Assert.True(other.Add().IsSuccess);

            // "Transfer" is added exactly like any other code here, so the refusal depends on the
            // code at delete time, and it comes back in the Result rather than as an exception.
            Result res = transfer.Delete();
            Assert.False(res.IsSuccess);
            // res[0] is the first message in the Result. The test expects error code 4121999 and
            // the exact wording checked on the next line.
            Assert.Equal(4121999, res[0].Code);
            Assert.Equal("The Transfer code is a system-defined code that may not be deleted.", res[0].Description);
            // A count of 1 shows that the refused Delete left the Transfer row in
            // LICCODEVIOLSTATUS.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCODEVIOLSTATUS WHERE CODE = 'Transfer'"));

            // An ordinary code goes through the same Delete call, and its row is gone afterwards.
            Assert.True(other.Delete().IsSuccess);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCODEVIOLSTATUS WHERE CODE = 'J1OPEN'"));
        }

        // J1: a condition type with the code and description of another one of the same license type is refused
        // (add and update); the same code with another description, or under another license type, is accepted.
        [Fact]
        public void ConditionTypeRefusesDuplicateCodeAndDescription()
        {
            // Two saved license types let the same code and description be tried under each of
            // them. NewLicenseType fills LicenseTypeKey through Add.
            ILicenseType type = NewLicenseType("J1CA");
            ILicenseType otherType = NewLicenseType("J1CB");
            // NewConditionType only builds the object, so this Add saves the first "J1COND"/"Fire
            // check" pair under type.
            Assert.True(NewConditionType(type, "J1COND", "Fire check").Add().IsSuccess);

            // The same code and description under the same type are expected to fail with 4102995
            // as the first message.
            Result dup = NewConditionType(type, "J1COND", "Fire check").Add();
            Assert.False(dup.IsSuccess);
            Assert.Equal(4102995, dup[0].Code);
            // The count filters on code, description and this type's key, and it must still be 1,
            // so the refused Add wrote no second row.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCONDTYPE WHERE CONDTYPE = 'J1COND' AND DESCRIPT = 'Fire check'"
                + " AND APLICDEFNKEY = " + type.LicenseTypeKey));

            // Kept in a typed variable because the update cases at the end reuse this saved
            // object.
            ConditionType second = NewConditionType(type, "J1COND", "Smoke check");
            Assert.True(second.Add().IsSuccess);
            // The identical pair is accepted under otherType, so the duplicate rule is limited to
            // one license type.
            Assert.True(NewConditionType(otherType, "J1COND", "Fire check").Add().IsSuccess);

            // Changing the saved "Smoke check" row to "Fire check" makes it match the first row.
            // Update then returns the same 4102995 code. Only the code of the first message is
            // checked, not IsSuccess.
            second.Description = "Fire check";
            Result upd = second.Update();
            Assert.Equal(4102995, upd[0].Code);
            // Writing back its own original description succeeds, so the row being updated is not
            // counted as a duplicate of itself.
            second.Description = "Smoke check";
            Assert.True(second.Update().IsSuccess);
        }

        // J1: a category added or updated for a license type gets its type link in the same transaction
        // (once per pair); a link to a license type that does not exist fails and takes the category back out.
        [Fact]
        public void LicenseCategoryLinksItsType()
        {
            // The first type is linked by Add, and the second type is linked later by Update.
            LicenseType first = NewLicenseType("J1LCA");
            LicenseType second = NewLicenseType("J1LCB");
            LicenseCategory category = (LicenseCategory)New("LicenseCategory");
            category.Code = "J1CAT";
            category.Description = "J1 category";
            // This Add overload takes the license type key directly. Passing res.ToString() as the
            // assertion message prints the Result's messages if the Add fails.
            Result res = category.Add(first.LicenseTypeKey);
            Assert.True(res.IsSuccess, res.ToString());
            category.Description = "J1 category 2";
            Assert.True(category.Update(second.LicenseTypeKey).IsSuccess);
            // The same Update is repeated with the same key. The count below shows that this
            // second call adds no further link for a pair that already exists.
            Assert.True(category.Update(second.LicenseTypeKey).IsSuccess);
            // Two links remain: J1LCA from Add and J1LCB from the first Update.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICTYPECATLINK WHERE LICCAT = 'J1CAT'"));
            // Scalar reads the first cell as a string, which shows that Update also saved the new
            // description alongside the link.
            Assert.Equal("J1 category 2", Scalar("SELECT DESCRIPT FROM CDR_BusinessLicense.LICCAT WHERE CODE = 'J1CAT'"));

            LicenseCategory orphan = (LicenseCategory)New("LicenseCategory");
            orphan.Code = "J1ORPH";
            orphan.Description = "J1 orphan";
            // 999999 is passed as a license type key that no row in this setup has.
            res = orphan.Add(999999);
            Assert.False(res.IsSuccess);
            // A Result can be enumerated as messages, so the test looks for 9337001 among all of
            // them, not only at index 0.
            Assert.Contains(res, e => e.Code == 9337001);
            // No LICCAT row for J1ORPH remains after the failed link.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCAT WHERE CODE = 'J1ORPH'"));
        }

        // J1: deleting an open-case status check also deletes its case status checks; a check of another type
        // is deleted alone.
        [Fact]
        public void StatusCheckDeleteRemovesOpenCaseChecks()
        {
            LicenseType type = NewLicenseType("J1SC");
            LicenseProcessState state = NewState(type, "J1SCST");
            // Both checks hang off the same process state. The open-cases check is the parent of
            // the case status checks added in the loop.
            ProcessStateStatusCheck openCases = NewStatusCheck(state, "J1 open cases", LicenseProcessStateCheckType.OpenCases);
            foreach (string status in new[] { "OPEN", "PENDING" })
            {
                ProcessStateCaseStatusCheck caseCheck = (ProcessStateCaseStatusCheck)New("ProcessStateCaseStatusCheck");
                // ProcessStateStatusCheckKey is given the parent check object itself, not an
                // integer key.
                caseCheck.ProcessStateStatusCheckKey = openCases;
                caseCheck.CaseInfoStatus = status;
                Result added = caseCheck.Add();
                Assert.True(added.IsSuccess, added.ToString());
            }
            // The fees check sits under the same state and is left alone until the end. This shows
            // that the cascade is limited to the check being deleted.
            ProcessStateStatusCheck fees = NewStatusCheck(state, "J1 fees", LicenseProcessStateCheckType.Fees);
            // The key is read after Add, which fills it, and is turned into text to build the SQL
            // filters.
            string openKey = openCases.ProcessStateStatusCheckKey.ToString();
            // The table name comes from the schema through CaseCheckTable, joined to the
            // CDR_BusinessLicense schema prefix.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CDR_BusinessLicense." + CaseCheckTable() + " WHERE APLICPROCSTATECHKKEY = " + openKey));

            // This is a new object with only the key set and no LoadByKey call. Delete works from
            // that key alone and still removes the child case checks.
            ProcessStateStatusCheck load = (ProcessStateStatusCheck)New("ProcessStateStatusCheck");
            load.ProcessStateStatusCheckKey = openCases.ProcessStateStatusCheckKey;
            Result res = load.Delete();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense." + CaseCheckTable() + " WHERE APLICPROCSTATECHKKEY = " + openKey));
            // One LICPROCSTATECHECK row is left under the state: the fees check.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICPROCSTATECHECK WHERE APLICPROCESSSTATEKEY = " + state.ProcessStateKey));
            // The fees check has no case checks, and deleting it empties the state's checks.
            Assert.True(fees.Delete().IsSuccess);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICPROCSTATECHECK WHERE APLICPROCESSSTATEKEY = " + state.ProcessStateKey));
        }

        /// <summary>
        /// Reads the case status check table's name from the base class's schema table, which
        /// GetSchemaTable fills through an out parameter. Only Name is used.
        /// </summary>
        private static string CaseCheckTable()
        {
            Welririx.Core.Data.SchemaTable table;
            ProcessStateCaseStatusCheckBase.GetSchemaTable(out table);
            return table.Name;
        }

        /// <summary>
        /// Builds, saves and returns a status check under the given state. The assertion prints the
        /// Result messages and stops the calling test if Add fails. The returned object carries the
        /// key that Add filled in.
        /// </summary>
        private static ProcessStateStatusCheck NewStatusCheck(ILicenseProcessState state, string title, LicenseProcessStateCheckType checkType)
        {
            ProcessStateStatusCheck check = (ProcessStateStatusCheck)New("ProcessStateStatusCheck");
            check.ProcessState = state;
            check.CheckTitle = title;
            check.CheckType = checkType;
            Result res = check.Add();
            Assert.True(res.IsSuccess, res.ToString());
            return check;
        }

        // J1: an inspection type used by an assignment and a fee link cannot be deleted (the message names both);
        // an unused one gives no message. A fee/inspection link that exists already is found as a duplicate.
        // A fee/review link's DeleteFeeReviewTypeLink removes its row.
        [Fact]
        public void InspectionTypeDependenciesAndDuplicateFeeLink()
        {
            LicenseType type = NewLicenseType("J1IT");
            InspectionType used = NewInspectionType(type, "J1INSU");
            InspectionType free = NewInspectionType(type, "J1INSF");
            // A null state means NewFeeType sets no add-on process state. The fee is shared by the
            // inspection link and the review link below.
            FeeType fee = NewFeeType(type, null, "J1ITF");
            FeeInspectionTypeLink link = (FeeInspectionTypeLink)New("FeeInspectionTypeLink");
            link.FeeType = fee;
            link.InspectionType = used;
            // Before any link is saved, the fee/"used" pair is not yet a duplicate.
            Assert.False(link.CheckForDuplicates());
            Assert.True(link.Add().IsSuccess);
            // The assignment group and employee "J1EMP" are saved first because NewAssignment
            // refers to both.
            LicenseInspectionAssignmentGroup group = (LicenseInspectionAssignmentGroup)New("LicenseInspectionAssignmentGroup");
            group.AssignmentGroup = "J1GRP";
            Assert.True(group.Add().IsSuccess);
            Welririx.Resources.Employee emp = (Welririx.Resources.Employee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
            emp.EmployeeID = "J1EMP";
            Assert.True(emp.Add().IsSuccess);
            // This assignment ties "used" to the group and area "EAST". Together with the fee link
            // above, "used" now has both kinds of dependents.
            NewAssignment(type, used, group, "EAST", "J1EMP");

            // CheckCollectionConstraints returns a message string rather than a Result. The test
            // expects the text naming both assignments and fee types. An unused type yields no
            // message.
            Assert.Equal("Unable to delete Inspection Type. Must first delete associated Inspection Assignments and fee types.", used.CheckCollectionConstraints());
            Assert.Equal("", free.CheckCollectionConstraints());

            FeeInspectionTypeLink again = (FeeInspectionTypeLink)New("FeeInspectionTypeLink");
            again.FeeType = fee;
            again.InspectionType = used;
            // A new, unsaved link object with the saved pair counts as a duplicate.
            Assert.True(again.CheckForDuplicates());
            // Switching the same object to "free" and checking again gives false. The check reads
            // the object's current properties on each call.
            again.InspectionType = free;
            Assert.False(again.CheckForDuplicates());

            FeeReviewTypeLink reviewLink = (FeeReviewTypeLink)New("FeeReviewTypeLink");
            reviewLink.FeeType = fee;
            // The review type is saved with NullDefault.DateTimeDefault for both its effective and
            // expire dates.
            reviewLink.ReviewType = NewReviewType(type, "J1REV", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
            Assert.True(reviewLink.Add().IsSuccess);
            // The before and after counts share one WHERE clause, so both look at this fee type's
            // review links only.
            string linkWhere = " WHERE APLICFEETYPEKEY = " + fee.FeeTypeKey;
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICFEEREVIEWTYPELINK" + linkWhere));
            // DeleteFeeReviewTypeLink returns a Result. The count of 0 below shows that it removed
            // the link's row.
            Result res = reviewLink.DeleteFeeReviewTypeLink();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICFEEREVIEWTYPELINK" + linkWhere));
        }

        /// <summary>
        /// Saves an inspection type under the given license type, with a description built from the
        /// code. The assertion stops the caller if Add fails.
        /// </summary>
        private static InspectionType NewInspectionType(ILicenseType type, string code)
        {
            InspectionType insp = (InspectionType)New("InspectionType");
            insp.LicenseType = type;
            insp.Code = code;
            insp.Description = code + " inspection";
            Result res = insp.Add();
            Assert.True(res.IsSuccess, res.ToString());
            return insp;
        }

        // J1: a status code removes the access items made from its own access item (by SOURCEID), no others.
        [Fact]
        public void StatusCodeRemovesItsVirtualAccessItems()
        {
            // Two root access items get NullDefault.IntDefault as SourceId. Their AccessIds,
            // filled by Add, become the sources of the derived items.
            Welririx.Core.AccessControl.AccessItem own = NewAccessItem(NullDefault.IntDefault);
            Welririx.Core.AccessControl.AccessItem other = NewAccessItem(NullDefault.IntDefault);
            // Two items are made from "own" and one from "other". Only the two made from "own"
            // should be removed.
            NewAccessItem(own.AccessId);
            NewAccessItem(own.AccessId);
            NewAccessItem(other.AccessId);
            StatusCode status = (StatusCode)New("StatusCode");
            status.Code = "J1VIRT";
            status.Description = "J1 virtual";
            // The status code's AccessItem decides which SOURCEID RemoveVirtualItems clears.
            status.AccessItem = own;
            Assert.True(status.Add().IsSuccess);

            Result res = status.RemoveVirtualItems();
            Assert.True(res.IsSuccess, res.ToString());
            // Nothing made from "own" is left.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID = " + own.AccessId));
            // The item made from "other" survives.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID = " + other.AccessId));
            // Both root items still exist, so the removal reaches only items made from "own", not
            // "own" itself.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE ACCESSID IN (" + own.AccessId + ", " + other.AccessId + ")"));
        }

        /// <summary>
        /// Creates and saves a core access item with the given SourceId. It uses the full core
        /// class name because New only builds components from this module.
        /// </summary>
        private static Welririx.Core.AccessControl.AccessItem NewAccessItem(int source)
        {
            Welririx.Core.AccessControl.AccessItem item = (Welririx.Core.AccessControl.AccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", User);
            item.SourceId = source;
            Assert.True(item.Add().IsSuccess);
            return item;
        }

        // J2: the review types active today whose code ends with the filter, ordered by code; a code resolves
        // to its key, an unknown code finds nothing and leaves the key as it was.
        [Fact]
        public void ReviewTypesActiveTodayAndValidate()
        {
            LicenseType type = NewLicenseType("J2RT");
            // Taking one instant keeps all the date offsets below relative to the same time.
            System.DateTime now = System.DateTime.Now;
            // Trace for the suffix "J2ZON": J2ZON began 10 days ago with no end, so it is in.
            // AJ2ZON has no start and ends in 10 days, so it is in. XJ2ZON ended yesterday, so it
            // is out. J2ZONB does not end with the filter, so it is out. FJ2ZON starts in 5 days,
            // so it is out. That leaves AJ2ZON and J2ZON.
            ReviewType zon = NewReviewType(type, "J2ZON", now.AddDays(-10), NullDefault.DateTimeDefault);
            NewReviewType(type, "AJ2ZON", NullDefault.DateTimeDefault, now.AddDays(10));
            NewReviewType(type, "XJ2ZON", now.AddDays(-10), now.AddDays(-1));
            NewReviewType(type, "J2ZONB", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
            NewReviewType(type, "FJ2ZON", now.AddDays(5), NullDefault.DateTimeDefault);

            DataSet ds;
            // GetDistinctReviewTypes fills ds, and Column reads REVIEWTYPE from its first table in
            // row order.
            Result res = ((ReviewType)New("ReviewType")).GetDistinctReviewTypes(out ds, "J2ZON", 0);
            Assert.True(res.IsSuccess, res.ToString());
            // The expected array is in code order, so the rows must come back sorted by code.
            Assert.Equal(new[] { "AJ2ZON", "J2ZON" }, Column(ds, "REVIEWTYPE"));

            ReviewType find = (ReviewType)New("ReviewType");
            find.Code = "J2ZON";
            // ValidateReviewType() looks up Code and writes the found key into ReviewTypeKey. The
            // next line compares that key with the saved one.
            Assert.True(find.ValidateReviewType().IsSuccess);
            Assert.Equal(zon.ReviewTypeKey, find.ReviewTypeKey);
            ReviewType byState = (ReviewType)New("ReviewType");
            // A lower-case code with the overload that takes 0 is still expected to resolve to the
            // same saved key.
            byState.Code = "j2zon";
            Assert.True(byState.ValidateReviewType(0).IsSuccess);
            Assert.Equal(zon.ReviewTypeKey, byState.ReviewTypeKey);

            ReviewType unknown = (ReviewType)New("ReviewType");
            unknown.Code = "XJ2ZON";
            // The key is preset to 7 so the test can see whether a failed lookup overwrites it.
            unknown.ReviewTypeKey = 7;
            // XJ2ZON has a row, but it expired yesterday. The test still expects IsNoDataFound
            // from this lookup, with the preset key left untouched.
            Result none = unknown.ValidateReviewType();
            Assert.True(none.IsNoDataFound);
            Assert.Equal(7, unknown.ReviewTypeKey);
        }

        // J2: condition types resolve by code (the SQL overload upper-cases the code) and list by code suffix;
        // the active fee types of a license type are listed with their library codes, an expired one is left out;
        // the fee groups in effect of its fee types are listed (not an expired group, nor another type's group).
        [Fact]
        public void ConditionAndFeeTypesActiveToday()
        {
            LicenseType type = NewLicenseType("J2CT");
            // NewConditionType does not save, so each condition type is added here explicitly.
            ConditionType fire = NewConditionType(type, "J2FIRE", "Fire");
            Assert.True(fire.Add().IsSuccess);
            ConditionType old = NewConditionType(type, "XJ2FIRE", "Old fire");
            // The expire date is set before Add, so XJ2FIRE is saved already expired.
            old.ExpireDate = System.DateTime.Now.AddDays(-1);
            Assert.True(old.Add().IsSuccess);

            DataSet ds;
            Result res = ((ConditionType)New("ConditionType")).GetDistinctConditionTypes(out ds, "J2FIRE", 0);
            Assert.True(res.IsSuccess, res.ToString());
            // XJ2FIRE also ends with "J2FIRE" but expired yesterday, so only J2FIRE is listed.
            Assert.Equal(new[] { "J2FIRE" }, Column(ds, "CONDTYPE"));
            // This lookup uses a lower-case code and an empty description. The assertion requires
            // both success and data found, so a no-data Result would fail here.
            ConditionType find = NewConditionType(type, "j2fire", "");
            res = find.ValidateConditionType(0);
            Assert.True(res.IsSuccess && !res.IsNoDataFound, res.ToString());
            Assert.Equal(fire.ConditionTypeKey, find.ConditionTypeKey);
            // The no-argument overload with the exact code resolves to the same key as the
            // overload taking 0.
            ConditionType byType = NewConditionType(type, "J2FIRE", "");
            Assert.True(byType.ValidateConditionType().IsSuccess);
            Assert.Equal(fire.ConditionTypeKey, byType.ConditionTypeKey);

            FeeType early = NewFeeType(type, null, "J2FA");
            // J2FA's library fee type is made effective 30 days ago, J2FC's library fee type
            // expired yesterday, and J2FB is left as added.
            early.FeeLibraryType.EffectiveDate = System.DateTime.Now.AddDays(-30);
            Assert.True(early.FeeLibraryType.Update().IsSuccess);
            NewFeeType(type, null, "J2FB");
            FeeType gone = NewFeeType(type, null, "J2FC");
            gone.FeeLibraryType.ExpireDate = System.DateTime.Now.AddDays(-1);
            Assert.True(gone.FeeLibraryType.Update().IsSuccess);
            // Only LicenseType is set on the query object. GetFeeTypes returns a DataSetPager, and
            // Column reads FEECODE from its first table.
            FeeType query = (FeeType)New("FeeType");
            query.LicenseType = type;
            Welririx.Core.Data.Paging.DataSetPager pager;
            res = query.GetFeeTypes(out pager);
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(new[] { "J2FA", "J2FB" }, Column(pager, "FEECODE"));

            // Trace: J2GA goes on J2FA with no expiry, J2GB goes on the expired J2FC and itself
            // expired yesterday, and J2GC goes on a fee of another license type, J2OT. Only J2GA
            // fits both rules.
            SetFeeGroup(early, "J2GA", NullDefault.DateTimeDefault);
            SetFeeGroup(gone, "J2GB", System.DateTime.Now.AddDays(-1));
            SetFeeGroup(NewFeeType(NewLicenseType("J2OT"), null, "J2FO"), "J2GC", NullDefault.DateTimeDefault);
            // GetFeeGroupsByApplicationType takes the license type key as a string.
            res = ((FeeGroup)New("FeeGroup")).GetFeeGroupsByApplicationType(out ds, type.LicenseTypeKey.ToString());
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(new[] { "J2GA" }, Column(ds, "CODE"));
        }

        /// <summary>
        /// Saves a module fee group with the given expire date, then saves a library
        /// Welririx.CDR.FeeGroup with the same code and description. Only the library group is
        /// attached to the fee's library fee type, and that attachment is saved with Update.
        /// </summary>
        private static void SetFeeGroup(FeeType fee, string code, System.DateTime expire)
        {
            FeeGroup group = (FeeGroup)New("FeeGroup");
            group.Code = code;
            group.Description = code + " group";
            group.ExpireDate = expire;
            Assert.True(group.Add().IsSuccess);
            Welririx.CDR.FeeGroup library = (Welririx.CDR.FeeGroup)ServerApplication.NewComponent("Welririx.CDR.FeeGroup", User);
            library.Code = code;
            library.Description = code + " group";
            Assert.True(library.Add().IsSuccess);
            fee.FeeLibraryType.FeeGroup = library;
            Result res = fee.FeeLibraryType.Update();
            Assert.True(res.IsSuccess, res.ToString());
        }

        /// <summary>
        /// The DataSet and pager overloads both pass the rows of their first table to the
        /// DataRowCollection overload.
        /// </summary>
        private static string[] Column(DataSet ds, string column)
        {
            return Column(ds.Tables[0].Rows, column);
        }

        private static string[] Column(Welririx.Core.Data.Paging.DataSetPager pager, string column)
        {
            return Column(pager.Tables[0].Rows, column);
        }

        /// <summary>
        /// Collects one column as text, keeping row order, so callers can compare the result with
        /// an ordered array.
        /// </summary>
        private static string[] Column(DataRowCollection rows, string column)
        {
            System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
            foreach (DataRow row in rows)
                values.Add(System.Convert.ToString(row[column]));
            return values.ToArray();
        }

        /// <summary>
        /// Saves a review type under the given license type with the given effective and expire
        /// dates. The assertion stops the caller if Add fails.
        /// </summary>
        private static ReviewType NewReviewType(ILicenseType type, string code, System.DateTime effective, System.DateTime expire)
        {
            ReviewType review = (ReviewType)New("ReviewType");
            review.LicenseType = type;
            review.Code = code;
            review.Description = code + " review";
            review.EffectiveDate = effective;
            review.ExpireDate = expire;
            Result res = review.Add();
            Assert.True(res.IsSuccess, res.ToString());
            return review;
        }

        // J3: AddConstraints gives the 11 constraints (saved with the type, Off by default); Update forces
        // PrimarySite to Mandatory once the type needs site history; deleting a state removes the state and
        // its fee types; deleting the type cascades its constraints and states.
        [Fact]
        public void LicenseTypeSetUpAndTearDown()
        {
            // AddConstraints is called on an unsaved type and builds the constraint collection in
            // memory first.
            LicenseType type = (LicenseType)New("LicenseType");
            type.LicenseType = "J3LT";
            type.Description = "J3 type";
            Result res = type.AddConstraints();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(11, type.Constraints.Count);
            // With this flag set before Add, the test expects the 11 constraints to be written as
            // LICCONSTRAINT rows together with the type.
            type.ProcessCollectionsRecursively = true;
            res = type.Add();
            Assert.True(res.IsSuccess, res.ToString());
            string typeKey = type.LicenseTypeKey.ToString();
            Assert.Equal(11, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCONSTRAINT WHERE LICTYPEKEY = " + typeKey));
            Assert.Equal(CDRConstraintsEnum.Off, type.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));

            // Switching to SiteWithHistoryRequired and updating turns the PrimarySite setting from
            // Off to Mandatory. Priority, checked next, stays Off.
            type.AccountTypeConfiguration = CDRAccountTypeConfiguration.SiteWithHistoryRequired;
            res = type.Update();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(CDRConstraintsEnum.Mandatory, type.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));
            Assert.Equal(CDRConstraintsEnum.Off, type.GetConstraintSetting(CDRConstraintControlEnum.Priority));

            // J3ST gets two fee types and J3KP gets one. J3KP shows that deleting a state only
            // removes that state's fee types.
            LicenseProcessState state = NewState(type, "J3ST");
            LicenseProcessState keep = NewState(type, "J3KP");
            NewFeeType(type, state, "J3F1");
            NewFeeType(type, state, "J3F2");
            NewFeeType(type, keep, "J3F3");
            string stateKey = state.ProcessStateKey.ToString();
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICFEETYPE WHERE APLICPROCESSSTATEKEY = " + stateKey));
            // Deleting J3ST removes its own row and its two LICFEETYPE rows.
            res = state.Delete();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICPROCESSSTATE WHERE APLICPROCESSSTATEKEY = " + stateKey));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICFEETYPE WHERE APLICPROCESSSTATEKEY = " + stateKey));
            // Only J3F3, under J3KP, is left for the type.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICFEETYPE WHERE APLICDEFNKEY = " + typeKey));

            // The type's Delete removes its constraints and its remaining state J3KP before its
            // own row, leaving nothing under typeKey.
            res = type.Delete();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCONSTRAINT WHERE LICTYPEKEY = " + typeKey));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICPROCESSSTATE WHERE APLICDEFNKEY = " + typeKey));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICTYPE WHERE APLICDEFNKEY = " + typeKey));
        }

        // J3: the type finds its initial and completed states, allows the licensed-professional option on one
        // state only, links the module's status codes that exist (Active, Void, and Deleted if some test added
        // it) and accepts only those; a state gets its own 11 constraints.
        [Fact]
        public void LicenseTypeStatesAndStatusCodes()
        {
            LicenseType type = NewLicenseType("J3SS");
            LicenseProcessState start = (LicenseProcessState)New("LicenseProcessState");
            start.LicenseType = type;
            start.Code = "J3NEW";
            // The start state carries both the initial flag and the licensed-professional option.
            // The done state, next, carries only the completed flag.
            start.IsInitialProcessState = true;
            start.AddLicenseForLicensedProfessional = true;
            Assert.True(start.Add().IsSuccess);
            LicenseProcessState done = (LicenseProcessState)New("LicenseProcessState");
            done.LicenseType = type;
            done.Code = "J3DONE";
            done.IsCompletedProcessState = true;
            Assert.True(done.Add().IsSuccess);

            // CheckInitialState has two overloads: the out int version gives the initial state's
            // key, and the out string version gives its code.
            int initialKey;
            Assert.True(type.CheckInitialState(out initialKey));
            Assert.Equal(start.ProcessStateKey, initialKey);
            string initialCode;
            Assert.True(type.CheckInitialState(out initialCode));
            Assert.Equal("J3NEW", initialCode);
            // CheckCompletedState takes a state code and is true only for the state flagged as
            // completed.
            Assert.True(type.CheckCompletedState("J3DONE"));
            Assert.False(type.CheckCompletedState("J3NEW"));
            // The option check is true for start, which has AddLicenseForLicensedProfessional set,
            // and false for done.
            Assert.True(type.CheckProcessStateAddLicenseOption(start));
            Assert.False(type.CheckProcessStateAddLicenseOption(done));

            foreach (string code in new[] { TheBusinessLicenseStatus.Active, TheBusinessLicenseStatus.Void })
            {
                StatusCode status = (StatusCode)New("StatusCode");
                status.Code = code;
                // Active and Void are loaded first and added only on IsNoDataFound, so rows
                // already in the shared table are reused rather than added twice.
                if (status.LoadByKey().IsNoDataFound)
                {
                    status.Description = code;
                    Assert.True(status.Add().IsSuccess);
                }
            }
            // AddStatusCodes builds the links on the type. Update with
            // ProcessCollectionsRecursively then writes them to LICSTATUSLINK.
            Result res = type.AddStatusCodes();
            Assert.True(res.IsSuccess, res.ToString());
            type.ProcessCollectionsRecursively = true;
            res = type.Update();
            Assert.True(res.IsSuccess, res.ToString());
            // Other tests may have added the code "Deleted": the links are the module's codes that exist.
            Assert.Equal(Scalar("SELECT GROUP_CONCAT(CODE) FROM (SELECT CODE FROM CDR_BusinessLicense.LICSTATUSCODE WHERE CODE IN ('Active', 'Deleted', 'Void') ORDER BY CODE)"),
                Scalar("SELECT GROUP_CONCAT(STATUSCODE) FROM (SELECT STATUSCODE FROM CDR_BusinessLicense.LICSTATUSLINK WHERE APLICDEFNKEY = "
                + type.LicenseTypeKey + " ORDER BY STATUSCODE)"));
            StatusCode check = (StatusCode)New("StatusCode");
            check.Code = TheBusinessLicenseStatus.Void;
            // Void is linked, so it is accepted.
            Assert.True(type.ValidateStatusCode(check).IsSuccess);
            check.Code = "J3NOPE";
            // J3NOPE is not linked, and the first message carries code 7184003.
            Assert.Equal(7184003, type.ValidateStatusCode(check)[0].Code);

            // The completed state gets its own constraints. The recursive Update saves them with
            // MILESTONE set to the state's key.
            res = done.AddConstraints();
            Assert.True(res.IsSuccess, res.ToString());
            done.ProcessCollectionsRecursively = true;
            res = done.Update();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(11, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCONSTRAINT WHERE MILESTONE = " + done.ProcessStateKey));
        }

        // J5: without the CDR Billing licence a fee type is only its own row (no billing line item or link);
        // Inquire finds it by its library fee type and license type; the surcharge base sums the other fees.
        [Fact]
        public void FeeTypeWithoutBillingLicence()
        {
            LicenseType type = NewLicenseType("J5LT");
            FeeType fee = NewFeeType(type, null, "J5FEE");
            // The single LICFEETYPE row is the only trace of the fee.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICFEETYPE WHERE APLICDEFNKEY = " + type.LicenseTypeKey));
            // No Billing.LINEITEMSETUP row uses the "Business License-J5LT-" code pattern.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Billing.LINEITEMSETUP WHERE CODE LIKE 'Business License-J5LT-%'"));

            // Inquire is given the library fee type and the license type, not a key. It must find
            // data and fill FeeTypeKey with the saved fee's key.
            FeeType found = (FeeType)New("FeeType");
            found.FeeLibraryType = fee.FeeLibraryType;
            found.LicenseType = type;
            Result res = found.Inquire(false);
            Assert.True(res.IsSuccess && !res.IsNoDataFound, res.ToString());
            Assert.Equal(fee.FeeTypeKey, found.FeeTypeKey);

            // The surcharge of order 2 takes as its quantity the fees before it and the other fees of its own
            // order (not the surcharges); on the last call of its order only the other fees of its order.
            FeeType surcharge = NewFeeType(type, null, "J5SUR");
            // The library fee type is cast to its concrete class so that CalculationOrder and
            // IsSurcharge can be set and saved.
            Welririx.CDR.FeeType library = (Welririx.CDR.FeeType)surcharge.FeeLibraryType;
            library.CalculationOrder = 2;
            library.IsSurcharge = true;
            Assert.True(library.Update().IsSuccess);
            // A version with Value 1 is added to the library fee type.
            // CurrentFeeTypeVersion.Quantity, read below, holds the base the calculation stores.
            Welririx.CDR.FeeTypeVersion version = (Welririx.CDR.FeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", User);
            version.FeeType = library;
            version.Value = 1;
            Assert.True(version.Add().IsSuccess);
            // The fees are 100 at order 1, 50 at order 2, and a 10 surcharge at order 2, plus a
            // null entry that the calls accept.
            System.Collections.ArrayList fees = new System.Collections.ArrayList { Fee(100m, 1, false), Fee(50m, 2, false), Fee(10m, 2, true), null };
            // Trace for argument 3: 100 from the earlier order plus 50 from the same order gives
            // 150. The 10 surcharge is not counted.
            Assert.True(surcharge.CalculateSurchargeFee(fees, 3).IsSuccess);
            Assert.Equal(150d, library.CurrentFeeTypeVersion.Quantity);
            // With argument 2 only the 50 of its own order is counted, and the earlier 100 is left
            // out.
            Assert.True(surcharge.CalculateSurchargeFee(fees, 2).IsSuccess);
            Assert.Equal(50d, library.CurrentFeeTypeVersion.Quantity);
        }

        /// <summary>
        /// Builds an unsaved library fee in memory with only amount, calculation order and
        /// surcharge flag set, for the surcharge calculation.
        /// </summary>
        private static Welririx.CDR.IFee Fee(decimal amount, short order, bool surcharge)
        {
            Welririx.CDR.Fee fee = (Welririx.CDR.Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", User);
            fee.TotalAmount = amount;
            fee.CalculationOrder = order;
            fee.IsSurchargeFee = surcharge;
            return fee;
        }

        /// <summary>
        /// Saves a process state with only its license type and code. The returned object carries
        /// the ProcessStateKey that Add filled in.
        /// </summary>
        private static LicenseProcessState NewState(ILicenseType type, string code)
        {
            LicenseProcessState state = (LicenseProcessState)New("LicenseProcessState");
            state.LicenseType = type;
            state.Code = code;
            Result res = state.Add();
            Assert.True(res.IsSuccess, res.ToString());
            return state;
        }

        /// <summary>
        /// Shortcut for a Regular fee class.
        /// </summary>
        private static FeeType NewFeeType(ILicenseType type, ILicenseProcessState state, string code)
        {
            return NewFeeType(type, state, code, ApplicationFeeType.Regular);
        }

        /// <summary>
        /// Saves a library Welririx.CDR.FeeType with the given code and class, then a module fee
        /// type linking it to the license type. The add-on process state is set only when one is
        /// given. Both Adds are asserted.
        /// </summary>
        private static FeeType NewFeeType(ILicenseType type, ILicenseProcessState state, string code, ApplicationFeeType feeClass)
        {
            Welririx.CDR.FeeType library = (Welririx.CDR.FeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", User);
            library.FeeCode = code;
            library.FeeDescription = code + " fee";
            library.FeeClass = feeClass;
            Result res = library.Add();
            Assert.True(res.IsSuccess, res.ToString());
            FeeType fee = (FeeType)New("FeeType");
            fee.LicenseType = type;
            fee.FeeLibraryType = library;
            if (state != null)
                fee.AddOnProcessState = state;
            res = fee.Add();
            Assert.True(res.IsSuccess, res.ToString());
            return fee;
        }

        // J6: a list of assignments gets a new inspector in one transaction (a key with no row is passed over);
        // an inspector that does not exist fails the batch and rolls back the rows already changed. The area
        // check sees the area used by another assignment only.
        [Fact]
        public void InspectionAssignmentsReassigned()
        {
            LicenseType type = NewLicenseType("J6LT");
            InspectionType insp = NewInspectionType(type, "J6INSP");
            LicenseInspectionAssignmentGroup group = (LicenseInspectionAssignmentGroup)New("LicenseInspectionAssignmentGroup");
            group.AssignmentGroup = "J6GRP";
            Assert.True(group.Add().IsSuccess);
            // Two employees exist so that J6EMP2 can be a valid reassignment target.
            foreach (string id in new[] { "J6EMP1", "J6EMP2" })
            {
                Welririx.Resources.Employee emp = (Welririx.Resources.Employee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
                emp.EmployeeID = id;
                Assert.True(emp.Add().IsSuccess);
            }
            // Both assignments start with J6EMP1 under the same group, in areas NORTH and SOUTH.
            int first = NewAssignment(type, insp, group, "NORTH", "J6EMP1");
            int second = NewAssignment(type, insp, group, "SOUTH", "J6EMP1");

            LicenseInspectionAssignment worker = (LicenseInspectionAssignment)New("LicenseInspectionAssignment");
            // The key 999999 has no assignment row and is passed over. The call still succeeds,
            // and the two real assignments move to J6EMP2.
            Result res = worker.ReassignInspector(new System.Collections.ArrayList { first, second, 999999 }, "J6EMP2");
            Assert.True(res.IsSuccess, res.ToString());
            string keys = first + ", " + second;
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICINSPASSIGNMENT WHERE INSPECTOR = 'J6EMP2' AND ASSGNKEY IN (" + keys + ")"));

            // J6NOBODY is not an employee, so the batch fails. The count shows that both rows
            // still name J6EMP2, so nothing from this call stays.
            res = worker.ReassignInspector(new System.Collections.ArrayList { first, second }, "J6NOBODY");
            Assert.False(res.IsSuccess);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICINSPASSIGNMENT WHERE INSPECTOR = 'J6EMP2' AND ASSGNKEY IN (" + keys + ")"));

            bool used;
            // Trace: when first (NORTH) is excluded, SOUTH is still used by second, so used is
            // true. When second is excluded, no other assignment has SOUTH, so used is false.
            Assert.True(worker.CheckAssignmentArea(insp.InspectionTypeKey, first, "J6GRP", "SOUTH", out used).IsSuccess);
            Assert.True(used);
            Assert.True(worker.CheckAssignmentArea(insp.InspectionTypeKey, second, "J6GRP", "SOUTH", out used).IsSuccess);
            Assert.False(used);

            bool found;
            // The lower-case "j6grp" still finds the group saved as "J6GRP".
            Assert.True(group.CheckAssignmentGroupExist("j6grp", out found).IsSuccess);
            Assert.True(found);
            Assert.True(group.CheckAssignmentGroupExist("J6NONE", out found).IsSuccess);
            Assert.False(found);
            // The group counts as in use while its assignments exist. After DeleteAssignmentByKey
            // removes both by key, it no longer does.
            Assert.True(worker.CheckAssignmentGroupInUsed(group.AssignmentGroupKey, out found).IsSuccess);
            Assert.True(found);
            res = worker.DeleteAssignmentByKey(new System.Collections.ArrayList { first, second });
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICINSPASSIGNMENT WHERE ASSGNKEY IN (" + keys + ")"));
            Assert.True(worker.CheckAssignmentGroupInUsed(group.AssignmentGroupKey, out found).IsSuccess);
            Assert.False(found);
        }

        /// <summary>
        /// Saves an assignment and returns its AssignmentKey, which Add fills in.
        /// </summary>
        private static int NewAssignment(ILicenseType type, IInspectionType insp, ILicenseInspectionAssignmentGroup group, string area, string inspector)
        {
            LicenseInspectionAssignment assignment = (LicenseInspectionAssignment)New("LicenseInspectionAssignment");
            assignment.LicenseType = type;
            assignment.InspectionType = insp;
            assignment.AssignmentGroup = group;
            assignment.AssignmentArea = area;
            // Only EmployeeID is set, on the Inspector object that the new assignment already
            // holds. This is why the tests save the employee first.
            assignment.Inspector.EmployeeID = inspector;
            Result res = assignment.Add();
            Assert.True(res.IsSuccess, res.ToString());
            return assignment.AssignmentKey;
        }

        // J4: a cloned license type gets its own copies of the status links and of the at-cost fee's link to
        // review type "PLN" (pointing at the clone's own fee type and review type); the source keeps its own.
        [Fact]
        public void LicenseTypeClone()
        {
            LicenseType type = NewLicenseType("J4RET");
            foreach (string code in new[] { "J4ACT", "J4PND" })
            {
                StatusCode status = (StatusCode)New("StatusCode");
                status.Code = code;
                status.Description = code + " status";
                Assert.True(status.Add().IsSuccess);
                // The link's LicenseTypeKey property is given the license type object, and
                // StatusCode is given the saved status.
                StatusCodeLink link = (StatusCodeLink)New("StatusCodeLink");
                link.LicenseTypeKey = type;
                link.StatusCode = status;
                Assert.True(link.Add().IsSuccess);
            }
            // J4PLN gets the fee link and the violation group. J4ZON has no links and is only
            // checked as a copied review type.
            ReviewType plan = NewReviewType(type, "J4PLN", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
            NewReviewType(type, "J4ZON", NullDefault.DateTimeDefault, NullDefault.DateTimeDefault);
            // Only the at-cost fee is linked to J4PLN. The regular fee J4REG has no link.
            FeeType atCost = NewFeeType(type, null, "J4BOND", ApplicationFeeType.AtCost);
            NewFeeType(type, null, "J4REG", ApplicationFeeType.Regular);
            FeeReviewTypeLink feeLink = (FeeReviewTypeLink)New("FeeReviewTypeLink");
            feeLink.FeeType = atCost;
            feeLink.ReviewType = plan;
            Assert.True(feeLink.Add().IsSuccess);
            CodeViolationGroup violations = (CodeViolationGroup)New("CodeViolationGroup");
            violations.Code = "J4CVG";
            violations.Description = "J4 violations";
            Assert.True(violations.Add().IsSuccess);
            ReviewTypeCodeViolationGroup planViolations = (ReviewTypeCodeViolationGroup)New("ReviewTypeCodeViolationGroup");
            planViolations.ReviewType = plan;
            planViolations.CodeViolationGroup = violations;
            Result added = planViolations.Add();
            Assert.True(added.IsSuccess, added.ToString());

            // The replacement rule maps the LicenseType property to "J4NEW", which gives the clone
            // its own code.
            CloningRule rule = new CloningRule("this");
            rule.m_oReplacementRules.Add("LicenseType", "J4NEW");
            IComponent cloned;
            // The clone comes back as an IComponent and is cast to ILicenseType to read its new
            // key.
            Result res = type.CloneLicenseType(rule, out cloned);
            Assert.True(res.IsSuccess, res.ToString());
            int newKey = ((ILicenseType)cloned).LicenseTypeKey;
            Assert.NotEqual(type.LicenseTypeKey, newKey);
            Assert.Equal("J4NEW", Scalar("SELECT LICENSETYPE FROM CDR_BusinessLicense.LICTYPE WHERE APLICDEFNKEY = " + newKey));
            // Each GROUP_CONCAT runs over an ordered subquery and returns the codes as one
            // comma-joined string.
            Assert.Equal("J4ACT,J4PND", Scalar("SELECT GROUP_CONCAT(STATUSCODE) FROM (SELECT STATUSCODE FROM CDR_BusinessLicense.LICSTATUSLINK WHERE APLICDEFNKEY = " + newKey + " ORDER BY STATUSCODE)"));
            Assert.Equal("J4PLN,J4ZON", Scalar("SELECT GROUP_CONCAT(REVIEWTYPE) FROM (SELECT REVIEWTYPE FROM CDR_BusinessLicense.LICREVIEWTYPE WHERE APLICDEFNKEY = " + newKey + " ORDER BY REVIEWTYPE)"));
            // The join goes from the link to the license fee type, then to the library FEETYPE for
            // FEECODE, and to the review type. Both ends are filtered to newKey, so the copied
            // link points at the clone's own fee type and review type.
            Assert.Equal("J4BOND/J4PLN", Scalar("SELECT F.FEECODE || '/' || R.REVIEWTYPE FROM CDR_BusinessLicense.LICFEEREVIEWTYPELINK L"
                + " JOIN CDR_BusinessLicense.LICFEETYPE T ON T.APLICFEETYPEKEY = L.APLICFEETYPEKEY JOIN CDR.FEETYPE F ON F.FEETYPEKEY = T.FEETYPEKEY"
                + " JOIN CDR_BusinessLicense.LICREVIEWTYPE R ON R.APLICREVIEWTYPEKEY = L.APLICREVIEWTYPEKEY"
                + " WHERE T.APLICDEFNKEY = " + newKey + " AND R.APLICDEFNKEY = " + newKey));
            // The source review type keeps exactly one fee link.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICFEEREVIEWTYPELINK WHERE APLICREVIEWTYPEKEY = " + plan.ReviewTypeKey));
            // The violation group link is copied onto the clone's J4PLN, and the source keeps its
            // own.
            Assert.Equal("J4CVG/J4PLN", Scalar("SELECT G.CODEVIOLGRP || '/' || R.REVIEWTYPE FROM CDR_BusinessLicense.LICREVIEWTYPECODEVIOLGRP G"
                + " JOIN CDR_BusinessLicense.LICREVIEWTYPE R ON R.APLICREVIEWTYPEKEY = G.APLICREVIEWTYPEKEY WHERE R.APLICDEFNKEY = " + newKey));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICREVIEWTYPECODEVIOLGRP WHERE APLICREVIEWTYPEKEY = " + plan.ReviewTypeKey));
        }

        /// <summary>
        /// Runs SQL on the user's default provider and requires both success and data. It returns
        /// the first cell of the first row as text.
        /// </summary>
        private static string Scalar(string sql)
        {
            DataSet ds;
            Result res = DataServices.ExecSQL(User.UsersDefaultProvider, sql, null, out ds);
            Assert.True(res.IsSuccess && !res.IsNoDataFound, res.ToString());
            return System.Convert.ToString(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The one UserInfo shared by New, the other helpers and the SQL checks. It is created once
        /// for the class.
        /// </summary>
        private static readonly UserInfo User = Tester.User();

        private static object New(string cls)
        {
            return ServerApplication.NewComponent("Welririx.CDR.BusinessLicense." + cls, User);
        }

        /// <summary>
        /// Runs SQL and returns the first cell of the first row as an int. Only success is
        /// asserted, because a COUNT query returns a row even when nothing matches.
        /// </summary>
        private static int Count(string sql)
        {
            DataSet ds;
            Result res = DataServices.ExecSQL(User.UsersDefaultProvider, sql, null, out ds);
            Assert.True(res.IsSuccess, res.ToString());
            return System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Saves a license type with the given code and a description built from it. The returned
        /// object carries LicenseTypeKey.
        /// </summary>
        private static LicenseType NewLicenseType(string code)
        {
            LicenseType type = (LicenseType)New("LicenseType");
            type.LicenseType = code;
            type.Description = code + " type";
            Result res = type.Add();
            Assert.True(res.IsSuccess, res.ToString());
            return type;
        }

        /// <summary>
        /// Builds but does not save a condition type, so callers either Add it or use it as a
        /// lookup object for ValidateConditionType.
        /// </summary>
        private static ConditionType NewConditionType(ILicenseType type, string code, string description)
        {
            ConditionType cond = (ConditionType)New("ConditionType");
            cond.LicenseType = type;
            cond.Code = code;
            cond.Description = description;
            return cond;
        }
    }
}
