namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetailLog</c> generated base.</summary>
  public interface ILicenseDetailLogBase : IComponent
  {
    /// <summary>Detail Last Modified By</summary>
    string DetailLastModifiedBy { get; set; }
    /// <summary>Detail Last Modified Date Time</summary>
    System.DateTime DetailLastModifiedDateTime { get; set; }
    /// <summary>License Detail</summary>
    ILicenseDetail LicenseDetail { get; }
  }
}
