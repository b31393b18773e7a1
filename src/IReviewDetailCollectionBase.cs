namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetail</c> collection base.</summary>
  public interface IReviewDetailCollectionBase : IComponentCollection
  {
    /// <summary>Review</summary>
    int Review { get; set; }
    /// <summary>Review Detail Type</summary>
    int ReviewDetailType { get; set; }
  }
}
