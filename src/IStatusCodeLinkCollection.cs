namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusCodeLink</c> collection.</summary>
  public interface IStatusCodeLinkCollection : IStatusCodeLinkCollectionBase
  {
    /// <summary>Clone License Type Status Code</summary>
    Result CloneLicenseTypeStatusCode(int newLicenseKey);
  }
}
