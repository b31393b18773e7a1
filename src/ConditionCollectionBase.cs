using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using NoValidation = Welririx.Core.Attributes.NoValidationAttribute;
using Force = Welririx.Core.Validation.ForceValidationAttribute;
using AutoLoad = Welririx.Core.Business.Component.AutoLoadAttribute;
using NonDel = Welririx.Core.Attributes.NonDeletableComponent;
using NonSave = Welririx.Core.Validation.NonSaveableComponentAttribute;
using NonVal = Welririx.Core.Validation.NonValidateComponentAttribute;
using ReadOnly = Welririx.Core.Validation.ReadOnlyComponentAttribute;

namespace Welririx.CDR.BusinessLicense 
{
	/// <summary>
	/// The collection of Condition components
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ConditionCollectionBase : Welririx.Core.Business.ComponentCollection, IConditionCollectionBase
    {
		ConditionBase.ConditionBaseData _conditionBaseData = new ConditionBase.ConditionBaseData();
		
        public ConditionCollectionBase()
        {
			m_sTableName="LICCOND";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICCONDKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICKEY","APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}

        public ConditionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
			m_sTableName="LICCOND";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICCONDKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICKEY","APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}

		protected override  string ChildMoniker
		{ get{ return "Welririx.CDR.BusinessLicense.Condition"; }}

        #region

		public virtual string AppliedBy
	{
				get
	{
			if(CanAutoLoad("APPLDBY"))
	{ LoadByKey();}
			return _conditionBaseData.APPLDBY;}

				
			set
	{
			if(CanAutoLoad("APPLDBY"))
	{ LoadByKey();}
		bool bChanged = false;
			if(_conditionBaseData.APPLDBY != value)
	{
			_conditionBaseData.SetDirty("APPLDBY");
			bChanged=true;
		};
			if (Core.Business.Component.IsEmptyValue(value))
	{
			_conditionBaseData.SetNull("APPLDBY");
			_conditionBaseData.APPLDBY = Core.Business.NullDefault.StringDefault;		
		}
		else
	{
			_conditionBaseData.SetNotNull("APPLDBY");
			_conditionBaseData.APPLDBY = value;
		};
		if (bChanged)
		{
            InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
        }		}
		}


		public virtual string ApprovalCode
	{
				get
	{
			if(CanAutoLoad("APRV"))
	{ LoadByKey();}
			return _conditionBaseData.APRV;}

				
			set
	{
			if(CanAutoLoad("APRV"))
	{ LoadByKey();}
		bool bChanged = false;
			if(_conditionBaseData.APRV != value)
	{
			_conditionBaseData.SetDirty("APRV");
			bChanged=true;
		};
			if (Core.Business.Component.IsEmptyValue(value))
	{
			_conditionBaseData.SetNull("APRV");
			_conditionBaseData.APRV = Core.Business.NullDefault.StringDefault;		
		}
		else
	{
			_conditionBaseData.SetNotNull("APRV");
			_conditionBaseData.APRV = value;
		};
		if (bChanged)
		{
            InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
        }		}
		}


		public virtual string ApprovedBy
	{
				get
	{
			if(CanAutoLoad("APRVBY"))
	{ LoadByKey();}
			return _conditionBaseData.APRVBY;}

				
			set
	{
			if(CanAutoLoad("APRVBY"))
	{ LoadByKey();}
		bool bChanged = false;
			if(_conditionBaseData.APRVBY != value)
	{
			_conditionBaseData.SetDirty("APRVBY");
			bChanged=true;
		};
			if (Core.Business.Component.IsEmptyValue(value))
	{
			_conditionBaseData.SetNull("APRVBY");
			_conditionBaseData.APRVBY = Core.Business.NullDefault.StringDefault;		
		}
		else
	{
			_conditionBaseData.SetNotNull("APRVBY");
			_conditionBaseData.APRVBY = value;
		};
		if (bChanged)
		{
            InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
        }		}
		}


		public virtual string AssignedTo
	{
				get
	{
			if(CanAutoLoad("ASSIGNED"))
	{ LoadByKey();}
			return _conditionBaseData.ASSIGNED;}

				
			set
	{
			if(CanAutoLoad("ASSIGNED"))
	{ LoadByKey();}
		bool bChanged = false;
			if(_conditionBaseData.ASSIGNED != value)
	{
			_conditionBaseData.SetDirty("ASSIGNED");
			bChanged=true;
		};
			if (Core.Business.Component.IsEmptyValue(value))
	{
			_conditionBaseData.SetNull("ASSIGNED");
			_conditionBaseData.ASSIGNED = Core.Business.NullDefault.StringDefault;		
		}
		else
	{
			_conditionBaseData.SetNotNull("ASSIGNED");
			_conditionBaseData.ASSIGNED = value;
		};
		if (bChanged)
		{
            InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
        }		}
		}


		public virtual int ConditionKey
	{
		get
	{
		return _conditionBaseData.APLICCONDKEY;}

				
			set
	{
		bool bNotifyParent = false;
		bool bChanged = false;
		if(_conditionBaseData.APLICCONDKEY != value)
	{
			_conditionBaseData.SetDirty("APLICCONDKEY");
			bChanged=true;
		IsValid = false;
        IsLoaded = false;
			bNotifyParent = true;
		};
			if (Core.Business.Component.IsEmptyValue(value))
	{
			_conditionBaseData.SetNull("APLICCONDKEY");
			_conditionBaseData.APLICCONDKEY = Core.Business.NullDefault.IntDefault;		
		}
		else
	{
			_conditionBaseData.SetNotNull("APLICCONDKEY");
			_conditionBaseData.APLICCONDKEY = value;
		};
		if (bNotifyParent)
		{
            NotifyParent();
        }		if (bChanged)
		{
		InternalOnPropertyChanged("APLICCONDKEY", _conditionBaseData.APLICCONDKEY);}		}
		}


		public virtual int ConditionType
	{
				get
	{
			if(CanAutoLoad("APLICCONDTYPEKEY"))
	{ LoadByKey();}
			return _conditionBaseData.APLICCONDTYPEKEY;}

				
			set
	{
			if(CanAutoLoad("APLICCONDTYPEKEY"))
	{ LoadByKey();}
		bool bChanged = false;
			if(_conditionBaseData.APLICCONDTYPEKEY != value)
	{
			_conditionBaseData.SetDirty("APLICCONDTYPEKEY");
			bChanged=true;
		};
			if (Core.Business.Component.IsEmptyValue(value))
	{
			_conditionBaseData.SetNull("APLICCONDTYPEKEY");
			_conditionBaseData.APLICCONDTYPEKEY = Core.Business.NullDefault.IntDefault;		
		}
		else
	{
			_conditionBaseData.SetNotNull("APLICCONDTYPEKEY");
			_conditionBaseData.APLICCONDTYPEKEY = value;
		};
		if (bChanged)
		{
            InternalOnPropertyChanged("APLICCONDTYPEKEY", _conditionBaseData.APLICCONDTYPEKEY);
        }		}
		}


		public virtual int License
	{
				get
	{
			if(CanAutoLoad("APLICKEY"))
	{ LoadByKey();}
			return _conditionBaseData.APLICKEY;}

				
			set
	{
			if(CanAutoLoad("APLICKEY"))
	{ LoadByKey();}
		bool bChanged = false;
			if(_conditionBaseData.APLICKEY != value)
	{
			_conditionBaseData.SetDirty("APLICKEY");
			bChanged=true;
		};
			if (Core.Business.Component.IsEmptyValue(value))
	{
			_conditionBaseData.SetNull("APLICKEY");
			_conditionBaseData.APLICKEY = Core.Business.NullDefault.IntDefault;		
		}
		else
	{
			_conditionBaseData.SetNotNull("APLICKEY");
			_conditionBaseData.APLICKEY = value;
		};
		if (bChanged)
		{
            InternalOnPropertyChanged("APLICKEY", _conditionBaseData.APLICKEY);
        }		}
		}


		public override string SystemLicense { get { return "CDR Licensing"; } }
		#endregion

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientDevelopersOnly)]
		public override Core.Business.IComponentData UnderlyingDataStore {
			get { return _conditionBaseData; }
		}

		/// <summary>
		///     GetDataValue
		///     
		/// </summary>
		/// <param name="name"></param> 
		/// <returns>object</returns> 
		public override object GetDataValue(string name)
		{
			object obj = null;
		switch(name.ToUpper())
		{
		case "APLICCONDKEY":
		{
		obj = _conditionBaseData.APLICCONDKEY;
		}
		break;
		case "APLICCONDTYPEKEY":
		{
		if(CanAutoLoad(name)){ LoadByKey();}
		obj = _conditionBaseData.APLICCONDTYPEKEY;
		}
		break;
		case "APLICKEY":
		{
		if(CanAutoLoad(name)){ LoadByKey();}
		obj = _conditionBaseData.APLICKEY;
		}
		break;
		case "APPLDBY":
		{
		if(CanAutoLoad(name)){ LoadByKey();}
		obj = _conditionBaseData.APPLDBY;
		}
		break;
		case "APRV":
		{
		if(CanAutoLoad(name)){ LoadByKey();}
		obj = _conditionBaseData.APRV;
		}
		break;
		case "APRVBY":
		{
		if(CanAutoLoad(name)){ LoadByKey();}
		obj = _conditionBaseData.APRVBY;
		}
		break;
		case "ASSIGNED":
		{
		if(CanAutoLoad(name)){ LoadByKey();}
		obj = _conditionBaseData.ASSIGNED;
		}
		break;
		default:
		{
		obj = base.GetDataValue(name);
		}
		break;
		}
		return obj;
		}

		/// <summary>
		/// Method for retrieving schema.  This is both a static and instance method
		/// so the schema can be retrieved without instantiating the component
		/// </summary>
		/// 
		public static Result GetSchemaTable(out Core.Data.SchemaTable oTable) 
		{
			return ConditionBase.GetSchemaTable(out oTable);
		}

		///<summary>
		///GetTheSchemaTable
		///</summary>
		///<param name="oTable"></param>
		///<returns></returns>
		protected override Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
	{
			oTable = null;
			return ConditionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///     SetDataValue
		///     
		/// </summary>
		/// <param name="name"></param> 
		/// <param name="value"></param> 
		/// <returns>Result</returns> 
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APLICCONDKEY" : 
					if(value is Int32)
				{
					if((int)value != _conditionBaseData.APLICCONDKEY)
				{
					_conditionBaseData.SetDirty("APLICCONDKEY");
					IsValid = false;
		            IsLoaded = false;
					_conditionBaseData.APLICCONDKEY = (Int32)value;
					NotifyParent();
					InternalOnPropertyChanged("APLICCONDKEY", _conditionBaseData.APLICCONDKEY);
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APLICCONDKEY");
					break;
				}
				_conditionBaseData.SetNotNull("APLICCONDKEY");
				break;
 			  }
			  oResult = new Core.Result((int)ComponentBaseResults.INVALIDTYPE_SETANDINSERTDB, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32" , Convert.ToString(value)));
			  break;
				case "APLICCONDTYPEKEY" : 
			if(CanAutoLoad(name)){ LoadByKey();}
			if(value is Int32)
				{
					if((int)value != _conditionBaseData.APLICCONDTYPEKEY)
				{
					_conditionBaseData.SetDirty("APLICCONDTYPEKEY");
					_conditionBaseData.APLICCONDTYPEKEY = (Int32)value;
					InternalOnPropertyChanged("APLICCONDTYPEKEY", _conditionBaseData.APLICCONDTYPEKEY);
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APLICCONDTYPEKEY");
					break;
				}
				_conditionBaseData.SetNotNull("APLICCONDTYPEKEY");
				break;
 			  }
			  oResult = new Core.Result((int)ComponentBaseResults.INVALIDTYPE_SETANDINSERTDB, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32" , Convert.ToString(value)));
			  break;
				case "APLICKEY" : 
			if(CanAutoLoad(name)){ LoadByKey();}
			if(value is Int32)
				{
					if((int)value != _conditionBaseData.APLICKEY)
				{
					_conditionBaseData.SetDirty("APLICKEY");
					_conditionBaseData.APLICKEY = (Int32)value;
					InternalOnPropertyChanged("APLICKEY", _conditionBaseData.APLICKEY);
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APLICKEY");
					break;
				}
				_conditionBaseData.SetNotNull("APLICKEY");
				break;
 			  }
			  oResult = new Core.Result((int)ComponentBaseResults.INVALIDTYPE_SETANDINSERTDB, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32" , Convert.ToString(value)));
			  break;
				case "APPLDBY" : 
			if(CanAutoLoad(name)){ LoadByKey();}
			if(value is String)
				{
					if((string)value != _conditionBaseData.APPLDBY)
				{
					_conditionBaseData.SetDirty("APPLDBY");
					_conditionBaseData.APPLDBY = (String)value;
					InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APPLDBY");
					break;
				}
				_conditionBaseData.SetNotNull("APPLDBY");
				break;
 			  }
			  oResult = new Core.Result((int)ComponentBaseResults.INVALIDTYPE_SETANDINSERTDB, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String" , Convert.ToString(value)));
			  break;
				case "APRV" : 
			if(CanAutoLoad(name)){ LoadByKey();}
			if(value is String)
				{
					if((string)value != _conditionBaseData.APRV)
				{
					_conditionBaseData.SetDirty("APRV");
					_conditionBaseData.APRV = (String)value;
					InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APRV");
					break;
				}
				_conditionBaseData.SetNotNull("APRV");
				break;
 			  }
			  oResult = new Core.Result((int)ComponentBaseResults.INVALIDTYPE_SETANDINSERTDB, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String" , Convert.ToString(value)));
			  break;
				case "APRVBY" : 
			if(CanAutoLoad(name)){ LoadByKey();}
			if(value is String)
				{
					if((string)value != _conditionBaseData.APRVBY)
				{
					_conditionBaseData.SetDirty("APRVBY");
					_conditionBaseData.APRVBY = (String)value;
					InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APRVBY");
					break;
				}
				_conditionBaseData.SetNotNull("APRVBY");
				break;
 			  }
			  oResult = new Core.Result((int)ComponentBaseResults.INVALIDTYPE_SETANDINSERTDB, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String" , Convert.ToString(value)));
			  break;
				case "ASSIGNED" : 
			if(CanAutoLoad(name)){ LoadByKey();}
			if(value is String)
				{
					if((string)value != _conditionBaseData.ASSIGNED)
				{
					_conditionBaseData.SetDirty("ASSIGNED");
					_conditionBaseData.ASSIGNED = (String)value;
					InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
				}
				if (Core.Business.Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("ASSIGNED");
					break;
				}
				_conditionBaseData.SetNotNull("ASSIGNED");
				break;
 			  }
			  oResult = new Core.Result((int)ComponentBaseResults.INVALIDTYPE_SETANDINSERTDB, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String" , Convert.ToString(value)));
			  break;
			default : 
			    oResult = base.SetDataValue(name, value);
			    break;
			}
			return oResult;
		}

		/// <summary>
		///     SetDefaultValues for the component
		///     
		/// </summary>
		public override void SetDefaultValues() 
		{
			_conditionBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
			_conditionBaseData.APLICCONDKEY = Core.Business.NullDefault.IntDefault;
			_conditionBaseData.APLICCONDTYPEKEY = Core.Business.NullDefault.IntDefault;
			_conditionBaseData.APLICKEY = Core.Business.NullDefault.IntDefault;
			_conditionBaseData.APPLDBY = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.APPLDDTTM = Core.Business.NullDefault.DateTimeDefault;
			_conditionBaseData.APRV = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.APRVBY = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.APRVDTTM = Core.Business.NullDefault.DateTimeDefault;
			_conditionBaseData.APRVED = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.ASSIGNED = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.CMPTRGEN = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.COMMENTS = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.MODBY = Core.Business.NullDefault.StringDefault;
			_conditionBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
			_conditionBaseData.SUPREQD = Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
