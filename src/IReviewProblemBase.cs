namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewProblem</c> generated base.</summary>
  public interface IReviewProblemBase : IComponent
  {
    /// <summary>Code Violation</summary>
    Welririx.CDR.BusinessLicense.ICodeViolation CodeViolation { get; set; }
    /// <summary>Comments</summary>
    System.String Comments { get; set; }
    /// <summary>Recorded By</summary>
    Welririx.Resources.IEmployee RecordedBy { get; set; }
    /// <summary>Recorded Date</summary>
    System.DateTime RecordedDate { get; set; }
    /// <summary>Recorded Version</summary>
    System.String RecordedVersion { get; set; }
    /// <summary>Resolution</summary>
    Welririx.CDR.BusinessLicense.IProblemResolution Resolution { get; }
    /// <summary>Resolution Date</summary>
    System.DateTime ResolutionDate { get; set; }
    /// <summary>Review Problem Key</summary>
    System.Int32 ReviewProblemKey { get; set; }
  }
}
