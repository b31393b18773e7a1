namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeReviewTypeLink</c> component.</summary>
  public interface IFeeReviewTypeLink : IFeeReviewTypeLinkBase
  {
  }
}
