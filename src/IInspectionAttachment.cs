namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionAttachment</c> component.</summary>
  public interface IInspectionAttachment : IInspectionAttachmentBase
  {
  }
}
