namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateInspectionStatusCheck</c> generated base.</summary>
  public interface IProcessStateInspectionStatusCheckBase : IComponent
  {
    /// <summary>Inspection Result</summary>
    IInspectionResult InspectionResult { get; }
    /// <summary>Inspection Type</summary>
    IInspectionType InspectionType { get; }
    /// <summary>Process State Status Check</summary>
    IProcessStateStatusCheck ProcessStateStatusCheck { get; }
  }
}
