namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseEmployee</c> collection.</summary>
  public interface ILicenseEmployeeCollection : ILicenseEmployeeCollectionBase
  {
  }
}
