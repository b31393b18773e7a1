namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseApplication</c> collection base.</summary>
  public interface ILicenseApplicationCollectionBase : IComponentCollection
  {
  }
}
