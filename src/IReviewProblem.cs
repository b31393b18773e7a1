namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewProblem</c> component.</summary>
  public interface IReviewProblem : IReviewProblemBase
  {
    /// <summary>Add Review Problem</summary>
    Result AddReviewProblem();
    /// <summary>Update Review Problem</summary>
    Result UpdateReviewProblem();
  }
}
