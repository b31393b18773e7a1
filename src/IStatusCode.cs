namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusCode</c> component.</summary>
  public interface IStatusCode : IStatusCodeBase
  {
  }
}
