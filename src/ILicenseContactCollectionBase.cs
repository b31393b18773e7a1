namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseContact</c> collection base.</summary>
  public interface ILicenseContactCollectionBase : IComponentCollection
  {
    /// <summary>License Application</summary>
    int LicenseApplication { get; set; }
  }
}
