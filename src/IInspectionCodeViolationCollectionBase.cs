namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionCodeViolation</c> collection base.</summary>
  public interface IInspectionCodeViolationCollectionBase : IComponentCollection
  {
    /// <summary>Inspection</summary>
    int Inspection { get; set; }
  }
}
