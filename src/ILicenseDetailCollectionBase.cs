namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetail</c> collection base.</summary>
  public interface ILicenseDetailCollectionBase : IComponentCollection
  {
    /// <summary>License Application</summary>
    int LicenseApplication { get; set; }
  }
}
