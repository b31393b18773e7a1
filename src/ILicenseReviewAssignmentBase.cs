namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseReviewAssignment</c> generated base.</summary>
  public interface ILicenseReviewAssignmentBase : IComponent
  {
    /// <summary>Assignment Area</summary>
    string AssignmentArea { get; set; }
    /// <summary>Assignment Group</summary>
    CDR.BusinessLicense.ILicenseReviewAssignmentGroup AssignmentGroup { get; set; }
    /// <summary>License Type</summary>
    CDR.BusinessLicense.ILicenseType LicenseType { get; set; }
    /// <summary>Reviewer</summary>
    Welririx.Resources.IEmployee Reviewer { get; }
    /// <summary>Review Type</summary>
    CDR.BusinessLicense.IReviewType ReviewType { get; set; }
  }
}
