namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionTypeCodeViolationGroup</c> collection base.</summary>
  public interface IInspectionTypeCodeViolationGroupCollectionBase : IComponentCollection
  {
    /// <summary>Inspection Type</summary>
    int InspectionType { get; set; }
  }
}
