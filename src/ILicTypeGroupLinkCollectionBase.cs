namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicTypeGroupLink</c> collection base.</summary>
  public interface ILicTypeGroupLinkCollectionBase : IComponentCollection
  {
    /// <summary>Filter Group</summary>
    int FilterGroup { get; set; }
    /// <summary>License Type</summary>
    int LicenseType { get; set; }
  }
}
