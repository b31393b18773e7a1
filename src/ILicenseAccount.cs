namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary>License account of a license application.</summary>
  public interface ILicenseAccount : IComponent
  {
  }
}
