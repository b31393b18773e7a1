namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionAttachment</c> collection base.</summary>
  public interface IInspectionAttachmentCollectionBase : IComponentCollection
  {
    /// <summary>Inspection</summary>
    int Inspection { get; set; }
  }
}
