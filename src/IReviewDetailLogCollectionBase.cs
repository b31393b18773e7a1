namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetailLog</c> collection base.</summary>
  public interface IReviewDetailLogCollectionBase : IComponentCollection
  {
    /// <summary>Review Detail</summary>
    int ReviewDetail { get; set; }
  }
}
