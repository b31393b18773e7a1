namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetail</c> generated base.</summary>
  public interface ILicenseDetailBase : IComponent
  {
    /// <summary>License Application</summary>
    ILicenseApplication LicenseApplication { get; set; }
    /// <summary>License Detail Key</summary>
    int LicenseDetailKey { get; set; }
    /// <summary>License Detail Type</summary>
    ILicenseDetailType LicenseDetailType { get; set; }
  }
}
