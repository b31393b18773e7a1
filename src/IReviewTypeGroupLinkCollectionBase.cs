namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewTypeGroupLink</c> collection base.</summary>
  public interface IReviewTypeGroupLinkCollectionBase : IComponentCollection
  {
    /// <summary>Filter Group</summary>
    int FilterGroup { get; set; }
    /// <summary>Review Type</summary>
    int ReviewType { get; set; }
  }
}
