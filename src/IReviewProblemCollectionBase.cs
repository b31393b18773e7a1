namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewProblem</c> collection base.</summary>
  public interface IReviewProblemCollectionBase : IComponentCollection
  {
    /// <summary>Review</summary>
    int Review { get; set; }
  }
}
