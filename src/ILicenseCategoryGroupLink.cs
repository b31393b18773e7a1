namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseCategoryGroupLink</c> component.</summary>
  public interface ILicenseCategoryGroupLink : ILicenseCategoryGroupLinkBase
  {
  }
}
