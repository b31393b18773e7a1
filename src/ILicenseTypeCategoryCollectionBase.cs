namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseTypeCategory</c> collection base.</summary>
  public interface ILicenseTypeCategoryCollectionBase : IComponentCollection
  {
  }
}
