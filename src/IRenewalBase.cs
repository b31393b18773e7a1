namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Renewal</c> generated base.</summary>
  public interface IRenewalBase : IComponent
  {
  }
}
