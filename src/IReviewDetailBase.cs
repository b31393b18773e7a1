namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetail</c> generated base.</summary>
  public interface IReviewDetailBase : IComponent
  {
    /// <summary>Review</summary>
    IReview Review { get; set; }
    /// <summary>Review Detail Key</summary>
    int ReviewDetailKey { get; set; }
    /// <summary>Review Detail Type</summary>
    IReviewDetailType ReviewDetailType { get; set; }
  }
}
