namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewResultGroupLink</c> collection base.</summary>
  public interface IReviewResultGroupLinkCollectionBase : IComponentCollection
  {
    /// <summary>Filter Group</summary>
    int FilterGroup { get; set; }
  }
}
