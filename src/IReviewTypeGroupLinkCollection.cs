namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewTypeGroupLink</c> collection.</summary>
  public interface IReviewTypeGroupLinkCollection : IReviewTypeGroupLinkCollectionBase
  {
  }
}
