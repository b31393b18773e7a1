namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseCategoryGroupLink</c> collection base.</summary>
  public interface ILicenseCategoryGroupLinkCollectionBase : IComponentCollection
  {
    /// <summary>Filter Group</summary>
    int FilterGroup { get; set; }
  }
}
