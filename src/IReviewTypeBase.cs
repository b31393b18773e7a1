namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Resources;

  /// <summary><c>ReviewType</c> generated base.</summary>
  public interface IReviewTypeBase : IComponent
  {
    /// <summary>Add On Condition Formula</summary>
    IEventHandler AddOnConditionFormula { get; }
    /// <summary>Assignment Group Formula</summary>
    IEventHandler AssignmentGroupFormula { get; }
    /// <summary>Code</summary>
    string Code { get; set; }
    /// <summary>Department</summary>
    IDepartment Department { get; }
    /// <summary>Description</summary>
    string Description { get; set; }
    /// <summary>Due By Days</summary>
    int DueByDays { get; }
    /// <summary>Dynamic PORTAL Description</summary>
    string DynamicPORTALDescription { get; }
    /// <summary>Effective Date</summary>
    System.DateTime EffectiveDate { get; }
    /// <summary>Expire Date</summary>
    System.DateTime ExpireDate { get; }
    /// <summary>Is Due On Work Days</summary>
    bool IsDueOnWorkDays { get; }
    /// <summary>License Type</summary>
    ILicenseType LicenseType { get; set; }
    /// <summary>Review Detail Types</summary>
    IReviewDetailTypeCollection ReviewDetailTypes { get; }
    /// <summary>Review Type Key</summary>
    int ReviewTypeKey { get; set; }
  }
}
