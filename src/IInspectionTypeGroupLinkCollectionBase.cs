namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionTypeGroupLink</c> collection base.</summary>
  public interface IInspectionTypeGroupLinkCollectionBase : IComponentCollection
  {
    /// <summary>Filter Group</summary>
    int FilterGroup { get; set; }
    /// <summary>Inspection Type</summary>
    int InspectionType { get; set; }
  }
}
