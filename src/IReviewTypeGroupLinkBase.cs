namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewTypeGroupLink</c> generated base.</summary>
  public interface IReviewTypeGroupLinkBase : IComponent
  {
  }
}
