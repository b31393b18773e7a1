using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.ResourceProvider;
using Welririx.Core.DataAttributes;

namespace Welririx.CDR.BusinessLicense
{
  #region StatusCodeCollectionBase class
  //#########################################################
  /// <summary>
  /// The component base collection implementation for the StatusCode table.<p>
  /// This class is responsible for loading a collection of StatusCode
  /// components, it does not support Add, Update or Delete methods.<p>
	/// </summary>
  //#########################################################
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Solutions - Example Suite Rev 8.4.0.0", "8.4.0.0")]
  public class StatusCodeCollectionBase : ComponentCodeCollection, IStatusCodeCollectionBase
  {
    /// <summary>
    /// The Data store for this component
    /// </summary>
    private StatusCodeBase.StatusCodeBaseData _statusCodeBaseData = new StatusCodeBase.StatusCodeBaseData();
  
    /// <summary>
    /// The constructor for the StatusCodeCollectionBase class.<p>
		/// </summary>
    public StatusCodeCollectionBase()
        : base()
    {
      m_sTableName = "LICSTATUSCODE";
			#region Set Key columns
      this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			#endregion
      SetDefaultValues();
    }

    public StatusCodeCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "LICSTATUSCODE";
			#region Set Key columns
      this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			#endregion
      SetDefaultValues();
    }

    #region StatusCodeCollectionBase Public Properties
    protected override string ChildMoniker
    {
      get { return "Welririx.CDR.BusinessLicense.StatusCode"; }
    }
    public virtual int AccessItem
    {
      get
      {
				if (CanAutoLoad("ACCESSID"))
					LoadByKey();
        return _statusCodeBaseData.ACCESSID;
      }

      set
      {
				if (CanAutoLoad("ACCESSID"))
					LoadByKey();

        bool bValueChanged = false;
		    if (_statusCodeBaseData.ACCESSID != value)
        { 
          _statusCodeBaseData.SetDirty("ACCESSID");
					bValueChanged = true;
        } 
				if (StatusCodeCollectionBase.IsEmptyValue(value))
				{
					_statusCodeBaseData.SetNull("ACCESSID");
					_statusCodeBaseData.ACCESSID = NullDefault.IntDefault;
				}
				else
				{
					_statusCodeBaseData.SetNotNull("ACCESSID");                 
			    _statusCodeBaseData.ACCESSID = value;
				} 
				
        if(bValueChanged)
        {
          InternalOnPropertyChanged("ACCESSID", (object)_statusCodeBaseData.ACCESSID); 
        }        
      }
    }

    public virtual string Code
    {
      get
      {
				
        return _statusCodeBaseData.CODE;
      }

      set
      {
				
        bool bChildChanged = false;
				bool bValueChanged = false;
		    if (_statusCodeBaseData.CODE != value)
        { 
          _statusCodeBaseData.SetDirty("CODE");
					bValueChanged = true;
          IsValid = false;
          IsLoaded = false;   
          bChildChanged = true;
        } 
				if (StatusCodeCollectionBase.IsEmptyValue(value))
				{
					_statusCodeBaseData.SetNull("CODE");
					_statusCodeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_statusCodeBaseData.SetNotNull("CODE");                 
			    _statusCodeBaseData.CODE = value;
				} 
				
        if(bChildChanged)
        {
          NotifyParent();
        }  
        if(bValueChanged)
        {
          InternalOnPropertyChanged("CODE", (object)_statusCodeBaseData.CODE); 
        }        
      }
    }

    #region SystemLicense (Calculated Mandatory String)
    public override string SystemLicense
    {
      get
      {
        return "CDR Licensing";
      } //end SystemLicense Get
    }
    #endregion SystemLicense (Calculated Mandatory String)

    /// <summary>Data store object for the component</summary>
    /// <value>The underlying data store for this component, just a conduit to the StatusCodeBaseData class.</value>    
		[ClientVisibility(ClientVisibility.VisibilityLevel.ExposedToClient)]
    public override IComponentData UnderlyingDataStore { get { return _statusCodeBaseData; } }
    #endregion

    #region StatusCodeCollectionBase Public Methods
    public override object GetDataValue(string name)
    {
      object oReturn = null;
      switch (name.ToUpper())
      {
        case "ACCESSID":
					if (CanAutoLoad(name))
						LoadByKey();
          oReturn = _statusCodeBaseData.ACCESSID; break;
        case "CODE":
          oReturn = _statusCodeBaseData.CODE; break;
        default:
          oReturn = base.GetDataValue(name); break;
      }    
      return oReturn;
    }
    
    /// <summary>
    /// Static method to return the SchemaTable object for this component
    /// </summary>
    /// <param name="oTable">The SchemaTable object</param>
    /// <returns>The result object where IsSuccess property is set to true if the SchemaTable is consistent with what is expected</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return StatusCodeBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Returns the SchemaTable object for this component
    /// </summary>
    /// <param name="oTable">The SchemaTable object</param>
    /// <returns>The result object where IsSuccess property is set to true if the SchemaTable is consistent with what is expected</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return StatusCodeBase.GetSchemaTable(out oTable);
    }


    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "ACCESSID": 
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
        	{
            if((int)value != _statusCodeBaseData.ACCESSID)
            {
              _statusCodeBaseData.SetDirty("ACCESSID");                         
              _statusCodeBaseData.ACCESSID = (int)value;
              InternalOnPropertyChanged("ACCESSID", (object)_statusCodeBaseData.ACCESSID); 
            }

          	if (StatusCodeCollectionBase.IsEmptyValue(value))
           		_statusCodeBaseData.SetNull("ACCESSID");
          	else
            	_statusCodeBaseData.SetNotNull("ACCESSID");			    
  				}
					else
					{
						result = new Result(28011L, ResultSeverity.Exception, LoadLocalString(4973687, new string[] { name, "System.Int32", Convert.ToString(value)}));  
					}
					break;
        case "CODE": 
          if (value is String)
       		{
            if((string)value != _statusCodeBaseData.CODE)
            {
              _statusCodeBaseData.SetDirty("CODE");        
              IsValid = false;
              IsLoaded = false;    
              _statusCodeBaseData.CODE = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE", (object)_statusCodeBaseData.CODE); 
            }

          	if (StatusCodeCollectionBase.IsEmptyValue(value))
           		_statusCodeBaseData.SetNull("CODE");
          	else
            	_statusCodeBaseData.SetNotNull("CODE");			    
  				}
					else
					{
						result = new Result(28011L, ResultSeverity.Exception, LoadLocalString(4973687, new string[] { name, "System.String", Convert.ToString(value)}));  
					}
					break;
        default: 
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }    

    public override void SetDefaultValues()
    {
      _statusCodeBaseData.ACCESSID = NullDefault.IntDefault;
      _statusCodeBaseData.ADDBY = NullDefault.StringDefault;
      _statusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _statusCodeBaseData.CODE = NullDefault.StringDefault;
      _statusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
      _statusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _statusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _statusCodeBaseData.MODBY = NullDefault.StringDefault;
      _statusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _statusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
  #endregion
	
	
  // Class StatusCodeCollection
  #region StatusCodeCollection class
  //#########################################################
  /// <summary>
  /// The component collection implementation for StatusCode table.<p>
  /// This class is responsible for loading collections of StatusCode
  /// components.<p>
  /// </summary>
  /// This class inherits from the StatusCodeCollectionBase class
  //#########################################################
  [Serializable()]
  public class StatusCodeCollection : StatusCodeCollectionBase, IStatusCodeCollection
  {
    /// <summary>
    /// The constructor for the StatusCodeCollection class.
		/// </summary>
    public StatusCodeCollection()
        : base() {}

    public StatusCodeCollection(SerializationInfo info, StreamingContext context)
      : base(info, context){ }
      
  }
  #endregion
}
