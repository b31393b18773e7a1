namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Review</c> collection.</summary>
  public interface IReviewCollection : IReviewCollectionBase
  {
  }
}
