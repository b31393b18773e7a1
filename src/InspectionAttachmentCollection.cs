using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense {
  /// <summary>
  /// InspectionAttachmentCollection component.
  /// </summary>
  [Serializable]
  public class InspectionAttachmentCollection : InspectionAttachmentCollectionBase, IInspectionAttachmentCollection {
    #region Constructors

    /// <summary>
    /// InspectionAttachmentCollection Constructor.
    /// </summary>
    public InspectionAttachmentCollection() : base() {}

    /// <summary>
    /// InspectionAttachmentCollection deserialization constructor method.
    /// </summary>
    /// <param name="info">The <see cref="SerializationInfo" />.</param>
    /// <param name="context">The <see cref="StreamingContext" />.</param>
    public InspectionAttachmentCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

    #endregion
  }

}
