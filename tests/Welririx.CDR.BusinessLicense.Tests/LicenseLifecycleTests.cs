/*
 * Drives the business license application lifecycle against a live database. Each test builds its
 * own license type with the small factory helpers: states, statuses, fees, checks, constraints and
 * formulas. It then calls LicenseApplication methods and checks both the returned Result and the
 * stored rows, the latter through raw COUNT queries. Every component comes from
 * ServerApplication.NewComponent under one test user, except where a test makes a second user to
 * check access rights. Helpers must run in dependency order: a type before its states, statuses,
 * fee types and constraints, and a license before its fees and payments.
 */
using System;
using System.Linq;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // J7-J13: the license application lifecycle (create/save/delete, status checks, next state, manual status,
    // dates, milestone-driven items, search), through the stand-in host and its database.
    public class LicenseLifecycleTests
    {
        /// <summary>
        /// One user per test class instance, since xUnit builds a new instance for each test; every
        /// helper creates and saves its components under it.
        /// </summary>
        private readonly UserInfo user = Tester.User();

        /// <summary>
        /// Prefixes the module namespace to the short component name and casts what the host
        /// returns; the cast throws InvalidCastException if the component is not a T.
        /// </summary>
        private T New<T>(string name)
        {
            return (T)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense." + name, user);
        }

        private static void Ok(Result res)
        {
            // The Result's own text is the assertion message, so an unsuccessful call shows its
            // cause in the test output.
            Assert.True(res.IsSuccess, res.ToString());
        }

        /// <summary>
        /// Runs a scalar query under the default provider of a fresh "tester" user, not the class's
        /// user, and reads the first cell of the first row. The SQL must return at least one row
        /// with a numeric first column, as COUNT(*) does.
        /// </summary>
        private static int Count(string sql)
        {
            DataSet ds;
            // Casting null to DBParameterCollection selects that ExecSQL overload; callers splice
            // their values into the SQL text instead.
            Ok(DataServices.ExecSQL(new UserInfo("tester").UsersDefaultProvider, sql, (DBParameterCollection)null, out ds));
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        private LicenseType NewType(string code)
        {
            // The code also forms the description. Callers that need a prefix, formulas or grace
            // days set them afterwards and call Update.
            LicenseType type = New<LicenseType>("LicenseType");
            type.LicenseType = code;
            type.Description = code + " type";
            Ok(type.Add());
            return type;
        }

        // A status code (shared codes such as "Active" are loaded when another test added them already),
        // linked to the license type.
        private IStatusCode LinkStatus(ILicenseType type, string code)
        {
            IStatusCode status = New<IStatusCode>("StatusCode");
            status.Code = code;
            // Looks the code up by key. A failed load and a no-data result both mean the code is
            // not stored yet, so a fresh component is made rather than reusing the one whose load
            // did not succeed.
            Result res = status.LoadByKey();
            if (!res.IsSuccess || res.IsNoDataFound)
            {
                status = New<IStatusCode>("StatusCode");
                status.Code = code;
                status.Description = code + " status";
                Ok(status.Add());
            }
            // The link is added on every call, even when the status code was loaded, because a
            // shared code still needs a link to each type that uses it.
            IStatusCodeLink link = New<IStatusCodeLink>("StatusCodeLink");
            link.LicenseTypeKey = type;
            link.StatusCode = status;
            Ok(link.Add());
            return status;
        }

        private LicenseProcessState NewState(ILicenseType type, string code, ILicenseProcessState next)
        {
            // A null next leaves DefaultNextState unset. J9 creates chained states last first, so
            // each next state is already saved when it is referenced.
            LicenseProcessState state = New<LicenseProcessState>("LicenseProcessState");
            state.LicenseType = type;
            state.Code = code;
            if (next != null)
                state.DefaultNextState = next;
            Ok(state.Add());
            return state;
        }

        private LicenseApplication NewLicense(ILicenseType type, string number, string lastName)
        {
            // Overload without a starting state, so the license keeps whatever state and status
            // the add gives it, as J7 checks.
            return NewLicense(type, null, number, lastName);
        }

        private LicenseApplication NewLicense(ILicenseType type, ILicenseProcessState state, string number, string lastName)
        {
            // Builds the licensee contact, with an identity only when a last name is given (J13
            // searches by it). It then adds the license through AddWithoutInitialProcessing. Tests
            // call steps such as AddStartLicenseDetails or AddProcessStateReviews themselves
            // afterwards.
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseNumber = number;
            lic.LicenseType = type;
            if (state != null)
                lic.ProcessState = state;
            Welririx.Resources.IContact licensee = (Welririx.Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
            if (lastName != null)
            {
                Welririx.Resources.IIdentity identity = (Welririx.Resources.IIdentity)ServerApplication.NewComponent("Welririx.Resources.Identity", user);
                identity.LastName = lastName;
                // The identity is saved before the contact that references it, and the contact
                // before the license.
                Ok(identity.Add());
                licensee.Identity = identity;
            }
            Ok(licensee.Add());
            lic.Licensee = licensee;
            Ok(lic.AddWithoutInitialProcessing());
            return lic;
        }

        // A fee library type with one version in effect (value x quantity), offered to the license type.
        private FeeType NewFeeType(ILicenseType type, string code, double value)
        {
            // The library fee type belongs to the BusinessLicense product family; the module's
            // FeeType below ties it to this license type.
            Welririx.CDR.IFeeType library = (Welririx.CDR.IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
            library.FeeCode = code;
            library.FeeDescription = code + " fee";
            library.CDRProductFamily = CDRProductFamily.BusinessLicense;
            Ok(library.Add());
            IFeeTypeVersion version = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
            version.FeeType = library;
            // Dated a year back so the version is in effect whatever day the test runs.
            version.EffectiveDate = DateTime.Today.AddYears(-1);
            version.Value = value;
            // With quantity 1 the fee total equals the value: 25 gives the "Total: 25.00" J8
            // expects, and 40 gives the 40m J9 expects.
            version.Quantity = 1;
            Ok(version.Add());
            // The module fee type is what checks, add-on states and AddFee refer to; its key goes
            // into the fee's FeeType.
            FeeType feeType = New<FeeType>("FeeType");
            feeType.LicenseType = type;
            feeType.FeeLibraryType = library;
            Ok(feeType.Add());
            return feeType;
        }

        private IFee AddFee(LicenseApplication lic, FeeType feeType)
        {
            IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", user);
            fee.FeeType = feeType.FeeTypeKey;
            // GetFeeTypeInfo takes the fee by ref, so it can fill or replace it before AddFee
            // attaches it to the license together with the module fee type's code.
            Ok(lic.GetFeeTypeInfo(ref fee));
            Ok(lic.AddFee(fee, feeType.FeeCode));
            return fee;
        }

        // Pays the fee in full through the module's payment path (confirmed at once).
        private void PayFee(LicenseApplication lic, IFee fee)
        {
            ITemplateSetup setup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", user);
            setup.PrimaryKey = CDRProductFamily.BusinessLicense;
            // The product family's setup row may or may not exist yet. found picks Update or Add
            // below, so the first test that pays creates the row and later ones update it.
            Result res = setup.LoadByKey();
            bool found = res.IsSuccess && !res.IsNoDataFound;
            // A cash budget number key of 1 or less is handled as none set, so a new budget number
            // is added; a larger key is kept.
            if (setup.CashBudgetNumber.BudgetNumberKey <= 1)
            {
                IBudgetNumber cash = (IBudgetNumber)ServerApplication.NewComponent("Welririx.CDR.BudgetNumber", user);
                cash.Code = "J8CASH";
                cash.Description = "J8 cash";
                Ok(cash.Add());
                setup.CashBudgetNumber = cash;
            }
            // Automatic confirmation makes the payment below count as confirmed at once, which J8
            // relies on when it rechecks the license straight after.
            setup.IsAutomaticConfirmationOn = true;
            Ok(found ? setup.Update() : setup.Add());
            IFeePayment payment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", user);
            // Pays the whole unpaid amount, so the fee ends fully paid. Each ComponentList holds
            // its one item under a one-letter key.
            payment.PaymentAmount = fee.TotalUnpaidAmount;
            ComponentList payments = new ComponentList();
            payments.Add(payment, "p");
            ComponentList fees = new ComponentList();
            fees.Add(fee, "f");
            Ok(lic.ApplyRegularPayments(lic.Licensee, null, payments, fees, null));
        }

        // A status check of the state that blocks while a fee of the type has the given status.
        private ProcessStateStatusCheck NewFeeCheck(ILicenseProcessState state, IFeeType feeType, FeeStatus blockingStatus)
        {
            // The check itself is saved first. A fee status row under it then names the fee type
            // and the status that blocks. More fee rows can be hung on the same check, as J9 does
            // for Unbill and Unpaid.
            ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
            check.ProcessState = state;
            check.CheckType = LicenseProcessStateCheckType.Fees;
            // The title comes from the fee code only and says nothing of blockingStatus.
            check.CheckTitle = feeType.FeeCode + " must be paid";
            Ok(check.Add());
            ProcessStateFeeStatusCheck feeCheck = New<ProcessStateFeeStatusCheck>("ProcessStateFeeStatusCheck");
            feeCheck.ProcessStateStatusCheck = check;
            feeCheck.FeeType = feeType;
            feeCheck.FeeStatus = blockingStatus;
            Ok(feeCheck.Add());
            return check;
        }

        private void NewConstraint(ILicenseType type, ILicenseProcessState state, CDRConstraintControlEnum control, string name, CDRConstraintsEnum setting)
        {
            // One row per control on a milestone (the state) of a type. Setting is Off or
            // Required, and in J8 only the Required trading name blocks.
            Constraint constraint = New<Constraint>("Constraint");
            constraint.LicenseTypeKey = type;
            constraint.Milestone = state;
            constraint.ConstraintControlType = control;
            constraint.ConstraintName = name;
            constraint.Setting = setting;
            Ok(constraint.Add());
        }

        // A configured formula: the host runs what is registered for the handler key.
        private static IEventHandler Formula(int key, Func<object[], object> formula)
        {
            // Registers the delegate in the host under the key, then loads the event handler with
            // that key. That handler is the value stored in a type, detail type, check or review
            // type. Each test passes its own key.
            ServerApplication.Register(key, "J8 formula " + key, formula);
            Welririx.Core.EventHandler handler = new Welririx.Core.EventHandler();
            handler.HandlerKey = key;
            Ok(handler.LoadByKey());
            return handler;
        }

        private ReviewType NewReviewType(ILicenseType type, ILicenseProcessState addOn, string code, DateTime expire)
        {
            // AddOnProcessState is the state that adds reviews of this type. J12 shows that an
            // expiry of NullDefault.DateTimeDefault keeps the type in its window, while a past
            // date leaves it out.
            ReviewType reviewType = New<ReviewType>("ReviewType");
            reviewType.LicenseType = type;
            reviewType.AddOnProcessState = addOn;
            reviewType.Code = code;
            reviewType.Description = code + " review";
            reviewType.ExpireDate = expire;
            Ok(reviewType.Add());
            return reviewType;
        }

        private LicenseDetailType NewDetailType(ILicenseType type, string description, bool shownAtStart)
        {
            // IsShownInStartApplication decides whether AddStartLicenseDetails picks the detail
            // type up, as J7C checks.
            LicenseDetailType detailType = New<LicenseDetailType>("LicenseDetailType");
            detailType.LicenseType = type;
            detailType.Description = description;
            detailType.IsShownInStartApplication = shownAtStart;
            Ok(detailType.Add());
            return detailType;
        }

        private LicenseApplication Load(int key)
        {
            // Reads the license back into a new component, so asserts see stored values rather
            // than the object that made them.
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseKey = key;
            Ok(lic.LoadByKey());
            return lic;
        }

        // J7: a new license of a type without status gets the type's "Active" status and process state key 1;
        // ApplyPrefix numbers it from the type's prefix; Update and Delete write through.
        [Fact]
        public void J7_AddWithoutInitialProcessingDefaultsStatusAndState_ApplyPrefix_Delete()
        {
            LicenseType type = NewType("J7A");
            // The prefix is set after Add, so Update must store it before ApplyPrefix reads the
            // type.
            type.LicenseNumberPrefix = "BL";
            Ok(type.Update());
            // A non-Active status is linked first and the license still gets Active, so the
            // default is not simply the first linked status.
            LinkStatus(type, "J7AINACT");
            LinkStatus(type, "Active");

            LicenseApplication lic = NewLicense(type, "J7A-1", null);
            // A key above 1 confirms the add assigned a stored key.
            Assert.True(lic.LicenseKey > 1);
            LicenseApplication stored = Load(lic.LicenseKey);
            Assert.Equal("Active", stored.BusinessLicenseStatus.Code);
            Assert.Equal(1, stored.ProcessState.ProcessStateKey);

            // ApplyPrefix runs on the loaded copy and writes by itself. The fresh load must show a
            // number that starts with BL and differs from the J7A-1 the license was added with.
            Ok(stored.ApplyPrefix());
            LicenseApplication numbered = Load(lic.LicenseKey);
            Assert.StartsWith("BL", numbered.LicenseNumber);
            Assert.NotEqual("J7A-1", numbered.LicenseNumber);

            Ok(numbered.Delete());
            // The delete is checked in the table itself, LICAPPL keyed by APLICKEY.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICAPPL WHERE APLICKEY = " + lic.LicenseKey));
        }
        // J7: a state that asks for professional licenses gives each license contact one contractor's license
        // with the license's number and expiry; running it again adds none twice.
        [Fact]
        public void J7_AddLicensedProfessionalLicensesOnePerContact()
        {
            LicenseType type = NewType("J7B");
            Welririx.Resources.IContractorLicenseType proType = (Welririx.Resources.IContractorLicenseType)ServerApplication.NewComponent("Welririx.Resources.ContractorLicenseType", user);
            proType.Code = "J7BPRO";
            Ok(proType.Add());
            LicenseProcessState issued = NewState(type, "ISSUED", null);
            // The state turns the professional license add on and names the contractor license
            // type whose code is written into each row.
            issued.AddLicenseForLicensedProfessional = true;
            issued.ProfessionalLicenseType = proType;
            Ok(issued.Update());
            LicenseApplication lic = NewLicense(type, "J7B-1", null);
            // The expiry is saved first because each contractor license carries it.
            lic.ExpireDateTime = new DateTime(2030, 6, 30);
            Ok(lic.Update());
            int[] identities = new int[2];
            for (int i = 0; i < 2; i++)
            {
                Welririx.Resources.IIdentity identity = (Welririx.Resources.IIdentity)ServerApplication.NewComponent("Welririx.Resources.Identity", user);
                identity.LastName = "J7BPRO" + i;
                Ok(identity.Add());
                identities[i] = identity.IdentityKey;
                Welririx.Resources.IContact contact = (Welririx.Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
                contact.Identity = identity;
                Ok(contact.Add());
                LicenseContact licContact = New<LicenseContact>("LicenseContact");
                licContact.LicenseApplication = lic;
                licContact.Contact = contact;
                Ok(licContact.Add());
            }

            // Runs twice on fresh loads. The count of exactly 1 per identity below shows the
            // second run adds nothing.
            Ok(Load(lic.LicenseKey).AddLicensedProfessionalLicenses(issued));
            Ok(Load(lic.LicenseKey).AddLicensedProfessionalLicenses(issued));
            // EXPDATE is matched with LIKE on its date part, so any time portion stored with it
            // still matches.
            foreach (int identityKey in identities)
                Assert.Equal(1, Count("SELECT COUNT(*) FROM Resources.CONTRLIC WHERE IDNTKEY = " + identityKey
                    + " AND LICNUM = 'J7B-1' AND LICENSETYPE = 'J7BPRO' AND EXPDATE LIKE '2030-06-30%'"));
        }

        // J7: at the start of an application the license gets the detail types shown at start (no add-on state),
        // unless their add-on formula says no; the others are not added.
        [Fact]
        public void J7_AddStartLicenseDetailsShownAtStartOnly()
        {
            LicenseType type = NewType("J7C");
            LicenseDetailType shown = NewDetailType(type, "J7C shown", true);
            LicenseDetailType refused = NewDetailType(type, "J7C refused", true);
            // The formula answers false for any input, so this shown-at-start detail type is
            // refused.
            refused.AddOnConditionFormula = Formula(8071, args => false);
            Ok(refused.Update());
            // Not shown at start, so it is never added here.
            NewDetailType(type, "J7C later", false);
            LicenseApplication lic = NewLicense(type, "J7C-1", null);

            LicenseApplication stored = Load(lic.LicenseKey);
            // Details are read from the same object the call worked on, not from a reload.
            Ok(stored.AddStartLicenseDetails());
            Assert.Equal(1, stored.LicenseDetails.Count);
            foreach (ILicenseDetail detail in stored.LicenseDetails)
                Assert.Equal(shown.LicenseDetailTypeKey, detail.LicenseDetailType.LicenseDetailTypeKey);
        }

        // J8: state APPL blocks while a fee of type LIC is unpaid; the detail grid lists the fee as Pending;
        // once the fee is paid the license is no longer blocked.
        [Fact]
        public void J8_UnpaidFeeBlocksUntilPaid()
        {
            LicenseType type = NewType("J8A");
            LicenseProcessState appl = NewState(type, "APPL", null);
            // Both fee types are offered to the type; only their checks differ.
            FeeType lic_ = NewFeeType(type, "J8ALIC", 25);
            FeeType other = NewFeeType(type, "J8AOTH", 5);
            // LIC blocks while Unpaid. OTH blocks only while Waived, which its fee never is, so
            // that check passes.
            NewFeeCheck(appl, lic_, FeeStatus.Unpaid);
            ProcessStateStatusCheck passing = NewFeeCheck(appl, other, FeeStatus.Waived);
            LicenseApplication lic = NewLicense(type, appl, "J8A-1", null);
            // The explicit start state is kept, unlike J7's default state.
            Assert.Equal(appl.ProcessStateKey, Load(lic.LicenseKey).ProcessState.ProcessStateKey);
            IFee fee = AddFee(lic, lic_);
            AddFee(lic, other);

            LicenseApplication stored = Load(lic.LicenseKey);
            // True means blocked. The list argument collects messages and is not inspected.
            Assert.True(stored.CheckLicenseStatus(new System.Collections.ArrayList()));
            DataTable dt = new DataTable();
            // With true, the grid is filled with 14 columns. It has title rows (gcTitle Y) tied to
            // their check by ProcessStateStatusCheckKey, and item rows (gcTitle N) keyed by gcKey.
            Assert.True(stored.CheckLicenseStatus(true, ref dt, new System.Collections.ArrayList()));
            Assert.Equal(14, dt.Columns.Count);
            DataRow[] rows = dt.Select("gcKey = '" + fee.ApplicationFeeKey + "'");
            Assert.Single(rows);
            Assert.Equal("Pending", rows[0]["gcStatus"]);
            // 25 × 1 gives the total of 25.00, all of it still unpaid.
            Assert.Equal("J8ALIC fee - Total: 25.00, Unpaid: 25.00", rows[0]["gcItemDescription"]);
            // Exactly one item row is pending, the LIC fee, so the OTH fee's row is not.
            Assert.Single(dt.Select("gcTitle = 'N' AND gcStatus = 'Pending'"));
            // The passing check after the blocking one shows its own text, not the one before.
            Assert.Equal("Success", dt.Select("gcTitle = 'Y' AND ProcessStateStatusCheckKey = '" + passing.ProcessStateStatusCheckKey + "'")[0]["gcStatus"]);

            // Pays on stored, then rechecks a fresh load, so what counts is the payment's stored
            // effect.
            PayFee(stored, fee);
            LicenseApplication paid = Load(lic.LicenseKey);
            Assert.False(paid.CheckLicenseStatus(new System.Collections.ArrayList()));
            dt = new DataTable();
            Assert.False(paid.CheckLicenseStatus(true, ref dt, new System.Collections.ArrayList()));
        }

        // J8: a required constraint (trading name) blocks while the field is blank; a license whose
        // process state belongs to another license type is blocked whatever its checks say.
        [Fact]
        public void J8_RequiredConstraintAndForeignMilestoneBlock()
        {
            LicenseType type = NewType("J8B");
            LicenseProcessState appl = NewState(type, "APPL", null);
            // The state's constraint setup lists the controls before the trading name too (site and
            // associated sites, not required).
            NewConstraint(type, appl, CDRConstraintControlEnum.Site, "J8B site", CDRConstraintsEnum.Off);
            NewConstraint(type, appl, CDRConstraintControlEnum.AssociatedSites, "J8B sites", CDRConstraintsEnum.Off);
            NewConstraint(type, appl, CDRConstraintControlEnum.TradingName, "J8B trading name", CDRConstraintsEnum.Required);
            LicenseApplication lic = NewLicense(type, appl, "J8B-1", null);

            LicenseApplication stored = Load(lic.LicenseKey);
            Assert.True(stored.CheckLicenseStatus(new System.Collections.ArrayList()));
            DataTable dt = new DataTable();
            Assert.True(stored.CheckLicenseStatus(false, ref dt, new System.Collections.ArrayList()));
            // The failed item carries the constraint's name, not the control's.
            Assert.Single(dt.Select("gcStatus = 'Failed' AND gcItemDescription = 'J8B trading name'"));
            // DBAName is the field behind the trading name control. Once it is saved, the only
            // Required constraint passes and the license is free.
            stored.DBAName = "J8B Trading";
            Ok(stored.Update());
            Assert.False(Load(lic.LicenseKey).CheckLicenseStatus(new System.Collections.ArrayList()));

            // A check formula that fails is an error, not a pass.
            ProcessStateStatusCheck failing = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
            failing.ProcessState = appl;
            failing.CheckTitle = "J8B formula";
            // The formula throws, and CheckLicenseStatus surfaces that as a ResultException
            // instead of counting the check as passed.
            failing.CheckFormula = Formula(8081, args => { throw new InvalidOperationException("J8B formula"); });
            Ok(failing.Add());
            Assert.Throws<ResultException>(() => Load(lic.LicenseKey).CheckLicenseStatus(new System.Collections.ArrayList()));

            LicenseType otherType = NewType("J8C");
            LicenseProcessState foreign = NewState(otherType, "APPL", null);
            LicenseApplication moved = Load(lic.LicenseKey);
            // Set in memory only, never saved, so both calls below read the foreign state from the
            // object.
            moved.ProcessState = foreign;
            Assert.False(moved.IsCurrentMilestoneValid());
            // Blocked on the foreign state alone. No exception is thrown, so APPL's failing
            // formula is not run here.
            Assert.True(moved.CheckLicenseStatus(new System.Collections.ArrayList()));
        }
        // J10: a bulk status change (status only) sets the status of every listed license and writes one manual
        // status log each; a key that is not a license stops the run with an error.
        [Fact]
        public void J10_BulkStatusChangeWritesOneManualLogEach()
        {
            LicenseType type = NewType("J10A");
            LinkStatus(type, "Active");
            IStatusCode susp = LinkStatus(type, "J10SUSP");
            LicenseApplication a = NewLicense(type, "J10A-1", null);
            LicenseApplication b = NewLicense(type, "J10A-2", null);

            // The driver is a new, unsaved license that only carries the target status; it is not
            // one of the licenses updated.
            LicenseApplication driver = New<LicenseApplication>("LicenseApplication");
            driver.BusinessLicenseStatus = susp;
            IStatusLog log = New<IStatusLog>("StatusLog");
            log.Comments = "J10 suspended";
            // true selects the status-only change. The log's comments are written into the log row
            // of every listed license.
            Ok(driver.UpdateStatusMilestoneForMultipleApplications(new System.Collections.ArrayList { a.LicenseKey, b.LicenseKey }, log, true));

            foreach (int key in new[] { a.LicenseKey, b.LicenseKey })
            {
                Assert.Equal("J10SUSP", Load(key).BusinessLicenseStatus.Code);
                // CMPTRGEN 'N' is the manual log; exactly one is expected per license, carrying
                // the new status and the comments.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSTATUSLOG WHERE APLICKEY = " + key
                    + " AND LICSTATUSCODE = 'J10SUSP' AND CMPTRGEN = 'N' AND COMMENTS = 'J10 suspended'"));
            }

            // A license number string where a key is expected stops the run. The first message
            // carries MULTIAPPLICATION_VALIDATE_ERR.
            Result res = driver.UpdateStatusMilestoneForMultipleApplications(new System.Collections.ArrayList { "J10A-1" }, New<IStatusLog>("StatusLog"), true);
            Assert.False(res.IsSuccess);
            Assert.Equal(LicenseResult.MULTIAPPLICATION_VALIDATE_ERR, res[0].Code);
        }
        // J10: a bulk state change moves every listed license to the state, adds and saves the state's
        // review for each, and writes one manual status log each with the new state.
        [Fact]
        public void J10_BulkStateChangeAddsTheStateActivities()
        {
            LicenseType type = NewType("J10B");
            LinkStatus(type, "Active");
            LicenseProcessState appl = NewState(type, "APPL", null);
            LicenseProcessState rev = NewState(type, "REV", null);
            // REV's review type, with DateTimeDefault so it stays in its window.
            ReviewType pln = NewReviewType(type, rev, "J10PLN", NullDefault.DateTimeDefault);
            LicenseApplication a = NewLicense(type, appl, "J10B-1", null);
            LicenseApplication b = NewLicense(type, appl, "J10B-2", null);

            LicenseApplication driver = New<LicenseApplication>("LicenseApplication");
            // The target state is given by code only, on the driver's default ProcessState object.
            driver.ProcessState.Code = "REV";
            IStatusLog log = New<IStatusLog>("StatusLog");
            log.Comments = "J10 to review";
            // false selects the state change, so the status stays Active, as asserted below.
            Ok(driver.UpdateStatusMilestoneForMultipleApplications(new System.Collections.ArrayList { a.LicenseKey, b.LicenseKey }, log, false));

            foreach (int key in new[] { a.LicenseKey, b.LicenseKey })
            {
                LicenseApplication stored = Load(key);
                Assert.Equal("REV", stored.ProcessState.Code);
                Assert.Equal("Active", stored.BusinessLicenseStatus.Code);
                // One stored LICREVIEW row per license shows the bulk change saves the review; in
                // J12, AddProcessStateReviews alone does not.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICREVIEW WHERE APLICKEY = " + key
                    + " AND APLICREVIEWTYPEKEY = " + pln.ReviewTypeKey));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSTATUSLOG WHERE APLICKEY = " + key
                    + " AND CMPTRGEN = 'N' AND APLICPROCESSSTATEKEY = " + rev.ProcessStateKey));
            }
        }

        // J11: the renewal date comes from the type's formula; an expiration formula that answers something
        // other than a date gives 0001-01-01; grace = expiry + GracePeriodDays; Void is not active.
        [Fact]
        public void J11_LicenseDatesFromFormulasAndGracePeriod()
        {
            LicenseType type = NewType("J11A");
            // The formula gets the license as args[0]: 2024-03-10 minus 15 days gives 2024-02-24.
            type.NextRenewalDateFormula = Formula(8111, args => ((LicenseApplication)args[0]).ExpireDateTime.AddDays(-15));
            // Returns a string, not a DateTime, so the calculated expiry comes back as 0001-01-01
            // instead of a parsed date.
            type.ExpirationDateFormula = Formula(8112, args => "2025-01-01");
            type.GracePeriodDays = 30;
            Ok(type.Update());
            LicenseApplication lic = NewLicense(type, "J11A-1", null);
            LicenseApplication stored = Load(lic.LicenseKey);
            // Set in memory only; the formulas and the grace calculation read it from the object.
            stored.ExpireDateTime = new DateTime(2024, 3, 10);

            DateTime renewal;
            Ok(stored.CalculateLicenseNextRenewalDate(out renewal));
            Assert.Equal(new DateTime(2024, 2, 24), renewal);
            DateTime expiry;
            Ok(stored.CalculateLicenseExpirationDate(out expiry));
            Assert.Equal(new DateTime(1, 1, 1), expiry);
            // Grace is ExpireDateTime plus 30 days: 2024-03-10 plus 21 days is 2024-03-31, and 9
            // more is 2024-04-09. The 0001-01-01 from the expiration formula plays no part.
            Ok(stored.CalculateGracePeriodExpirationDate());
            Assert.Equal(new DateTime(2024, 4, 9), stored.GracePeriodExpireDate);

            Assert.True(stored.IsLicenseActive());
            // LinkStatus loads or adds the Void code and links it to the type; the license's
            // status changes in memory only.
            stored.BusinessLicenseStatus = LinkStatus(type, TheBusinessLicenseStatus.Void);
            Assert.False(stored.IsLicenseActive());
        }
        // J13: a search by licensee last name (LIKE) returns the keys of the matching licenses only.
        [Fact]
        public void J13_SearchLicensesByLicenseeLastName()
        {
            LicenseType type = NewType("J13A");
            LicenseApplication smith = NewLicense(type, "J13A-1", "J13ASMITH");
            LicenseApplication smiley = NewLicense(type, "J13A-2", "J13ASMILEY");
            NewLicense(type, "J13A-3", "J13AJONES");

            LicenseApplication search = New<LicenseApplication>("LicenseApplication");
            // The % makes the last name a LIKE pattern that matches SMITH and SMILEY but not
            // JONES.
            search.Licensee.Identity.LastName = "J13ASMI%";
            Welririx.Core.Data.Paging.DataSetPager ds;
            // The empty operative collection adds no further filter.
            Ok(search.SearchLicenses(out ds, new DBOperativeCollection()));
            System.Collections.Generic.List<int> keys = new System.Collections.Generic.List<int>();
            foreach (DataRow row in ds.Tables[0].Rows)
                keys.Add(Convert.ToInt32(row[0]));
            // Sorted so the comparison does not depend on row order; the expected array lists
            // smith before smiley.
            keys.Sort();
            Assert.Equal(new[] { smith.LicenseKey, smiley.LicenseKey }, keys.ToArray());
        }

        // J13: a list capped at MaxCount answers warning 4100986 (stating MaxCount - 1) when the cap is reached, and loads all
        // matches below it.
        [Fact]
        public void J13_LoadByLinkedAssociatedAddressIsCapped()
        {
            LicenseType type = NewType("J13B");
            for (int i = 1; i <= 4; i++)
                NewLicense(type, "J13B-" + i, null);

            DBOperativeCollection where = new DBOperativeCollection();
            where.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber", ComparisonOperator.Like, "J13B-%"));
            LicenseApplicationCollection capped = New<LicenseApplicationCollection>("LicenseApplicationCollection");
            // A cap of 4 with 4 matches reaches the cap. The result is warning 4100986, whose text
            // states 3, that is 4 − 1.
            Result res = capped.LoadByLinkedAssociatedAddress(null, where, new DBOperativeCollection(), new DBOperativeCollection(), 4);
            Assert.Equal(ResultSeverity.Warning, res.Severity);
            Assert.Equal(4100986L, res[0].Code);
            Assert.Equal("More than 3 licenses match the search. Narrow the search to see them all.", res[0].Description);

            where = new DBOperativeCollection();
            where.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber", ComparisonOperator.Like, "J13B-%"));
            LicenseApplicationCollection all = New<LicenseApplicationCollection>("LicenseApplicationCollection");
            // A cap of 11 is above the 4 matches, so all of them load with a plain success.
            Ok(all.LoadByLinkedAssociatedAddress(null, where, new DBOperativeCollection(), new DBOperativeCollection(), 11));
            Assert.Equal(4, all.Count);
        }
        // J9: APPL (no checks) advances to its default next state REV, which adds REV's fee (computer-generated,
        // unbilled) and blocks on it: one computer-generated status log. An override without supervisor is
        // refused (4100998); with one, the license moves on to FIN with a SupervisorApproval and a manual
        // status log. A step from the completed state FIN answers warning 4100989.
        [Fact]
        public void J9_ProcessNextStateStopsAtBlockingState_OverrideAndCompletedState()
        {
            LicenseType type = NewType("J9A");
            LinkStatus(type, "Active");
            // FIN is built without NewState so IsCompletedProcessState can be set before Add.
            LicenseProcessState fin = New<LicenseProcessState>("LicenseProcessState");
            fin.LicenseType = type;
            fin.Code = "FIN";
            fin.IsCompletedProcessState = true;
            Ok(fin.Add());
            // States are chained backwards: REV's default next is FIN, and APPL's is REV.
            LicenseProcessState rev = NewState(type, "REV", fin);
            LicenseProcessState appl = NewState(type, "APPL", rev);
            FeeType revFee = NewFeeType(type, "J9AREV", 40);
            // REV becomes the fee's add-on state, so entering REV adds this fee.
            revFee.AddOnProcessState = rev;
            Ok(revFee.Update());
            // The check blocks while the REV fee is Unbill, and a second fee status row on the
            // same check also blocks on Unpaid.
            ProcessStateStatusCheck check = NewFeeCheck(rev, revFee, FeeStatus.Unbill);
            ProcessStateFeeStatusCheck unpaid = New<ProcessStateFeeStatusCheck>("ProcessStateFeeStatusCheck");
            unpaid.ProcessStateStatusCheck = check;
            unpaid.FeeType = revFee;
            unpaid.FeeStatus = FeeStatus.Unpaid;
            Ok(unpaid.Add());
            LicenseApplication lic = NewLicense(type, appl, "J9A-1", null);

            // APPL has no checks, so one call moves to REV. It stops there because REV's own check
            // blocks on the fee just added.
            Ok(Load(lic.LicenseKey).ProcessNextState());
            LicenseApplication atRev = Load(lic.LicenseKey);
            Assert.Equal("REV", atRev.ProcessState.Code);
            // Exactly one log row in all, computer-generated (CMPTRGEN 'Y') and for REV.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSTATUSLOG WHERE APLICKEY = " + lic.LicenseKey));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSTATUSLOG WHERE APLICKEY = " + lic.LicenseKey
                + " AND CMPTRGEN = 'Y' AND APLICPROCESSSTATEKEY = " + rev.ProcessStateKey));
            Assert.Equal(1, atRev.Application.Fees.Count);
            foreach (IFee f in atRev.Application.Fees)
            {
                Assert.Equal(revFee.FeeTypeKey, f.FeeType);
                Assert.True(f.IsComputerGenerated);
                // 40 × quantity 1.
                Assert.Equal(40m, f.TotalAmount);
            }

            // Still blocked: a second run changes nothing.
            Ok(Load(lic.LicenseKey).ProcessNextState());
            Assert.Equal("REV", Load(lic.LicenseKey).ProcessState.Code);
            Assert.Equal(1, Load(lic.LicenseKey).Application.Fees.Count);

            ISupervisorApproval approval = New<ISupervisorApproval>("SupervisorApproval");
            // An approval with no supervisor user name is refused with 4100998, and the state
            // stays REV.
            Result res = Load(lic.LicenseKey).ProcessNextState(approval);
            Assert.False(res.IsSuccess);
            Assert.Equal(4100998L, res[0].Code);
            Assert.Equal("REV", Load(lic.LicenseKey).ProcessState.Code);

            approval = New<ISupervisorApproval>("SupervisorApproval");
            approval.Supervisor.UserName = "J9BOSS";
            // With a supervisor name, the override passes REV's blocking check and lands on FIN,
            // REV's default next. That step is logged as manual, not computer-generated.
            Ok(Load(lic.LicenseKey).ProcessNextState(approval));
            Assert.Equal("FIN", Load(lic.LicenseKey).ProcessState.Code);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSTATUSLOG WHERE APLICKEY = " + lic.LicenseKey
                + " AND CMPTRGEN = 'N' AND APLICPROCESSSTATEKEY = " + fin.ProcessStateKey
                + " AND COMMENTS = 'Milestone is advanced due to supervisor override'"));
            // One LICSUPOVR row records the override.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSUPOVR WHERE APLICKEY = " + lic.LicenseKey));

            // FIN is completed, so a further step is a warning, 4100989, not an error, and the
            // state stays FIN.
            res = Load(lic.LicenseKey).ProcessNextState();
            Assert.Equal(ResultSeverity.Warning, res.Severity);
            Assert.Equal(4100989L, res[0].Code);
            Assert.Equal("FIN", Load(lic.LicenseKey).ProcessState.Code);

            // A next state that expired on 15 January of last year is not taken.
            LicenseProcessState old = NewState(type, "OLD", null);
            // STALE is created pointing at OLD, and OLD's expiry is set and saved only afterwards.
            LicenseApplication stale = NewLicense(type, NewState(type, "STALE", old), "J9A-2", null);
            // 15 January of the previous year is in the past on any run date.
            old.ExpireDate = new DateTime(DateTime.Today.Year - 1, 1, 15);
            Ok(old.Update());
            res = Load(stale.LicenseKey).ProcessNextState();
            // The step answers 4150003 and the license stays at STALE.
            Assert.Equal(4150003L, res[0].Code);
            Assert.Equal("STALE", Load(stale.LicenseKey).ProcessState.Code);
        }
        // J12: entering REV adds one unsaved review per review type of the state (PLN, ZON) that is in its date
        // window; PLN's number follows the stored PLN review, which loses its relevant flag. A review type of the
        // state that expired, or whose add-on formula says no, is left out.
        [Fact]
        public void J12_AddProcessStateReviewsNumbersAndRelevance()
        {
            LicenseType type = NewType("J12A");
            LicenseProcessState rev = NewState(type, "REV", null);
            ReviewType pln = NewReviewType(type, rev, "J12PLN", NullDefault.DateTimeDefault);
            // ZON expires in 30 days, so it is in its window; OLD expired yesterday and is left
            // out.
            ReviewType zon = NewReviewType(type, rev, "J12ZON", DateTime.Today.AddDays(30));
            NewReviewType(type, rev, "J12OLD", DateTime.Today.AddDays(-1));
            ReviewType no = NewReviewType(type, rev, "J12NO", NullDefault.DateTimeDefault);
            // NO has no expiry, but its add-on formula answers false.
            no.AddOnConditionFormula = Formula(8121, args => false);
            Ok(no.Update());
            LicenseApplication lic = NewLicense(type, "J12A-1", null);
            // An existing PLN review, stored as number 1 and relevant.
            IReview old = New<IReview>("Review");
            old.LicenseApplication = lic;
            old.ReviewType = pln;
            old.ReviewTypeNumber = 1;
            old.IsRelevantReview = true;
            Ok(old.Add());

            LicenseApplication stored = Load(lic.LicenseKey);
            // Reviews are read afterwards from the same object, not from a reload.
            Ok(stored.AddProcessStateReviews("REV", 0));
            System.Collections.Generic.Dictionary<string, IReview> added = new System.Collections.Generic.Dictionary<string, IReview>();
            foreach (IReview r in stored.Reviews)
            {
                // The stored review stays in the list with IsRelevantReview now false. Every other
                // entry is new and keyed by type code; Dictionary.Add throws if a type were added
                // twice.
                if (r.ReviewKey == old.ReviewKey)
                    Assert.False(r.IsRelevantReview);
                else
                    added.Add(r.ReviewType.Code, r);
            }
            Assert.Equal(new[] { "J12PLN", "J12ZON" }, added.Keys.OrderBy(k => k).ToArray());
            // PLN numbering continues from the stored 1 to 2, while ZON, with no earlier review,
            // starts at 1.
            Assert.Equal(2, added["J12PLN"].ReviewTypeNumber);
            Assert.Equal(1, added["J12ZON"].ReviewTypeNumber);
            Assert.True(added["J12PLN"].IsRelevantReview && added["J12ZON"].IsRelevantReview);
            Assert.True(added["J12PLN"].IsComputerGenerated);
            // Only the old review is stored in LICREVIEW, so the reviews just added are not saved.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICREVIEW WHERE APLICKEY = " + lic.LicenseKey));
        }
        // J13: the unpaid fees offered for payment are those of the licenses whose type and status the user
        // may pay fees for.
        [Fact]
        public void J13_UnpaidFeesOfLicensesTheUserMayPay()
        {
            LicenseType mayPay = NewType("J13C");
            LicenseType other = NewType("J13D");
            LinkStatus(mayPay, "Active");
            LinkStatus(other, "Active");
            LicenseApplication licC = NewLicense(mayPay, "J13CD-1", null);
            LicenseApplication licD = NewLicense(other, "J13CD-2", null);
            IFee feeC = AddFee(licC, NewFeeType(mayPay, "J13CFEE", 12));
            AddFee(licD, NewFeeType(other, "J13DFEE", 7));

            // A second user with two grants: the J13C application type, and the pay-fees right for
            // status Active.
            UserInfo payer = new UserInfo("j13payer");
            payer.GrantAccess("CDR/Business License/Application Types/J13C");
            payer.GrantAccess("CDR/Business License/Status Codes/License/View License/View Fees/Pay Fees/Status/Active");
            // The cashier and the fee collection are created under payer, so its grants govern
            // which fees come back.
            LicenseApplication cashier = (LicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", payer);
            DBOperativeCollection licenses = new DBOperativeCollection();
            // Both licenses match J13CD-%, so only the access grants separate them.
            licenses.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber", ComparisonOperator.Like, "J13CD-%"));
            IFeeCollection unpaid = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", payer);
            // The collection is passed by ref and filled. Of the two unpaid fees, only licC's is
            // expected.
            Ok(cashier.GetUnpaidFeesInterface(licenses, new DBOperativeCollection(), ref unpaid));
            Assert.Equal(1, unpaid.Count);
            foreach (IFee fee in unpaid)
                Assert.Equal(feeC.ApplicationFeeKey, fee.ApplicationFeeKey);
        }
    }
}
