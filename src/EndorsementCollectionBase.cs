namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Configuration;
	using Welririx.Core.Data;
	using Welririx.Core.Logging;
	using Welririx.Core.Security;
	using Welririx.Core.Utilities;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;

	/// <summary>
	/// EndorsementCollectionBase.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class EndorsementCollectionBase : ComponentCollection, IEndorsementCollectionBase
	{
	    private BusinessLicense.EndorsementBase.EndorsementBaseData	_endorsementBaseData = new EndorsementBase.EndorsementBaseData();
		/// <summary>
		/// EndorsementCollectionBase Component.
		/// </summary>
		public EndorsementCollectionBase() : base()
		{
			m_sTableName = "LICENDR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICENDRKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
	        SetDefaultValues();
		}

		/// <summary>
		/// EndorsementCollectionBase Component.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		public EndorsementCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICENDR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICENDRKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
	        SetDefaultValues();
		}

		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return typeof(Endorsement).ToString();
			}
		}	


		#region Domain Properties

		/// <summary>
		/// Address
		/// </summary>
		public virtual int Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) 
					LoadByKey();
		
			    return _endorsementBaseData.ADDRKEY; 
			}
			set 
			{
				if (CanAutoLoad("ADDRKEY")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.ADDRKEY != value)
			    {
			        _endorsementBaseData.SetDirty("ADDRKEY");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("ADDRKEY");
					_endorsementBaseData.ADDRKEY = NullDefault.IntDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("ADDRKEY");
					_endorsementBaseData.ADDRKEY = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("ADDRKEY", _endorsementBaseData.ADDRKEY);
				}
			}
		}


		/// <summary>
		/// EndorsementKey
		/// </summary>
		public virtual int EndorsementKey
		{
			get
			{
			    return _endorsementBaseData.APLICENDRKEY; 
			}
			set 
			{
			    bool parentChanged = false;
			    bool changed = false;
			    if(_endorsementBaseData.APLICENDRKEY != value)
			    {
			        _endorsementBaseData.SetDirty("APLICENDRKEY");
			        changed = true;
                    IsValid    = false;
                    IsLoaded   = false;
                
			        parentChanged = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("APLICENDRKEY");
					_endorsementBaseData.APLICENDRKEY = NullDefault.IntDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("APLICENDRKEY");
					_endorsementBaseData.APLICENDRKEY = value; 
				}
                
                if (parentChanged)
                {
                    NotifyParent();
                } 
                
				if (changed)
				{	
                    InternalOnPropertyChanged("APLICENDRKEY", _endorsementBaseData.APLICENDRKEY);
				}
			}
		}


		/// <summary>
		/// EndorsementType
		/// </summary>
		public virtual int EndorsementType
		{
			get
			{
				if (CanAutoLoad("APLICENDRTYPEKEY")) 
					LoadByKey();
		
			    return _endorsementBaseData.APLICENDRTYPEKEY; 
			}
			set 
			{
				if (CanAutoLoad("APLICENDRTYPEKEY")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.APLICENDRTYPEKEY != value)
			    {
			        _endorsementBaseData.SetDirty("APLICENDRTYPEKEY");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("APLICENDRTYPEKEY");
					_endorsementBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("APLICENDRTYPEKEY");
					_endorsementBaseData.APLICENDRTYPEKEY = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementBaseData.APLICENDRTYPEKEY);
				}
			}
		}


		/// <summary>
		/// InactivatedBy
		/// </summary>
		public virtual string InactivatedBy
		{
			get
			{
				if (CanAutoLoad("INACTVBY")) 
					LoadByKey();
		
			    return _endorsementBaseData.INACTVBY; 
			}
			set 
			{
				if (CanAutoLoad("INACTVBY")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.INACTVBY != value)
			    {
			        _endorsementBaseData.SetDirty("INACTVBY");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("INACTVBY");
					_endorsementBaseData.INACTVBY = NullDefault.StringDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("INACTVBY");
					_endorsementBaseData.INACTVBY = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("INACTVBY", _endorsementBaseData.INACTVBY);
				}
			}
		}


		/// <summary>
		/// InitiatedBy
		/// </summary>
		public virtual string InitiatedBy
		{
			get
			{
				if (CanAutoLoad("INITBY")) 
					LoadByKey();
		
			    return _endorsementBaseData.INITBY; 
			}
			set 
			{
				if (CanAutoLoad("INITBY")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.INITBY != value)
			    {
			        _endorsementBaseData.SetDirty("INITBY");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("INITBY");
					_endorsementBaseData.INITBY = NullDefault.StringDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("INITBY");
					_endorsementBaseData.INITBY = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("INITBY", _endorsementBaseData.INITBY);
				}
			}
		}


		/// <summary>
		/// IssuedBy
		/// </summary>
		public virtual string IssuedBy
		{
			get
			{
				if (CanAutoLoad("ISSBY")) 
					LoadByKey();
		
			    return _endorsementBaseData.ISSBY; 
			}
			set 
			{
				if (CanAutoLoad("ISSBY")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.ISSBY != value)
			    {
			        _endorsementBaseData.SetDirty("ISSBY");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("ISSBY");
					_endorsementBaseData.ISSBY = NullDefault.StringDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("ISSBY");
					_endorsementBaseData.ISSBY = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("ISSBY", _endorsementBaseData.ISSBY);
				}
			}
		}


		/// <summary>
		/// LicenseApplication
		/// </summary>
		public virtual int LicenseApplication
		{
			get
			{
				if (CanAutoLoad("APLICKEY")) 
					LoadByKey();
		
			    return _endorsementBaseData.APLICKEY; 
			}
			set 
			{
				if (CanAutoLoad("APLICKEY")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.APLICKEY != value)
			    {
			        _endorsementBaseData.SetDirty("APLICKEY");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("APLICKEY");
					_endorsementBaseData.APLICKEY = NullDefault.IntDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("APLICKEY");
					_endorsementBaseData.APLICKEY = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("APLICKEY", _endorsementBaseData.APLICKEY);
				}
			}
		}


		/// <summary>
		/// ProcessState
		/// </summary>
		public virtual int ProcessState
		{
			get
			{
				if (CanAutoLoad("ENDRPROCSTATE")) 
					LoadByKey();
		
			    return _endorsementBaseData.ENDRPROCSTATE; 
			}
			set 
			{
				if (CanAutoLoad("ENDRPROCSTATE")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.ENDRPROCSTATE != value)
			    {
			        _endorsementBaseData.SetDirty("ENDRPROCSTATE");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("ENDRPROCSTATE");
					_endorsementBaseData.ENDRPROCSTATE = NullDefault.IntDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("ENDRPROCSTATE");
					_endorsementBaseData.ENDRPROCSTATE = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("ENDRPROCSTATE", _endorsementBaseData.ENDRPROCSTATE);
				}
			}
		}


		/// <summary>
		/// TransferBy
		/// </summary>
		public virtual string TransferBy
		{
			get
			{
				if (CanAutoLoad("XFERBY")) 
					LoadByKey();
		
			    return _endorsementBaseData.XFERBY; 
			}
			set 
			{
				if (CanAutoLoad("XFERBY")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.XFERBY != value)
			    {
			        _endorsementBaseData.SetDirty("XFERBY");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("XFERBY");
					_endorsementBaseData.XFERBY = NullDefault.StringDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("XFERBY");
					_endorsementBaseData.XFERBY = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("XFERBY", _endorsementBaseData.XFERBY);
				}
			}
		}


		/// <summary>
		/// TransferredToLicense
		/// </summary>
		public virtual int TransferredToLicense
		{
			get
			{
				if (CanAutoLoad("XFERLICKEY")) 
					LoadByKey();
		
			    return _endorsementBaseData.XFERLICKEY; 
			}
			set 
			{
				if (CanAutoLoad("XFERLICKEY")) 
					LoadByKey();
		
			    bool changed = false;
			    if(_endorsementBaseData.XFERLICKEY != value)
			    {
			        _endorsementBaseData.SetDirty("XFERLICKEY");
			        changed = true;
			    }
            
				if(Component.IsEmptyValue(value))
				{
				    _endorsementBaseData.SetNull("XFERLICKEY");
					_endorsementBaseData.XFERLICKEY = NullDefault.IntDefault; 
				}
				else
				{
				    _endorsementBaseData.SetNotNull("XFERLICKEY");
					_endorsementBaseData.XFERLICKEY = value; 
				}
                
				if (changed)
				{	
                    InternalOnPropertyChanged("XFERLICKEY", _endorsementBaseData.XFERLICKEY);
				}
			}
		}






		#endregion







		/// <summary>
		/// SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}	
		/// <summary>
		/// For internal use only by serialization routines.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _endorsementBaseData;
			}
		}


		/// <summary>
		/// GetDataValue
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "ADDRKEY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.ADDRKEY; 
					break;
				case "APLICENDRKEY":
					result = _endorsementBaseData.APLICENDRKEY; 
					break;
				case "APLICENDRTYPEKEY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.APLICENDRTYPEKEY; 
					break;
				case "APLICKEY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.APLICKEY; 
					break;
				case "ENDRPROCSTATE":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.ENDRPROCSTATE; 
					break;
				case "INACTVBY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.INACTVBY; 
					break;
				case "INITBY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.INITBY; 
					break;
				case "ISSBY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.ISSBY; 
					break;
				case "XFERBY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.XFERBY; 
					break;
				case "XFERLICKEY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					result = _endorsementBaseData.XFERLICKEY;
					break;
				// the property name does not match any of the above, pass it down to the base collection.
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}


		/// <summary>
		/// GetSchemaTable
		/// </summary>
		public static new Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return BusinessLicense.EndorsementBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return BusinessLicense.EndorsementBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// SetDataValue
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDRKEY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is int)
					{
					    if((int)value !=	_endorsementBaseData.ADDRKEY)
					    {
					        _endorsementBaseData.SetDirty("ADDRKEY");
					        _endorsementBaseData.ADDRKEY = (int)value;                   
                
                            InternalOnPropertyChanged("ADDRKEY", _endorsementBaseData.ADDRKEY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("ADDRKEY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("ADDRKEY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					break;
				case "APLICENDRKEY":

					if (value is int)
					{
					    if((int)value !=	_endorsementBaseData.APLICENDRKEY)
					    {
					        _endorsementBaseData.SetDirty("APLICENDRKEY");
                            IsValid    = false;
                            IsLoaded   = false;
                        
					        _endorsementBaseData.APLICENDRKEY = (int)value;                   
                
                            NotifyParent();
                            InternalOnPropertyChanged("APLICENDRKEY", _endorsementBaseData.APLICENDRKEY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("APLICENDRKEY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("APLICENDRKEY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					break;
				case "APLICENDRTYPEKEY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is int)
					{
					    if((int)value !=	_endorsementBaseData.APLICENDRTYPEKEY)
					    {
					        _endorsementBaseData.SetDirty("APLICENDRTYPEKEY");
					        _endorsementBaseData.APLICENDRTYPEKEY = (int)value;                   
                
                            InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementBaseData.APLICENDRTYPEKEY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("APLICENDRTYPEKEY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("APLICENDRTYPEKEY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					break;
				case "APLICKEY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is int)
					{
					    if((int)value !=	_endorsementBaseData.APLICKEY)
					    {
					        _endorsementBaseData.SetDirty("APLICKEY");
					        _endorsementBaseData.APLICKEY = (int)value;                   
                
                            InternalOnPropertyChanged("APLICKEY", _endorsementBaseData.APLICKEY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("APLICKEY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("APLICKEY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					break;
				case "ENDRPROCSTATE":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is int)
					{
					    if((int)value !=	_endorsementBaseData.ENDRPROCSTATE)
					    {
					        _endorsementBaseData.SetDirty("ENDRPROCSTATE");
					        _endorsementBaseData.ENDRPROCSTATE = (int)value;                   
                
                            InternalOnPropertyChanged("ENDRPROCSTATE", _endorsementBaseData.ENDRPROCSTATE);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("ENDRPROCSTATE");
                            break;
                        }
						_endorsementBaseData.SetNotNull("ENDRPROCSTATE");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					break;
				case "INACTVBY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is string)
					{
					    if((string)value !=	_endorsementBaseData.INACTVBY)
					    {
					        _endorsementBaseData.SetDirty("INACTVBY");
					        _endorsementBaseData.INACTVBY = (string)value;                   
                
                            InternalOnPropertyChanged("INACTVBY", _endorsementBaseData.INACTVBY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("INACTVBY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("INACTVBY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					break;
				case "INITBY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is string)
					{
					    if((string)value !=	_endorsementBaseData.INITBY)
					    {
					        _endorsementBaseData.SetDirty("INITBY");
					        _endorsementBaseData.INITBY = (string)value;                   
                
                            InternalOnPropertyChanged("INITBY", _endorsementBaseData.INITBY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("INITBY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("INITBY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					break;
				case "ISSBY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is string)
					{
					    if((string)value !=	_endorsementBaseData.ISSBY)
					    {
					        _endorsementBaseData.SetDirty("ISSBY");
					        _endorsementBaseData.ISSBY = (string)value;                   
                
                            InternalOnPropertyChanged("ISSBY", _endorsementBaseData.ISSBY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("ISSBY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("ISSBY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					break;
				case "XFERBY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is string)
					{
					    if((string)value !=	_endorsementBaseData.XFERBY)
					    {
					        _endorsementBaseData.SetDirty("XFERBY");
					        _endorsementBaseData.XFERBY = (string)value;                   
                
                            InternalOnPropertyChanged("XFERBY", _endorsementBaseData.XFERBY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("XFERBY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("XFERBY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					break;
				case "XFERLICKEY":

					if (CanAutoLoad(name)) 
						LoadByKey();
					if (value is int)
					{
					    if((int)value !=	_endorsementBaseData.XFERLICKEY)
					    {
					        _endorsementBaseData.SetDirty("XFERLICKEY");
					        _endorsementBaseData.XFERLICKEY = (int)value;                   
                
                            InternalOnPropertyChanged("XFERLICKEY", _endorsementBaseData.XFERLICKEY);
					    }
                        if (Component.IsEmptyValue(value))
                        {
                            _endorsementBaseData.SetNull("XFERLICKEY");
                            break;
                        }
						_endorsementBaseData.SetNotNull("XFERLICKEY");
						break;
					}
					result += new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					break;
				// the property name does not match any of the above, pass it down to the base collection.
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}


		/// <summary>
		/// SetDefaultValues()
		/// </summary>
		public override void SetDefaultValues()
		{
			_endorsementBaseData.ADDBY             = NullDefault.StringDefault;
			_endorsementBaseData.ADDDTTM           = NullDefault.DateTimeDefault;
			_endorsementBaseData.ADDRKEY           = NullDefault.IntDefault;
			_endorsementBaseData.APLICENDRKEY      = NullDefault.IntDefault;
			_endorsementBaseData.APLICENDRTYPEKEY  = NullDefault.IntDefault;
			_endorsementBaseData.APLICKEY          = NullDefault.IntDefault;
			_endorsementBaseData.CMPTRGEN          = "N";
			_endorsementBaseData.COMMENTS          = NullDefault.StringDefault;
			_endorsementBaseData.ENDRPROCSTATE     = NullDefault.IntDefault;
			_endorsementBaseData.ENDRSTATUS        = "A";
			_endorsementBaseData.INACTVBY          = NullDefault.StringDefault;
			_endorsementBaseData.INACTVDTTM        = NullDefault.DateTimeDefault;
			_endorsementBaseData.INITBY            = NullDefault.StringDefault;
			_endorsementBaseData.INITDTTM          = NullDefault.DateTimeDefault;
			_endorsementBaseData.ISSBY             = NullDefault.StringDefault;
			_endorsementBaseData.ISSDTTM           = NullDefault.DateTimeDefault;
			_endorsementBaseData.LOC               = NullDefault.StringDefault;
			_endorsementBaseData.MODBY             = NullDefault.StringDefault;
			_endorsementBaseData.MODDTTM           = NullDefault.DateTimeDefault;
			_endorsementBaseData.XFERBY            = NullDefault.StringDefault;
			_endorsementBaseData.XFERDTTM          = NullDefault.DateTimeDefault;
			_endorsementBaseData.XFERLICKEY        = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
