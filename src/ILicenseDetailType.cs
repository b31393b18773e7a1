namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetailType</c> component.</summary>
  public interface ILicenseDetailType : ILicenseDetailTypeBase
  {
    /// <summary>Delete License Detail Type</summary>
    Result DeleteLicenseDetailType();
  }
}
