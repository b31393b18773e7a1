namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetail</c> collection.</summary>
  public interface IReviewDetailCollection : IReviewDetailCollectionBase
  {
  }
}
