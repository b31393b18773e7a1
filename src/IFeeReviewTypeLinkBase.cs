namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeReviewTypeLink</c> generated base.</summary>
  public interface IFeeReviewTypeLinkBase : IComponent
  {
    /// <summary>Fee Type</summary>
    IFeeType FeeType { get; set; }
    /// <summary>Review Type</summary>
    IReviewType ReviewType { get; set; }
  }
}
