namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetailType</c> collection base.</summary>
  public interface ILicenseDetailTypeCollectionBase : IComponentCollection
  {
    /// <summary>Add On Process State</summary>
    int AddOnProcessState { get; set; }
    /// <summary>License Type</summary>
    int LicenseType { get; set; }
  }
}
