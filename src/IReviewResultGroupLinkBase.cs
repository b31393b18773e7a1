namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewResultGroupLink</c> generated base.</summary>
  public interface IReviewResultGroupLinkBase : IComponent
  {
  }
}
