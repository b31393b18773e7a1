using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.BusinessLicense;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // J27-J29: reviews of a license, added, assigned, completed and resulted through the stand-in host.
    public class ReviewTests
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

        // A license type with one review type (due in 10 calendar days) and two process states S1 -> S2, and a
        // license of that type in S1, added as plainly as the module allows. With blockOnOpenReview, S1 has a
        // review check that holds the license while the relevant review of the type has no result.
        private LicenseApplication NewLicense(string prefix, out ReviewType reviewType, bool blockOnOpenReview = false)
        {
            LicenseType type = New<LicenseType>("LicenseType");
            type.LicenseType = prefix + "T";
            type.Description = prefix + " type";
            Ok(type.Add());

            reviewType = New<ReviewType>("ReviewType");
            reviewType.Code = prefix + "R";
            reviewType.Description = prefix + " review";
            reviewType.LicenseType = type;
            reviewType.DueByDays = 10;
            Ok(reviewType.Add());

            LicenseProcessState s2 = New<LicenseProcessState>("LicenseProcessState");
            s2.LicenseType = type;
            s2.Code = prefix + "S2";
            Ok(s2.Add());
            LicenseProcessState s1 = New<LicenseProcessState>("LicenseProcessState");
            s1.LicenseType = type;
            s1.Code = prefix + "S1";
            s1.DefaultNextState = s2;
            Ok(s1.Add());
            if (blockOnOpenReview)
            {
                ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
                check.ProcessState = s1;
                check.CheckType = LicenseProcessStateCheckType.Reviews;
                check.CheckTitle = prefix + "R must have a result";
                Ok(check.Add());
                ProcessStateReviewStatusCheck reviewCheck = New<ProcessStateReviewStatusCheck>("ProcessStateReviewStatusCheck");
                reviewCheck.ProcessStateStatusCheck = check;
                reviewCheck.ReviewType = reviewType;
                Ok(reviewCheck.Add());
            }

            LicenseApplication lic = New<LicenseApplication>("LicenseApplication");
            lic.LicenseNumber = prefix + "-1";
            lic.LicenseType = type;
            lic.ProcessState = s1;
            Welririx.Resources.IContact licensee = (Welririx.Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", user);
            Ok(licensee.Add());
            lic.Licensee = licensee;
            Ok(lic.AddWithoutInitialProcessing());
            return lic;
        }

        private string StateOf(LicenseApplication lic)
        {
            LicenseApplication stored = New<LicenseApplication>("LicenseApplication");
            stored.LicenseKey = lic.LicenseKey;
            Ok(stored.LoadByKey());
            return stored.ProcessState.Code;
        }

        private Review NewReview(ReviewType reviewType, DateTime issued)
        {
            Review review = New<Review>("Review");
            review.ReviewType.Code = reviewType.Code;
            review.IssuedDateTime = issued;
            return review;
        }

        private Review Reload(IReview review)
        {
            Review stored = New<Review>("Review");
            stored.ReviewKey = review.ReviewKey;
            Ok(stored.LoadByKey());
            return stored;
        }

        private Welririx.Resources.IEmployee NewEmployee(string id)
        {
            Welririx.Resources.IEmployee employee = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", user);
            employee.EmployeeID = id;
            Ok(employee.Add());
            return employee;
        }

        // J27: the review type is validated by code, the due date is issued date + 10 days, numbers run 1, 2 (the
        // prior one stops being relevant), and the workflow runs on (S1 -> S2).
        [Fact]
        public void J27_AddReviewSetsDueDateAndNumbers()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J27A", out reviewType);

            Review first = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReview(first));
            Assert.True(first.ReviewKey > 1);
            Assert.Equal(new DateTime(2024, 5, 11), first.DueDate);
            Assert.Equal(1, first.ReviewTypeNumber);
            Assert.Equal("J27AS2", StateOf(lic));

            Review second = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReview(second));
            Assert.Equal(2, second.ReviewTypeNumber);

            Review storedFirst = Reload(first);
            Assert.False(storedFirst.IsRelevantReview);
            Assert.Equal(reviewType.ReviewTypeKey, storedFirst.ReviewType.ReviewTypeKey);
            Assert.Equal(new DateTime(2024, 5, 11), storedFirst.DueDate);
            Assert.True(Reload(second).IsRelevantReview);

            // A review with no issued date has no issuer, though its user is an employee.
            Review undated = New<Review>("Review");
            undated.ReviewType.Code = reviewType.Code;
            Ok(lic.AddReviewWithNoNextState(undated));
            Assert.Equal(" ", Reload(undated).IssuedBy.EmployeeID);
        }

        // J27: without next state the license stays put; deleting the relevant review hands the flag back; an unknown
        // review type is refused; a type due on work days skips the weekend.
        [Fact]
        public void J27_DeleteInvalidTypeAndWorkDays()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J27B", out reviewType);
            Review first = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReviewWithNoNextState(first));
            Review second = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReviewWithNoNextState(second));
            Assert.Equal("J27BS1", StateOf(lic));

            Ok(lic.DeleteLicenseReview(Reload(second)));
            Review gone = New<Review>("Review");
            gone.ReviewKey = second.ReviewKey;
            Assert.True(gone.LoadByKey().IsNoDataFound);
            Assert.True(Reload(first).IsRelevantReview);

            Review wrong = New<Review>("Review");
            wrong.ReviewType.Code = "J27BX";
            Result res = lic.AddReview(wrong);
            Assert.Equal(4113004L, res[res.Count - 1].Code);
            Assert.False(wrong.ReviewKey > 1);

            // 5 business days from Friday 2024-05-03 is Friday 2024-05-10.
            reviewType.IsDueOnWorkDays = true;
            reviewType.DueByDays = 5;
            Ok(reviewType.Update());
            Review workDays = NewReview(reviewType, new DateTime(2024, 5, 3));
            Ok(lic.AddReviewWithNoNextState(workDays));
            Assert.Equal(new DateTime(2024, 5, 10), workDays.DueDate);

            // By code alone: the license's save stores a review of that type.
            Ok(lic.AddReview(reviewType.Code));
            Ok(lic.Update());
            IReview byCode = (IReview)lic.Reviews[lic.Reviews.Count - 1];
            Assert.Equal(reviewType.ReviewTypeKey, Reload(byCode).ReviewType.ReviewTypeKey);
        }

        // J27: the type's assignment group formula names a group keyed on the review type; its reviewer is assigned.
        [Fact]
        public void J27_AutoAssignsReviewerFromAssignmentGroup()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J27C", out reviewType);
            ServerApplication.Register(2701, "J27C assignment group", args => "J27CGRP");
            Welririx.Core.EventHandler formula = new Welririx.Core.EventHandler();
            formula.HandlerKey = 2701;
            Ok(formula.LoadByKey());
            reviewType.AssignmentGroupFormula = formula;
            Ok(reviewType.Update());

            LicenseReviewAssignmentGroup group = New<LicenseReviewAssignmentGroup>("LicenseReviewAssignmentGroup");
            group.AssignmentGroup = "J27CGRP";
            group.ObjectModel = "Welririx.CDR.BusinessLicense.LicenseApplication";
            group.Property = "Reviews.ReviewType";
            Ok(group.Add());
            LicenseReviewAssignment assignment = New<LicenseReviewAssignment>("LicenseReviewAssignment");
            assignment.LicenseType = lic.LicenseType;
            assignment.ReviewType = reviewType;
            assignment.AssignmentGroup = group;
            assignment.AssignmentArea = reviewType.Code;
            assignment.Reviewer = NewEmployee("J27CE");
            Ok(assignment.Add());

            Review review = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReviewWithNoNextState(review));
            Review stored = Reload(review);
            Assert.True(stored.IsAssigned);
            Assert.Equal("J27CE", stored.AssignedTo.EmployeeID);
        }

        // J28: department, reviewer, start and completion are written; completing stamps now and the user's name; a
        // review completed before it started is refused on save.
        [Fact]
        public void J28_AssignStartAndCompleteReview()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J28A", out reviewType);
            Welririx.Resources.IEmployee reviewer = NewEmployee("J28E");
            Department department = New<Department>("Department");
            department.Code = "J28D";
            department.Description = "J28 department";
            Ok(department.Add());
            // The reviewing user is an employee too (CompleteReview records the user name as ResultBy).
            NewEmployee("J28U");
            Review review = (Review)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Review", new UserInfo("J28U"));
            review.ReviewType.Code = reviewType.Code;
            review.IssuedDateTime = new DateTime(2024, 5, 1);
            Ok(lic.AddReviewWithNoNextState(review));

            // Starting without a start date does nothing.
            Ok(review.StartReview());
            Assert.False(Reload(review).IsReviewStarted);

            Ok(review.AssignDepartment(department));
            // An assignee who is not an employee is refused (4113005) and nothing is stored.
            Welririx.Resources.IEmployee unknown = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", user);
            unknown.EmployeeID = "J28X";
            Result res = review.AssignReview(unknown);
            Assert.Contains(res, e => e.Code == 4113005);
            Assert.False(Reload(review).IsAssigned);
            Assert.True(unknown.LoadByKey().IsNoDataFound);
            Ok(review.AssignReview(reviewer));
            review.StartDateTime = new DateTime(2024, 5, 2);
            Ok(review.StartReview());
            DateTime before = DateTime.Now.AddMinutes(-1);
            Ok(review.CompleteReview());
            Assert.True(review.ResultDateTime > before);
            Assert.Equal("J28U", review.ResultBy.EmployeeID);

            Review stored = Reload(review);
            Assert.Equal("J28D", stored.Department.Code);
            Assert.True(stored.IsAssigned);
            Assert.Equal("J28E", stored.AssignedTo.EmployeeID);
            Assert.True(stored.IsReviewStarted);
            Assert.Equal("J28U", stored.ResultBy.EmployeeID);
            Assert.True(stored.ResultDateTime > before);

            // The flag-only assignment writes just the assigned flag.
            Review other = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReviewWithNoNextState(other));
            Assert.False(Reload(other).IsAssigned);
            other.AssignedTo = reviewer;
            Ok(other.AssignReview());
            Assert.True(Reload(other).IsAssigned);

            // A review completed before it started is not saved (4113997).
            other.StartDateTime = new DateTime(2024, 5, 3);
            other.CompletedDateTime = new DateTime(2024, 5, 2);
            Assert.Equal(4113997, other.Update().Code);
            Assert.True(Reload(other).CompletedDateTime.Year <= 1);
        }

        // A review result code with its action (and auto-resolution code).
        private void NewResult(string code, LicenseReviewResultAction action, string autoResolve)
        {
            ReviewResult result = New<ReviewResult>("ReviewResult");
            result.Code = code;
            result.Description = code;
            result.ResultAction = action;
            if (autoResolve != null)
                result.AutoResolveProblem.Code = autoResolve;
            Ok(result.Add());
        }

        // A problem resolution code ("Transfer" is the module's own, so it is added only when missing).
        private void EnsureResolution(string code)
        {
            ProblemResolution resolution = New<ProblemResolution>("ProblemResolution");
            resolution.Code = code;
            if (!resolution.LoadByKey().IsNoDataFound)
                return;
            resolution.Code = code;
            resolution.Description = code;
            Ok(resolution.Add());
        }

        private ReviewProblem NewProblem(IReview review, string violationCode)
        {
            ReviewProblem problem = New<ReviewProblem>("ReviewProblem");
            problem.Review = review;
            if (violationCode != null)
            {
                CodeViolation violation = New<CodeViolation>("CodeViolation");
                violation.Code = violationCode;
                violation.Description = violationCode;
                Ok(violation.Add());
                problem.CodeViolation = violation;
            }
            return problem;
        }

        // J29: result "REVISE" (AddReReview) closes #1's problems as "Transfer", adds re-review #2 carrying them
        // open, #1 stops being relevant, and the workflow runs on.
        [Fact]
        public void J29_ReReviewResultAddsNextReview()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J29A", out reviewType);
            NewResult("J29AREVISE", LicenseReviewResultAction.AddReReview, null);
            EnsureResolution("Transfer");
            Review review = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReviewWithNoNextState(review));
            Ok(NewProblem(review, "J29AV1").Add());
            Ok(NewProblem(review, "J29AV2").Add());
            Assert.Equal("J29AS1", StateOf(lic));

            Review resulted = Reload(review);
            resulted.ReviewResult.Code = "J29AREVISE";
            Ok(resulted.RecordReviewResult());

            LicenseApplication again = New<LicenseApplication>("LicenseApplication");
            again.LicenseKey = lic.LicenseKey;
            Ok(again.LoadByKey());
            IReview reReview;
            Ok(again.GetRelevantReview(reviewType.ReviewTypeKey, out reReview));
            Assert.NotEqual(review.ReviewKey, reReview.ReviewKey);
            Assert.Equal(2, reReview.ReviewTypeNumber);
            Assert.Equal(2u, reReview.GetOpenProblemCount());
            Assert.Equal(" ", Reload(reReview).IssuedBy.EmployeeID);
            Review first = Reload(review);
            Assert.False(first.IsRelevantReview);
            Assert.Equal("J29AREVISE", first.ReviewResult.Code);
            int transferred = 0;
            foreach (IReviewProblem problem in first.ReviewProblems)
            {
                Assert.Equal("Transfer", problem.Resolution.Code);
                transferred++;
            }
            Assert.Equal(2, transferred);
            Assert.Equal("J29AS2", StateOf(lic));
        }

        // J29: a re-review that cannot be added (assigned to an employee who does not exist) fails the result and
        // nothing is committed: #1 keeps no result and stays the relevant review, and the workflow stays put.
        [Fact]
        public void J29_FailedReReviewCommitsNothing()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J29C", out reviewType);
            NewResult("J29CREVISE", LicenseReviewResultAction.AddReReview, null);
            Review review = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReviewWithNoNextState(review));

            Review resulted = Reload(review);
            resulted.ReviewResult.Code = "J29CREVISE";
            Review reReview = New<Review>("Review");
            reReview.AssignedTo.EmployeeID = "J29CNOBODY";
            Assert.False(resulted.RecordReviewResult(reReview, null).IsSuccess);

            Review stored = Reload(review);
            Assert.Equal(" ", stored.ReviewResult.Code);
            Assert.True(stored.IsRelevantReview);
            Assert.Equal("J29CS1", StateOf(lic));
        }

        // J29: bulk add is all or nothing; results the one-step record refuses; auto-resolve closes the problems
        // and lets the held workflow run on.
        [Fact]
        public void J29_BulkProblemsAutoResolveAndRefusedResults()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J29B", out reviewType, true);
            NewResult("J29BNOCODE", LicenseReviewResultAction.AutoResolveProblems, null);
            NewResult("J29BREV", LicenseReviewResultAction.AddReReview, null);
            EnsureResolution("J29BFIX");
            NewResult("J29BFIXED", LicenseReviewResultAction.AutoResolveProblems, "J29BFIX");
            Review review = NewReview(reviewType, new DateTime(2024, 5, 1));
            Ok(lic.AddReviewWithNoNextState(review));

            // One problem without its code violation rolls the whole list back.
            ReviewProblemCollection problems = New<ReviewProblemCollection>("ReviewProblemCollection");
            problems.Add(NewProblem(review, "J29BV1"));
            problems.Add(NewProblem(review, "J29BV2"));
            problems.Add(NewProblem(review, null));
            Assert.False(problems.ManageBulkAddReviewProblems().IsSuccess);
            Assert.Equal(0u, Reload(review).GetOpenProblemCount());
            problems.Remove(problems[2]);
            Ok(problems.ManageBulkAddReviewProblems());
            Assert.Equal(2u, Reload(review).GetOpenProblemCount());

            // Auto-resolve without a resolution code, and a re-review of the relevant review, are refused.
            Review stored = Reload(review);
            stored.ReviewResult.Code = "J29BNOCODE";
            Assert.Equal(4113994L, stored.RecordReviewResult(true)[0].Code);
            stored = Reload(review);
            stored.ReviewResult.Code = "J29BREV";
            Assert.Equal(4113998L, stored.RecordReviewResult(true)[0].Code);
            Assert.Equal(" ", Reload(review).ReviewResult.Code);
            Ok(lic.ProcessNextState());
            Assert.Equal("J29BS1", StateOf(lic));

            stored = Reload(review);
            stored.StartDateTime = new DateTime(2024, 5, 2);
            stored.CompletedDateTime = new DateTime(2024, 5, 3);
            stored.ReviewResult.Code = "J29BFIXED";
            Ok(stored.RecordReviewResult());
            stored = Reload(review);
            Assert.Equal("J29BFIXED", stored.ReviewResult.Code);
            Assert.Equal(0u, stored.GetOpenProblemCount());
            int closed = 0;
            foreach (IReviewProblem problem in stored.ReviewProblems)
            {
                Assert.Equal("J29BFIX", problem.Resolution.Code);
                Assert.Equal(new DateTime(2024, 5, 3), problem.ResolutionDate);
                closed++;
            }
            Assert.Equal(2, closed);
            Assert.Equal("J29BS2", StateOf(lic));
        }
    }
}
