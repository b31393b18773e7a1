namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseCategoryGroupLink</c> collection.</summary>
  public interface ILicenseCategoryGroupLinkCollection : ILicenseCategoryGroupLinkCollectionBase
  {
  }
}
