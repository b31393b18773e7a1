namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicTypeGroupLink</c> generated base.</summary>
  public interface ILicTypeGroupLinkBase : IComponent
  {
  }
}
