namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionGenerationDetail</c> collection base.</summary>
  public interface IPeriodicInspectionGenerationDetailCollectionBase : IComponentCollection
  {
    /// <summary>Periodic Inspection Generation</summary>
    System.Int32 PeriodicInspectionGeneration { get; set; }
  }
}
