namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetailLog</c> collection base.</summary>
  public interface IInspectionDetailLogCollectionBase : IComponentCollection
  {
    /// <summary>Inspection Detail</summary>
    int InspectionDetail { get; set; }
  }
}
