/*
 * Runs the business-license endorsement, workflow and condition components end to end. Each test
 * builds its own license type, process states, condition and fee types, endorsement types and
 * licenses through the helper factories, then acts on the component under test. Components are
 * created by name with one shared test user, and every setup call goes through Ok, so a failed Add
 * or Update stops the test with the Result's text. Assertions reload through LoadEndorsement or
 * LoadLicense, so they read stored state, and Count queries tables directly for rows no property
 * exposes. Each test uses its own code prefix, so lookups by code or number find only that test's
 * rows.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.BusinessLicense;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // J30-J32: endorsements, their workflow and status checks, and conditions, through the stand-in host.
    public class EndorsementConditionTests
    {
        /// <summary>
        /// Every component in these tests is created with this user; Count builds a separate
        /// UserInfo only to get a data provider.
        /// </summary>
        private readonly UserInfo user = Tester.User();

        /// <summary>
        /// Puts the module namespace in front of the short name, so
        /// New&lt;Endorsement&gt;("Endorsement") asks the factory for
        /// "Welririx.CDR.BusinessLicense.Endorsement". The cast throws if T does not match the
        /// returned component.
        /// </summary>
        private T New<T>(string name)
        {
            return (T)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense." + name, user);
        }

        private static void Ok(Result res)
        {
            // Passing res.ToString() as the message puts the Result's contents into the test
            // output when the assertion fails.
            Assert.True(res.IsSuccess, res.ToString());
        }

        private LicenseType NewType(string prefix)
        {
            LicenseType type = New<LicenseType>("LicenseType");
            // The type code is the prefix plus "T", so NewType("J30A") stores the code "J30AT".
            type.LicenseType = prefix + "T";
            type.Description = prefix + " type";
            Ok(type.Add());
            return type;
        }

        private LicenseProcessState NewState(ILicenseType type, string code, ILicenseProcessState next)
        {
            LicenseProcessState state = New<LicenseProcessState>("LicenseProcessState");
            state.LicenseType = type;
            state.Code = code;
            // Every state built here is flagged for endorsement use; the helper gives no way to
            // build one without the flag.
            state.IsUsedForEndorsement = true;
            // A null next leaves DefaultNextState unset, so the state has no default successor.
            // J31B relies on this for its DONE state.
            if (next != null)
                state.DefaultNextState = next;
            Ok(state.Add());
            return state;
        }

        private ConditionType NewConditionType(ILicenseType type, string code, ILicenseProcessState addOn)
        {
            ConditionType condType = New<ConditionType>("ConditionType");
            condType.LicenseType = type;
            condType.Code = code;
            condType.Description = code + " condition";
            // The add-on state is the state whose entry adds a condition of this type. J31A and
            // J31C check this by counting the endorsement's conditions before and after the state
            // is entered.
            if (addOn != null)
                condType.AddOnProcessState = addOn;
            Ok(condType.Add());
            return condType;
        }

        // A fee library type with one version in effect (value x 1), added on entering the state.
        private FeeType NewFeeType(ILicenseType type, string code, double value, ILicenseProcessState addOn)
        {
            // The fee library lives in the Welririx.CDR namespace, outside this module, so it is
            // created through NewComponent with its full name rather than through New.
            Welririx.CDR.IFeeType library = (Welririx.CDR.IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", user);
            library.FeeCode = code;
            library.FeeDescription = code + " fee";
            library.CDRProductFamily = Welririx.CDR.CDRProductFamily.BusinessLicense;
            Ok(library.Add());
            Welririx.CDR.IFeeTypeVersion version = (Welririx.CDR.IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", user);
            version.FeeType = library;
            // The version takes effect a year before today, so it is in effect whenever the test
            // runs. With value 25 and quantity 1, J31A expects a total unpaid of 25m.
            version.EffectiveDate = DateTime.Today.AddYears(-1);
            version.Value = value;
            version.Quantity = 1;
            Ok(version.Add());
            FeeType feeType = New<FeeType>("FeeType");
            feeType.LicenseType = type;
            feeType.FeeLibraryType = library;
            // Unlike the other helpers, the add-on state is assigned even when it is null.
            feeType.AddOnProcessState = addOn;
            Ok(feeType.Add());
            return feeType;
        }

        // A status check of the state over one condition type.
        private ProcessStateStatusCheck NewConditionCheck(ILicenseProcessState state, IConditionType condType, LicenseProcessStateCheckType checkType)
        {
            // Forwards a null approval, so the condition row carries no approval code.
            return NewConditionCheck(state, condType, checkType, null);
        }

        private ProcessStateStatusCheck NewConditionCheck(ILicenseProcessState state, IConditionType condType, LicenseProcessStateCheckType checkType, IConditionApproval approval)
        {
            // Two rows are stored: the generic status check on the state, then a condition row
            // that points to the stored check. The check is added first, so the condition row
            // refers to a saved check.
            ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
            check.ProcessState = state;
            check.CheckType = checkType;
            // The title is the condition code plus a fixed suffix, for example "J31ZONE must be
            // approved". J31A looks for exactly this text among the status-check detail rows.
            check.CheckTitle = condType.Code + " must be approved";
            Ok(check.Add());
            ProcessStateConditionStatusCheck condCheck = New<ProcessStateConditionStatusCheck>("ProcessStateConditionStatusCheck");
            condCheck.ProcessStateStatusCheck = check;
            condCheck.ConditionType = condType;
            if (approval != null)
                condCheck.ApprovalCode = approval;
            Ok(condCheck.Add());
            return check;
        }

        /// <summary>
        /// Initial and final states are optional. Each element of states is linked to the
        /// endorsement type by its own EndorsementProcessState row. Passing none gives a workflow
        /// with no states, as in the J30 tests.
        /// </summary>
        private EndorsementType NewEndorsementType(ILicenseType type, string code, ILicenseProcessState initial, ILicenseProcessState final, params ILicenseProcessState[] states)
        {
            EndorsementType endrType = New<EndorsementType>("EndorsementType");
            endrType.LicenseType = type;
            endrType.Code = code;
            endrType.Description = code + " endorsement";
            if (initial != null)
                endrType.InitialProcessState = initial;
            if (final != null)
                endrType.FinalProcessState = final;
            Ok(endrType.Add());
            foreach (ILicenseProcessState state in states)
            {
                EndorsementProcessState link = New<EndorsementProcessState>("EndorsementProcessState");
                link.EndorsementType = endrType;
                link.ProcessState = state;
                Ok(link.Add());
            }
            return endrType;
        }

        // A license of the type, added as plainly as the module allows.
        private LicenseApplication NewLicense(ILicenseType type, string number)
        {
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseNumber = number;
            lic.LicenseType = type;
            // Each license gets a newly added contact as its licensee.
            Welririx.Resources.IContact licensee = (Welririx.Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
            Ok(licensee.Add());
            lic.Licensee = licensee;
            Ok(lic.AddWithoutInitialProcessing());
            return lic;
        }

        private Endorsement NewEndorsement(ILicenseApplication lic, IEndorsementType endrType)
        {
            Endorsement endr = New<Endorsement>("Endorsement");
            endr.LicenseApplication = lic;
            endr.EndorsementType = endrType;
            // The endorsement is returned unsaved with status Incomplete, so each caller can
            // change fields before calling Add.
            endr.Status = LicenseEndorsementStatus.Incomplete;
            return endr;
        }

        private Endorsement LoadEndorsement(int key)
        {
            Endorsement endr = New<Endorsement>("Endorsement");
            // Loading into a fresh component means later assertions see stored values, not those
            // left on the object that made the change.
            endr.EndorsementKey = key;
            Ok(endr.LoadByKey());
            return endr;
        }

        private static int Count(string sql)
        {
            DataSet ds;
            // No parameters are passed, so the SQL text carries its own values. The count is read
            // from the first column of the first row of the first table, so a COUNT(*) of 2 comes
            // back as 2.
            Ok(DataServices.ExecSQL(new UserInfo("tester").UsersDefaultProvider, sql, (Welririx.Core.Data.DBParameterCollection)null, out ds));
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        [Fact]
        public void J30_TransferEndorsementCopiesItToTheOtherLicense()
        {
            LicenseType type = NewType("J30A");
            EndorsementType endrType = NewEndorsementType(type, "J30AE", null, null);
            LicenseApplication licA = NewLicense(type, "J30A-1");
            LicenseApplication licB = NewLicense(type, "J30A-2");

            Endorsement e1 = NewEndorsement(licA, endrType);
            Ok(e1.Add());
            // Add is expected to write the stored key back onto the same object.
            Assert.True(e1.EndorsementKey > 1);

            // The original stays under licA, marked Transferred and pointing to licB. A copy with
            // the same endorsement type is added under licB, which the LICENDR count confirms.
            Ok(e1.TransferEndorsement(licA, licB));

            Endorsement stored = LoadEndorsement(e1.EndorsementKey);
            Assert.Equal(LicenseEndorsementStatus.Transferred, stored.Status);
            Assert.Equal(licB.LicenseKey, stored.TransferredToLicense.LicenseKey);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICENDR WHERE APLICKEY = " + licB.LicenseKey
                + " AND APLICENDRTYPEKEY = " + endrType.EndorsementTypeKey));
        }

        [Fact]
        public void J30_TransferEndorsementsMovesEachOneAndReportsAFailure()
        {
            LicenseType type = NewType("J30B");
            EndorsementType endrType = NewEndorsementType(type, "J30BE", null, null);
            LicenseApplication licA = NewLicense(type, "J30B-1");
            LicenseApplication licB = NewLicense(type, "J30B-2");
            Endorsement e1 = NewEndorsement(licA, endrType);
            Ok(e1.Add());
            Endorsement e2 = NewEndorsement(licA, endrType);
            Ok(e2.Add());

            // The license is reloaded so its Endorsements collection holds both stored
            // endorsements. The cast to EndorsementCollection exposes TransferEndorsements.
            LicenseApplication source = LoadLicense(licA.LicenseKey);
            Assert.Equal(2, source.Endorsements.Count);
            Ok(((EndorsementCollection)source.Endorsements).TransferEndorsements(source, licB));

            Assert.Equal(LicenseEndorsementStatus.Transferred, LoadEndorsement(e1.EndorsementKey).Status);
            Assert.Equal(LicenseEndorsementStatus.Transferred, LoadEndorsement(e2.EndorsementKey).Status);
            // licB started with none, so two endorsements means one copy per transferred
            // endorsement.
            Assert.Equal(2, LoadLicense(licB.LicenseKey).Endorsements.Count);

            // A license that does not exist: the transfer fails and is rolled back, and the failure is returned.
            Endorsement e3 = NewEndorsement(licA, endrType);
            Ok(e3.Add());
            // The collection loaded earlier was read before e3 existed, so the license is loaded
            // again to include it.
            source = LoadLicense(licA.LicenseKey);
            LicenseApplication nowhere = New<LicenseApplication>("LicenseApplication");
            nowhere.LicenseKey = 999999;
            Assert.False(((EndorsementCollection)source.Endorsements).TransferEndorsements(source, nowhere).IsSuccess);
            // An endorsement added to a type with no states ends up Completed. The unchanged
            // status shows the failed transfer did not touch e3.
            Assert.Equal(LicenseEndorsementStatus.Completed, LoadEndorsement(e3.EndorsementKey).Status);

            // The first endorsement's type has expired, so its copy cannot be added; the later one still moves.
            EndorsementType expired = NewEndorsementType(type, "J30BX", null, null);
            LicenseApplication licC = NewLicense(type, "J30B-3");
            Endorsement e4 = NewEndorsement(licC, expired);
            Ok(e4.Add());
            Endorsement e5 = NewEndorsement(licC, endrType);
            Ok(e5.Add());
            // The expiry is set only after e4 and e5 are both stored, so the copy made during the
            // transfer is the first thing to meet the expired type.
            expired.ExpireDate = DateTime.Today.AddDays(-1);
            Ok(expired.Update());
            source = LoadLicense(licC.LicenseKey);
            // A single failed copy is enough to make IsSuccess false, even though e5 in the same
            // call succeeds.
            Assert.False(((EndorsementCollection)source.Endorsements).TransferEndorsements(source, licB).IsSuccess);
            Assert.Equal(LicenseEndorsementStatus.Completed, LoadEndorsement(e4.EndorsementKey).Status);
            Assert.Equal(LicenseEndorsementStatus.Transferred, LoadEndorsement(e5.EndorsementKey).Status);
            // The single-endorsement path refuses the same expired type and also leaves e4
            // Completed.
            Assert.False(e4.TransferEndorsement(licC, licB).IsSuccess);
            Assert.Equal(LicenseEndorsementStatus.Completed, LoadEndorsement(e4.EndorsementKey).Status);
        }

        [Fact]
        public void J30_DeleteKeepsAnEndorsementWithActivitiesAndAddRefusesAnUnknownType()
        {
            LicenseType type = NewType("J30C");
            ConditionType zone = NewConditionType(type, "J30CZONE", null);
            EndorsementType endrType = NewEndorsementType(type, "J30CE", null, null);
            LicenseApplication lic = NewLicense(type, "J30C-1");
            Endorsement used = NewEndorsement(lic, endrType);
            Ok(used.Add());
            // Linking a condition through EndorsementKey gives "used" an activity. Because of it,
            // DeleteEndorsement marks this endorsement Inactive instead of removing it.
            Condition cond = NewCondition(zone, false, null);
            cond.License = lic;
            cond.EndorsementKey = used.EndorsementKey;
            Ok(cond.Add());
            Endorsement unused = NewEndorsement(lic, endrType);
            Ok(unused.Add());
            // "unused" has only a status log row. Its delete removes both the endorsement row and
            // that log row, as the two counts below check.
            StatusLog log = New<StatusLog>("StatusLog");
            log.License = lic;
            log.Endorsement = unused;
            Ok(log.Add());

            // Update saves the change and re-runs the endorsement's workflow (which has no states here).
            used.Status = LicenseEndorsementStatus.Deferred;
            Ok(used.Update());
            Assert.Equal(LicenseEndorsementStatus.Deferred, LoadEndorsement(used.EndorsementKey).Status);

            // Each delete runs on a freshly loaded copy rather than on the object that added it.
            Ok(LoadEndorsement(used.EndorsementKey).DeleteEndorsement());
            Ok(LoadEndorsement(unused.EndorsementKey).DeleteEndorsement());

            Assert.Equal(LicenseEndorsementStatus.Inactive, LoadEndorsement(used.EndorsementKey).Status);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICENDR WHERE APLICENDRKEY = " + unused.EndorsementKey));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSTATUSLOG WHERE APLICENDRKEY = " + unused.EndorsementKey));

            // An endorsement type given by its code alone is looked up, and the endorsement is added with it.
            Endorsement byCode = New<Endorsement>("Endorsement");
            byCode.LicenseApplication = lic;
            // This type component has only its code set and no key. Add resolves the code to the
            // J30CE type, as the key comparison below checks.
            EndorsementType known = New<EndorsementType>("EndorsementType");
            known.Code = "J30CE";
            byCode.EndorsementType = known;
            Ok(byCode.Add());
            Assert.Equal(endrType.EndorsementTypeKey, LoadEndorsement(byCode.EndorsementKey).EndorsementType.EndorsementTypeKey);

            // An endorsement type that does not exist: refused with the invalid-type warning, and nothing is stored.
            Endorsement wrong = New<Endorsement>("Endorsement");
            wrong.LicenseApplication = lic;
            EndorsementType none = New<EndorsementType>("EndorsementType");
            none.Code = "J30CNONE";
            wrong.EndorsementType = none;
            Result res = wrong.Add();
            Assert.False(res.IsSuccess);
            // The Result is enumerated for its errors. The ErrorSource value is cast to long to
            // compare with each error's Code.
            Assert.Contains(res, e => e.Code == (long)ErrorSource.InvalidEndorsementType);
            // No row with a null type key may remain for the license after the refused Add.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICENDR WHERE APLICKEY = " + lic.LicenseKey + " AND APLICENDRTYPEKEY IS NULL"));
        }

        [Fact]
        public void J31_EndorsementWaitsAtInitUntilItsConditionIsApprovedThenAdvances()
        {
            LicenseType type = NewType("J31A");
            LicenseProcessState next = NewState(type, "J31NEXT", null);
            // A state with EndorsementStatusDate.Issue stamps IssuedDateTime when it is entered.
            // The test checks the date is unset at INIT and set after reaching NEXT.
            next.EndorsementStatusDate = LicenseEndorsementStatusDate.Issue;
            Ok(next.Update());
            LicenseProcessState init = NewState(type, "J31INIT", next);
            ConditionType zone = NewConditionType(type, "J31ZONE", init);
            // A NegativeConditions check on INIT over ZONE holds the endorsement while a ZONE
            // condition is unapproved.
            NewConditionCheck(init, zone, LicenseProcessStateCheckType.NegativeConditions);
            FeeType feeType = NewFeeType(type, "J31F", 25, init);
            // INIT is the initial state with no final state, and both INIT and NEXT are linked to
            // the endorsement type.
            EndorsementType endrType = NewEndorsementType(type, "J31AE", init, null, init, next);
            LicenseApplication lic = NewLicense(type, "J31A-1");

            Endorsement endr = NewEndorsement(lic, endrType);
            Ok(endr.Add());

            // Entering INIT added its ZONE condition, linked to the endorsement; it is not approved, so INIT holds.
            Endorsement stored = LoadEndorsement(endr.EndorsementKey);
            Assert.Equal("J31INIT", stored.ProcessState.Code);
            Assert.Equal(1, stored.Conditions.Count);
            // The second argument is compared with each condition's approved flag. The one ZONE
            // condition is unapproved, so asking for false returns 1.
            Assert.Equal(1, stored.CheckConditionStatus("J31ZONE", false));
            // True here means a check is still blocking; after approval the same call returns
            // false.
            Assert.True(stored.CheckEndorsementStatus(false, ""));
            DataTable detail = new DataTable();
            // The DataTable overload also fills detail rows. The first row is a header with the
            // endorsement key and "Pending", and later rows carry the check title and the
            // condition key in gcKey.
            Assert.True(stored.CheckEndorsementStatus(false, ref detail));
            Assert.Equal("*****  ENDORSEMENT #" + stored.EndorsementKey + " - Status Check  *****", detail.Rows[0]["gcItemDescription"]);
            Assert.Equal("Pending", detail.Rows[0]["gcItemStatus"]);
            Assert.Contains(detail.Rows.Cast<DataRow>(), r => (string)r["gcItemDescription"] == "J31ZONE must be approved");
            Assert.Contains(detail.Rows.Cast<DataRow>(), r => (string)r["gcKey"] == stored.Conditions.Cast<ICondition>().First().ConditionKey.ToString());
            // new DateTime(1, 1, 1) equals DateTime.MinValue, the value of a date that was never
            // set.
            Assert.Equal(new DateTime(1, 1, 1), stored.IssuedDateTime);
            Assert.Equal(1, stored.Fees.Count);
            Assert.Equal(25m, stored.TotalUnpaidFees);
            Assert.Equal(0m, stored.TotalPaidFees);
            // Counts fees of the given fee type by paid flag; the 25 fee is unpaid, so false
            // returns 1.
            Assert.Equal(1, stored.CheckFeeStatus(feeType.FeeTypeKey, false));

            foreach (ICondition cond in stored.Conditions)
            {
                // Each condition is approved and saved by its own Update before the status is
                // checked again.
                cond.IsApproved = true;
                Ok(cond.Update());
            }
            Assert.False(stored.CheckEndorsementStatus(false, ""));
            // With the check met, the endorsement moves along INIT's default next state to NEXT.
            Ok(stored.ProcessNextState());

            stored = LoadEndorsement(endr.EndorsementKey);
            Assert.Equal("J31NEXT", stored.ProcessState.Code);
            Assert.True(stored.IssuedDateTime.Year > 1);
            // The two log rows match the two states the endorsement has entered: INIT at Add and
            // NEXT here.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSTATUSLOG WHERE APLICENDRKEY = " + endr.EndorsementKey));
        }
    
        [Fact]
        public void J31_FinalStateStopsTheWorkflowAndActivitiesLinkToTheEndorsement()
        {
            LicenseType type = NewType("J31B");
            LicenseProcessState done = NewState(type, "J31BDONE", null);
            // Entering DONE sets the endorsement's status to Completed.
            done.EndorsementStatus = LicenseEndorsementStatus.Completed;
            Ok(done.Update());
            LicenseProcessState init = NewState(type, "J31BINIT", done);
            ConditionType zone = NewConditionType(type, "J31BZONE", null);
            ReviewType reviewType = New<ReviewType>("ReviewType");
            reviewType.Code = "J31BR";
            reviewType.Description = "J31B review";
            reviewType.LicenseType = type;
            Ok(reviewType.Add());
            // INIT has no checks, so Add carries the endorsement straight through to the final
            // DONE state, as the assertions below show.
            EndorsementType endrType = NewEndorsementType(type, "J31BE", init, done, init, done);
            LicenseApplication lic = NewLicense(type, "J31B-1");
            Endorsement endr = NewEndorsement(lic, endrType);
            Ok(endr.Add());

            Endorsement stored = LoadEndorsement(endr.EndorsementKey);
            Assert.Equal("J31BDONE", stored.ProcessState.Code);
            Assert.True(stored.IsFinalProcessState());
            Assert.Equal(LicenseEndorsementStatus.Completed, stored.Status);
            // Calling this at the final state still succeeds and leaves the state unchanged.
            Ok(stored.ProcessNextState());
            Assert.Equal("J31BDONE", LoadEndorsement(endr.EndorsementKey).ProcessState.Code);
            ILicenseProcessState nextState;
            // DONE has no default next state, so the out value is null and the Result carries
            // NoProcessStatesFound.
            Result res = stored.GetNextProcessState(out nextState);
            Assert.Null(nextState);
            Assert.Contains(res, e => e.Code == (long)ErrorSource.NoProcessStatesFound);

            EndorsementActivity condActivity = New<EndorsementActivity>("EndorsementActivity");
            condActivity.Endorsement = stored;
            Condition cond = NewCondition(zone, false, null);
            // Adding through the activity stores the condition for the license and links it to
            // this endorsement. Afterwards cond.License points to lic, and it counts among the
            // endorsement's conditions.
            Ok(condActivity.Add(lic, cond));
            EndorsementActivity reviewActivity = New<EndorsementActivity>("EndorsementActivity");
            reviewActivity.Endorsement = stored;
            Review review = New<Review>("Review");
            // Only the review type's code is set; the count of reviews below shows that the review
            // was added under the J31BR type.
            review.ReviewType.Code = reviewType.Code;
            review.IssuedDateTime = DateTime.Today;
            Ok(reviewActivity.Add(lic, review));

            stored = LoadEndorsement(endr.EndorsementKey);
            Assert.Equal(1, stored.Conditions.Count);
            Assert.Equal(1, stored.Reviews.Count);
            // The license reports the condition as an activity under the Condition activity type.
            Assert.True(lic.ActivityExists(cond.ConditionKey, EndorsementActivityType.Condition));
            Assert.Equal(lic.LicenseKey, cond.License.LicenseKey);
        }

        [Fact]
        public void J31_UpdateProcessStateByHandAddsTheStateActivitiesAndLogsIt()
        {
            LicenseType type = NewType("J31C");
            LicenseProcessState start = NewState(type, "J31CSTART", null);
            LicenseProcessState old = NewState(type, "J31COLD", null);
            LicenseProcessState hold = NewState(type, "J31CHOLD", null);
            hold.EndorsementStatus = LicenseEndorsementStatus.Deferred;
            Ok(hold.Update());
            NewConditionType(type, "J31CZONE", hold);
            // START is the initial state and has no default next, so after Add the endorsement
            // stays at START with no conditions.
            EndorsementType endrType = NewEndorsementType(type, "J31CE", start, null, start, hold, old);
            LicenseApplication lic = NewLicense(type, "J31C-1");
            Endorsement endr = NewEndorsement(lic, endrType);
            Ok(endr.Add());

            Endorsement stored = LoadEndorsement(endr.EndorsementKey);
            Assert.Equal("J31CSTART", stored.ProcessState.Code);
            Assert.Equal(0, stored.Conditions.Count);
            // Setting ProcessState alone only changes the object; UpdateProcessState saves it. The
            // three assertions after the reload show it applied HOLD's Deferred status, added
            // HOLD's ZONE condition and stored the log with HOLD's key.
            stored.ProcessState = hold;
            StatusLog log = New<StatusLog>("StatusLog");
            // The comment text is what the LICSTATUSLOG query below matches to find this log row.
            log.Comments = "J31C by hand";
            Ok(stored.UpdateProcessState(log));

            stored = LoadEndorsement(endr.EndorsementKey);
            Assert.Equal("J31CHOLD", stored.ProcessState.Code);
            Assert.Equal(LicenseEndorsementStatus.Deferred, stored.Status);
            Assert.Equal(1, stored.Conditions.Count);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICSTATUSLOG WHERE APLICENDRKEY = " + endr.EndorsementKey
                + " AND COMMENTS = 'J31C by hand' AND APLICPROCESSSTATEKEY = " + hold.ProcessStateKey));

            // A next state that expired on 15 January of last year is reported invalid.
            hold.DefaultNextState = old;
            Ok(hold.Update());
            old.ExpireDate = new DateTime(DateTime.Today.Year - 1, 1, 15);
            Ok(old.Update());
            ILicenseProcessState next;
            Result res = LoadEndorsement(endr.EndorsementKey).GetNextProcessState(out next);
            Assert.Contains(res, e => e.Code == (long)ErrorSource.InvalidState);
        }

        private Condition NewCondition(IConditionType condType, bool approved, IConditionApproval approval)
        {
            Condition cond = New<Condition>("Condition");
            cond.ConditionType = condType;
            cond.IsApproved = approved;
            if (approval != null)
                cond.ApprovalCode = approval;
            return cond;
        }

        private LicenseApplication LoadLicense(int key)
        {
            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseKey = key;
            Ok(lic.LoadByKey());
            return lic;
        }

        [Fact]
        public void J32_UnapprovedZoneConditionBlocksTheLicenseCheck()
        {
            LicenseType type = NewType("J32A");
            LicenseProcessState state = NewState(type, "J32ST", null);
            ConditionType zone = NewConditionType(type, "J32ZONE", state);
            ConditionType fire = NewConditionType(type, "J32FIRE", state);
            // One inspection check per condition type, each holding while that type has an
            // unapproved condition.
            ProcessStateStatusCheck zoneCheck = NewConditionCheck(state, zone, ProcessConditionValueItem.InspectionConditionCheck);
            ProcessStateStatusCheck fireCheck = NewConditionCheck(state, fire, ProcessConditionValueItem.InspectionConditionCheck);
            ConditionApproval hold = New<ConditionApproval>("ConditionApproval");
            hold.Code = "J32AHOLD";
            hold.Description = "Hold";
            Ok(hold.Add());
            ConditionApproval other = New<ConditionApproval>("ConditionApproval");
            other.Code = "J32AOTHER";
            other.Description = "Other";
            Ok(other.Add());
            // Approval checks count the approved conditions of the type that carry the check's approval code.
            ProcessStateStatusCheck holdCheck = NewConditionCheck(state, fire, ProcessConditionValueItem.ApprovalConditionCheck, hold);
            ProcessStateStatusCheck otherCheck = NewConditionCheck(state, fire, ProcessConditionValueItem.ApprovalConditionCheck, other);
            LicenseApplication lic = NewLicense(type, "J32A-1");
            Condition zoneCond = NewCondition(zone, false, null);
            // Conditions are added through the license: ZONE unapproved, and FIRE approved with
            // the hold code.
            Ok(lic.AddCondition(zoneCond));
            Ok(lic.AddCondition(NewCondition(fire, true, hold)));

            LicenseApplication stored = LoadLicense(lic.LicenseKey);
            Assert.Equal(2, stored.Conditions.Count);
            // ZONE's condition is unapproved, so its check blocks. FIRE's condition is approved,
            // so its inspection check does not block.
            Assert.True(stored.CheckLicenseStatusConditions(zoneCheck));
            Assert.False(stored.CheckLicenseStatusConditions(fireCheck));
            // The approved FIRE condition carries the hold code, so the hold check counts it. None
            // carries the other code, so the other check counts nothing.
            Assert.True(stored.CheckLicenseStatusConditions(holdCheck));
            Assert.False(stored.CheckLicenseStatusConditions(otherCheck));

            ComponentList condTypes;
            // Both condition types tied to this state are returned: ZONE and FIRE.
            Ok(type.GetProcessStateConditionTypes(state.ProcessStateKey, out condTypes));
            Assert.Equal(2, condTypes.Count);

            zoneCond.IsApproved = true;
            Ok(zoneCond.Update());
            // After ZONE's condition is approved and saved, a freshly loaded license no longer
            // blocks on its check.
            Assert.False(LoadLicense(lic.LicenseKey).CheckLicenseStatusConditions(zoneCheck));
        }

        [Fact]
        public void J32_EndorsementConditionsAreLinkedCountedAndUnlinked()
        {
            LicenseType type = NewType("J32B");
            ConditionType zone = NewConditionType(type, "J32BZONE", null);
            ConditionType fire = NewConditionType(type, "J32BFIRE", null);
            EndorsementType endrType = NewEndorsementType(type, "J32BE", null, null);
            LicenseApplication lic = NewLicense(type, "J32B-1");
            Endorsement endr = NewEndorsement(lic, endrType);
            Ok(endr.Add());

            ConditionApproval hold = New<ConditionApproval>("ConditionApproval");
            hold.Code = "J32BHOLD";
            hold.Description = "Hold";
            Ok(hold.Add());
            hold.Description = "On hold";
            // An approval code can be updated after it is added; only the description changes
            // here.
            Ok(hold.Update());

            Condition zoneCond = NewCondition(zone, true, hold);
            zoneCond.License = lic;
            zoneCond.EndorsementKey = endr.EndorsementKey;
            // Adding a condition with an EndorsementKey also stores an ENDRACTIVITY row. Two
            // conditions give the count of 2 checked below.
            Ok(zoneCond.Add());
            Condition fireCond = NewCondition(fire, false, null);
            fireCond.License = lic;
            fireCond.EndorsementKey = endr.EndorsementKey;
            Ok(fireCond.Add());
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.ENDRACTIVITY WHERE APLICENDRKEY = " + endr.EndorsementKey));

            Endorsement stored = LoadEndorsement(endr.EndorsementKey);
            // Only the ZONE condition is approved and carries J32BHOLD, so the count is 1.
            Assert.Equal(1, stored.CheckConditionStatus(false, "", "J32BHOLD", true));
            Assert.Equal(1, stored.CheckConditionStatus("J32BFIRE", false));
            Assert.Equal(0, stored.CheckConditionStatus("J32BZONE", false));
            DataTable rows = new DataTable();
            // The table is given twelve string columns before the call, which adds one row per
            // matching condition.
            for (int i = 0; i < 12; i++)
                rows.Columns.Add("c" + i, typeof(string));
            Assert.Equal(1, stored.CheckConditionStatus("", "J32BHOLD", true, ref rows));
            Assert.Equal(1, rows.Rows.Count);

            // Deleting the condition removes its LICCOND row and its activity link, which drops
            // the activity count from 2 to 1.
            Ok(zoneCond.Delete());
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCOND WHERE APLICCONDKEY = " + zoneCond.ConditionKey));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.ENDRACTIVITY WHERE APLICENDRKEY = " + endr.EndorsementKey));
            Assert.Equal(1, LoadEndorsement(endr.EndorsementKey).Conditions.Count);

            // The approval code is deleted once the condition that used it is gone, and its
            // LICCONDAPPROVAL row is checked by code.
            Ok(hold.Delete());
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_BusinessLicense.LICCONDAPPROVAL WHERE CODE = 'J32BHOLD'"));
        }
    }
}
