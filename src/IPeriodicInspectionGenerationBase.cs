namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.BatchProcessing;

  /// <summary><c>PeriodicInspectionGeneration</c> generated base.</summary>
  public interface IPeriodicInspectionGenerationBase : IComponent
  {
    /// <summary>Complete Date Time</summary>
    System.DateTime CompleteDateTime { get; set; }
    /// <summary>Number Of Inspection</summary>
    int NumberOfInspection { get; set; }
    /// <summary>Periodic Inspection Generation Key</summary>
    int PeriodicInspectionGenerationKey { get; set; }
    /// <summary>Start Date Time</summary>
    System.DateTime StartDateTime { get; set; }
    /// <summary>Task</summary>
    ITask Task { get; }
  }
}
