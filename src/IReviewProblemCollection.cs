namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewProblem</c> collection.</summary>
  public interface IReviewProblemCollection : IReviewProblemCollectionBase
  {
  }
}
