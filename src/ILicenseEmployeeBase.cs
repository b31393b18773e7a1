namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseEmployee</c> generated base.</summary>
  public interface ILicenseEmployeeBase : IComponent
  {
  }
}
