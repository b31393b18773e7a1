namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseCategory</c> generated base.</summary>
  public interface ILicenseCategoryBase : IComponentCode
  {
  }
}
