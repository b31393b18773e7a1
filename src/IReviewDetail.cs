namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetail</c> component.</summary>
  public interface IReviewDetail : IReviewDetailBase
  {
  }
}
