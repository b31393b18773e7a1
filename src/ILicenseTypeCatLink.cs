namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseTypeCatLink</c> component.</summary>
  public interface ILicenseTypeCatLink : ILicenseTypeCatLinkBase
  {
  }
}
