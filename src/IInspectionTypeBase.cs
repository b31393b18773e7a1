namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionType</c> generated base.</summary>
  public interface IInspectionTypeBase : IComponent
  {
    /// <summary>Add On Condition Formula</summary>
    IEventHandler AddOnConditionFormula { get; }
    /// <summary>Assignment Group Formula</summary>
    IEventHandler AssignmentGroupFormula { get; }
    /// <summary>Code</summary>
    String Code { get; set; }
    /// <summary>Description</summary>
    String Description { get; set; }
    /// <summary>Dynamic PORTAL Description</summary>
    String DynamicPORTALDescription { get; }
    /// <summary>Effective Date</summary>
    DateTime EffectiveDate { get; }
    /// <summary>Expire Date</summary>
    DateTime ExpireDate { get; }
    /// <summary>Inspection Detail Types</summary>
    IInspectionDetailTypeCollection InspectionDetailTypes { get; }
    /// <summary>Inspection Type Key</summary>
    Int32 InspectionTypeKey { get; set; }
    /// <summary>License Type</summary>
    ILicenseType LicenseType { get; set; }
    /// <summary>Maximum Inspection Fee</summary>
    IFeeType MaximumInspectionFee { get; }
    /// <summary>Maximum Inspection Formula</summary>
    IEventHandler MaximumInspectionFormula { get; }
    /// <summary>Re Inspection Fee</summary>
    IFeeType ReInspectionFee { get; }
    /// <summary>Re Inspection Fee Formula</summary>
    IEventHandler ReInspectionFeeFormula { get; }
    /// <summary>Schedule Condition Formula</summary>
    IEventHandler ScheduleConditionFormula { get; }
  }
}
