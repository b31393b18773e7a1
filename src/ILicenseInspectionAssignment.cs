namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseInspectionAssignment</c> component.</summary>
  public interface ILicenseInspectionAssignment : ILicenseInspectionAssignmentBase
  {
  }
}
