namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewTypeGroupLink</c> component.</summary>
  public interface IReviewTypeGroupLink : IReviewTypeGroupLinkBase
  {
  }
}
