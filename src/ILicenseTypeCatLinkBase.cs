namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseTypeCatLink</c> generated base.</summary>
  public interface ILicenseTypeCatLinkBase : IComponent
  {
    /// <summary>License Category</summary>
    ILicenseCategory LicenseCategory { get; }
    /// <summary>License Type</summary>
    ILicenseType LicenseType { get; }
  }
}
