namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetailType</c> collection base.</summary>
  public interface IInspectionDetailTypeCollectionBase : IComponentCollection
  {
    /// <summary>Inspection Type</summary>
    Int32 InspectionType { get; set; }
  }
}
