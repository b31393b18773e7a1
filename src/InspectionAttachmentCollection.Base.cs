using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense {
  /// <summary>
  /// Represents a collection of <see cref="InspectionAttachment"/> objects.
  /// </summary>
  /// <remarks>The underlying database table is ATTCHMTLICINSP.
  /// </remarks>
  [GeneratedCode("Sample Vendor - Sample Product Rev 8.4.0.0", "8.4.0.0")]
  public class InspectionAttachmentCollectionBase : Welririx.Core.Attachments.AttachmentLinkCollection, IInspectionAttachmentCollectionBase {
    private InspectionAttachmentBase.InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBase.InspectionAttachmentBaseData();
    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    public InspectionAttachmentCollectionBase() : base() {
      m_sTableName = "ATTCHMTLICINSP";
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICINSPKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));
      SetDefaultValues();
    }

    /// <summary>
    /// Deserialization Forwarder constructor.
    /// </summary>
    /// <param name="info">Serialized information.</param>
    /// <param name="context">Streaming context.</param>
    public InspectionAttachmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      m_sTableName = "ATTCHMTLICINSP";
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICINSPKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));
      SetDefaultValues();
    }

    #endregion

    #region Property methods
    /// <summary>
    /// Gets the ChildMoniker.
    /// </summary>
    protected override string ChildMoniker {
      get {
        return "Welririx.CDR.BusinessLicense.InspectionAttachment";
      }
    }

    /// <summary>
    /// Gets or sets the Attachment Property.
    /// </summary>
    public virtual int Attachment {
      get {
        return _inspectionAttachmentBaseData.ATTCHMTKEY;
      }

      set {
        bool isPropChange = false;
        bool isLazyPropChange = false;
        if(_inspectionAttachmentBaseData.ATTCHMTKEY != value) {
          _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
          isLazyPropChange = true;
          IsValid = false;
          IsLoaded = false;
          isPropChange = true;
        }
        if(Component.IsEmptyValue(value)) {
          _inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
          _inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault; 
        } else {
          _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
          _inspectionAttachmentBaseData.ATTCHMTKEY = value;
        }
        if(isPropChange) NotifyParent();
        if(isLazyPropChange) InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
      }
    }

    /// <summary>
    /// Gets or sets the Inspection Property.
    /// </summary>
    public virtual int Inspection {
      get {
        return _inspectionAttachmentBaseData.APLICINSPKEY;
      }

      set {
        bool isPropChange = false;
        bool isLazyPropChange = false;
        if(_inspectionAttachmentBaseData.APLICINSPKEY != value) {
          _inspectionAttachmentBaseData.SetDirty("APLICINSPKEY");
          isLazyPropChange = true;
          IsValid = false;
          IsLoaded = false;
          isPropChange = true;
        }
        if(Component.IsEmptyValue(value)) {
          _inspectionAttachmentBaseData.SetNull("APLICINSPKEY");
          _inspectionAttachmentBaseData.APLICINSPKEY = NullDefault.IntDefault; 
        } else {
          _inspectionAttachmentBaseData.SetNotNull("APLICINSPKEY");
          _inspectionAttachmentBaseData.APLICINSPKEY = value;
        }
        if(isPropChange) NotifyParent();
        if(isLazyPropChange) InternalOnPropertyChanged("APLICINSPKEY", _inspectionAttachmentBaseData.APLICINSPKEY);
      }
    }

    /// <summary>
    /// Gets the name of the <see cref="SystemLicense" /> object the current component is a part of.
    /// </summary>
    public override string SystemLicense {
      get {
        return "CDR Licensing";
      }
    }

    /// <summary>
    /// Gets the collection's UnderlyingDataStore.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
      get {
        return _inspectionAttachmentBaseData;
      }
    }
    #endregion

    #region GetDataValue Methods

    /// <summary>
    /// Get the value of data stored in this part and its children based on the given moniker.  The value could be a scalar type like int or it could be an object reference.
    /// </summary>
    /// <param name="name">The name of the piece of data to retrieve.</param>
    /// <returns>The value of the data that has been retrieved.</returns>
    public override object GetDataValue(string name) {
      object sReturn = null;

      switch (name.ToUpper()) {
        case "APLICINSPKEY":
          sReturn = _inspectionAttachmentBaseData.APLICINSPKEY;
          break;

        case "ATTCHMTKEY":
          sReturn = _inspectionAttachmentBaseData.ATTCHMTKEY;
          break;

        default:
          sReturn = base.GetDataValue(name);
          break;
      }
      return sReturn;
    }

    #endregion

    #region GetSchemaTable Methods
    /// <summary>
    /// Gets the schema table for the current class.
    /// </summary>
    /// <returns>The schema table for the current class.</returns>
    public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
      return InspectionAttachmentBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Gets the schema table for an instance of the current class.
    /// </summary>
    /// <param name="oTable">The returned schema table for this instance.</param>
    /// <returns>A Result object.</returns>
    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
      oTable = null;
      return GetSchemaTable(out oTable);
    }

    #endregion

    #region SetDataValue Methods

    /// <summary>
    /// Set the value of data based on a string.
    /// </summary>
    /// <param name="name">The name of the piece of data to set.</param>
    /// <param name="value">The value of the data in an object wrapper.</param>
    public override Result SetDataValue(string name, object value) {
      Result sReturn = Result.Success;
      switch (name.ToUpper()) {
        case "APLICINSPKEY":
          if (value is int) {
            if ((int)value != _inspectionAttachmentBaseData.APLICINSPKEY) {
              _inspectionAttachmentBaseData.SetDirty("APLICINSPKEY");
              IsValid = false;
              IsLoaded = false;
              _inspectionAttachmentBaseData.APLICINSPKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APLICINSPKEY", _inspectionAttachmentBaseData.APLICINSPKEY);
            }
            if (Component.IsEmptyValue(value)) {
              _inspectionAttachmentBaseData.SetNull("APLICINSPKEY");
            } else {
              _inspectionAttachmentBaseData.SetNotNull("APLICINSPKEY");
            }
          } else {
            sReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;

        case "ATTCHMTKEY":
          if (value is int) {
            if ((int)value != _inspectionAttachmentBaseData.ATTCHMTKEY) {
              _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
              IsValid = false;
              IsLoaded = false;
              _inspectionAttachmentBaseData.ATTCHMTKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
            }
            if (Component.IsEmptyValue(value)) {
              _inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
            } else {
              _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
            }
          } else {
            sReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;

        default:
          sReturn = base.SetDataValue(name, value);
          break;
      }
      return sReturn;
    }

    #endregion

    #region SetDefaultValues Method
    /// <summary>
    /// Intitializes this object's values to match the database defaults of its underlying table's columns.
    /// </summary>
    public override void SetDefaultValues() {
      _inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
      _inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _inspectionAttachmentBaseData.APLICINSPKEY = NullDefault.IntDefault;
      _inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
      _inspectionAttachmentBaseData.DEFATTCHMT = (string)"N";
      _inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
      _inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
}
