namespace Welririx.CDR.BusinessLicense
{
  using System;
  using System.Runtime;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Attributes;
  using Welririx.Core.Validation;
  using Welririx.Core.Data;

  /// <summary>
  /// Base class holding the data access for the LicenseDetailType, which is available in the Welririx.CDR.BusinessLicense package/assembly.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class LicenseDetailTypeBase
    : Component, ILicenseDetailTypeBase
  {
    protected static SchemaTable m_SchemaTable;

    private LicenseDetailTypeBaseData _licenseDetailTypeBaseData = new LicenseDetailTypeBaseData();

    /// <summary>
    /// LicenseDetailType constructor.
    /// </summary>
    public LicenseDetailTypeBase()
      : base()
    {
      m_sTableName = "LICAPPLDETAILTYPE";
      KeyColumns.Add(new DBRef(m_sTableName, "LICAPPLDETAILTYPEKEY"));

      ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));

      SetDefaultValues();
    }

    /// <summary>
    /// LicenseDetailType constructor.
    /// </summary>
    public LicenseDetailTypeBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "LICAPPLDETAILTYPE";
      KeyColumns.Add(new DBRef(m_sTableName, "LICAPPLDETAILTYPEKEY"));

      ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));

      SetDefaultValues();
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This property is required and has to be filled in
    /// </summary>
    public virtual Welririx.Core.AccessControl.IAccessItem AccessItem
    {
      get
      {
        if (CanAutoLoad("ACCESSID"))
          LoadByKey();

        Result lresult = null;
        IComponent newComponent = null;

        if (_licenseDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
        {
          _licenseDetailTypeBaseData.ACCESSID = 1;  // dynamically assign new component default
          _licenseDetailTypeBaseData.SetNotNull("ACCESSID");
        }

        lresult = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref newComponent, true);

        if (lresult[0].Code == 30)
        {
          (newComponent as Welririx.Core.AccessControl.IAccessItemBase).AccessId = _licenseDetailTypeBaseData.ACCESSID;
        }
        else if (newComponent != null)
        {
          _licenseDetailTypeBaseData.ACCESSID = (newComponent as Welririx.Core.AccessControl.IAccessItemBase).AccessId;
          InternalOnPropertyChanged("ACCESSID", _licenseDetailTypeBaseData.ACCESSID);
        }

        return newComponent as Welririx.Core.AccessControl.IAccessItem;
      }
      set
      {
        if (CanAutoLoad("ACCESSID"))
          LoadByKey();

        bool lbPropChanged = false;
        if ((value == null && _licenseDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) || (value != null && _licenseDetailTypeBaseData.ACCESSID != (value as Welririx.Core.AccessControl.IAccessItemBase).AccessId))
        {
          _licenseDetailTypeBaseData.SetDirty("ACCESSID");
          lbPropChanged = true;
        }

        if (value == null || (value as Welririx.Core.AccessControl.IAccessItemBase).AccessId == 0)
        {
          RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
          _licenseDetailTypeBaseData.ACCESSID = 1;                // dynamically assign new component default

        }
        else
        {
          SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value as IComponent);
          _licenseDetailTypeBaseData.ACCESSID = (value as Welririx.Core.AccessControl.IAccessItemBase).AccessId;
        }

        _licenseDetailTypeBaseData.SetNotNull("ACCESSID");
        if (lbPropChanged)
          InternalOnPropertyChanged("ACCESSID", _licenseDetailTypeBaseData.ACCESSID);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This property is required and has to be filled in
    /// </summary>
    public virtual Welririx.Core.IEventHandler AddOnConditionFormula
    {
      get
      {
        if (CanAutoLoad("ADDCONDFRMLA"))
          LoadByKey();

        Result lresult = null;
        IComponent newComponent = null;

        if (_licenseDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
        {
          _licenseDetailTypeBaseData.ADDCONDFRMLA = 1;  // dynamically assign new component default
          _licenseDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
        }

        lresult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref newComponent, true);

        if (lresult[0].Code == 30)
        {
          (newComponent as Welririx.Core.IEventHandlerBase).HandlerKey = _licenseDetailTypeBaseData.ADDCONDFRMLA;
        }
        else if (newComponent != null)
        {
          _licenseDetailTypeBaseData.ADDCONDFRMLA = (newComponent as Welririx.Core.IEventHandlerBase).HandlerKey;
          InternalOnPropertyChanged("ADDCONDFRMLA", _licenseDetailTypeBaseData.ADDCONDFRMLA);
        }

        return newComponent as Welririx.Core.IEventHandler;
      }
      set
      {
        if (CanAutoLoad("ADDCONDFRMLA"))
          LoadByKey();

        bool lbPropChanged = false;
        if ((value == null && _licenseDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _licenseDetailTypeBaseData.ADDCONDFRMLA != (value as Welririx.Core.IEventHandlerBase).HandlerKey))
        {
          _licenseDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
          lbPropChanged = true;
        }

        if (value == null || (value as Welririx.Core.IEventHandlerBase).HandlerKey == 0)
        {
          RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
          _licenseDetailTypeBaseData.ADDCONDFRMLA = 1;                // dynamically assign new component default

        }
        else
        {
          SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value as IComponent);
          _licenseDetailTypeBaseData.ADDCONDFRMLA = (value as Welririx.Core.IEventHandlerBase).HandlerKey;
        }

        _licenseDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
        if (lbPropChanged)
          InternalOnPropertyChanged("ADDCONDFRMLA", _licenseDetailTypeBaseData.ADDCONDFRMLA);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This property is required and has to be filled in
    /// </summary>
    public virtual Welririx.CDR.BusinessLicense.ILicenseProcessState AddOnProcessState
    {
      get
      {
        if (CanAutoLoad("APLICPROCESSSTATEKEY"))
          LoadByKey();

        Result lresult = null;
        IComponent newComponent = null;

        if (_licenseDetailTypeBaseData.APLICPROCESSSTATEKEY == NullDefault.IntDefault)
        {
          _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = 1;  // dynamically assign new component default
          _licenseDetailTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
        }

        lresult = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState", ref newComponent, true);

        if (lresult[0].Code == 30)
        {
          (newComponent as Welririx.CDR.BusinessLicense.ILicenseProcessStateBase).ProcessStateKey = _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY;
        }
        else if (newComponent != null)
        {
          _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = (newComponent as Welririx.CDR.BusinessLicense.ILicenseProcessStateBase).ProcessStateKey;
          InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY);
        }

        return newComponent as Welririx.CDR.BusinessLicense.ILicenseProcessState;
      }
      set
      {
        if (CanAutoLoad("APLICPROCESSSTATEKEY"))
          LoadByKey();

        bool lbPropChanged = false;
        if ((value == null && _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY != (value as Welririx.CDR.BusinessLicense.ILicenseProcessStateBase).ProcessStateKey))
        {
          _licenseDetailTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
          lbPropChanged = true;
        }

        if (value == null || (value as Welririx.CDR.BusinessLicense.ILicenseProcessStateBase).ProcessStateKey == 0)
        {
          RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState");
          _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = 1;                // dynamically assign new component default

        }
        else
        {
          SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState", value as IComponent);
          _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = (value as Welririx.CDR.BusinessLicense.ILicenseProcessStateBase).ProcessStateKey;
        }

        _licenseDetailTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
        if (lbPropChanged)
          InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This is an optional property and can be null
    /// </summary>
    public virtual string ClassName
    {
      get
      {
        if (CanAutoLoad("CLASSNAME"))
          LoadByKey();

        return _licenseDetailTypeBaseData.CLASSNAME;
      }
      set
      {
        if (CanAutoLoad("CLASSNAME"))
          LoadByKey();

        bool lbPropChanged = false;
        if (_licenseDetailTypeBaseData.CLASSNAME != value)
        {
          _licenseDetailTypeBaseData.SetDirty("CLASSNAME");
          lbPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _licenseDetailTypeBaseData.SetNull("CLASSNAME");
          _licenseDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
        }
        else
        {
          _licenseDetailTypeBaseData.SetNotNull("CLASSNAME");
          _licenseDetailTypeBaseData.CLASSNAME = value;
        }
        if (lbPropChanged)
          InternalOnPropertyChanged("CLASSNAME", _licenseDetailTypeBaseData.CLASSNAME);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This is an optional property and can be null
    /// </summary>
    public virtual string Description
    {
      get
      {
        if (CanAutoLoad("DESCRIPT"))
          LoadByKey();

        return _licenseDetailTypeBaseData.DESCRIPT;
      }
      set
      {
        if (CanAutoLoad("DESCRIPT"))
          LoadByKey();

        bool lbPropChanged = false;
        if (_licenseDetailTypeBaseData.DESCRIPT != value)
        {
          _licenseDetailTypeBaseData.SetDirty("DESCRIPT");
          lbPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _licenseDetailTypeBaseData.SetNull("DESCRIPT");
          _licenseDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
        }
        else
        {
          _licenseDetailTypeBaseData.SetNotNull("DESCRIPT");
          _licenseDetailTypeBaseData.DESCRIPT = value;
        }
        if (lbPropChanged)
          InternalOnPropertyChanged("DESCRIPT", _licenseDetailTypeBaseData.DESCRIPT);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This is an optional property and can be null
    /// </summary>
    public virtual int DisplayOrder
    {
      get
      {
        if (CanAutoLoad("DISPLAYORDER"))
          LoadByKey();

        return _licenseDetailTypeBaseData.DISPLAYORDER;
      }
      set
      {
        if (CanAutoLoad("DISPLAYORDER"))
          LoadByKey();

        bool lbPropChanged = false;
        if (_licenseDetailTypeBaseData.DISPLAYORDER != value)
        {
          _licenseDetailTypeBaseData.SetDirty("DISPLAYORDER");
          lbPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _licenseDetailTypeBaseData.SetNull("DISPLAYORDER");
          _licenseDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
        }
        else
        {
          _licenseDetailTypeBaseData.SetNotNull("DISPLAYORDER");
          _licenseDetailTypeBaseData.DISPLAYORDER = value;
        }
        if (lbPropChanged)
          InternalOnPropertyChanged("DISPLAYORDER", _licenseDetailTypeBaseData.DISPLAYORDER);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This is an optional property and can be null
    /// </summary>
    public virtual DateTime EffectiveDate
    {
      get
      {
        if (CanAutoLoad("EFFDATE"))
          LoadByKey();

        return _licenseDetailTypeBaseData.EFFDATE;
      }
      set
      {
        if (CanAutoLoad("EFFDATE"))
          LoadByKey();

        bool lbPropChanged = false;
        if (_licenseDetailTypeBaseData.EFFDATE != value)
        {
          _licenseDetailTypeBaseData.SetDirty("EFFDATE");
          lbPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _licenseDetailTypeBaseData.SetNull("EFFDATE");
          _licenseDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _licenseDetailTypeBaseData.SetNotNull("EFFDATE");
          _licenseDetailTypeBaseData.EFFDATE = value;
        }
        if (lbPropChanged)
          InternalOnPropertyChanged("EFFDATE", _licenseDetailTypeBaseData.EFFDATE);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This is an optional property and can be null
    /// </summary>
    public virtual DateTime ExpireDate
    {
      get
      {
        if (CanAutoLoad("EXPDATE"))
          LoadByKey();

        return _licenseDetailTypeBaseData.EXPDATE;
      }
      set
      {
        if (CanAutoLoad("EXPDATE"))
          LoadByKey();

        bool lbPropChanged = false;
        if (_licenseDetailTypeBaseData.EXPDATE != value)
        {
          _licenseDetailTypeBaseData.SetDirty("EXPDATE");
          lbPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _licenseDetailTypeBaseData.SetNull("EXPDATE");
          _licenseDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _licenseDetailTypeBaseData.SetNotNull("EXPDATE");
          _licenseDetailTypeBaseData.EXPDATE = value;
        }
        if (lbPropChanged)
          InternalOnPropertyChanged("EXPDATE", _licenseDetailTypeBaseData.EXPDATE);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This is an optional property and can be null
    /// </summary>
    public virtual bool IsShownInStartApplication
    {
      get
      {
        if (CanAutoLoad("STARTAPPLFLAG"))
          LoadByKey();

        return _licenseDetailTypeBaseData.STARTAPPLFLAG == "Y";
      }
      set
      {
        if (CanAutoLoad("STARTAPPLFLAG"))
          LoadByKey();

        bool lbPropChanged = false;
        if (_licenseDetailTypeBaseData.STARTAPPLFLAG != (value ? "Y" : "N"))
        {
          _licenseDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
          lbPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _licenseDetailTypeBaseData.SetNull("STARTAPPLFLAG");
          _licenseDetailTypeBaseData.STARTAPPLFLAG = "N";
        }
        else
        {
          _licenseDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
          _licenseDetailTypeBaseData.STARTAPPLFLAG = value ? "Y" : "N";
        }
        if (lbPropChanged)
          InternalOnPropertyChanged("STARTAPPLFLAG", _licenseDetailTypeBaseData.STARTAPPLFLAG);
      }
    }

    /// <summary>
    /// [KeyAttribute] [DBPropertyAttribute] - This Property is a KEY Property for
    /// the Table and can be stored in the database
    /// </summary>
    /// <value></value>
    public virtual int LicenseDetailTypeKey
    {
      get
      {
        return _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY;
      }
      set
      {
        bool lbPropChanged = false;
        bool lbKeyPropChanged = false;

        if (_licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY != value)
        {
          _licenseDetailTypeBaseData.SetDirty("LICAPPLDETAILTYPEKEY");
          lbKeyPropChanged = true;
          IsValid = false;
          IsLoaded = false;
          lbPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _licenseDetailTypeBaseData.SetNull("LICAPPLDETAILTYPEKEY");
          _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _licenseDetailTypeBaseData.SetNotNull("LICAPPLDETAILTYPEKEY");
          _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY = value;
        }

        if (lbPropChanged)
          NotifyParent();

        if (lbKeyPropChanged)
          InternalOnPropertyChanged("LICAPPLDETAILTYPEKEY", _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This property is required and has to be filled in
    /// </summary>
    public virtual Welririx.CDR.BusinessLicense.ILicenseType LicenseType
    {
      get
      {
        if (CanAutoLoad("APLICDEFNKEY"))
          LoadByKey();

        Result lresult = null;
        IComponent newComponent = null;

        if (_licenseDetailTypeBaseData.APLICDEFNKEY == NullDefault.IntDefault)
        {
          _licenseDetailTypeBaseData.APLICDEFNKEY = 1;  // dynamically assign new component default
          _licenseDetailTypeBaseData.SetNotNull("APLICDEFNKEY");
        }

        lresult = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref newComponent, true);

        if (lresult[0].Code == 30)
        {
          (newComponent as Welririx.CDR.BusinessLicense.ILicenseTypeBase).LicenseTypeKey = _licenseDetailTypeBaseData.APLICDEFNKEY;
        }
        else if (newComponent != null)
        {
          _licenseDetailTypeBaseData.APLICDEFNKEY = (newComponent as Welririx.CDR.BusinessLicense.ILicenseTypeBase).LicenseTypeKey;
          InternalOnPropertyChanged("APLICDEFNKEY", _licenseDetailTypeBaseData.APLICDEFNKEY);
        }

        return newComponent as Welririx.CDR.BusinessLicense.ILicenseType;
      }
      set
      {
        if (CanAutoLoad("APLICDEFNKEY"))
          LoadByKey();

        bool lbPropChanged = false;
        if ((value == null && _licenseDetailTypeBaseData.APLICDEFNKEY != NullDefault.IntDefault) || (value != null && _licenseDetailTypeBaseData.APLICDEFNKEY != (value as Welririx.CDR.BusinessLicense.ILicenseTypeBase).LicenseTypeKey))
        {
          _licenseDetailTypeBaseData.SetDirty("APLICDEFNKEY");
          lbPropChanged = true;
        }

        if (value == null || (value as Welririx.CDR.BusinessLicense.ILicenseTypeBase).LicenseTypeKey == 0)
        {
          RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");
          _licenseDetailTypeBaseData.APLICDEFNKEY = 1;                // dynamically assign new component default

        }
        else
        {
          SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", value as IComponent);
          _licenseDetailTypeBaseData.APLICDEFNKEY = (value as Welririx.CDR.BusinessLicense.ILicenseTypeBase).LicenseTypeKey;
        }

        _licenseDetailTypeBaseData.SetNotNull("APLICDEFNKEY");
        if (lbPropChanged)
          InternalOnPropertyChanged("APLICDEFNKEY", _licenseDetailTypeBaseData.APLICDEFNKEY);
      }
    }

    /// <summary>
    /// [DBPropertyAttribute] - The property can be stored in the database
    /// This is an optional property and can be null
    /// </summary>
    public virtual string PagePath
    {
      get
      {
        if (CanAutoLoad("PAGEPATH"))
          LoadByKey();

        return _licenseDetailTypeBaseData.PAGEPATH;
      }
      set
      {
        if (CanAutoLoad("PAGEPATH"))
          LoadByKey();

        bool lbPropChanged = false;
        if (_licenseDetailTypeBaseData.PAGEPATH != value)
        {
          _licenseDetailTypeBaseData.SetDirty("PAGEPATH");
          lbPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _licenseDetailTypeBaseData.SetNull("PAGEPATH");
          _licenseDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
        }
        else
        {
          _licenseDetailTypeBaseData.SetNotNull("PAGEPATH");
          _licenseDetailTypeBaseData.PAGEPATH = value;
        }
        if (lbPropChanged)
          InternalOnPropertyChanged("PAGEPATH", _licenseDetailTypeBaseData.PAGEPATH);
      }
    }

    /// <summary>
    /// This is Boolean property that checks the EffectiveDate, and
    ///  ExpireDate properties to determine if the object is in
    ///  effect at the current date.
    /// </summary>
    public override bool IsEffective
    {
      get
      {
        return
          (((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date))
          && ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= DateTime.Now.Date)));
      }
    }

    /// <summary>
    /// Gets this objects System.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "CDR Licensing";
      }
    }

    /// <summary>
    /// An IComponentData allows programmatic access to the underlying data of a Component
    /// regardless of its content, without needing to know it's structure.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _licenseDetailTypeBaseData;
      }
    }

    /// <summary>
    /// Verifies that all mandatory properties have been set.
    /// </summary>
    /// <returns>
    /// An instance of Result indicating success or failure.
    /// </returns>
    protected override Result CheckAllRequired()
    {
      Result lresult = Result.Success;

      lresult = base.CheckAllRequired();

      return lresult;
    }

    /// <summary>
    /// Ensures that all childen are in the database, so that the database relationships can be honored.
    /// </summary>
    /// <returns>
    /// An instance of Result indicating success or failure.
    /// </returns>
    protected override Result CheckChildrenInDatabase()
    {
      Result childResult = Result.Success;
      Result lresult = Result.Success;

      lresult = base.CheckChildrenInDatabase();

      # region check children in database
      if (AccessItem != null)
      {
        childResult = (AccessItem as IComponent).CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          lresult = lresult.Add(new Result(4106000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AccessItem")));
          lresult = lresult.Add(childResult);
        }
        else
        {
          if (IsDirty("ACCESSID") && !(AccessItem as IComponent).IsEffective && (AccessItem as IReadOnlyComponent).IsLoaded)
            lresult = lresult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AccessItem")));
          else
            AccessItem = AccessItem;
        }
      }

      if (AddOnConditionFormula != null)
      {
        childResult = (AddOnConditionFormula as IComponent).CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          lresult = lresult.Add(new Result(4106001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
          lresult = lresult.Add(childResult);
        }
        else
        {
          if (IsDirty("ADDCONDFRMLA") && !(AddOnConditionFormula as IComponent).IsEffective && (AddOnConditionFormula as IReadOnlyComponent).IsLoaded)
            lresult = lresult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
          else
            AddOnConditionFormula = AddOnConditionFormula;
        }
      }

      if (AddOnProcessState != null)
      {
        childResult = (AddOnProcessState as IComponent).CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          lresult = lresult.Add(new Result(4106003, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
          lresult = lresult.Add(childResult);
        }
        else
        {
          if (IsDirty("APLICPROCESSSTATEKEY") && !(AddOnProcessState as IComponent).IsEffective && (AddOnProcessState as IReadOnlyComponent).IsLoaded)
            lresult = lresult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
          else
            AddOnProcessState = AddOnProcessState;
        }
      }

      if (LicenseType != null)
      {
        childResult = (LicenseType as IComponent).CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          lresult = lresult.Add(new Result(4106002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "LicenseType")));
          lresult = lresult.Add(childResult);
        }
        else
        {
          if (IsDirty("APLICDEFNKEY") && !(LicenseType as IComponent).IsEffective && (LicenseType as IReadOnlyComponent).IsLoaded)
            lresult = lresult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "LicenseType")));
          else
            LicenseType = LicenseType;
        }
      }

      # endregion

      return lresult;
    }

    /// <summary>
    /// Gets the value of a field given its name.
    /// </summary>
    /// <param name="name">
    /// The property (case-insensitive) name of the field as a System.String.
    /// </param>
    /// <returns>
    /// The value of the field.
    /// </returns>
    public override object GetDataValue(string name)
    {
      object loValue = null;

      switch (name.ToUpper())                     // case insensitive
      {
        case "ACCESSID":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.ACCESSID;
          }
          break;

        case "ADDBY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.ADDBY;
          }
          break;

        case "ADDCONDFRMLA":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.ADDCONDFRMLA;
          }
          break;

        case "ADDDTTM":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.ADDDTTM;
          }
          break;

        case "APLICDEFNKEY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.APLICDEFNKEY;
          }
          break;

        case "APLICPROCESSSTATEKEY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY;
          }
          break;

        case "CLASSNAME":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.CLASSNAME;
          }
          break;

        case "DESCRIPT":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.DESCRIPT;
          }
          break;

        case "DISPLAYORDER":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.DISPLAYORDER;
          }
          break;

        case "EFFDATE":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.EFFDATE;
          }
          break;

        case "EXPDATE":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.EXPDATE;
          }
          break;

        case "LICAPPLDETAILTYPEKEY":
          {
            loValue = _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY;
          }
          break;

        case "MODBY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.MODBY;
          }
          break;

        case "MODDTTM":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.MODDTTM;
          }
          break;

        case "PAGEPATH":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.PAGEPATH;
          }
          break;

        case "STARTAPPLFLAG":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            loValue = _licenseDetailTypeBaseData.STARTAPPLFLAG;
          }
          break;

        default:
          {
            loValue = base.GetDataValue(name);
          }
          break;
      }
      return loValue;
    }

    /// <summary>
    /// Gets the system relationships between the artifacts
    /// </summary>
    /// <param name="oFKRelationships">
    /// FK relationship pool.
    /// </param>
    /// <returns>
    /// An instance of Result indicating success or failure.
    /// </returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result lResult = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_LICAPPLDETAILTYPE_ACCESSID1"))
      {
        CRelation lCRelation = new CRelation();
        lCRelation.Name = "FK_LICAPPLDETAILTYPE_ACCESSID";
        lCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAILTYPE";
        lCRelation.FromKey = "ACCESSID";
        lCRelation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
        lCRelation.ToKey = "ACCESSID";
        lCRelation.CommonID = "LicenseApplicationDetailTypes";

        oFKRelationships.Add("FK_LICAPPLDETAILTYPE_ACCESSID1", lCRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICAPPLDETAILTYPE_CONDFRML1"))
      {
        CRelation lCRelation = new CRelation();
        lCRelation.Name = "FK_LICAPPLDETAILTYPE_CONDFRML";
        lCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAILTYPE";
        lCRelation.FromKey = "ADDCONDFRMLA";
        lCRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
        lCRelation.ToKey = "HANDLERKEY";
        lCRelation.CommonID = "AddOnConditionFormula";

        oFKRelationships.Add("FK_LICAPPLDETAILTYPE_CONDFRML1", lCRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICAPPLDETAILTYPE_PROCSTAT1"))
      {
        CRelation lCRelation = new CRelation();
        lCRelation.Name = "FK_LICAPPLDETAILTYPE_PROCSTAT";
        lCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAILTYPE";
        lCRelation.FromKey = "APLICPROCESSSTATEKEY";
        lCRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
        lCRelation.ToKey = "APLICPROCESSSTATEKEY";
        lCRelation.CommonID = "AddOnProcessState";

        oFKRelationships.Add("FK_LICAPPLDETAILTYPE_PROCSTAT1", lCRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICAPPLDETAILTYPE_APPLTYPE1"))
      {
        CRelation lCRelation = new CRelation();
        lCRelation.Name = "FK_LICAPPLDETAILTYPE_APPLTYPE";
        lCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAILTYPE";
        lCRelation.FromKey = "APLICDEFNKEY";
        lCRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
        lCRelation.ToKey = "APLICDEFNKEY";
        lCRelation.CommonID = "LicenseDetailTypes";

        oFKRelationships.Add("FK_LICAPPLDETAILTYPE_APPLTYPE1", lCRelation);
      }
      return lResult;
    }

    private static object m_SchemaTableSync = new object();

    /// <summary>
    /// The GetSchemaTable class method returns an instance of the SchemaTable describing the component.
    /// </summary>
    /// <param name="oTable">
    /// The resultant SchemaTable.
    /// </param>
    /// <returns>
    /// An instance of Result indicating success or failure.
    /// </returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result lResult = Result.Success;

      if (m_SchemaTable == null)
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            // General
            SchemaTable lthisTable = new SchemaTable();
            lthisTable.Name = "LICAPPLDETAILTYPE";
            lthisTable.Owner = "CDR_BusinessLicense";
            lthisTable.CommonID = "LicenseDetailType";
            lthisTable.ProductFamily = "CDR.BusinessLicense";
            lthisTable.HasNullRec = true;
            lthisTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseDetailType";
            lthisTable.TableType = Welririx.Core.Data.TableType.Standard;
            // Local Columns
            SchemaColumn lcolumn;
            lcolumn = new SchemaColumn();
            lcolumn.Name = "ACCESSID";
            lcolumn.CommonID = "AccessItem";
            lcolumn.DataType = "I";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "1";
            lcolumn.HasCheckConstraint = false;
            lcolumn.FKey = "Core.AccessControl.ACCESSITEMS";
            lcolumn.FKeyAsCommonID = "Core.AccessControl.AccessItem";
            lcolumn.FKeyColName = "ACCESSID";
            lthisTable.Columns.Add("ACCESSID", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "ADDBY";
            lcolumn.CommonID = "AddedBy";
            lcolumn.DataType = "V";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 30;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("ADDBY", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "ADDDTTM";
            lcolumn.CommonID = "AddedDateTime";
            lcolumn.DataType = "T";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "GETDATE()";
            lcolumn.HasCheckConstraint = false;
            lthisTable.Columns.Add("ADDDTTM", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "ADDCONDFRMLA";
            lcolumn.CommonID = "AddOnConditionFormula";
            lcolumn.DataType = "I";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "1";
            lcolumn.HasCheckConstraint = false;
            lcolumn.FKey = "Core.EVENTHANDLER";
            lcolumn.FKeyAsCommonID = "Core.EventHandler";
            lcolumn.FKeyColName = "HANDLERKEY";
            lthisTable.Columns.Add("ADDCONDFRMLA", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "APLICPROCESSSTATEKEY";
            lcolumn.CommonID = "AddOnProcessState";
            lcolumn.DataType = "I";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "1";
            lcolumn.HasCheckConstraint = false;
            lcolumn.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
            lcolumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
            lcolumn.FKeyColName = "APLICPROCESSSTATEKEY";
            lthisTable.Columns.Add("APLICPROCESSSTATEKEY", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "CLASSNAME";
            lcolumn.CommonID = "ClassName";
            lcolumn.DataType = "V";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 100;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("CLASSNAME", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "DESCRIPT";
            lcolumn.CommonID = "Description";
            lcolumn.DataType = "V";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 300;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("DESCRIPT", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "DISPLAYORDER";
            lcolumn.CommonID = "DisplayOrder";
            lcolumn.DataType = "I";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("DISPLAYORDER", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "EFFDATE";
            lcolumn.CommonID = "EffectiveDate";
            lcolumn.DataType = "T";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("EFFDATE", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "EXPDATE";
            lcolumn.CommonID = "ExpireDate";
            lcolumn.DataType = "T";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("EXPDATE", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "STARTAPPLFLAG";
            lcolumn.CommonID = "IsShownInStartApplication";
            lcolumn.DataType = "V";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 1;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = true;

            lthisTable.Columns.Add("STARTAPPLFLAG", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "MODBY";
            lcolumn.CommonID = "LastModifiedBy";
            lcolumn.DataType = "V";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 30;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("MODBY", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "MODDTTM";
            lcolumn.CommonID = "LastModifiedDateTime";
            lcolumn.DataType = "T";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("MODDTTM", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "LICAPPLDETAILTYPEKEY";
            lcolumn.CommonID = "LicenseDetailTypeKey";
            lcolumn.DataType = "I";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;
            lcolumn.Key = "PRIMARY";
            lcolumn.RefTable = "ZEQ_LICAPPLDETAILTYPE";
            lthisTable.PrimaryKeyColl.Add(lcolumn.Name);

            lthisTable.Columns.Add("LICAPPLDETAILTYPEKEY", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "APLICDEFNKEY";
            lcolumn.CommonID = "LicenseType";
            lcolumn.DataType = "I";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 0;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "1";
            lcolumn.HasCheckConstraint = false;
            lcolumn.FKey = "CDR.BusinessLicense.LICTYPE";
            lcolumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
            lcolumn.FKeyColName = "APLICDEFNKEY";
            lthisTable.Columns.Add("APLICDEFNKEY", lcolumn);
            lcolumn = new SchemaColumn();
            lcolumn.Name = "PAGEPATH";
            lcolumn.CommonID = "PagePath";
            lcolumn.DataType = "V";
            lcolumn.ParentObject = lthisTable;
            lcolumn.Length = 300;
            lcolumn.UseSearchOrder = 0;
            lcolumn.ShowSearchOrder = 0;
            lcolumn.DefaultValue = "";
            lcolumn.HasCheckConstraint = false;

            lthisTable.Columns.Add("PAGEPATH", lcolumn);

            m_SchemaTable = lthisTable;
          }
        }

      oTable = m_SchemaTable;

      return lResult;
    }

    /// <summary>
    /// This method Resolves the CommonID for the Child Collection based on the Key/FKeyName property of the collection's SchemaTable.
    /// </summary>
    /// <param name="sFKCommonID">
    /// SchemaTable.FKCommonID.
    /// </param>
    /// <returns></returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }
    /// <summary>
    /// This method returns an instance of the SchemaTable describing the component.
    /// </summary>
    /// <param name="oTable">
    /// The resultant SchemaTable.
    /// </param>
    /// <returns>
    /// An instance of Result indicating success or failure.
    /// </returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result lResult = Result.Success;

      oTable = null;
      lResult = GetSchemaTable(out oTable);

      if (lResult.IsSuccess)
        lResult = AppendParentClassColumnsToSchema(ref oTable);

      return lResult;
    }

    /// <summary>
    /// Sets the value of the field given its name and new value.
    /// </summary>
    /// <param name="name">
    /// The property (case-insensitive) name of the field to be set as a System.String.
    /// </param>
    /// <param name="value">
    /// The new value for the field as a System.Object.
    /// </param>
    /// <returns>
    /// An instance of Result indicating success or failure.
    /// </returns>
    public override Result SetDataValue(string name, object value)
    {
      Result lresult = Result.Success;

      switch (name.ToUpper())                     // case insensitive
      {
        #region NON-KEY properties

        case "ACCESSID":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is Int32)
            {
              if ((Int32)value != _licenseDetailTypeBaseData.ACCESSID)
              {
                _licenseDetailTypeBaseData.SetDirty("ACCESSID");
                _licenseDetailTypeBaseData.ACCESSID = (Int32)value;
                InternalOnPropertyChanged("ACCESSID", _licenseDetailTypeBaseData.ACCESSID);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("ACCESSID");
              else
                _licenseDetailTypeBaseData.SetNotNull("ACCESSID");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;

        case "ADDBY":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is string)
            {
              if ((string)value != _licenseDetailTypeBaseData.ADDBY)
              {
                _licenseDetailTypeBaseData.SetDirty("ADDBY");
                _licenseDetailTypeBaseData.ADDBY = (string)value;
                InternalOnPropertyChanged("ADDBY", _licenseDetailTypeBaseData.ADDBY);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("ADDBY");
              else
                _licenseDetailTypeBaseData.SetNotNull("ADDBY");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;

        case "ADDCONDFRMLA":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is Int32)
            {
              if ((Int32)value != _licenseDetailTypeBaseData.ADDCONDFRMLA)
              {
                _licenseDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
                _licenseDetailTypeBaseData.ADDCONDFRMLA = (Int32)value;
                InternalOnPropertyChanged("ADDCONDFRMLA", _licenseDetailTypeBaseData.ADDCONDFRMLA);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("ADDCONDFRMLA");
              else
                _licenseDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;

        case "ADDDTTM":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is DateTime)
            {
              if ((DateTime)value != _licenseDetailTypeBaseData.ADDDTTM)
              {
                _licenseDetailTypeBaseData.SetDirty("ADDDTTM");
                _licenseDetailTypeBaseData.ADDDTTM = (DateTime)value;
                InternalOnPropertyChanged("ADDDTTM", _licenseDetailTypeBaseData.ADDDTTM);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("ADDDTTM");
              else
                _licenseDetailTypeBaseData.SetNotNull("ADDDTTM");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;

        case "APLICDEFNKEY":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is Int32)
            {
              if ((Int32)value != _licenseDetailTypeBaseData.APLICDEFNKEY)
              {
                _licenseDetailTypeBaseData.SetDirty("APLICDEFNKEY");
                _licenseDetailTypeBaseData.APLICDEFNKEY = (Int32)value;
                InternalOnPropertyChanged("APLICDEFNKEY", _licenseDetailTypeBaseData.APLICDEFNKEY);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("APLICDEFNKEY");
              else
                _licenseDetailTypeBaseData.SetNotNull("APLICDEFNKEY");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;

        case "APLICPROCESSSTATEKEY":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is Int32)
            {
              if ((Int32)value != _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY)
              {
                _licenseDetailTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
                _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = (Int32)value;
                InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
              else
                _licenseDetailTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;

        case "CLASSNAME":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is string)
            {
              if ((string)value != _licenseDetailTypeBaseData.CLASSNAME)
              {
                _licenseDetailTypeBaseData.SetDirty("CLASSNAME");
                _licenseDetailTypeBaseData.CLASSNAME = (string)value;
                InternalOnPropertyChanged("CLASSNAME", _licenseDetailTypeBaseData.CLASSNAME);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("CLASSNAME");
              else
                _licenseDetailTypeBaseData.SetNotNull("CLASSNAME");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;

        case "DESCRIPT":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is string)
            {
              if ((string)value != _licenseDetailTypeBaseData.DESCRIPT)
              {
                _licenseDetailTypeBaseData.SetDirty("DESCRIPT");
                _licenseDetailTypeBaseData.DESCRIPT = (string)value;
                InternalOnPropertyChanged("DESCRIPT", _licenseDetailTypeBaseData.DESCRIPT);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("DESCRIPT");
              else
                _licenseDetailTypeBaseData.SetNotNull("DESCRIPT");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;

        case "DISPLAYORDER":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is Int32)
            {
              if ((Int32)value != _licenseDetailTypeBaseData.DISPLAYORDER)
              {
                _licenseDetailTypeBaseData.SetDirty("DISPLAYORDER");
                _licenseDetailTypeBaseData.DISPLAYORDER = (Int32)value;
                InternalOnPropertyChanged("DISPLAYORDER", _licenseDetailTypeBaseData.DISPLAYORDER);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("DISPLAYORDER");
              else
                _licenseDetailTypeBaseData.SetNotNull("DISPLAYORDER");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;

        case "EFFDATE":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is DateTime)
            {
              if ((DateTime)value != _licenseDetailTypeBaseData.EFFDATE)
              {
                _licenseDetailTypeBaseData.SetDirty("EFFDATE");
                _licenseDetailTypeBaseData.EFFDATE = (DateTime)value;
                InternalOnPropertyChanged("EFFDATE", _licenseDetailTypeBaseData.EFFDATE);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("EFFDATE");
              else
                _licenseDetailTypeBaseData.SetNotNull("EFFDATE");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;

        case "EXPDATE":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is DateTime)
            {
              if ((DateTime)value != _licenseDetailTypeBaseData.EXPDATE)
              {
                _licenseDetailTypeBaseData.SetDirty("EXPDATE");
                _licenseDetailTypeBaseData.EXPDATE = (DateTime)value;
                InternalOnPropertyChanged("EXPDATE", _licenseDetailTypeBaseData.EXPDATE);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("EXPDATE");
              else
                _licenseDetailTypeBaseData.SetNotNull("EXPDATE");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;

        #endregion NON-KEY properties

        #region KEY properties

        case "LICAPPLDETAILTYPEKEY":
          {
            // don't need CanAutoLoad check for KEY properties because they are
            // set first in a Load and then the other properties are set
            if (value is Int32)
            {
              if ((Int32)value != _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY)
              {
                _licenseDetailTypeBaseData.SetDirty("LICAPPLDETAILTYPEKEY");
                IsValid = false;
                IsLoaded = false;
                _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY = (Int32)value;

                NotifyParent();
                InternalOnPropertyChanged("LICAPPLDETAILTYPEKEY", _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("LICAPPLDETAILTYPEKEY");
              else
                _licenseDetailTypeBaseData.SetNotNull("LICAPPLDETAILTYPEKEY");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;

        #endregion KEY properties

        #region NON-KEY properties in SYSTEM and HIDDEN Tables

        case "MODBY":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is string)
            {
              if ((string)value != _licenseDetailTypeBaseData.MODBY)
              {
                _licenseDetailTypeBaseData.SetDirty("MODBY");
                _licenseDetailTypeBaseData.MODBY = (string)value;
                InternalOnPropertyChanged("MODBY", _licenseDetailTypeBaseData.MODBY);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("MODBY");
              else
                _licenseDetailTypeBaseData.SetNotNull("MODBY");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;

        case "MODDTTM":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is DateTime)
            {
              if ((DateTime)value != _licenseDetailTypeBaseData.MODDTTM)
              {
                _licenseDetailTypeBaseData.SetDirty("MODDTTM");
                _licenseDetailTypeBaseData.MODDTTM = (DateTime)value;
                InternalOnPropertyChanged("MODDTTM", _licenseDetailTypeBaseData.MODDTTM);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("MODDTTM");
              else
                _licenseDetailTypeBaseData.SetNotNull("MODDTTM");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;

        case "PAGEPATH":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is string)
            {
              if ((string)value != _licenseDetailTypeBaseData.PAGEPATH)
              {
                _licenseDetailTypeBaseData.SetDirty("PAGEPATH");
                _licenseDetailTypeBaseData.PAGEPATH = (string)value;
                InternalOnPropertyChanged("PAGEPATH", _licenseDetailTypeBaseData.PAGEPATH);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("PAGEPATH");
              else
                _licenseDetailTypeBaseData.SetNotNull("PAGEPATH");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;

        case "STARTAPPLFLAG":
          {
            if (CanAutoLoad(name))
              LoadByKey();

            if (value is string)
            {
              if ((string)value != _licenseDetailTypeBaseData.STARTAPPLFLAG)
              {
                _licenseDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
                _licenseDetailTypeBaseData.STARTAPPLFLAG = (string)value;
                InternalOnPropertyChanged("STARTAPPLFLAG", _licenseDetailTypeBaseData.STARTAPPLFLAG);
              }

              if (IsEmptyValue(value))
                _licenseDetailTypeBaseData.SetNull("STARTAPPLFLAG");
              else
                _licenseDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
              break;
            }
            lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;

        #endregion NON-KEY properties in SYSTEM and HIDDEN Tables

        // Any other name is handed to the base implementation.
        default:
          {
            lresult = base.SetDataValue(name, value);
          }
          break;
      }
      return lresult;
    }

    /// <summary>
    /// Sets all the properties to their default value.
    /// </summary>
    public override void SetDefaultValues()
    {
      _licenseDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
      _licenseDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
      _licenseDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
      _licenseDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _licenseDetailTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
      _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
      _licenseDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
      _licenseDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
      _licenseDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
      _licenseDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _licenseDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY = NullDefault.IntDefault;
      _licenseDetailTypeBaseData.MODBY = NullDefault.StringDefault;
      _licenseDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _licenseDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
      _licenseDetailTypeBaseData.STARTAPPLFLAG = NullDefault.StringDefault;

      base.SetDefaultValues();
    }

    [System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class LicenseDetailTypeBaseData
    : ComponentData<LicenseDetailTypeBaseData>
    {
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public Int32 ACCESSID;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public string ADDBY;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public Int32 ADDCONDFRMLA;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public DateTime ADDDTTM;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public Int32 APLICDEFNKEY;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public Int32 APLICPROCESSSTATEKEY;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public string CLASSNAME;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public string DESCRIPT;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public Int32 DISPLAYORDER;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public DateTime EFFDATE;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public DateTime EXPDATE;
      /// <summary>
      /// [KeyAttribute] [DBPropertyAttribute] - This Property
      /// is a KEY Property for the Table and can be stored
      /// in the database
      /// </summary>
      public Int32 LICAPPLDETAILTYPEKEY;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public string MODBY;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public DateTime MODDTTM;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public string PAGEPATH;
      /// <summary>
      /// [DBPropertyAttribute] - This Property can be stored
      /// in the database
      /// </summary>
      public string STARTAPPLFLAG;

      public LicenseDetailTypeBaseData()
        : base(16)
        {   
        }

      public override int GetColumnIndex(string name)
      {
      int lColIdx = -1;

      switch (name.ToUpper())                     // case insensitive
      {
        case "ACCESSID":
          {
            lColIdx = 0;
          }
        break;
        case "ADDBY":
          {
            lColIdx = 1;
          }
        break;
        case "ADDCONDFRMLA":
          {
            lColIdx = 2;
          }
        break;
        case "ADDDTTM":
          {
            lColIdx = 3;
          }
        break;
        case "APLICDEFNKEY":
          {
            lColIdx = 4;
          }
        break;
        case "APLICPROCESSSTATEKEY":
          {
            lColIdx = 5;
          }
        break;
        case "CLASSNAME":
          {
            lColIdx = 6;
          }
        break;
        case "DESCRIPT":
          {
            lColIdx = 7;
          }
        break;
        case "DISPLAYORDER":
          {
            lColIdx = 8;
          }
        break;
        case "EFFDATE":
          {
            lColIdx = 9;
          }
        break;
        case "EXPDATE":
          {
            lColIdx = 10;
          }
        break;
        case "LICAPPLDETAILTYPEKEY":
          {
            lColIdx = 11;
          }
        break;
        case "MODBY":
          {
            lColIdx = 12;
          }
        break;
        case "MODDTTM":
          {
            lColIdx = 13;
          }
        break;
        case "PAGEPATH":
          {
            lColIdx = 14;
          }
        break;
        case "STARTAPPLFLAG":
          {
            lColIdx = 15;
          }
        break;
      }
      return lColIdx;
      }

      protected override void Copy( LicenseDetailTypeBaseData from, LicenseDetailTypeBaseData to )
      {
        to.ACCESSID = from.ACCESSID;
        to.ADDBY = from.ADDBY;
        to.ADDCONDFRMLA = from.ADDCONDFRMLA;
        to.ADDDTTM = from.ADDDTTM;
        to.APLICDEFNKEY = from.APLICDEFNKEY;
        to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
        to.CLASSNAME = from.CLASSNAME;
        to.DESCRIPT = from.DESCRIPT;
        to.DISPLAYORDER = from.DISPLAYORDER;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.LICAPPLDETAILTYPEKEY = from.LICAPPLDETAILTYPEKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.PAGEPATH = from.PAGEPATH;
        to.STARTAPPLFLAG = from.STARTAPPLFLAG;
      }
    }
  }
}
