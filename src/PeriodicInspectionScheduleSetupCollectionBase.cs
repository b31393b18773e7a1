using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{


  /// <summary>
  /// This class represents a Collection of instances of <b>PeriodicInspectionScheduleSetupBase</b> objects.
  /// </summary>
  [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class PeriodicInspectionScheduleSetupCollectionBase : ComponentCollection, IPeriodicInspectionScheduleSetupCollectionBase
  {
    private PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData _periodicInspectionScheduleSetupBaseData = new PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData();

    /// <summary>
    /// Default constructor.
    /// </summary>
    public PeriodicInspectionScheduleSetupCollectionBase()
    {
      this.m_sTableName = "LICPERIODICINSPSU";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "APLICPERDINSPSUKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
      this.SetDefaultValues();
    }

    /// <summary>
    /// This constructor is used for .NET Serialization.
    /// </summary>
    public PeriodicInspectionScheduleSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.m_sTableName = "LICPERIODICINSPSU";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "APLICPERDINSPSUKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
      this.SetDefaultValues();
    }

    /// <summary>
    /// This property is used to obtain the moniker of the component type held by this collection.
    /// </summary>
    /// <returns>Moniker</returns>
    protected override String ChildMoniker { get { return "Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetup"; } }

    /// <summary>
    /// This property is used to get or set the <see cref="PeriodicInspectionScheduleSetupBase.AddOnProcessState"/> property value.
    /// </summary>
    public virtual int AddOnProcessState
    {
      get
      {
        if (this.CanAutoLoad("APLICPROCESSSTATEKEY"))
        {
          LoadByKey();
        }
        return _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY;
      }
      set
      {
        if (this.CanAutoLoad("APLICPROCESSSTATEKEY"))
        {
          LoadByKey();
        }
        var bFirePropChanged = false;
        var sNewValue = value;
        if (_periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY != sNewValue)
        {
          _periodicInspectionScheduleSetupBaseData.SetDirty("APLICPROCESSSTATEKEY");
          bFirePropChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _periodicInspectionScheduleSetupBaseData.SetNull("APLICPROCESSSTATEKEY");
          _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPROCESSSTATEKEY");
          _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = value;
        }
        if (bFirePropChanged)
        {
          this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY);
        }
      }
    }

    /// <summary>
    /// This property is used to get or set the <see cref="PeriodicInspectionScheduleSetupBase.InspectionType"/> property value.
    /// </summary>
    public virtual int InspectionType
    {
      get
      {
        if (this.CanAutoLoad("APLICINSPTYPEKEY"))
        {
          LoadByKey();
        }
        return _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY;
      }
      set
      {
        if (this.CanAutoLoad("APLICINSPTYPEKEY"))
        {
          LoadByKey();
        }
        var bFirePropChanged = false;
        var sNewValue = value;
        if (_periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY != sNewValue)
        {
          _periodicInspectionScheduleSetupBaseData.SetDirty("APLICINSPTYPEKEY");
          bFirePropChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _periodicInspectionScheduleSetupBaseData.SetNull("APLICINSPTYPEKEY");
          _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionScheduleSetupBaseData.SetNotNull("APLICINSPTYPEKEY");
          _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = value;
        }
        if (bFirePropChanged)
        {
          this.InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY);
        }
      }
    }

    /// <summary>
    /// This property is used to get or set the <see cref="PeriodicInspectionScheduleSetupBase.LicenseType"/> property value.
    /// </summary>
    /// 
    /// This is the Parent Key Column.
    /// 
    public virtual int LicenseType
    {
      get
      {
        if (this.CanAutoLoad("APLICDEFNKEY"))
        {
          LoadByKey();
        }
        return _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY;
      }
      set
      {
        if (this.CanAutoLoad("APLICDEFNKEY"))
        {
          LoadByKey();
        }
        var bFirePropChanged = false;
        var sNewValue = value;
        if (_periodicInspectionScheduleSetupBaseData.APLICDEFNKEY != sNewValue)
        {
          _periodicInspectionScheduleSetupBaseData.SetDirty("APLICDEFNKEY");
          bFirePropChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _periodicInspectionScheduleSetupBaseData.SetNull("APLICDEFNKEY");
          _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionScheduleSetupBaseData.SetNotNull("APLICDEFNKEY");
          _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = value;
        }
        if (bFirePropChanged)
        {
          this.InternalOnPropertyChanged("APLICDEFNKEY", _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY);
        }
      }
    }

    /// <summary>
    /// This property is used to get or set the <see cref="PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupKey"/> property value.
    /// </summary>
    /// 
    /// This is the Unique Key Column.
    /// 
    public virtual int PeriodicInspectionScheduleSetupKey
    {
      get
      {
        return _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY;
      }
      set
      {
        var bNotifyParent = false;
        var bFirePropChanged = false;
        var sNewValue = value;
        if (_periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY != sNewValue)
        {
          _periodicInspectionScheduleSetupBaseData.SetDirty("APLICPERDINSPSUKEY");
          bFirePropChanged = true;
          this.IsValid = false;
          this.IsLoaded = false;
          bNotifyParent = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _periodicInspectionScheduleSetupBaseData.SetNull("APLICPERDINSPSUKEY");
          _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY = NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPERDINSPSUKEY");
          _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY = value;
        }
        if (bNotifyParent)
        {
          this.NotifyParent();
        }
        if (bFirePropChanged)
        {
          this.InternalOnPropertyChanged("APLICPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY);
        }
      }
    }

    /// <inheritdoc/>
    public override String SystemLicense { get { return "CDR Licensing"; } }

    /// <summary>
    /// This property is used to get a reference to this component's underlying data store.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Write)]
    public override IComponentData UnderlyingDataStore { get { return _periodicInspectionScheduleSetupBaseData; } }

    /// <summary>
    /// This method is used to get the value for a property given the actual column name as the 
    /// parameter.
    /// </summary>
    /// <param name="name">string</param>
    /// <returns>object</returns>
    public override object GetDataValue(string name)
    {
      var oReturn = (object)null;
      switch (name.ToUpper())
      {
        case "APLICPROCESSSTATEKEY":
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          oReturn = _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY;
          break;
        case "APLICINSPTYPEKEY":
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          oReturn = _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY;
          break;
        case "APLICDEFNKEY":
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          oReturn = _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY;
          break;
        case "APLICPERDINSPSUKEY":
          oReturn = _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY;
          break;
        default:
          oReturn = base.GetDataValue(name);
          break;
      }
      return oReturn;
    }

    /// <summary>
    /// Returns the <see cref="SchemaTable"/> of the table this object represents
    /// </summary>
    /// <param name="oTable">The schema table object</param>
    /// <returns>A <see cref="Result"/> object</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return PeriodicInspectionScheduleSetupBase.GetSchemaTable(out oTable);
    }

    /// <inheritdoc/>
    ///
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return PeriodicInspectionScheduleSetupBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// This method is used to set the value for a property given the actual column name as the 
    /// parameter and the new value.
    /// </summary>
    /// <param name="name">string</param>
    /// <param name="value">object</param>
    public override Result SetDataValue(string name, object value)
    {
      var oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "APLICPROCESSSTATEKEY":
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY)
            {
              _periodicInspectionScheduleSetupBaseData.SetDirty("APLICPROCESSSTATEKEY");
              _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = (int)value;
              this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _periodicInspectionScheduleSetupBaseData.SetNull("APLICPROCESSSTATEKEY");
            }
            else
            {
              _periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPROCESSSTATEKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "APLICINSPTYPEKEY":
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY)
            {
              _periodicInspectionScheduleSetupBaseData.SetDirty("APLICINSPTYPEKEY");
              _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = (int)value;
              this.InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _periodicInspectionScheduleSetupBaseData.SetNull("APLICINSPTYPEKEY");
            }
            else
            {
              _periodicInspectionScheduleSetupBaseData.SetNotNull("APLICINSPTYPEKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "APLICDEFNKEY":
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY)
            {
              _periodicInspectionScheduleSetupBaseData.SetDirty("APLICDEFNKEY");
              _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = (int)value;
              this.InternalOnPropertyChanged("APLICDEFNKEY", _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _periodicInspectionScheduleSetupBaseData.SetNull("APLICDEFNKEY");
            }
            else
            {
              _periodicInspectionScheduleSetupBaseData.SetNotNull("APLICDEFNKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "APLICPERDINSPSUKEY":
          if (value is int)
          {
            if ((int)value != _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY)
            {
              _periodicInspectionScheduleSetupBaseData.SetDirty("APLICPERDINSPSUKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY = (int)value;
              this.NotifyParent();
              this.InternalOnPropertyChanged("APLICPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _periodicInspectionScheduleSetupBaseData.SetNull("APLICPERDINSPSUKEY");
            }
            else
            {
              _periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPERDINSPSUKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }

    /// <summary>
    /// This method is used to explicitly restore all properties for the instance to their default values.
    /// </summary>
    public override void SetDefaultValues()
    {
      _periodicInspectionScheduleSetupBaseData.ADDASHOLD = NullDefault.StringDefault;
      _periodicInspectionScheduleSetupBaseData.ADDBY = NullDefault.StringDefault;
      _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
      _periodicInspectionScheduleSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = NullDefault.IntDefault;
      _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
      _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY = NullDefault.IntDefault;
      _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
      _periodicInspectionScheduleSetupBaseData.ASSIGNTO = NullDefault.StringDefault;
      _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = NullDefault.StringDefault;
      _periodicInspectionScheduleSetupBaseData.COMMENTS = NullDefault.StringDefault;
      _periodicInspectionScheduleSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _periodicInspectionScheduleSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _periodicInspectionScheduleSetupBaseData.HOLD = NullDefault.StringDefault;
      _periodicInspectionScheduleSetupBaseData.MODBY = NullDefault.StringDefault;
      _periodicInspectionScheduleSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }
  }
}
