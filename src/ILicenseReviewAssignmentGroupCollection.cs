namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseReviewAssignmentGroup</c> collection.</summary>
  public interface ILicenseReviewAssignmentGroupCollection : ILicenseReviewAssignmentGroupCollectionBase
  {
    /// <summary>Load Assignment Group Collection</summary>
    Result LoadAssignmentGroupCollection();
  }
}
