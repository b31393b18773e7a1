namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewType</c> collection.</summary>
  public interface IReviewTypeCollection : IReviewTypeCollectionBase
  {
  }
}
