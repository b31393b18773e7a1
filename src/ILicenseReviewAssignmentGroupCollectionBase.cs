namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseReviewAssignmentGroup</c> collection base.</summary>
  public interface ILicenseReviewAssignmentGroupCollectionBase : IComponentCollection
  {
  }
}
