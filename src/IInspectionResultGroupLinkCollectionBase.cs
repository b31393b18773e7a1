namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionResultGroupLink</c> collection base.</summary>
  public interface IInspectionResultGroupLinkCollectionBase : IComponentCollection
  {
    /// <summary>Filter Group</summary>
    int FilterGroup { get; set; }
  }
}
