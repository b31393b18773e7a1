namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewResultGroupLink</c> collection.</summary>
  public interface IReviewResultGroupLinkCollection : IReviewResultGroupLinkCollectionBase
  {
  }
}
