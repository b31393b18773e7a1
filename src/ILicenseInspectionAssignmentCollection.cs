namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseInspectionAssignment</c> collection.</summary>
  public interface ILicenseInspectionAssignmentCollection : ILicenseInspectionAssignmentCollectionBase
  {
  }
}
