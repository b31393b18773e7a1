namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicTypeGroupLink</c> component.</summary>
  public interface ILicTypeGroupLink : ILicTypeGroupLinkBase
  {
  }
}
