namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data.Paging;

  /// <summary><c>LicenseReviewAssignmentGroup</c> component.</summary>
  public interface ILicenseReviewAssignmentGroup : ILicenseReviewAssignmentGroupBase
  {
    /// <summary>Load Valid Assignment Groups</summary>
    DataSetPager LoadValidAssignmentGroups();
  }
}
