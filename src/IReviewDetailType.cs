namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetailType</c> component.</summary>
  public interface IReviewDetailType : IReviewDetailTypeBase
  {
  }
}
