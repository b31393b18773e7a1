namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseProcessState</c> collection.</summary>
  public interface ILicenseProcessStateCollection : ILicenseProcessStateCollectionBase
  {
  }
}
