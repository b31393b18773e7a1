namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary>Base of the license components (<c>ILicenseApplicationBase</c> extends it).</summary>
  public interface ILicenseComponentBase : IComponent
  {
  }
}
