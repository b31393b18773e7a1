namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseEmployee</c> component.</summary>
  public interface ILicenseEmployee : ILicenseEmployeeBase
  {
  }
}
