namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseProcessState</c> collection base.</summary>
  public interface ILicenseProcessStateCollectionBase : IComponentCollection
  {
    /// <summary>License Type</summary>
    System.Int32 LicenseType { get; set; }
  }
}
