namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusCodeLink</c> collection base.</summary>
  public interface IStatusCodeLinkCollectionBase : IComponentCollection
  {
    /// <summary>License Type Key</summary>
    int LicenseTypeKey { get; set; }
  }
}
