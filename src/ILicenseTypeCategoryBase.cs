namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseTypeCategory</c> generated base.</summary>
  public interface ILicenseTypeCategoryBase : IComponent
  {
    /// <summary>License Type Category Key</summary>
    int LicenseTypeCategoryKey { get; set; }
  }
}
