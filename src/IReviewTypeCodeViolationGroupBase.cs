namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewTypeCodeViolationGroup</c> generated base.</summary>
  public interface IReviewTypeCodeViolationGroupBase : IComponent
  {
    /// <summary>Review Type</summary>
    IReviewType ReviewType { get; }
  }
}
