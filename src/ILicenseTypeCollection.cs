namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseType</c> collection.</summary>
  public interface ILicenseTypeCollection : ILicenseTypeCollectionBase
  {
  }
}
