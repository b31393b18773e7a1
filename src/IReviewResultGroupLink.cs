namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewResultGroupLink</c> component.</summary>
  public interface IReviewResultGroupLink : IReviewResultGroupLinkBase
  {
  }
}
