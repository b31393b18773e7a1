namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Resources;

  /// <summary><c>PeriodicInspectionSchedule</c> generated base.</summary>
  public interface IPeriodicInspectionScheduleBase : IComponent
  {
    /// <summary>Assign To</summary>
    IEmployee AssignTo { get; set; }
    /// <summary>Comments</summary>
    String Comments { get; set; }
    /// <summary>Effective Date</summary>
    DateTime EffectiveDate { get; set; }
    /// <summary>Expire Date</summary>
    DateTime ExpireDate { get; set; }
    /// <summary>Inspection Type</summary>
    IInspectionType InspectionType { get; set; }
    /// <summary>Is Auto Assigned</summary>
    bool IsAutoAssigned { get; set; }
    /// <summary>Is Hold</summary>
    bool IsHold { get; set; }
    /// <summary>Last Inspection</summary>
    Int32 LastInspection { get; set; }
    /// <summary>Last Scheduled</summary>
    DateTime LastScheduled { get; set; }
    /// <summary>License Application</summary>
    ILicenseApplication LicenseApplication { get; set; }
    /// <summary>Next Scheduled</summary>
    DateTime NextScheduled { get; set; }
    /// <summary>Periodic Inspection Schedule Key</summary>
    Int32 PeriodicInspectionScheduleKey { get; set; }
    /// <summary>Periodic Inspection Schedule Setup</summary>
    IPeriodicInspectionScheduleSetup PeriodicInspectionScheduleSetup { get; }
    /// <summary>Time Schedule</summary>
    ITimeSchedule TimeSchedule { get; set; }
  }
}
