namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseCategory</c> collection.</summary>
  public interface ILicenseCategoryCollection : ILicenseCategoryCollectionBase
  {
  }
}
