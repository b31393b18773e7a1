namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseReviewAssignment</c> component.</summary>
  public interface ILicenseReviewAssignment : ILicenseReviewAssignmentBase
  {
  }
}
