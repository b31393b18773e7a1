namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionCodeViolation</c> generated base.</summary>
  public interface IInspectionCodeViolationBase : IComponent
  {
    /// <summary>Code Violation</summary>
    ICodeViolation CodeViolation { get; set; }
    /// <summary>Comments</summary>
    string Comments { get; set; }
    /// <summary>Inspection</summary>
    IInspection Inspection { get; }
    /// <summary>Inspection Code Violation Key</summary>
    int InspectionCodeViolationKey { get; }
    /// <summary>Location</summary>
    string Location { get; set; }
    /// <summary>Status Date Time</summary>
    DateTime StatusDateTime { get; set; }
    /// <summary>Violation Date Time</summary>
    DateTime ViolationDateTime { get; set; }
    /// <summary>Violation Status</summary>
    ICodeViolationStatus ViolationStatus { get; }
  }
}
