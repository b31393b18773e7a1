namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetail</c> collection.</summary>
  public interface ILicenseDetailCollection : ILicenseDetailCollectionBase
  {
    /// <summary>Add</summary>
    Result Add(Welririx.Core.Business.IComponent o);
  }
}
