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
        private readonly UserInfo user = new UserInfo("tester");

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

        [Fact]
        public void J27_AddReviewSetsDueDateAndNumbers()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J27A", out reviewType);

            Review first = NewReview(reviewType, new DateTime(2024, 5, 1));
            Result res = lic.AddReview(first);
            Assert.True(res.IsSuccess, res.ToString());
            Assert.True(first.ReviewKey > 1);
            Assert.Equal(new DateTime(2024, 5, 11), first.DueDate);
            Assert.Equal(1, first.ReviewTypeNumber);
            Assert.Equal("J27AS2", StateOf(lic));

            Review second = NewReview(reviewType, new DateTime(2024, 5, 1));
            res = lic.AddReview(second);
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(2, second.ReviewTypeNumber);

            Review storedFirst = New<Review>("Review");
            storedFirst.ReviewKey = first.ReviewKey;
            Assert.True(storedFirst.LoadByKey().IsSuccess);
            Assert.False(storedFirst.IsRelevantReview);
            Assert.Equal(reviewType.ReviewTypeKey, storedFirst.ReviewType.ReviewTypeKey);
            Assert.Equal(new DateTime(2024, 5, 11), storedFirst.DueDate);
        }

        [Fact]
        public void J27_DeleteInvalidTypeAndWorkDays()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J27B", out reviewType);
            Review first = NewReview(reviewType, new DateTime(2024, 5, 1));
            Assert.True(lic.AddReviewWithNoNextState(first).IsSuccess);
            Review second = NewReview(reviewType, new DateTime(2024, 5, 1));
            Assert.True(lic.AddReviewWithNoNextState(second).IsSuccess);
            Assert.Equal("J27BS1", StateOf(lic));

            // Deleting the relevant review #2 hands the relevant flag back to #1.
            Review toDelete = New<Review>("Review");
            toDelete.ReviewKey = second.ReviewKey;
            toDelete.LoadByKey();
            Result res = lic.DeleteLicenseReview(toDelete);
            Assert.True(res.IsSuccess, res.ToString());
            Review gone = New<Review>("Review");
            gone.ReviewKey = second.ReviewKey;
            Assert.True(gone.LoadByKey().IsNoDataFound);
            Review back = New<Review>("Review");
            back.ReviewKey = first.ReviewKey;
            back.LoadByKey();
            Assert.True(back.IsRelevantReview);

            // A review type code that the license type does not have is refused, and nothing is stored.
            Review wrong = New<Review>("Review");
            wrong.ReviewType.Code = "J27BX";
            res = lic.AddReview(wrong);
            Assert.Equal(4113004L, res[res.Count - 1].Code);
            Assert.False(wrong.ReviewKey > 1);

            // Due on work days: 5 business days from Friday 2024-05-03 is Friday 2024-05-10.
            reviewType.IsDueOnWorkDays = true;
            reviewType.DueByDays = 5;
            Assert.True(reviewType.Update().IsSuccess);
            Review workDays = NewReview(reviewType, new DateTime(2024, 5, 3));
            res = lic.AddReviewWithNoNextState(workDays);
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(new DateTime(2024, 5, 10), workDays.DueDate);
        }

        [Fact]
        public void J27_AutoAssignsReviewerFromAssignmentGroup()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J27C", out reviewType);
            ServerApplication.Register(2701, "J27C assignment group", args => "J27CGRP");
            Welririx.Core.EventHandler formula = new Welririx.Core.EventHandler();
            formula.HandlerKey = 2701;
            Assert.True(formula.LoadByKey().IsSuccess);
            reviewType.AssignmentGroupFormula = formula;
            Assert.True(reviewType.Update().IsSuccess);

            LicenseReviewAssignmentGroup group = New<LicenseReviewAssignmentGroup>("LicenseReviewAssignmentGroup");
            group.AssignmentGroup = "J27CGRP";
            group.ObjectModel = "Welririx.CDR.BusinessLicense.LicenseApplication";
            group.Property = "Reviews.ReviewType";
            Result res = group.Add();
            Assert.True(res.IsSuccess, res.ToString());
            Welririx.Resources.IEmployee reviewer = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", user);
            reviewer.EmployeeID = "J27CE";
            Assert.True(reviewer.Add().IsSuccess);
            LicenseReviewAssignment assignment = New<LicenseReviewAssignment>("LicenseReviewAssignment");
            assignment.LicenseType = lic.LicenseType;
            assignment.ReviewType = reviewType;
            assignment.AssignmentGroup = group;
            assignment.AssignmentArea = reviewType.Code;
            assignment.Reviewer = reviewer;
            res = assignment.Add();
            Assert.True(res.IsSuccess, res.ToString());

            Review review = NewReview(reviewType, new DateTime(2024, 5, 1));
            res = lic.AddReviewWithNoNextState(review);
            Assert.True(res.IsSuccess, res.ToString());
            Review stored = New<Review>("Review");
            stored.ReviewKey = review.ReviewKey;
            stored.LoadByKey();
            Assert.True(stored.IsAssigned);
            Assert.Equal("J27CE", stored.AssignedTo.EmployeeID);
        }

        [Fact]
        public void J28_AssignStartAndCompleteReview()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J28A", out reviewType);
            Welririx.Resources.IEmployee reviewer = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", user);
            reviewer.EmployeeID = "J28E";
            Assert.True(reviewer.Add().IsSuccess);
            Review review = NewReview(reviewType, new DateTime(2024, 5, 1));
            Assert.True(lic.AddReviewWithNoNextState(review).IsSuccess);

            Result res = review.AssignReview(reviewer);
            Assert.True(res.IsSuccess, res.ToString());
            review.StartDateTime = new DateTime(2024, 5, 2);
            res = review.StartReview();
            Assert.True(res.IsSuccess, res.ToString());
            DateTime before = DateTime.Now.AddMinutes(-1);
            res = review.CompleteReview();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.True(review.ResultDateTime > before);
            Assert.Equal("tester", review.ResultBy.EmployeeID);

            Review stored = New<Review>("Review");
            stored.ReviewKey = review.ReviewKey;
            stored.LoadByKey();
            Assert.True(stored.IsAssigned);
            Assert.Equal("J28E", stored.AssignedTo.EmployeeID);
            Assert.True(stored.IsReviewStarted);
            Assert.Equal("tester", stored.ResultBy.EmployeeID);
            Assert.True(stored.ResultDateTime > before);
        }

        // A result code of the license's reviews, with its action.
        private ReviewResult NewResult(string code, LicenseReviewResultAction action, string autoResolve)
        {
            ReviewResult result = New<ReviewResult>("ReviewResult");
            result.Code = code;
            result.Description = code;
            result.ResultAction = action;
            if (autoResolve != null)
                result.AutoResolveProblem.Code = autoResolve;
            Assert.True(result.Add().IsSuccess);
            return result;
        }

        private void EnsureResolution(string code)
        {
            ProblemResolution resolution = New<ProblemResolution>("ProblemResolution");
            resolution.Code = code;
            if (!resolution.LoadByKey().IsNoDataFound)
                return;
            resolution.Code = code;
            resolution.Description = code;
            Assert.True(resolution.Add().IsSuccess);
        }

        private void AddProblems(Review review, string prefix, int count)
        {
            for (int i = 1; i <= count; i++)
            {
                CodeViolation violation = New<CodeViolation>("CodeViolation");
                violation.Code = prefix + i;
                violation.Description = prefix + i;
                Assert.True(violation.Add().IsSuccess);
                ReviewProblem problem = New<ReviewProblem>("ReviewProblem");
                problem.Review = review;
                problem.CodeViolation = violation;
                Result res = problem.Add();
                Assert.True(res.IsSuccess, res.ToString());
            }
        }

        [Fact]
        public void J29_ReReviewResultAddsNextReview()
        {
            ReviewType reviewType;
            LicenseApplication lic = NewLicense("J29A", out reviewType);
            NewResult("J29AREV", LicenseReviewResultAction.AddReReview, null);
            EnsureResolution("Transfer");
            Review review = NewReview(reviewType, new DateTime(2024, 5, 1));
            Assert.True(lic.AddReviewWithNoNextState(review).IsSuccess);
            AddProblems(review, "J29AV", 2);

            Review resulted = New<Review>("Review");
            resulted.ReviewKey = review.ReviewKey;
            resulted.LoadByKey();
            resulted.ReviewResult.Code = "J29AREV";
            Result res = resulted.RecordReviewResult();
            Assert.True(res.IsSuccess, res.ToString());

            LicenseApplication again = New<LicenseApplication>("LicenseApplication");
            again.LicenseKey = lic.LicenseKey;
            again.LoadByKey();
            IReview reReview;
            again.GetRelevantReview(reviewType.ReviewTypeKey, out reReview);
            Assert.NotNull(reReview);
            Assert.NotEqual(review.ReviewKey, reReview.ReviewKey);
            Assert.Equal(2, reReview.ReviewTypeNumber);
            Assert.Equal(2u, reReview.GetOpenProblemCount());
            Review first = New<Review>("Review");
            first.ReviewKey = review.ReviewKey;
            first.LoadByKey();
            Assert.False(first.IsRelevantReview);
            Assert.Equal(0u, first.GetOpenProblemCount());
            int transferred = 0;
            foreach (IReviewProblem problem in first.ReviewProblems)
            {
                Assert.Equal("Transfer", problem.Resolution.Code);
                transferred++;
            }
            Assert.Equal(2, transferred);
        }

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
            Assert.True(lic.AddReviewWithNoNextState(review).IsSuccess);

            // Bulk add: one problem without its code violation makes the whole list roll back.
            ReviewProblemCollection problems = New<ReviewProblemCollection>("ReviewProblemCollection");
            for (int i = 1; i <= 3; i++)
            {
                ReviewProblem problem = New<ReviewProblem>("ReviewProblem");
                problem.Review = review;
                if (i < 3)
                {
                    CodeViolation violation = New<CodeViolation>("CodeViolation");
                    violation.Code = "J29BV" + i;
                    violation.Description = "J29BV" + i;
                    Assert.True(violation.Add().IsSuccess);
                    problem.CodeViolation = violation;
                }
                problems.Add(problem);
            }
            Assert.False(problems.ManageBulkAddReviewProblems().IsSuccess);
            Review stored = Reload(review);
            Assert.Equal(0u, stored.GetOpenProblemCount());
            problems.Remove(problems[2]);
            Result res = problems.ManageBulkAddReviewProblems();
            Assert.True(res.IsSuccess, res.ToString());
            Assert.Equal(2u, Reload(review).GetOpenProblemCount());

            // Refused results: auto-resolve without a resolution code, and a re-review through the one-step record.
            stored = Reload(review);
            stored.ReviewResult.Code = "J29BNOCODE";
            Assert.Equal(4113994L, stored.RecordReviewResult(true)[0].Code);
            stored = Reload(review);
            stored.ReviewResult.Code = "J29BREV";
            Assert.Equal(4113998L, stored.RecordReviewResult(true)[0].Code);
            Assert.Equal(" ", Reload(review).ReviewResult.Code);
            // The workflow holds the license in S1 while the review has no result.
            Ok(lic.ProcessNextState());
            Assert.Equal("J29BS1", StateOf(lic));

            // Auto-resolve closes the open problems with the result's resolution code and the completed date.
            stored = Reload(review);
            stored.StartDateTime = new DateTime(2024, 5, 2);
            stored.CompletedDateTime = new DateTime(2024, 5, 3);
            stored.ReviewResult.Code = "J29BFIXED";
            res = stored.RecordReviewResult();
            Assert.True(res.IsSuccess, res.ToString());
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

        private Review Reload(Review review)
        {
            Review stored = New<Review>("Review");
            stored.ReviewKey = review.ReviewKey;
            Assert.True(stored.LoadByKey().IsSuccess);
            return stored;
        }
    }
}
