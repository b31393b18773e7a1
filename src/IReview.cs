namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Review</c> component.</summary>
  public interface IReview : IReviewBase
  {
    /// <summary>Add Re Review</summary>
    Result AddReReview(ILicenseApplication oLic, IReview oSrcReview, bool bTransferOpenCode);
    /// <summary>Endorsement Key</summary>
    int EndorsementKey { get; set; }
    /// <summary>Get Open Problem Count</summary>
    uint GetOpenProblemCount();
  }
}
