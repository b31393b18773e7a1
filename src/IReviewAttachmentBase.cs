namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewAttachment</c> generated base.</summary>
  public interface IReviewAttachmentBase : IComponent
  {
  }
}
