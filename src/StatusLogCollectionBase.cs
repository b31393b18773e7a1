#region

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


#endregion

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
    /// Code for: StatusLogCollection
	/// </summary>
    
	#region Using Directives
    
	#endregion
    [GeneratedCode( "Vendor Tools - Code Generator Rev 8.4.0.0", "8.4.0.0" )]
    public class StatusLogCollectionBase : Welririx.Core.Business.ComponentCollection, IStatusLogCollectionBase
	{
		#region Standard code
		/// <summary>
		/// Constructor of component
		/// </summary>
		public StatusLogCollectionBase()
		{
			m_sTableName = "LICSTATUSLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICSTATLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage( "APLICENDRKEY", "APLICENDRKEY", "LICENDR"));
			ParentLinkages.Add(new DBParentLinkage( "APLICKEY", "APLICKEY", "LICAPPL"));
		    SetDefaultValues();
		}

        /// <summary>
        /// Constructor needed for serialization ( ISerializeable )
        /// </summary>
        public StatusLogCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "LICSTATUSLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICSTATLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage( "APLICENDRKEY", "APLICENDRKEY", "LICENDR"));
            ParentLinkages.Add(new DBParentLinkage( "APLICKEY", "APLICKEY", "LICAPPL"));
            SetDefaultValues();
        }
		#endregion
        #region Private variables

		private StatusLogBase.StatusLogBaseData _statusLogBaseData = new StatusLogBase.StatusLogBaseData();
		#endregion
		#region Properties

		/// <summary>
		/// Child Moniker
		/// </summary>
        protected override string ChildMoniker
			{ get { return "Welririx.CDR.BusinessLicense.StatusLog"; } }

		/// <summary>
		/// Gets the value of Endorsement or sets the value of Endorsement
		/// </summary>
		public virtual int Endorsement
		{
			set
			{
                if (CanAutoLoad("APLICENDRKEY"))
                    LoadByKey();  
                bool isDirty = false;
				if ( _statusLogBaseData.APLICENDRKEY != value)
				{
					_statusLogBaseData.SetDirty( "APLICENDRKEY"  );
					isDirty = true; 
				}

				if ( IsEmptyValue( value ))
				{
					_statusLogBaseData.SetNull( "APLICENDRKEY" );
					_statusLogBaseData.APLICENDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "APLICENDRKEY" );
					_statusLogBaseData.APLICENDRKEY = value;					
				}

				if ( isDirty )
					InternalOnPropertyChanged( "APLICENDRKEY",_statusLogBaseData.APLICENDRKEY );
			}
			get
			{
                if (CanAutoLoad("APLICENDRKEY"))
                    LoadByKey();
                return _statusLogBaseData.APLICENDRKEY;
			}
		}

		/// <summary>
		/// Gets the value of License or sets the value of License
		/// </summary>
		public virtual int License
		{
			set
			{
                if (CanAutoLoad("APLICKEY"))
                    LoadByKey();  
                bool isDirty = false;
				if ( _statusLogBaseData.APLICKEY != value)
				{
					_statusLogBaseData.SetDirty( "APLICKEY"  );
					isDirty = true; 
				}

				if ( IsEmptyValue( value ))
				{
					_statusLogBaseData.SetNull( "APLICKEY" );
					_statusLogBaseData.APLICKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "APLICKEY" );
					_statusLogBaseData.APLICKEY = value;					
				}

				if ( isDirty )
					InternalOnPropertyChanged( "APLICKEY",_statusLogBaseData.APLICKEY );
			}
			get
			{
                if (CanAutoLoad("APLICKEY"))
                    LoadByKey();
                return _statusLogBaseData.APLICKEY;
			}
		}

		/// <summary>
		/// Gets the value of ProcessState or sets the value of ProcessState
		/// </summary>
		public virtual int ProcessState
		{
			set
			{
                if (CanAutoLoad("APLICPROCESSSTATEKEY"))
                    LoadByKey();  
                bool isDirty = false;
				if ( _statusLogBaseData.APLICPROCESSSTATEKEY != value)
				{
					_statusLogBaseData.SetDirty( "APLICPROCESSSTATEKEY"  );
					isDirty = true; 
				}

				if ( IsEmptyValue( value ))
				{
					_statusLogBaseData.SetNull( "APLICPROCESSSTATEKEY" );
					_statusLogBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "APLICPROCESSSTATEKEY" );
					_statusLogBaseData.APLICPROCESSSTATEKEY = value;					
				}

				if ( isDirty )
					InternalOnPropertyChanged( "APLICPROCESSSTATEKEY",_statusLogBaseData.APLICPROCESSSTATEKEY );
			}
			get
			{
                if (CanAutoLoad("APLICPROCESSSTATEKEY"))
                    LoadByKey();
                return _statusLogBaseData.APLICPROCESSSTATEKEY;
			}
		}

		/// <summary>
		/// Gets the value of StatusBy or sets the value of StatusBy
		/// </summary>
		public virtual string StatusBy
		{
			set
			{
                if (CanAutoLoad("STATUSBY"))
                    LoadByKey();  
                bool isDirty = false;
				if ( _statusLogBaseData.STATUSBY != value)
				{
					_statusLogBaseData.SetDirty( "STATUSBY"  );
					isDirty = true; 
				}

				if ( IsEmptyValue( value ))
				{
					_statusLogBaseData.SetNull( "STATUSBY" );
					_statusLogBaseData.STATUSBY = NullDefault.StringDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "STATUSBY" );
					_statusLogBaseData.STATUSBY = value;					
				}

				if ( isDirty )
					InternalOnPropertyChanged( "STATUSBY",_statusLogBaseData.STATUSBY );
			}
			get
			{
                if (CanAutoLoad("STATUSBY"))
                    LoadByKey();
                return _statusLogBaseData.STATUSBY;
			}
		}

		/// <summary>
		/// Gets the value of StatusLogKey or sets the value of StatusLogKey
		/// </summary>
		public virtual int  StatusLogKey
		{
			set
			{
				bool isDirty = false;
				bool isKeyDirty = false; 
				if ( _statusLogBaseData.APLICSTATLOGKEY != value)
				{
					 _statusLogBaseData.SetDirty( "APLICSTATLOGKEY" );
					 isKeyDirty = true; 
					 IsValid = false;
					 IsLoaded = false;
					 isDirty = true;
				}

				if ( IsEmptyValue( value ))
				{
					_statusLogBaseData.SetNull( "APLICSTATLOGKEY" );
					_statusLogBaseData.APLICSTATLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "APLICSTATLOGKEY" );
					_statusLogBaseData.APLICSTATLOGKEY = value;
				}
				if ( isDirty )
					NotifyParent();
				if ( isKeyDirty )
					InternalOnPropertyChanged( "APLICSTATLOGKEY",_statusLogBaseData.APLICSTATLOGKEY );
			}
			get
			{
				return _statusLogBaseData.APLICSTATLOGKEY;
			}
		}
		/// <summary>
		/// Property for accessing system license
		/// </summary>
		public override string SystemLicense
		{
			get{ return "CDR Licensing";}
        }
		#endregion
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]    
    /// <summary>
    /// [For internal use only] Gets the underlying data store for this component
    /// </summary>
        public override IComponentData UnderlyingDataStore
        {
            get{ return  (IComponentData)this._statusLogBaseData;}
        }

        /// <summary>
		/// Generic method to get a value from a column from its name. 
		/// Do not use this method, This is a method added to support .NET Data binding. 
		/// </summary>
		/// <param name="name"></param>
		/// <returns>object</returns>
		public override object  GetDataValue(string name )
		{
			object retVal = null;
            switch (name.ToUpper())
			{
				case "APLICENDRKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					retVal = _statusLogBaseData.APLICENDRKEY; 
					break;
				case "APLICKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					retVal = _statusLogBaseData.APLICKEY; 
					break;
				case "APLICPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					retVal = _statusLogBaseData.APLICPROCESSSTATEKEY; 
					break;
				case "APLICSTATLOGKEY":
					retVal = _statusLogBaseData.APLICSTATLOGKEY; 
					break;
				case "STATUSBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					retVal = _statusLogBaseData.STATUSBY; 
					break;
				default:
					retVal = base.GetDataValue(name );
					break;
			}
			return retVal;
		}
		#region GetSchemaTable()
		/// <summary>
		/// Gets the schema table
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return  StatusLogBase.GetSchemaTable( out oTable );
		}
		
		protected override Result GetTheSchemaTable( out SchemaTable oTable)
        {
			oTable = null;
            return  StatusLogBase.GetSchemaTable( out oTable );
        }

		#endregion

        #region SetDataValue()

		
		/// <summary>
		/// Generic method to put a value in a column from its name. 
		/// Do not use this method, This is a method added to support .NET Data binding. 
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns>Result</returns>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Welririx.Core.Result.Success;

            switch (name.ToUpper())
			{
				case "APLICENDRKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is int)
					{                     
						if ((int)value != _statusLogBaseData.APLICENDRKEY)
						{
							_statusLogBaseData.SetDirty("APLICENDRKEY");
							_statusLogBaseData.APLICENDRKEY = (int)value;
                            InternalOnPropertyChanged("APLICENDRKEY", _statusLogBaseData.APLICENDRKEY);
						}

						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APLICENDRKEY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("APLICENDRKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;		
				case "APLICKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is int)
					{                     
						if ((int)value != _statusLogBaseData.APLICKEY)
						{
							_statusLogBaseData.SetDirty("APLICKEY");
							_statusLogBaseData.APLICKEY = (int)value;
                            InternalOnPropertyChanged("APLICKEY", _statusLogBaseData.APLICKEY);
						}

						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APLICKEY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("APLICKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;		
				case "APLICPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is int)
					{                     
						if ((int)value != _statusLogBaseData.APLICPROCESSSTATEKEY)
						{
							_statusLogBaseData.SetDirty("APLICPROCESSSTATEKEY");
							_statusLogBaseData.APLICPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _statusLogBaseData.APLICPROCESSSTATEKEY);
						}

						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APLICPROCESSSTATEKEY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("APLICPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;		
				case "APLICSTATLOGKEY":
					if (value is int)
					{                     
						if ((int)value != _statusLogBaseData.APLICSTATLOGKEY)
						{
							_statusLogBaseData.SetDirty("APLICSTATLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_statusLogBaseData.APLICSTATLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICSTATLOGKEY",_statusLogBaseData.APLICSTATLOGKEY);
						}

						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APLICSTATLOGKEY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("APLICSTATLOGKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;		
				case "STATUSBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is string)
					{                     
						if ((string)value != _statusLogBaseData.STATUSBY)
						{
							_statusLogBaseData.SetDirty("STATUSBY");
							_statusLogBaseData.STATUSBY = (string)value;
                            InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
						}

						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("STATUSBY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("STATUSBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;		
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}		
		#endregion
		
		#region SetDefaultValues()
		public override void SetDefaultValues()
		{
			_statusLogBaseData.ADDBY = NullDefault.StringDefault;
			_statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.APLICENDRKEY = NullDefault.IntDefault;
			_statusLogBaseData.APLICKEY = NullDefault.IntDefault;
			_statusLogBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
			_statusLogBaseData.APLICSTATLOGKEY = NullDefault.IntDefault;
			_statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
			_statusLogBaseData.COMMENTS = NullDefault.StringDefault;
			_statusLogBaseData.ENDRSTAT = NullDefault.StringDefault;
			_statusLogBaseData.LICSTATUSCODE = NullDefault.StringDefault;
			_statusLogBaseData.MODBY = NullDefault.StringDefault;
			_statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.STAT = NullDefault.StringDefault;
			_statusLogBaseData.STATUSBY = NullDefault.StringDefault;
			_statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
		}
		#endregion
	}
}
