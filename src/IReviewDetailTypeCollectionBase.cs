namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetailType</c> collection base.</summary>
  public interface IReviewDetailTypeCollectionBase : IComponentCollection
  {
    /// <summary>Review Type</summary>
    int ReviewType { get; set; }
  }
}
