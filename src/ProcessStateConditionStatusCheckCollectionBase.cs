namespace Welririx.CDR.BusinessLicense
{
    using System;
	using System.Security;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Utilities.Tracing;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
    using Welririx.Core.Attributes;

    /// <summary>
    /// Business component base implementation for ProcessStateConditionStatusCheckCollection.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateConditionStatusCheckCollectionBase : ComponentCollection, IProcessStateConditionStatusCheckCollectionBase
    {
		#region Initialization
		/// <summary>
        /// Constructor
        /// </summary>
        public ProcessStateConditionStatusCheckCollectionBase() : base()
        {	
			m_sTableName = "LICPROCSTATECHKCOND";		
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
			SetDefaultValues();
        }

        /// <summary>
        /// Serialization Constructor
        /// </summary>
        public ProcessStateConditionStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "LICPROCSTATECHKCOND";		
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
			SetDefaultValues();
        }
		#endregion

		#region Properties
		/// <summary>
        /// Child moniker
        /// </summary>
        protected override string ChildMoniker
        { 
            get
            {
                return "Welririx.CDR.BusinessLicense.ProcessStateConditionStatusCheck";
            }
        }

		private ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData();
        
		/// <summary>
        /// Accessor for APRV.
        /// </summary>
        public virtual String ApprovalCode
        {
            get 
			{ 
				if(CanAutoLoad("APRV"))
					LoadByKey();
				
				return _processStateConditionStatusCheckBaseData.APRV;
			}
            set 
			{ 
				if(CanAutoLoad("APRV"))
					LoadByKey();
				
				bool changed = false;
				if (_processStateConditionStatusCheckBaseData.APRV != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APRV");
					changed = true;
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APRV");
					_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
					_processStateConditionStatusCheckBaseData.APRV = value;
				}
				if (changed) InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
			}
        }
        
		/// <summary>
        /// Accessor for APLICCONDTYPEKEY.
        /// </summary>
        public virtual Int32 ConditionType
        {
            get 
			{ 
				if(CanAutoLoad("APLICCONDTYPEKEY"))
					LoadByKey();
				
				return _processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY;
			}
            set 
			{ 
				if(CanAutoLoad("APLICCONDTYPEKEY"))
					LoadByKey();
				
				bool changed = false;
				if (_processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APLICCONDTYPEKEY");
					changed = true;
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APLICCONDTYPEKEY");
					_processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APLICCONDTYPEKEY");
					_processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = value;
				}
				if (changed) InternalOnPropertyChanged("APLICCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY);
			}
        }
        
		/// <summary>
        /// Accessor for APLICPROCSTATECHKCONDKEY.
        /// </summary>
        public virtual Int32 ProcessStateConditionStatusCheckKey
        {
            get 
			{ 
				
				return _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY;
			}
            set 
			{ 
				
				bool parentNotification = false;
				bool changed = false;
				if (_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKCONDKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					parentNotification = true;
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APLICPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY = value;
				}
				if (parentNotification) NotifyParent();
				if (changed) InternalOnPropertyChanged("APLICPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY);
			}
        }
        
		/// <summary>
        /// Accessor for APLICPROCSTATECHKKEY.
        /// </summary>
        public virtual Int32 ProcessStateStatusCheck
        {
            get 
			{ 
				if(CanAutoLoad("APLICPROCSTATECHKKEY"))
					LoadByKey();
				
				return _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY;
			}
            set 
			{ 
				if(CanAutoLoad("APLICPROCSTATECHKKEY"))
					LoadByKey();
				
				bool changed = false;
				if (_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
					changed = true;
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
					_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
					_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = value;
				}
				if (changed) InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY);
			}
        }
        		
		/// <summary>
        /// Accessor method for System License.
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Licensing"; }
        }		

		[ClientVisibility(ClientVisibility.VisibilityLevel.Developer)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _processStateConditionStatusCheckBaseData; }
        }  		                
		#endregion        
		
		#region IComponentCollection Members	
		/// <summary>
		/// Accessor for collection members.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "APRV":				
					if(CanAutoLoad(name))
						LoadByKey();
					
					oValue = _processStateConditionStatusCheckBaseData.APRV;
					break;
				case "APLICCONDTYPEKEY":				
					if(CanAutoLoad(name))
						LoadByKey();
					
					oValue = _processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY;
					break;
				case "APLICPROCSTATECHKCONDKEY":				
					oValue = _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY;
					break;
				case "APLICPROCSTATECHKKEY":				
					if(CanAutoLoad(name))
						LoadByKey();
					
					oValue = _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns a schema that describes the contents of this component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Allows caller to set any data member of the collection.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
            switch (name.ToUpper())
			{
				case "APRV":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _processStateConditionStatusCheckBaseData.APRV)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APRV");
							_processStateConditionStatusCheckBaseData.APRV = (string)value;
							InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_processStateConditionStatusCheckBaseData.SetNull("APRV");
						else
							_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "APLICCONDTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APLICCONDTYPEKEY");
							_processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_processStateConditionStatusCheckBaseData.SetNull("APLICCONDTYPEKEY");
						else
							_processStateConditionStatusCheckBaseData.SetNotNull("APLICCONDTYPEKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APLICPROCSTATECHKCONDKEY":
					if (value is int)
					{
						if ((int)value != _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKCONDKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_processStateConditionStatusCheckBaseData.SetNull("APLICPROCSTATECHKCONDKEY");
						else
							_processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKCONDKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APLICPROCSTATECHKKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
							_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY);
						}
						if (Core.Business.Component.IsEmptyValue(value))
							_processStateConditionStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
						else
							_processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

        public override void SetDefaultValues()
        {
			_processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        } 
		#endregion
	}
	#region ProcessStateConditionStatusCheckCollection
	/// <summary>
	/// Business component implementation for ProcessStateConditionStatusCheckCollection.
	/// </summary>
	[Serializable()]
	public class ProcessStateConditionStatusCheckCollection : ProcessStateConditionStatusCheckCollectionBase, IProcessStateConditionStatusCheckCollection
	{
		#region Initialization
		/// <summary>
		/// Constructor
		/// </summary>
		public ProcessStateConditionStatusCheckCollection() : base()
		{
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ProcessStateConditionStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
		#endregion
	}
	#endregion
}
