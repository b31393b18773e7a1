using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// ProcessStateStatusCheckCollectionBase.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateStatusCheckCollectionBase : ComponentCollection, IProcessStateStatusCheckCollectionBase
	{
		private ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData();
		
		public ProcessStateStatusCheckCollectionBase()
		{
			m_sTableName = "LICPROCSTATECHECK";
			KeyColumns.Add( new DBRef( m_sTableName, "APLICPROCSTATECHKKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE" ) );
			SetDefaultValues();
		}
		/// <summary>
		/// Constructor used for deserialization of the this object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ProcessStateStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICPROCSTATECHECK";
			KeyColumns.Add( new DBRef( m_sTableName, "APLICPROCSTATECHKKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE" ) );
			SetDefaultValues();
		}

		/// <summary>
		/// ChildMoniker for the object. 
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.ProcessStateStatusCheck";
			}
		}
		/// <summary>
		/// Property definition for the column CHECKENDRFRMLA. 
		/// </summary>
		public virtual int CheckEndorsementFormula
		{
			get
			{
				if (this.CanAutoLoad("CHECKENDRFRMLA"))
					LoadByKey(); 
				return _processStateStatusCheckBaseData.CHECKENDRFRMLA;
			}
			set
			{
				if (this.CanAutoLoad("CHECKENDRFRMLA"))
					LoadByKey(); 
				bool bRaisePropertyChanged = false;

				if (_processStateStatusCheckBaseData.CHECKENDRFRMLA != value)
				{
					_processStateStatusCheckBaseData.SetDirty("CHECKENDRFRMLA");
					bRaisePropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("CHECKENDRFRMLA");
					_processStateStatusCheckBaseData.CHECKENDRFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("CHECKENDRFRMLA");
					_processStateStatusCheckBaseData.CHECKENDRFRMLA = value;
				}
				if(bRaisePropertyChanged)
					InternalOnPropertyChanged("CHECKENDRFRMLA", _processStateStatusCheckBaseData.CHECKENDRFRMLA);
			}
		}

		/// <summary>
		/// Property definition for the column CHECKFRMLA. 
		/// </summary>
		public virtual int CheckFormula
		{
			get
			{
				if (this.CanAutoLoad("CHECKFRMLA"))
					LoadByKey(); 
				return _processStateStatusCheckBaseData.CHECKFRMLA;
			}
			set
			{
				if (this.CanAutoLoad("CHECKFRMLA"))
					LoadByKey(); 
				bool bRaisePropertyChanged = false;

				if (_processStateStatusCheckBaseData.CHECKFRMLA != value)
				{
					_processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
					bRaisePropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
					_processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
					_processStateStatusCheckBaseData.CHECKFRMLA = value;
				}
				if(bRaisePropertyChanged)
					InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
			}
		}

		/// <summary>
		/// Property definition for the column APLICPROCESSSTATEKEY. 
		/// </summary>
		public virtual int ProcessState
		{
			get
			{
				if (this.CanAutoLoad("APLICPROCESSSTATEKEY"))
					LoadByKey(); 
				return _processStateStatusCheckBaseData.APLICPROCESSSTATEKEY;
			}
			set
			{
				if (this.CanAutoLoad("APLICPROCESSSTATEKEY"))
					LoadByKey(); 
				bool bRaisePropertyChanged = false;

				if (_processStateStatusCheckBaseData.APLICPROCESSSTATEKEY != value)
				{
					_processStateStatusCheckBaseData.SetDirty("APLICPROCESSSTATEKEY");
					bRaisePropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("APLICPROCESSSTATEKEY");
					_processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("APLICPROCESSSTATEKEY");
					_processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = value;
				}
				if(bRaisePropertyChanged)
					InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _processStateStatusCheckBaseData.APLICPROCESSSTATEKEY);
			}
		}

		/// <summary>
		/// Property definition for the column APLICPROCSTATECHKKEY. 
		/// </summary>
		public virtual int ProcessStateStatusCheckKey
		{
			get
			{
				return _processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
			}
			set
			{
				bool bRaisePropertyChanged = false;
				bool bNotifyParent = false;
				
				if (_processStateStatusCheckBaseData.APLICPROCSTATECHKKEY != value)
				{
					_processStateStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
					bNotifyParent = true;
					IsValid = false;
					IsLoaded = false;
					bRaisePropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APLICPROCSTATECHKKEY = value;
				}
				if(bNotifyParent)
					NotifyParent();
				if(bRaisePropertyChanged)
					InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateStatusCheckBaseData.APLICPROCSTATECHKKEY);
			}
		}
		/// <summary>
		/// System.String - Logical Name of system this object is associated with.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.CalcBusinessLevelProperty)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateStatusCheckBaseData;
			}
		}

		/// <summary>
		/// This function is used for getting value of given column name.
		/// </summary>
		/// <param name="name">column name.</param>
		/// <returns>returns value of given column name.</returns>
		public override object GetDataValue(String name)
		{
			object oColValue = null;
			switch(name.ToUpper())
			{
			    case "CHECKENDRFRMLA": 
				    if (this.CanAutoLoad(name))
					    LoadByKey(); 
				    oColValue = _processStateStatusCheckBaseData.CHECKENDRFRMLA;
				    break;
			    case "CHECKFRMLA": 
				    if (this.CanAutoLoad(name))
					    LoadByKey(); 
				    oColValue = _processStateStatusCheckBaseData.CHECKFRMLA;
				    break;
			    case "APLICPROCESSSTATEKEY": 
				    if (this.CanAutoLoad(name))
					    LoadByKey(); 
				    oColValue = _processStateStatusCheckBaseData.APLICPROCESSSTATEKEY;
				    break;
			    case "APLICPROCSTATECHKKEY": 
				    oColValue = _processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
				    break;
				default:
					oColValue = base.GetDataValue(name);
					break;
			}
			return oColValue;		
		}

		/// <summary>
		/// Function to get the database schema for ProcessStateStatusCheckCollectionBase.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Function to get the database schema for ProcessStateStatusCheckCollectionBase.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
		}		
	
		/// <summary>
		/// This function sets the value of given column name.
		/// </summary>
		/// <param name="name">column name.</param>
		/// <param name="value">value.</param>
		/// <returns>Return success or failure.</returns>
		public override Result SetDataValue(string	name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
			    case "CHECKENDRFRMLA": 
				    if (this.CanAutoLoad(name))
					    LoadByKey(); 
				    if(value is Int32)
				    {
					    if((Int32)value != _processStateStatusCheckBaseData.CHECKENDRFRMLA)
					    {
						    _processStateStatusCheckBaseData.SetDirty("CHECKENDRFRMLA");
						    _processStateStatusCheckBaseData.CHECKENDRFRMLA = (Int32)value;
						    InternalOnPropertyChanged("CHECKENDRFRMLA", _processStateStatusCheckBaseData.CHECKENDRFRMLA);

					    }
					    if (IsEmptyValue(value))
					    {
						    _processStateStatusCheckBaseData.SetNull("CHECKENDRFRMLA");
					    }
					    else
					    {
						    _processStateStatusCheckBaseData.SetNotNull("CHECKENDRFRMLA");
					    }
				    }
				    else
				    {
					    oResult = new Result(
						    GlobalConstants.COMPONENTERRORINVALIDVALUE
						    , ResultSeverity.Error
						    , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))
						    );
				    }
				    break;
			    case "CHECKFRMLA": 
				    if (this.CanAutoLoad(name))
					    LoadByKey(); 
				    if(value is Int32)
				    {
					    if((Int32)value != _processStateStatusCheckBaseData.CHECKFRMLA)
					    {
						    _processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
						    _processStateStatusCheckBaseData.CHECKFRMLA = (Int32)value;
						    InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);

					    }
					    if (IsEmptyValue(value))
					    {
						    _processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
					    }
					    else
					    {
						    _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
					    }
				    }
				    else
				    {
					    oResult = new Result(
						    GlobalConstants.COMPONENTERRORINVALIDVALUE
						    , ResultSeverity.Error
						    , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))
						    );
				    }
				    break;
			    case "APLICPROCESSSTATEKEY": 
				    if (this.CanAutoLoad(name))
					    LoadByKey(); 
				    if(value is Int32)
				    {
					    if((Int32)value != _processStateStatusCheckBaseData.APLICPROCESSSTATEKEY)
					    {
						    _processStateStatusCheckBaseData.SetDirty("APLICPROCESSSTATEKEY");
						    _processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = (Int32)value;
						    InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _processStateStatusCheckBaseData.APLICPROCESSSTATEKEY);

					    }
					    if (IsEmptyValue(value))
					    {
						    _processStateStatusCheckBaseData.SetNull("APLICPROCESSSTATEKEY");
					    }
					    else
					    {
						    _processStateStatusCheckBaseData.SetNotNull("APLICPROCESSSTATEKEY");
					    }
				    }
				    else
				    {
					    oResult = new Result(
						    GlobalConstants.COMPONENTERRORINVALIDVALUE
						    , ResultSeverity.Error
						    , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))
						    );
				    }
				    break;
			    case "APLICPROCSTATECHKKEY": 
				    if(value is Int32)
				    {
					    if((Int32)value != _processStateStatusCheckBaseData.APLICPROCSTATECHKKEY)
					    {
						    _processStateStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
						    IsValid = false;
						    IsLoaded = false;
						    _processStateStatusCheckBaseData.APLICPROCSTATECHKKEY = (Int32)value;
						    NotifyParent();
						    InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateStatusCheckBaseData.APLICPROCSTATECHKKEY);

					    }
					    if (IsEmptyValue(value))
					    {
						    _processStateStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
					    }
					    else
					    {
						    _processStateStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
					    }
				    }
				    else
				    {
					    oResult = new Result(
						    GlobalConstants.COMPONENTERRORINVALIDVALUE
						    , ResultSeverity.Error
						    , LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))
						    );
				    }
				    break;
				default:
					oResult = base.SetDataValue( name, value );
					break;
			}
			return oResult;		
		}
		
		/// <summary>
		/// Function for setting default values for fields.
		/// </summary>
		public override void SetDefaultValues()
		{
			_processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKENDRFRMLA = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
