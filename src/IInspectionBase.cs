namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Inspection</c> generated base.</summary>
  public interface IInspectionBase : IComponent
  {
    /// <summary>Assigned To</summary>
    Welririx.Resources.IEmployee AssignedTo { get; set; }
    /// <summary>Call Date Time</summary>
    DateTime CallDateTime { get; }
    /// <summary>Completed Date Time</summary>
    DateTime CompletedDateTime { get; }
    /// <summary>Inspected By</summary>
    Welririx.Resources.IEmployee InspectedBy { get; }
    /// <summary>Inspection Code Violations</summary>
    IInspectionCodeViolationCollection InspectionCodeViolations { get; }
    /// <summary>Inspection Hours</summary>
    Double InspectionHours { get; }
    /// <summary>Inspection Key</summary>
    Int32 InspectionKey { get; set; }
    /// <summary>Inspection Result</summary>
    IInspectionResult InspectionResult { get; }
    /// <summary>Inspection Type</summary>
    IInspectionType InspectionType { get; set; }
    /// <summary>Inspection Type Number</summary>
    Int16 InspectionTypeNumber { get; set; }
    /// <summary>Is Activated</summary>
    Boolean IsActivated { get; set; }
    /// <summary>Is Assigned</summary>
    Boolean IsAssigned { get; set; }
    /// <summary>Is Computer Generated</summary>
    Boolean IsComputerGenerated { get; set; }
    /// <summary>Is Generated Based On Result</summary>
    Boolean IsGeneratedBasedOnResult { get; set; }
    /// <summary>Is Partial</summary>
    Boolean IsPartial { get; }
    /// <summary>Is Relevant Inspection</summary>
    Boolean IsRelevantInspection { get; set; }
    /// <summary>Is Scheduled</summary>
    Boolean IsScheduled { get; set; }
    /// <summary>License Application</summary>
    ILicenseApplication LicenseApplication { get; set; }
    /// <summary>Location</summary>
    string Location { get; }
    /// <summary>Logs</summary>
    ILogCollection Logs { get; }
    /// <summary>Odometer Start</summary>
    Int32 OdometerStart { get; }
    /// <summary>Odometer Stop</summary>
    Int32 OdometerStop { get; }
    /// <summary>Result Date Time</summary>
    DateTime ResultDateTime { get; }
    /// <summary>Same Trip Inspection</summary>
    IInspection SameTripInspection { get; }
    /// <summary>Scheduled By</summary>
    Welririx.Resources.IEmployee ScheduledBy { get; set; }
    /// <summary>Scheduled Date Time</summary>
    DateTime ScheduledDateTime { get; set; }
    /// <summary>Start Date Time</summary>
    DateTime StartDateTime { get; }
    /// <summary>Taken By</summary>
    Welririx.Resources.IEmployee TakenBy { get; set; }
  }
}
