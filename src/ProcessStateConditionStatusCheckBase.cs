using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	#region Schema

	//--------------------------------------------------------
	// Schema for LICPROCSTATECHKCOND
	// CDR_BusinessLicense
    // Process State Condition Status Check
    // EN-US
	// /Datasets/Dataset[@moniker='CDR.BusinessLicense']/SchemaRoot/TableInfo[@name='LICPROCSTATECHKCOND']
	//--------------------------------------------------------
	//
	// Name               *  CommonID                       Type  Size Req PK FK RT FKTable FKCommonID             FKCol
	//-- -----------------  ---------------------------  ---- ---- --- -- -- -- ------- ---------------------  -------
	// ADDBY                 AddedBy                       V     30           N     
	// ADDDTTM               AddedDateTime                 T     N/A          N     
	// APRV                  ApprovalCode                  V     10           N     LICCONDAPPROVAL  ConditionApproval     CODE
	// APLICCONDTYPEKEY      ConditionType                 I     N/A          N     LICCONDTYPE  ConditionType     APLICCONDTYPEKEY
	// MODBY                 LastModifiedBy                V     30           N     
	// MODDTTM               LastModifiedDateTime          T     N/A          N     
	// APLICPROCSTATECHKCONDKEY  ProcessStateConditionStatusCheckKey   I     N/A Y Y N     
	// APLICPROCSTATECHKKEY  ProcessStateStatusCheck       I     N/A          N     LICPROCSTATECHECK  ProcessStateStatusCheck  APLICPROCSTATECHKKEY
	//--------------------------------------------------------

	#endregion

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    
    public abstract class ProcessStateConditionStatusCheckBase : Component, IProcessStateConditionStatusCheckBase
	{
		#region Data Store Definition
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		private ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBaseData();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    
    public class ProcessStateConditionStatusCheckBaseData : ComponentData<ProcessStateConditionStatusCheckBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APLICCONDTYPEKEY;
			public int APLICPROCSTATECHKCONDKEY;
			public int APLICPROCSTATECHKKEY;
			public string APRV;
			public string MODBY;
			public DateTime MODDTTM;

			public ProcessStateConditionStatusCheckBaseData()
				: base(8)
			{
			}

			/// <summary>
            /// Returns the index position of the named column in the underlying data store.
			/// </summary>
			/// <param name="name">Name of the Column</param>
            /// <returns> Index of the Column</returns>
			public override int GetColumnIndex(string name)
			{
				int _iIndex = -1;

                switch(name.ToUpper())
                {
					case "ADDBY":
						_iIndex = 0;
						break;
					case "ADDDTTM":
						_iIndex = 1;
						break;
					case "APLICCONDTYPEKEY":
						_iIndex = 2;
						break;
					case "APLICPROCSTATECHKCONDKEY":
						_iIndex = 3;
						break;
					case "APLICPROCSTATECHKKEY":
						_iIndex = 4;
						break;
					case "APRV":
						_iIndex = 5;
						break;
					case "MODBY":
						_iIndex = 6;
						break;
					case "MODDTTM":
						_iIndex = 7;
						break;
				}
				return _iIndex;
			}

			/// <summary>
            /// When overridden in the derived class, copies the data from one record to another.
			/// </summary>
			/// <param name="from">Source to copy from</param>
			/// <param name="to">Source to copy to</param>
			protected override void Copy(ProcessStateConditionStatusCheckBaseData from, ProcessStateConditionStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY ;
				to.ADDDTTM = from.ADDDTTM ;
				to.APLICCONDTYPEKEY = from.APLICCONDTYPEKEY ;
				to.APLICPROCSTATECHKCONDKEY = from.APLICPROCSTATECHKCONDKEY ;
				to.APLICPROCSTATECHKKEY = from.APLICPROCSTATECHKKEY ;
				to.APRV = from.APRV ;
				to.MODBY = from.MODBY ;
				to.MODDTTM = from.MODDTTM ;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public ProcessStateConditionStatusCheckBase()
		{
			//
			// Variables that must be set in order to load records
			// into this class.
			//
			this.m_sTableName = "LICPROCSTATECHKCOND" ;
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"APLICPROCSTATECHKCONDKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY","APLICPROCSTATECHKKEY","LICPROCSTATECHECK"));
			this.SetDefaultValues();
		}

        /// <summary>
        /// Overload constructor supporting deserialization of the Component using the standard .NET Runtime Serialization Formatters.
        /// </summary>
        /// <param name="info">A SerializationInfo instance storing the Component data to serialize.</param>
        /// <param name="context">A StreamingContext instance describing the source and destination of the serialized stream.</param>
        public ProcessStateConditionStatusCheckBase(SerializationInfo info, StreamingContext context)
			: base(info, context)    
		{
			//
			// Variables that must be set in order to load records
			// into this class.
			//
			this.m_sTableName = "LICPROCSTATECHKCOND" ;
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"APLICPROCSTATECHKCONDKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY","APLICPROCSTATECHKKEY","LICPROCSTATECHECK"));
			this.SetDefaultValues();
		}
	
		#endregion

		#region Collections
		#endregion

		#region FKs-on this table

		public virtual IConditionApproval ApprovalCode
		{
			get
			{
				if(CanAutoLoad("APRV"))
					LoadByKey();

				Result _oResult = null;
				IComponent _oIComponent = null;

				if (this._processStateConditionStatusCheckBaseData.APRV == NullDefault.StringDefault)
				{
					this._processStateConditionStatusCheckBaseData.APRV = " " ;
					this._processStateConditionStatusCheckBaseData.SetNotNull("APRV");
				}

				_oResult = GetChild("Welririx.CDR.BusinessLicense.ConditionApproval",
					"ApprovalCode",ref _oIComponent,true);

				if (_oResult[0].Code == 30L)
				{
					((IComponentCode)_oIComponent).Code = this._processStateConditionStatusCheckBaseData.APRV;
				}
				else if (_oIComponent!=null)
				{
					this._processStateConditionStatusCheckBaseData.APRV = ((IComponentCode)_oIComponent).Code;
		InternalOnPropertyChanged("APRV", this._processStateConditionStatusCheckBaseData.APRV);

				}
				return(IConditionApproval)_oIComponent;
			}

			set
			{
				if(CanAutoLoad("APRV"))
					LoadByKey();

				bool FireEvent = false;

				// Do not allow null set if the column is null.
				if( value == null && this._processStateConditionStatusCheckBaseData.APRV != NullDefault.StringDefault 
					||
					value != null && this._processStateConditionStatusCheckBaseData.APRV != ((IComponentCode)value).Code 
					)
				{
					this._processStateConditionStatusCheckBaseData.SetDirty("APRV");
					FireEvent = true;
				}


				if ( value == null || ((IComponentCode)value).Code == "")
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.ConditionApproval","ApprovalCode");
					this._processStateConditionStatusCheckBaseData.APRV = " " ;
				}
				else
				{
					this.SetChild("Welririx.CDR.BusinessLicense.ConditionApproval","ApprovalCode",(IComponent)value);
					this._processStateConditionStatusCheckBaseData.APRV = ((IComponentCode)value).Code;
				}

				this._processStateConditionStatusCheckBaseData.SetNotNull("APRV");


				if (FireEvent)
				{
			InternalOnPropertyChanged("APRV", this._processStateConditionStatusCheckBaseData.APRV);
				}
			}
		}

		public virtual IConditionType ConditionType
		{
			get
			{
				if(CanAutoLoad("APLICCONDTYPEKEY"))
					LoadByKey();

				Result _oResult = null;
				IComponent _oIComponent = null;

				if (this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY == NullDefault.IntDefault)
				{
					this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = 1;
					this._processStateConditionStatusCheckBaseData.SetNotNull("APLICCONDTYPEKEY");
				}

				_oResult = GetChild("Welririx.CDR.BusinessLicense.ConditionType",
					"ConditionType",ref _oIComponent,true);

				if (_oResult[0].Code == 30L)
				{
					((IConditionTypeBase)_oIComponent).ConditionTypeKey = this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY;
				}
				else if (_oIComponent!=null)
				{
					this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = ((IConditionTypeBase)_oIComponent).ConditionTypeKey;
		InternalOnPropertyChanged("APLICCONDTYPEKEY", this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY);

				}
				return(IConditionType)_oIComponent;
			}

			set
			{
				if(CanAutoLoad("APLICCONDTYPEKEY"))
					LoadByKey();

				bool FireEvent = false;

				// Do not allow null set if the column is null.
				if( value == null && this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY != NullDefault.IntDefault 
					||
					value != null && this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY != ((IConditionTypeBase)value).ConditionTypeKey 
					)
				{
					this._processStateConditionStatusCheckBaseData.SetDirty("APLICCONDTYPEKEY");
					FireEvent = true;
				}


				if ( value == null || ((IConditionTypeBase)value).ConditionTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.ConditionType","ConditionType");
					this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = 1 ;
				}
				else
				{
					this.SetChild("Welririx.CDR.BusinessLicense.ConditionType","ConditionType",(IComponent)value);
					this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = ((IConditionTypeBase)value).ConditionTypeKey;
				}

				this._processStateConditionStatusCheckBaseData.SetNotNull("APLICCONDTYPEKEY");


				if (FireEvent)
				{
			InternalOnPropertyChanged("APLICCONDTYPEKEY", this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY);
				}
			}
		}

		#endregion

		#region Properties on this table

        /// <summary>
        /// Get or sets the auto generated primary key field for the Process State Condition Status Check.<br />
        /// </summary>		
		public virtual int ProcessStateConditionStatusCheckKey 
		{
			get
			{
				 return this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY;
			}

			set
			{
				bool FireEvent = false;
				bool FireParent = false;

				if (this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY!=value)
				{			
					this._processStateConditionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKCONDKEY");
					FireEvent = true;

					IsValid = false;
					IsLoaded = false;
					FireParent = true; // Only notify parent FKs
				}

				if (IsEmptyValue(value))
				{
					this._processStateConditionStatusCheckBaseData.SetNull("APLICPROCSTATECHKCONDKEY");
					this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					this._processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKCONDKEY");
					this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY = value;
				}

				if (FireParent)
				{
					NotifyParent();
				}
			
				if (FireEvent)
				{
			InternalOnPropertyChanged("APLICPROCSTATECHKCONDKEY", this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY);
				}
			}
		}

		#endregion

		#region FKs to this table

		public virtual IProcessStateStatusCheck ProcessStateStatusCheck
		{
			get
			{
				if(CanAutoLoad("APLICPROCSTATECHKKEY"))
					LoadByKey();

				Result _oResult = null;
				IComponent _oIComponent = null;

				if (this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY == NullDefault.IntDefault)
				{
					this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = 1;
					this._processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
				}

				_oResult = GetChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck",
					"ProcessStateStatusCheck",ref _oIComponent,true);

				if (_oResult[0].Code == 30L)
				{
					((IProcessStateStatusCheckBase)_oIComponent).ProcessStateStatusCheckKey = this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY;
				}
				else if (_oIComponent!=null)
				{
					this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)_oIComponent).ProcessStateStatusCheckKey;
		InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY);

				}
				return(IProcessStateStatusCheck)_oIComponent;
			}

			set
			{
				if(CanAutoLoad("APLICPROCSTATECHKKEY"))
					LoadByKey();

				bool FireEvent = false;

				// Do not allow null set if the column is null.
				if( value == null && this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY != NullDefault.IntDefault 
					||
					value != null && this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey 
					)
				{
					this._processStateConditionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
					FireEvent = true;
				}


				if ( value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck","ProcessStateStatusCheck");
					this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = 1 ;
				}
				else
				{
					this.SetChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck","ProcessStateStatusCheck",(IComponent)value);
					this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
				}

				this._processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");


				if (FireEvent)
				{
			InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY);
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the system license moniker that this Component is based on.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
                return "CDR Licensing";
            }
		}

		/// <summary>
		/// Returns a data class that encapsulates the full state of this Component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.SystemOnly)]    
    public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._processStateConditionStatusCheckBaseData;
			}
		}


		/// <summary>
		/// Check all the required business rules.
		/// </summary>
		///<returns>Result</returns>
		protected override Result CheckAllRequired()
		{
			Result _oResult = Result.Success;
			Result _oResultTemp = Result.Success;

			_oResult = base.CheckAllRequired();

			if(IsNull("APLICPROCSTATECHKCONDKEY") && ComponentStatus!=ComponentProcessStatus.Retireved)
			{
				_oResult = _oResult.Add(new Result(4131001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateConditionStatusCheckKey", "ProcessStateConditionStatusCheck" })));
			}

			if(ProcessStateStatusCheck!=null)
			{
				_oResultTemp = ((IComponent)ProcessStateStatusCheck).CheckRequiredIDs();
			}

			if(ProcessStateStatusCheck == null || ((IComponent)ProcessStateStatusCheck).IsNullRec || IsNull("APLICPROCSTATECHKKEY") || _oResultTemp.IsSuccess==false)
			{
				_oResult = _oResult.Add(_oResultTemp);
				_oResult = _oResult.Add(new Result(4131002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateStatusCheck", "ProcessStateConditionStatusCheck" })));
			}

			return _oResult;
		}

		/// <summary>
		/// Checks the refrential integrity of all the foreign key references. It 
		/// also checks if the properties that have been modified, match with changes
		/// made to foreign key references.
		/// </summary>
		/// <returns>Returns a result.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result _oResult = Result.Success;
			Result _oResultTemp = Result.Success;

			_oResult = base.CheckChildrenInDatabase();

			if(ApprovalCode!=null)
			{
				_oResultTemp = ((IComponent)ApprovalCode).CheckInDatabase();

				if(_oResultTemp.IsSuccess==false)
				{						
					_oResult = _oResult.Add(new Result(4131004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ApprovalCode"})));
					_oResult = _oResult.Add(_oResultTemp);
				}
				else if (IsDirty("APRV") && !((IComponent)ApprovalCode).IsEffective && ((IReadOnlyComponent)ApprovalCode).IsLoaded)
				{
					_oResult = _oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ApprovalCode"})));
				}
				else	// Update the FK in case IDs have changed
				{
					ApprovalCode = ApprovalCode ;
				}
		}

			if(ConditionType!=null)
			{
				_oResultTemp = ((IComponent)ConditionType).CheckInDatabase();

				if(_oResultTemp.IsSuccess==false)
				{						
					_oResult = _oResult.Add(new Result(4131000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ConditionType"})));
					_oResult = _oResult.Add(_oResultTemp);
				}
				else if (IsDirty("APLICCONDTYPEKEY") && !((IComponent)ConditionType).IsEffective && ((IReadOnlyComponent)ConditionType).IsLoaded)
				{
					_oResult = _oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ConditionType"})));
				}
				else	// Update the FK in case IDs have changed
				{
					ConditionType = ConditionType ;
				}
		}
			if(ProcessStateStatusCheck!=null)
			{
				_oResultTemp = ((IComponent)ProcessStateStatusCheck).CheckInDatabase();

				if(_oResultTemp.IsSuccess==false)
				{						
					_oResult = _oResult.Add(new Result(4131003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProcessStateStatusCheck"})));
					_oResult = _oResult.Add(_oResultTemp);
				}
				else if (IsDirty("APLICPROCSTATECHKKEY") && !((IComponent)ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
				{
					_oResult = _oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProcessStateStatusCheck"})));
				}
				else	// Update the FK in case IDs have changed
				{
					ProcessStateStatusCheck = ProcessStateStatusCheck ;
				}
		}

			return _oResult;
		}


		/// <summary>
		///Retrieves a value from the Data Store based on the specified name
		/// </summary>
		/// <param name="name">Name</param>
		/// <returns>Value</returns>
		public override object GetDataValue(string name)
		{
			Object _oReturn = null;

			switch(name.ToUpper() )
			{
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					_oReturn = _processStateConditionStatusCheckBaseData.ADDBY ;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					_oReturn = _processStateConditionStatusCheckBaseData.ADDDTTM ;
					break;
				case "APLICCONDTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					_oReturn = _processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY ;
					break;
				case "APLICPROCSTATECHKCONDKEY":
					_oReturn = _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY ;
					break;
				case "APLICPROCSTATECHKKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					_oReturn = _processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY ;
					break;
				case "APRV":
					if(CanAutoLoad(name))
						LoadByKey();
					_oReturn = _processStateConditionStatusCheckBaseData.APRV ;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					_oReturn = _processStateConditionStatusCheckBaseData.MODBY ;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					_oReturn = _processStateConditionStatusCheckBaseData.MODDTTM ;
					break;
				default:
					_oReturn = base.GetDataValue(name);
					break;
			}
			return _oReturn;
		}


		/// <summary>
		///Gets you a pool containing all the FK relationships to other tables
		/// </summary>
		/// <param name="oFKRelationships">
		/// A pool of relationships for foreign keys.
		/// Name -> Relation
		///</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result _oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_LPSCCOND_APRV1"))
			{
				CRelation _oNewRel = new CRelation();
				_oNewRel.Name = "FK_LPSCCOND_APRV";
				_oNewRel.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHKCOND";
				_oNewRel.FromKey = "APRV";
				_oNewRel.ToProdFamAndTable = "CDR.BusinessLicense.LICCONDAPPROVAL";
				_oNewRel.ToKey = "CODE";
				_oNewRel.CommonID = "ProcessStateConditionStatusChecks";
				oFKRelationships.Add("FK_LPSCCOND_APRV1", _oNewRel);
			}
			if(!oFKRelationships.ContainsKey("FK_LPSCCOND_APLICCONDTYPEKEY1"))
			{
				CRelation _oNewRel = new CRelation();
				_oNewRel.Name = "FK_LPSCCOND_APLICCONDTYPEKEY";
				_oNewRel.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHKCOND";
				_oNewRel.FromKey = "APLICCONDTYPEKEY";
				_oNewRel.ToProdFamAndTable = "CDR.BusinessLicense.LICCONDTYPE";
				_oNewRel.ToKey = "APLICCONDTYPEKEY";
				_oNewRel.CommonID = "ProcessStateConditionStatusChecks";
				oFKRelationships.Add("FK_LPSCCOND_APLICCONDTYPEKEY1", _oNewRel);
			}
			if(!oFKRelationships.ContainsKey("FK_LPSCCOND_LICPROCSTATECHKKEY1"))
			{
				CRelation _oNewRel = new CRelation();
				_oNewRel.Name = "FK_LPSCCOND_LICPROCSTATECHKKEY";
				_oNewRel.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHKCOND";
				_oNewRel.FromKey = "APLICPROCSTATECHKKEY";
				_oNewRel.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHECK";
				_oNewRel.ToKey = "APLICPROCSTATECHKKEY";
				_oNewRel.CommonID = "ProcessStateConditionStatusChecks";
				oFKRelationships.Add("FK_LPSCCOND_LICPROCSTATECHKKEY1", _oNewRel);
			}
			return _oResult;
		}

		/// <summary>
		///Returns the Schema table for this class.
		/// </summary>
		/// <param name="oTable">
		/// This contains all the details about the 
		/// structure of this class. The details include columns, 
		/// foreign keys to other classes, primary keys, all the underlying details such
		/// as column names, data types, precision, data in the child collections and so on.
		///</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result _oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.HasNullRec = false;

						oTable.CommonID = "ProcessStateConditionStatusCheck";
						oTable.Name = "LICPROCSTATECHKCOND" ;
						oTable.Owner = "CDR_BusinessLicense" ;
						oTable.TableType = TableType.DataTable;
						oTable.ProductFamily = "CDR.BusinessLicense" ;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.ProcessStateConditionStatusCheck";

						SchemaColumn _oCol1 = new SchemaColumn();
						_oCol1.Name = "ADDBY";
						_oCol1.CommonID = "AddedBy";
						_oCol1.DataType = "V";
						_oCol1.ParentObject = oTable;
						_oCol1.Length = (Int16) 30;
						_oCol1.UseSearchOrder = 0;
						_oCol1.ShowSearchOrder = 0;
						_oCol1.DefaultValue = "";
						_oCol1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", _oCol1);

						SchemaColumn _oCol2 = new SchemaColumn();
						_oCol2.Name = "ADDDTTM";
						_oCol2.CommonID = "AddedDateTime";
						_oCol2.DataType = "T";
						_oCol2.ParentObject = oTable;
						_oCol2.Length = (Int16) 0;
						_oCol2.UseSearchOrder = 0;
						_oCol2.ShowSearchOrder = 0;
						_oCol2.DefaultValue = "GETDATE()";
						_oCol2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", _oCol2);

						SchemaColumn _oCol3 = new SchemaColumn();
						_oCol3.Name = "APRV";
						_oCol3.CommonID = "ApprovalCode";
						_oCol3.DataType = "V";
						_oCol3.ParentObject = oTable;
						_oCol3.Length = (Int16) 10;
						_oCol3.UseSearchOrder = 0;
						_oCol3.ShowSearchOrder = 0;
						_oCol3.DefaultValue = " ";
						_oCol3.HasCheckConstraint = false;
						_oCol3.FKey = "CDR.BusinessLicense.LICCONDAPPROVAL" ;
					    _oCol3.FKeyAsCommonID = "CDR.BusinessLicense.ConditionApproval" ;
						_oCol3.FKeyColName = "CODE"; 
						oTable.Columns.Add("APRV", _oCol3);

						SchemaColumn _oCol4 = new SchemaColumn();
						_oCol4.Name = "APLICCONDTYPEKEY";
						_oCol4.CommonID = "ConditionType";
						_oCol4.DataType = "I";
						_oCol4.ParentObject = oTable;
						_oCol4.Length = (Int16) 0;
						_oCol4.UseSearchOrder = 0;
						_oCol4.ShowSearchOrder = 0;
						_oCol4.DefaultValue = "1";
						_oCol4.HasCheckConstraint = false;
						_oCol4.FKey = "CDR.BusinessLicense.LICCONDTYPE" ;
					    _oCol4.FKeyAsCommonID = "CDR.BusinessLicense.ConditionType" ;
						_oCol4.FKeyColName = "APLICCONDTYPEKEY"; 
						oTable.Columns.Add("APLICCONDTYPEKEY", _oCol4);

						SchemaColumn _oCol5 = new SchemaColumn();
						_oCol5.Name = "MODBY";
						_oCol5.CommonID = "LastModifiedBy";
						_oCol5.DataType = "V";
						_oCol5.ParentObject = oTable;
						_oCol5.Length = (Int16) 30;
						_oCol5.UseSearchOrder = 0;
						_oCol5.ShowSearchOrder = 0;
						_oCol5.DefaultValue = "";
						_oCol5.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", _oCol5);

						SchemaColumn _oCol6 = new SchemaColumn();
						_oCol6.Name = "MODDTTM";
						_oCol6.CommonID = "LastModifiedDateTime";
						_oCol6.DataType = "T";
						_oCol6.ParentObject = oTable;
						_oCol6.Length = (Int16) 0;
						_oCol6.UseSearchOrder = 0;
						_oCol6.ShowSearchOrder = 0;
						_oCol6.DefaultValue = "";
						_oCol6.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", _oCol6);

            SchemaColumn _colAPLICPROCSTATECHKCONDKEY = new SchemaColumn();
						_colAPLICPROCSTATECHKCONDKEY.Name = "APLICPROCSTATECHKCONDKEY";
						_colAPLICPROCSTATECHKCONDKEY.CommonID = "ProcessStateConditionStatusCheckKey";
						_colAPLICPROCSTATECHKCONDKEY.DataType = "I";
						_colAPLICPROCSTATECHKCONDKEY.ParentObject = oTable;
						_colAPLICPROCSTATECHKCONDKEY.Length = (Int16) 0;
						_colAPLICPROCSTATECHKCONDKEY.UseSearchOrder = 0;
						_colAPLICPROCSTATECHKCONDKEY.ShowSearchOrder = 0;
						_colAPLICPROCSTATECHKCONDKEY.DefaultValue = "";
						_colAPLICPROCSTATECHKCONDKEY.HasCheckConstraint = false;
						_colAPLICPROCSTATECHKCONDKEY.Key = "PRIMARY";
						_colAPLICPROCSTATECHKCONDKEY.RefTable = "ZEQ_LICPROCSTATECHKCOND";
						oTable.PrimaryKeyColl.Add("APLICPROCSTATECHKCONDKEY");
						oTable.Columns.Add("APLICPROCSTATECHKCONDKEY", _colAPLICPROCSTATECHKCONDKEY);

						SchemaColumn _oCol8 = new SchemaColumn();
						_oCol8.Name = "APLICPROCSTATECHKKEY";
						_oCol8.CommonID = "ProcessStateStatusCheck";
						_oCol8.DataType = "I";
						_oCol8.ParentObject = oTable;
						_oCol8.Length = (Int16) 0;
						_oCol8.UseSearchOrder = 0;
						_oCol8.ShowSearchOrder = 0;
						_oCol8.DefaultValue = "1";
						_oCol8.HasCheckConstraint = false;
						_oCol8.FKey = "CDR.BusinessLicense.LICPROCSTATECHECK" ;
					    _oCol8.FKeyAsCommonID = "CDR.BusinessLicense.ProcessStateStatusCheck" ;
						_oCol8.FKeyColName = "APLICPROCSTATECHKKEY"; 
						oTable.Columns.Add("APLICPROCSTATECHKKEY", _oCol8);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return _oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
        /// Returns the schema table for this class in OUT parameter
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result _oResult = Result.Success;
			oTable = null;

			_oResult = GetSchemaTable(out oTable);

			// Add the schema for the parent class
			if (_oResult.IsSuccess)
			{
				_oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return _oResult;
		}

		/// <summary>
		///Sets the value of the specified data source element for the Component.
		/// </summary>
		/// <param name="name">
		/// Name of the data source element to set the value for.
		///</param>
		/// <param name="value">
		/// Value to set the data source element to.
		///</param>
		public override Result SetDataValue(string name, object value)
		{
			Result _oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();

					// Type safety check
					if (value is string)
					{
						// Set dirty flag if value has changed.
						if((string)value != this._processStateConditionStatusCheckBaseData.ADDBY)
						{
							this._processStateConditionStatusCheckBaseData.SetDirty("ADDBY");
							this._processStateConditionStatusCheckBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._processStateConditionStatusCheckBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							this._processStateConditionStatusCheckBaseData.SetNull("ADDBY");
						}
						else
						{
							this._processStateConditionStatusCheckBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						_oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();

					// Type safety check
					if (value is DateTime)
					{
						// Set dirty flag if value has changed.
						if((DateTime)value != this._processStateConditionStatusCheckBaseData.ADDDTTM)
						{
							this._processStateConditionStatusCheckBaseData.SetDirty("ADDDTTM");
							this._processStateConditionStatusCheckBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._processStateConditionStatusCheckBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._processStateConditionStatusCheckBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._processStateConditionStatusCheckBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						_oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}

					break;
				case "APLICCONDTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();

					// Type safety check
					if (value is int)
					{
						// Set dirty flag if value has changed.
						if((int)value != this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY)
						{
							this._processStateConditionStatusCheckBaseData.SetDirty("APLICCONDTYPEKEY");
							this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICCONDTYPEKEY", this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							this._processStateConditionStatusCheckBaseData.SetNull("APLICCONDTYPEKEY");
						}
						else
						{
							this._processStateConditionStatusCheckBaseData.SetNotNull("APLICCONDTYPEKEY");
						}
					}
					else
					{
						_oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				case "APLICPROCSTATECHKCONDKEY":
			
					// No need to do a CanAutoLoad, because this is the PK and we
					// are setting it.

					// Type safety check
					if (value is int)
					{
						// Set dirty flag if value has changed.
						if((int)value != this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY)
						{
							this._processStateConditionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKCONDKEY");
							IsValid = false;
							IsLoaded = false;
							this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICPROCSTATECHKCONDKEY", this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY);
						}
						if (IsEmptyValue(value))
						{
							this._processStateConditionStatusCheckBaseData.SetNull("APLICPROCSTATECHKCONDKEY");
						}
						else
						{
							this._processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKCONDKEY");
						}
					}
					else
					{
						_oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				case "APLICPROCSTATECHKKEY":
					if(CanAutoLoad(name))
						LoadByKey();

					// Type safety check
					if (value is int)
					{
						// Set dirty flag if value has changed.
						if((int)value != this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY)
						{
							this._processStateConditionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
							this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
						{
							this._processStateConditionStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
						}
						else
						{
							this._processStateConditionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
						}
					}
					else
					{
						_oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				case "APRV":
					if(CanAutoLoad(name))
						LoadByKey();

					// Type safety check
					if (value is string)
					{
						// Set dirty flag if value has changed.
						if((string)value != this._processStateConditionStatusCheckBaseData.APRV)
						{
							this._processStateConditionStatusCheckBaseData.SetDirty("APRV");
							this._processStateConditionStatusCheckBaseData.APRV = (string)value;
							InternalOnPropertyChanged("APRV", this._processStateConditionStatusCheckBaseData.APRV);
						}
						if (IsEmptyValue(value))
						{
							this._processStateConditionStatusCheckBaseData.SetNull("APRV");
						}
						else
						{
							this._processStateConditionStatusCheckBaseData.SetNotNull("APRV");
						}
					}
					else
					{
						_oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();

					// Type safety check
					if (value is string)
					{
						// Set dirty flag if value has changed.
						if((string)value != this._processStateConditionStatusCheckBaseData.MODBY)
						{
							this._processStateConditionStatusCheckBaseData.SetDirty("MODBY");
							this._processStateConditionStatusCheckBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._processStateConditionStatusCheckBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							this._processStateConditionStatusCheckBaseData.SetNull("MODBY");
						}
						else
						{
							this._processStateConditionStatusCheckBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						_oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();

					// Type safety check
					if (value is DateTime)
					{
						// Set dirty flag if value has changed.
						if((DateTime)value != this._processStateConditionStatusCheckBaseData.MODDTTM)
						{
							this._processStateConditionStatusCheckBaseData.SetDirty("MODDTTM");
							this._processStateConditionStatusCheckBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._processStateConditionStatusCheckBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._processStateConditionStatusCheckBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._processStateConditionStatusCheckBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						_oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}

					break;
				default:
					_oResult = base.SetDataValue(name, value);
				break;
			}

			return _oResult;
		}


		/// <summary>
		///Sets up the default values for the columns.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Set default values for columns
			this._processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault ;
			this._processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault ;
			this._processStateConditionStatusCheckBaseData.APLICCONDTYPEKEY = NullDefault.IntDefault ;
			this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKCONDKEY = NullDefault.IntDefault ;
			this._processStateConditionStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault ;
			this._processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault ;
			this._processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault ;
			this._processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault ;

			// Ask the base class to provide more defaults
			base.SetDefaultValues();
		}
		#endregion
	}
}
