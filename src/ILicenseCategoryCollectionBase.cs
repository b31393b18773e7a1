namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseCategory</c> collection base.</summary>
  public interface ILicenseCategoryCollectionBase : IComponentCollection
  {
  }
}
