namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseInspectionAssignmentGroup</c> collection.</summary>
  public interface ILicenseInspectionAssignmentGroupCollection : ILicenseInspectionAssignmentGroupCollectionBase
  {
    /// <summary>Load Assignment Group Collection</summary>
    Result LoadAssignmentGroupCollection();
  }
}
