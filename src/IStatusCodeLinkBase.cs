namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusCodeLink</c> generated base.</summary>
  public interface IStatusCodeLinkBase : IComponent
  {
    /// <summary>License Type Key</summary>
    ILicenseType LicenseTypeKey { get; set; }
    /// <summary>Status Code</summary>
    IStatusCode StatusCode { get; set; }
  }
}
