namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewResult</c> collection.</summary>
  public interface IReviewResultCollection : IReviewResultCollectionBase
  {
  }
}
