namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseCategory</c> component.</summary>
  public interface ILicenseCategory : ILicenseCategoryBase
  {
  }
}
