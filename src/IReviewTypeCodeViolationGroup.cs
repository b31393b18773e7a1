namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewTypeCodeViolationGroup</c> component.</summary>
  public interface IReviewTypeCodeViolationGroup : IReviewTypeCodeViolationGroupBase
  {
  }
}
