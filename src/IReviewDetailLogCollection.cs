namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetailLog</c> collection.</summary>
  public interface IReviewDetailLogCollection : IReviewDetailLogCollectionBase
  {
  }
}
