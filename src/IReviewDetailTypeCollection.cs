namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetailType</c> collection.</summary>
  public interface IReviewDetailTypeCollection : IReviewDetailTypeCollectionBase
  {
  }
}
