namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeReviewTypeLink</c> collection.</summary>
  public interface IFeeReviewTypeLinkCollection : IFeeReviewTypeLinkCollectionBase
  {
    /// <summary>Clone At Cost Fee Review Type</summary>
    Result CloneAtCostFeeReviewType( int iNewClonedLicenseTypeKey, IFeeTypeCollection objAtCostFees );
  }
}
