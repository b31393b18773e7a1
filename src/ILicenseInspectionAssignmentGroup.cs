namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data.Paging;

  /// <summary><c>LicenseInspectionAssignmentGroup</c> component.</summary>
  public interface ILicenseInspectionAssignmentGroup : ILicenseInspectionAssignmentGroupBase
  {
    /// <summary>Load Valid Assignment Groups</summary>
    DataSetPager LoadValidAssignmentGroups();
  }
}
