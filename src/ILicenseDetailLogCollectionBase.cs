namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetailLog</c> collection base.</summary>
  public interface ILicenseDetailLogCollectionBase : IComponentCollection
  {
    /// <summary>License Detail</summary>
    int LicenseDetail { get; set; }
  }
}
