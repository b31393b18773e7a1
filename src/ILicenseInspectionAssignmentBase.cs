namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseInspectionAssignment</c> generated base.</summary>
  public interface ILicenseInspectionAssignmentBase : IComponent
  {
    /// <summary>Assignment Area</summary>
    System.String AssignmentArea { get; set; }
    /// <summary>Assignment Group</summary>
    Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentGroup AssignmentGroup { get; set; }
    /// <summary>Inspection Type</summary>
    Welririx.CDR.BusinessLicense.IInspectionType InspectionType { get; set; }
    /// <summary>Inspector</summary>
    Welririx.Resources.IEmployee Inspector { get; }
    /// <summary>License Type</summary>
    Welririx.CDR.BusinessLicense.ILicenseType LicenseType { get; set; }
  }
}
