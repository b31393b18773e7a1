namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Resources;

  /// <summary><c>Review</c> generated base.</summary>
  public interface IReviewBase : IComponent
  {
    /// <summary>Actual Time</summary>
    double ActualTime { get; }
    /// <summary>Assigned To</summary>
    IEmployee AssignedTo { get; set; }
    /// <summary>Completed By</summary>
    IEmployee CompletedBy { get; }
    /// <summary>Completed Date Time</summary>
    DateTime CompletedDateTime { get; }
    /// <summary>Department</summary>
    IDepartment Department { get; set; }
    /// <summary>Due Date</summary>
    DateTime DueDate { get; }
    /// <summary>Is Assigned</summary>
    bool IsAssigned { get; set; }
    /// <summary>Is Complete</summary>
    bool IsComplete { get; set; }
    /// <summary>Is Computer Generated</summary>
    bool IsComputerGenerated { get; set; }
    /// <summary>Is Generated Based On Result</summary>
    bool IsGeneratedBasedOnResult { get; set; }
    /// <summary>Is Relevant Review</summary>
    bool IsRelevantReview { get; set; }
    /// <summary>Is Review Started</summary>
    bool IsReviewStarted { get; set; }
    /// <summary>Issued By</summary>
    IEmployee IssuedBy { get; set; }
    /// <summary>Issued Date Time</summary>
    DateTime IssuedDateTime { get; }
    /// <summary>License Application</summary>
    ILicenseApplication LicenseApplication { get; set; }
    /// <summary>Logs</summary>
    ILogCollection Logs { get; }
    /// <summary>Result By</summary>
    IEmployee ResultBy { get; set; }
    /// <summary>Result Date Time</summary>
    DateTime ResultDateTime { get; }
    /// <summary>Review Key</summary>
    int ReviewKey { get; set; }
    /// <summary>Review Problems</summary>
    IReviewProblemCollection ReviewProblems { get; }
    /// <summary>Review Result</summary>
    IReviewResult ReviewResult { get; }
    /// <summary>Review Type</summary>
    IReviewType ReviewType { get; set; }
    /// <summary>Review Type Number</summary>
    int ReviewTypeNumber { get; set; }
    /// <summary>Start Date Time</summary>
    DateTime StartDateTime { get; }
    /// <summary>Started By</summary>
    IEmployee StartedBy { get; }
  }
}
