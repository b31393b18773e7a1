namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetailLog</c> collection.</summary>
  public interface ILicenseDetailLogCollection : ILicenseDetailLogCollectionBase
  {
  }
}
