namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeInspectionTypeLink</c> collection base.</summary>
  public interface IFeeInspectionTypeLinkCollectionBase : IComponentCollection
  {
    /// <summary>Fee Type</summary>
    int FeeType { get; set; }
    /// <summary>Inspection Type</summary>
    int InspectionType { get; set; }
  }
}
