namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewAttachment</c> component.</summary>
  public interface IReviewAttachment : IReviewAttachmentBase
  {
  }
}
