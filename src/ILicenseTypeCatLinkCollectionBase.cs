namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseTypeCatLink</c> collection base.</summary>
  public interface ILicenseTypeCatLinkCollectionBase : IComponentCollection
  {
    /// <summary>License Type</summary>
    int LicenseType { get; set; }
  }
}
