namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewAttachment</c> collection base.</summary>
  public interface IReviewAttachmentCollectionBase : IComponentCollection
  {
    /// <summary>Review</summary>
    int Review { get; set; }
  }
}
