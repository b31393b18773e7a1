namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicTypeGroupLink</c> collection.</summary>
  public interface ILicTypeGroupLinkCollection : ILicTypeGroupLinkCollectionBase
  {
  }
}
