namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseEmployee</c> collection base.</summary>
  public interface ILicenseEmployeeCollectionBase : IComponentCollection
  {
    /// <summary>License</summary>
    System.Int32 License { get; set; }
  }
}
