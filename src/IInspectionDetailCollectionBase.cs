namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetail</c> collection base.</summary>
  public interface IInspectionDetailCollectionBase : IComponentCollection
  {
    /// <summary>Inspection</summary>
    int Inspection { get; set; }
    /// <summary>Inspection Detail Type</summary>
    int InspectionDetailType { get; set; }
  }
}
