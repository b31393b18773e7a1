namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>TimePreference</c> generated base.</summary>
  public interface ITimePreferenceBase : IComponentCode
  {
  }
}
