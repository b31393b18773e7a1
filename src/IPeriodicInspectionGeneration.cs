namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionGeneration</c> component.</summary>
  public interface IPeriodicInspectionGeneration : IPeriodicInspectionGenerationBase
  {
    /// <summary>Add Periodic Inspection Generation</summary>
    Result AddPeriodicInspectionGeneration();
    /// <summary>Update Periodic Inspection Generation</summary>
    Result UpdatePeriodicInspectionGeneration();
  }
}
