namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Resources;

  /// <summary><c>PeriodicInspectionScheduleSetup</c> generated base.</summary>
  public interface IPeriodicInspectionScheduleSetupBase : IComponent
  {
    /// <summary>Add As Hold</summary>
    bool AddAsHold { get; }
    /// <summary>Add On Condition Formula</summary>
    IEventHandler AddOnConditionFormula { get; }
    /// <summary>Assign To</summary>
    IEmployee AssignTo { get; }
    /// <summary>Comments</summary>
    string Comments { get; }
    /// <summary>Effective Date</summary>
    System.DateTime EffectiveDate { get; }
    /// <summary>Expire Date</summary>
    System.DateTime ExpireDate { get; }
    /// <summary>Inspection Type</summary>
    IInspectionType InspectionType { get; }
    /// <summary>Is Auto Assigned</summary>
    bool IsAutoAssigned { get; }
    /// <summary>Is Hold</summary>
    bool IsHold { get; }
    /// <summary>Periodic Inspection Schedule Setup Key</summary>
    int PeriodicInspectionScheduleSetupKey { get; set; }
    /// <summary>Time Schedule</summary>
    ITimeSchedule TimeSchedule { get; }
  }
}
