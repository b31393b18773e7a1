namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeReviewTypeLink</c> collection base.</summary>
  public interface IFeeReviewTypeLinkCollectionBase : IComponentCollection
  {
    /// <summary>Fee Type</summary>
    int FeeType { get; set; }
    /// <summary>Review Type</summary>
    int ReviewType { get; set; }
  }
}
