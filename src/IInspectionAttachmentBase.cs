namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionAttachment</c> generated base.</summary>
  public interface IInspectionAttachmentBase : IComponent
  {
  }
}
