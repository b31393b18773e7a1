namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>TimePreference</c> component.</summary>
  public interface ITimePreference : ITimePreferenceBase
  {
  }
}
