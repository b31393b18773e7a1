namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetailType</c> collection.</summary>
  public interface ILicenseDetailTypeCollection : ILicenseDetailTypeCollectionBase
  {
  }
}
