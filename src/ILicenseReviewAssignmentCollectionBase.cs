namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseReviewAssignment</c> collection base.</summary>
  public interface ILicenseReviewAssignmentCollectionBase : IComponentCollection
  {
    /// <summary>Assignment Group</summary>
    int AssignmentGroup { get; set; }
    /// <summary>Review Type</summary>
    int ReviewType { get; set; }
  }
}
