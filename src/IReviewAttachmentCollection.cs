namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewAttachment</c> collection.</summary>
  public interface IReviewAttachmentCollection : IReviewAttachmentCollectionBase
  {
  }
}
