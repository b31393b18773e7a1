namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetailLog</c> generated base.</summary>
  public interface IReviewDetailLogBase : IComponent
  {
    /// <summary>Detail Last Modified By</summary>
    string DetailLastModifiedBy { get; set; }
    /// <summary>Detail Last Modified Date Time</summary>
    System.DateTime DetailLastModifiedDateTime { get; set; }
    /// <summary>Review Detail</summary>
    Welririx.CDR.BusinessLicense.IReviewDetail ReviewDetail { get; }
  }
}
