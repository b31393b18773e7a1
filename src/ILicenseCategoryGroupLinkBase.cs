namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseCategoryGroupLink</c> generated base.</summary>
  public interface ILicenseCategoryGroupLinkBase : IComponent
  {
  }
}
