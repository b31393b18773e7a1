namespace Welririx.CDR.BusinessLicense
{




	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class SupervisorApprovalCollectionBase
    : Welririx.Core.Business.ComponentCollection
    , ISupervisorApprovalCollectionBase
  {
    private SupervisorApprovalBase.SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBase.SupervisorApprovalBaseData();

    public SupervisorApprovalCollectionBase()
      : base()
    {
      m_sTableName = "LICSUPOVR";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICSUPOVRKEY"));

      // parent linkages
      this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));

      this.SetDefaultValues();
    }

    #region .NET specific code

    /// <summary>
    /// Constructor for serialization support.
    /// </summary>
    public SupervisorApprovalCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "LICSUPOVR";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICSUPOVRKEY"));

      // parent linkages
      this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));

      this.SetDefaultValues();
    }

    #endregion

    #region Public Properties


    /// <summary>
    /// Gets the base moniker for the child components, relative to the
    /// package they are in.  It is used by the business framework when
    /// dynamically creating child components.
    /// </summary>
    protected override string ChildMoniker
    {
      get { return "Welririx.CDR.BusinessLicense.SupervisorApproval"; }
    }


    /// <summary>
    /// This is the BillingPayment property.
    /// </summary>

    public virtual int BillingPayment
    {
      get
      {
        // if read-only, return the default value
        if (this.CanAutoLoad("BILLPAYKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        return _supervisorApprovalBaseData.BILLPAYKEY;
      }
      set
      {
        // it could have been read-only, but now actually needs a value, so reload
        if (this.CanAutoLoad("BILLPAYKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.BILLPAYKEY != value)
        {
          _supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
          bValueChanged = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("BILLPAYKEY");
          _supervisorApprovalBaseData.BILLPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
          _supervisorApprovalBaseData.BILLPAYKEY = value;
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
        }
      }
    }


    /// <summary>
    /// This is the Condition property.
    /// </summary>

    public virtual int Condition
    {
      get
      {
        // if read-only, return the default value
        if (this.CanAutoLoad("APLICCONDKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        return _supervisorApprovalBaseData.APLICCONDKEY;
      }
      set
      {
        // it could have been read-only, but now actually needs a value, so reload
        if (this.CanAutoLoad("APLICCONDKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.APLICCONDKEY != value)
        {
          _supervisorApprovalBaseData.SetDirty("APLICCONDKEY");
          bValueChanged = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("APLICCONDKEY");
          _supervisorApprovalBaseData.APLICCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("APLICCONDKEY");
          _supervisorApprovalBaseData.APLICCONDKEY = value;
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("APLICCONDKEY", _supervisorApprovalBaseData.APLICCONDKEY);
        }
      }
    }


    /// <summary>
    /// This is the Fee property.
    /// </summary>

    public virtual int Fee
    {
      get
      {
        // if read-only, return the default value
        if (this.CanAutoLoad("APFEEKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        return _supervisorApprovalBaseData.APFEEKEY;
      }
      set
      {
        // it could have been read-only, but now actually needs a value, so reload
        if (this.CanAutoLoad("APFEEKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.APFEEKEY != value)
        {
          _supervisorApprovalBaseData.SetDirty("APFEEKEY");
          bValueChanged = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("APFEEKEY");
          _supervisorApprovalBaseData.APFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("APFEEKEY");
          _supervisorApprovalBaseData.APFEEKEY = value;
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
        }
      }
    }


    /// <summary>
    /// This is the FeePayment property.
    /// </summary>

    public virtual int FeePayment
    {
      get
      {
        // if read-only, return the default value
        if (this.CanAutoLoad("APPAYKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        return _supervisorApprovalBaseData.APPAYKEY;
      }
      set
      {
        // it could have been read-only, but now actually needs a value, so reload
        if (this.CanAutoLoad("APPAYKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.APPAYKEY != value)
        {
          _supervisorApprovalBaseData.SetDirty("APPAYKEY");
          bValueChanged = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("APPAYKEY");
          _supervisorApprovalBaseData.APPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("APPAYKEY");
          _supervisorApprovalBaseData.APPAYKEY = value;
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
        }
      }
    }


    /// <summary>
    /// This is the LicenseApplication property.
    /// </summary>

    public virtual int LicenseApplication
    {
      get
      {
        // if read-only, return the default value
        if (this.CanAutoLoad("APLICKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        return _supervisorApprovalBaseData.APLICKEY;
      }
      set
      {
        // it could have been read-only, but now actually needs a value, so reload
        if (this.CanAutoLoad("APLICKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.APLICKEY != value)
        {
          _supervisorApprovalBaseData.SetDirty("APLICKEY");
          bValueChanged = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("APLICKEY");
          _supervisorApprovalBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("APLICKEY");
          _supervisorApprovalBaseData.APLICKEY = value;
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("APLICKEY", _supervisorApprovalBaseData.APLICKEY);
        }
      }
    }


    /// <summary>
    /// This is the LicenseType property.
    /// </summary>

    public virtual int LicenseType
    {
      get
      {
        // if read-only, return the default value
        if (this.CanAutoLoad("APLICDEFNKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        return _supervisorApprovalBaseData.APLICDEFNKEY;
      }
      set
      {
        // it could have been read-only, but now actually needs a value, so reload
        if (this.CanAutoLoad("APLICDEFNKEY"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.APLICDEFNKEY != value)
        {
          _supervisorApprovalBaseData.SetDirty("APLICDEFNKEY");
          bValueChanged = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("APLICDEFNKEY");
          _supervisorApprovalBaseData.APLICDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("APLICDEFNKEY");
          _supervisorApprovalBaseData.APLICDEFNKEY = value;
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("APLICDEFNKEY", _supervisorApprovalBaseData.APLICDEFNKEY);
        }
      }
    }


    /// <summary>
    /// This is the RefundTransaction property.
    /// </summary>

    public virtual int RefundTransaction
    {
      get
      {
        // if read-only, return the default value
        if (this.CanAutoLoad("APRFNDTRNNO"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        return _supervisorApprovalBaseData.APRFNDTRNNO;
      }
      set
      {
        // it could have been read-only, but now actually needs a value, so reload
        if (this.CanAutoLoad("APRFNDTRNNO"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.APRFNDTRNNO != value)
        {
          _supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
          bValueChanged = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
          _supervisorApprovalBaseData.APRFNDTRNNO = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
          _supervisorApprovalBaseData.APRFNDTRNNO = value;
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
        }
      }
    }


    /// <summary>
    /// This is the Supervisor property.
    /// </summary>

    public virtual int Supervisor
    {
      get
      {
        // if read-only, return the default value
        if (this.CanAutoLoad("SUPERVISOR"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        return _supervisorApprovalBaseData.SUPERVISOR;
      }
      set
      {
        // it could have been read-only, but now actually needs a value, so reload
        if (this.CanAutoLoad("SUPERVISOR"))
        {
          // IsValid will get reset in the Load, if needed.
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.SUPERVISOR != value)
        {
          _supervisorApprovalBaseData.SetDirty("SUPERVISOR");
          bValueChanged = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("SUPERVISOR");
          _supervisorApprovalBaseData.SUPERVISOR = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
          _supervisorApprovalBaseData.SUPERVISOR = value;
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
        }
      }
    }


    /// <summary>
    /// This is the SupervisorApprovalKey property.
    /// </summary>

    public virtual int SupervisorApprovalKey
    {
      get
      {
        return _supervisorApprovalBaseData.APLICSUPOVRKEY;
      }
      set
      {
        bool bParentNotified = false;
        bool bValueChanged = false;
        if (_supervisorApprovalBaseData.APLICSUPOVRKEY != value)
        {
          _supervisorApprovalBaseData.SetDirty("APLICSUPOVRKEY");
          bValueChanged = true;
          this.IsValid = false;
          this.IsLoaded = false;
          bParentNotified = true;
        }
        
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _supervisorApprovalBaseData.SetNull("APLICSUPOVRKEY");
          _supervisorApprovalBaseData.APLICSUPOVRKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _supervisorApprovalBaseData.SetNotNull("APLICSUPOVRKEY");
          _supervisorApprovalBaseData.APLICSUPOVRKEY = value;
        }

        if (bParentNotified)
        {
          this.NotifyParent();
        }

        // always notify, or else you might miss column flagged as computed and 
        // thus are exposed to unnegotiated new values, when they actually occured.
        if (bValueChanged)
        {
          base.InternalOnPropertyChanged("APLICSUPOVRKEY", _supervisorApprovalBaseData.APLICSUPOVRKEY);
        }
      }
    }

    public override string SystemLicense
    {
      get { return "CDR Licensing"; }
    }

    #endregion


    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibleToPublic)]
  public override Welririx.Core.Business.IComponentData UnderlyingDataStore
  {
    get 
    {
      return this._supervisorApprovalBaseData; 
    }
  }

/// <summary>
    /// GetDataValue
    /// This method can be useful in situations where you have a string representing a property name,
    /// and want a way to fetch it's value.
    /// This is accomplished via a giant case statement, so it's not the most efficient, so use it only when you need it.
    /// </summary>
    /// <param name="name">The string representation of the property name - NOT the column name, BUT they are usually the same thing.</param>
    /// <returns>The value of the specified property</returns>
  public override object GetDataValue(string name)
  {
    object returnValue = null;
    switch (name.ToUpper())
    {
      case "APFEEKEY":
        { 
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          returnValue = _supervisorApprovalBaseData.APFEEKEY;
          break;
        }

      case "APLICCONDKEY":
        { 
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          returnValue = _supervisorApprovalBaseData.APLICCONDKEY;
          break;
        }

      case "APLICDEFNKEY":
        { 
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          returnValue = _supervisorApprovalBaseData.APLICDEFNKEY;
          break;
        }

      case "APLICKEY":
        { 
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          returnValue = _supervisorApprovalBaseData.APLICKEY;
          break;
        }

      case "APLICSUPOVRKEY":
        {
          returnValue = _supervisorApprovalBaseData.APLICSUPOVRKEY;
          break;
        }

      case "APPAYKEY":
        { 
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          returnValue = _supervisorApprovalBaseData.APPAYKEY;
          break;
        }

      case "APRFNDTRNNO":
        { 
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          returnValue = _supervisorApprovalBaseData.APRFNDTRNNO;
          break;
        }

      case "BILLPAYKEY":
        { 
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          returnValue = _supervisorApprovalBaseData.BILLPAYKEY;
          break;
        }

      case "SUPERVISOR":
        { 
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          returnValue = _supervisorApprovalBaseData.SUPERVISOR;
          break;
        }

      default:
        {
          returnValue = base.GetDataValue(name);
          break;
        }
    }
    return returnValue;
  }

  public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
  {
    return SupervisorApprovalBase.GetSchemaTable(out oTable);
  }

  protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
  {
    oTable = null;
    return SupervisorApprovalBase.GetSchemaTable(out oTable);
  }

    /// <summary>
    /// SetDataValue
    /// This method can be useful in situations where you have a string representing a property name, and 
    /// you also want a way to set that property.  
    /// This is accomplished via a giant case statement, so if you are using this when you already know a priori,
    /// the exact property being set, then it is better to call that property as it is much more efficient, so 
    /// use this method only when you need to be "generic".
    /// </summary>
    /// <param name="name">Name of the property being set, this can be the database column name, but was designed for the co-famous property names, which are usually the same.</param>
    /// <param name="value">The value being set</param>
    /// <returns>Result.Failure, if there is a problem - Result.Success otherwise.</returns>
  public override Welririx.Core.Result SetDataValue(string name, object value)
  {
    Welririx.Core.Result oResult = Welririx.Core.Result.Success;
    switch (name.ToUpper())
    {
      case "APFEEKEY":
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.APFEEKEY)
            {
              _supervisorApprovalBaseData.SetDirty("APFEEKEY");
              _supervisorApprovalBaseData.APFEEKEY = (int)value;
              base.InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("APFEEKEY");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("APFEEKEY");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      case "APLICCONDKEY":
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.APLICCONDKEY)
            {
              _supervisorApprovalBaseData.SetDirty("APLICCONDKEY");
              _supervisorApprovalBaseData.APLICCONDKEY = (int)value;
              base.InternalOnPropertyChanged("APLICCONDKEY", _supervisorApprovalBaseData.APLICCONDKEY);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("APLICCONDKEY");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("APLICCONDKEY");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      case "APLICDEFNKEY":
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.APLICDEFNKEY)
            {
              _supervisorApprovalBaseData.SetDirty("APLICDEFNKEY");
              _supervisorApprovalBaseData.APLICDEFNKEY = (int)value;
              base.InternalOnPropertyChanged("APLICDEFNKEY", _supervisorApprovalBaseData.APLICDEFNKEY);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("APLICDEFNKEY");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("APLICDEFNKEY");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      case "APLICKEY":
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.APLICKEY)
            {
              _supervisorApprovalBaseData.SetDirty("APLICKEY");
              _supervisorApprovalBaseData.APLICKEY = (int)value;
              base.InternalOnPropertyChanged("APLICKEY", _supervisorApprovalBaseData.APLICKEY);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("APLICKEY");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("APLICKEY");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      case "APLICSUPOVRKEY":
        {
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.APLICSUPOVRKEY)
            {
              _supervisorApprovalBaseData.SetDirty("APLICSUPOVRKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              _supervisorApprovalBaseData.APLICSUPOVRKEY = (int)value;
              this.NotifyParent();
              base.InternalOnPropertyChanged("APLICSUPOVRKEY", _supervisorApprovalBaseData.APLICSUPOVRKEY);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("APLICSUPOVRKEY");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("APLICSUPOVRKEY");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      case "APPAYKEY":
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.APPAYKEY)
            {
              _supervisorApprovalBaseData.SetDirty("APPAYKEY");
              _supervisorApprovalBaseData.APPAYKEY = (int)value;
              base.InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("APPAYKEY");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("APPAYKEY");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      case "APRFNDTRNNO":
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.APRFNDTRNNO)
            {
              _supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
              _supervisorApprovalBaseData.APRFNDTRNNO = (int)value;
              base.InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      case "BILLPAYKEY":
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.BILLPAYKEY)
            {
              _supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
              _supervisorApprovalBaseData.BILLPAYKEY = (int)value;
              base.InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("BILLPAYKEY");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      case "SUPERVISOR":
        {
          if (this.CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _supervisorApprovalBaseData.SUPERVISOR)
            {
              _supervisorApprovalBaseData.SetDirty("SUPERVISOR");
              _supervisorApprovalBaseData.SUPERVISOR = (int)value;
              base.InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
            }
            
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _supervisorApprovalBaseData.SetNull("SUPERVISOR");
            }
            else
            {
              _supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
            }
          }
          else
          {
            oResult = new Welririx.Core.Result((long)28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }

      default:
        {
          oResult = base.SetDataValue(name, value);
          break;
        }
    }
    return oResult;
  }


  /// <summary>
  /// Sets the default value for each property on this component collection.  
  /// You should not have to call this method directly.
  /// </summary>
  public override void SetDefaultValues()
  {
    _supervisorApprovalBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
    _supervisorApprovalBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
    _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.APFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.APLICCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.APLICDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.APLICSUPOVRKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.APPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.APRFNDTRNNO = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.BILLPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
    _supervisorApprovalBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
    _supervisorApprovalBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
    _supervisorApprovalBaseData.MSFROMKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.MSTOKEY = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.SUPERVISOR = Welririx.Core.Business.NullDefault.IntDefault;
    _supervisorApprovalBaseData.SUPOVRTYPE = (int)1;
    base.SetDefaultValues();
  }
  }


  [System.Serializable()]
  public class SupervisorApprovalCollection
    : SupervisorApprovalCollectionBase, ISupervisorApprovalCollection
  {
    public SupervisorApprovalCollection()
      : base()
    {
    }

    #region .NET specific code

    /// <summary>
    /// Constructor for serialization support.
    /// </summary>
    public SupervisorApprovalCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  }
}
