namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusCodeLink</c> component.</summary>
  public interface IStatusCodeLink : IStatusCodeLinkBase
  {
  }
}
