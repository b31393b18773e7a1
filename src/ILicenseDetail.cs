namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetail</c> component.</summary>
  public interface ILicenseDetail : ILicenseDetailBase
  {
  }
}
