namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseApplication</c> collection.</summary>
  public interface ILicenseApplicationCollection : ILicenseApplicationCollectionBase
  {
  }
}
