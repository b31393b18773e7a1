namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseProcessState</c> component.</summary>
  public interface ILicenseProcessState : ILicenseProcessStateBase
  {
  }
}
