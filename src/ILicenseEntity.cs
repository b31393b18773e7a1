namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary>License entity of a license application.</summary>
  public interface ILicenseEntity : IComponent
  {
  }
}
