namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusCode</c> generated base.</summary>
  public interface IStatusCodeBase : IComponentCode
  {
  }
}
