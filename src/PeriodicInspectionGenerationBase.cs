#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense
{
	using System;
	using Welririx.CDR.BusinessLicense;
	using Welririx.Core.BatchProcessing;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// A component representing the PeriodicInspectionGeneration.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PeriodicInspectionGenerationBase : Component, IPeriodicInspectionGenerationBase
	{
		protected static SchemaTable m_SchemaTable;
		
		/// <summary>
		/// The data store that stores all of the component's persistent and temporary data. 
		/// </summary>
		private PeriodicInspectionGenerationBaseData _periodicInspectionGenerationBaseData = new PeriodicInspectionGenerationBaseData();
		//**************************************************
		// Public Constructors
		//**************************************************
		/// <summary>
		/// Initializes a new instance of the <see cref="Welririx.CDR.BusinessLicense.PeriodicInspectionGeneration"/> class.
		/// 
		/// </summary>
		public PeriodicInspectionGenerationBase() : 
				base()
		{
			m_sTableName = "LICPERDINSPGEN"; // Sets the table name.
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDGENKEY"));
			SetDefaultValues();
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Welririx.CDR.BusinessLicense.PeriodicInspectionGeneration"/> class based on serialized data.
		/// 
		/// </summary>
		public PeriodicInspectionGenerationBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICPERDINSPGEN"; // Sets the table name.
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDGENKEY"));
			SetDefaultValues();
		}
		
		
		//**************************************************
		// Public Properties
		//**************************************************
		/// <summary>
		/// Gets and sets the CompleteDateTime property.
		/// The date and time the generation of periodic was completed.
		/// </summary>
		public virtual System.DateTime CompleteDateTime
		{
			get
			{
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
				
				return _periodicInspectionGenerationBaseData.COMPDTTM;
			}
			set
			{
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_periodicInspectionGenerationBaseData.COMPDTTM != value)
				{
					_periodicInspectionGenerationBaseData.SetDirty("COMPDTTM");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("COMPDTTM");
					_periodicInspectionGenerationBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull("COMPDTTM");
					_periodicInspectionGenerationBaseData.COMPDTTM = value;
				}
				if (bChanged == true)
				{
					InternalOnPropertyChanged("COMPDTTM", _periodicInspectionGenerationBaseData.COMPDTTM);
				}
			}
		}
		
		/// <summary>
		/// Gets the GeneratedPeriodicDetails property.
		/// The list of details that are generated.
		/// </summary>
		public virtual IPeriodicInspectionGenerationDetailCollection GeneratedPeriodicDetails
		{
			get
			{
				// Call base to get the child collection.
				IComponent oChild;
				Result oParentResult;
				oParentResult = GetChild("Welririx.CDR.BusinessLicense.PeriodicInspectionGenerationDetailCollection", "GeneratedPeriodicDetails", out oChild);
				if (oParentResult[0].Code == CoreMessages.CP_OBJECT_NOT_LOADED_SUCCESSFULLY)
				{
					((IPeriodicInspectionGenerationDetailCollectionBase)((IPeriodicInspectionGenerationDetailCollection)oChild)).PeriodicInspectionGeneration = _periodicInspectionGenerationBaseData.APLICPERDGENKEY;
				}
				return (IPeriodicInspectionGenerationDetailCollection)oChild;
			}
		}
		
		/// <summary>
		/// Gets and sets the NumberOfInspection property.
		/// The Number of license inspection that exist according to the search criteria during the time of generation.
		/// </summary>
		public virtual int NumberOfInspection
		{
			get
			{
				if (CanAutoLoad("NOINSP"))
				{
					LoadByKey();
				}
				
				return _periodicInspectionGenerationBaseData.NOINSP;
			}
			set
			{
				if (CanAutoLoad("NOINSP"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_periodicInspectionGenerationBaseData.NOINSP != value)
				{
					_periodicInspectionGenerationBaseData.SetDirty("NOINSP");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("NOINSP");
					_periodicInspectionGenerationBaseData.NOINSP = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull("NOINSP");
					_periodicInspectionGenerationBaseData.NOINSP = value;
				}
				if (bChanged == true)
				{
					InternalOnPropertyChanged("NOINSP", _periodicInspectionGenerationBaseData.NOINSP);
				}
			}
		}
		
		/// <summary>
		/// Gets and sets the PeriodicInspectionGenerationKey property.
		/// The system generated Periodic Inspection Generation Key.
		/// </summary>
		public virtual int PeriodicInspectionGenerationKey
		{
			get
			{
				return _periodicInspectionGenerationBaseData.APLICPERDGENKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;
				if (_periodicInspectionGenerationBaseData.APLICPERDGENKEY != value)
				{
					_periodicInspectionGenerationBaseData.SetDirty("APLICPERDGENKEY");
					
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("APLICPERDGENKEY");
					_periodicInspectionGenerationBaseData.APLICPERDGENKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull("APLICPERDGENKEY");
					_periodicInspectionGenerationBaseData.APLICPERDGENKEY = value;
				}
				if (bNotifyParent == true)
				{
					NotifyParent();
				}
				if (bChanged == true)
				{
					InternalOnPropertyChanged("APLICPERDGENKEY", _periodicInspectionGenerationBaseData.APLICPERDGENKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets and sets the StartDateTime property.
		/// The date and time the generation of periodic was started.
		/// </summary>
		public virtual System.DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				
				return _periodicInspectionGenerationBaseData.STARTDTTM;
			}
			set
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_periodicInspectionGenerationBaseData.STARTDTTM != value)
				{
					_periodicInspectionGenerationBaseData.SetDirty("STARTDTTM");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("STARTDTTM");
					_periodicInspectionGenerationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull("STARTDTTM");
					_periodicInspectionGenerationBaseData.STARTDTTM = value;
				}
				if (bChanged == true)
				{
					InternalOnPropertyChanged("STARTDTTM", _periodicInspectionGenerationBaseData.STARTDTTM);
				}
			}
		}
		
		/// <summary>
		/// Gets and sets the Task property.
		/// </summary>
		public virtual ITask Task
		{
			get
			{
				if (CanAutoLoad("TASKKEY"))
				{
					LoadByKey();
				}
				
				// Call base to get the child component.
				Result oParentResult;
				IComponent oChild = null;
				if (_periodicInspectionGenerationBaseData.TASKKEY == NullDefault.IntDefault)
				{
					// Foreign key not assigned, default value.
					_periodicInspectionGenerationBaseData.TASKKEY = 1;
					_periodicInspectionGenerationBaseData.SetNotNull("TASKKEY");
				}
				oParentResult = GetChild("Welririx.Core.BatchProcessing.Task", "Task", ref oChild, true);
				if (oParentResult[0].Code == CoreMessages.CP_OBJECT_NOT_LOADED_SUCCESSFULLY)
				{
					((ITaskBase)((ITask)oChild)).TaskKey = _periodicInspectionGenerationBaseData.TASKKEY;
				}
				else if (oChild != null)
				{
					_periodicInspectionGenerationBaseData.TASKKEY = ((ITaskBase)((ITask)oChild)).TaskKey;
					InternalOnPropertyChanged("TASKKEY", _periodicInspectionGenerationBaseData.TASKKEY);
				}
				return (ITask)oChild;
			}
			set
			{
				if (CanAutoLoad("TASKKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ((value == null && _periodicInspectionGenerationBaseData.TASKKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionGenerationBaseData.TASKKEY != ((ITaskBase)value).TaskKey))
				{
					_periodicInspectionGenerationBaseData.SetDirty("TASKKEY");
					bChanged = true;
				}
				if (value == null || ((ITaskBase)value).TaskKey == 0)
				{
					RemoveChild("Welririx.Core.BatchProcessing.Task", "Task");
					_periodicInspectionGenerationBaseData.TASKKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.BatchProcessing.Task", "Task", (IComponent)value);
					_periodicInspectionGenerationBaseData.TASKKEY = ((ITaskBase)value).TaskKey;
				}
				_periodicInspectionGenerationBaseData.SetNotNull("TASKKEY");
				if (bChanged == true)
				{
					InternalOnPropertyChanged("TASKKEY", _periodicInspectionGenerationBaseData.TASKKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets the system for which the component is written.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}
		
		/// <summary>
		/// The data store that stores all of the component's persistent and temporary data.
		/// </summary>
		[Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.NONE)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _periodicInspectionGenerationBaseData;
			}
		}
		
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oParentResult = Result.Success;
			// Check for and validate all required columns with their Nullable flags set to true.
			oResult = (Result)base.CheckAllRequired();
			// Component does not have any columns that are required and have a null default.
			return oResult;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oParentResult = Result.Success;
			oResult = (Result)base.CheckChildrenInDatabase();
			if (Task != null)
			{
				oParentResult = Task.CheckInDatabase();
				if (oParentResult.IsSuccess == false)
				{
					oResult = oResult.Add(new Result(CoreMessages.CP_ERR_CHILD_CHECKING_TO_DATABASE_FAILED, ResultSeverity.Information, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Task"})));
					oResult = oResult.Add(oParentResult);
				}
				else if (IsDirty("TASKKEY") && !Task.IsEffective && ((IReadOnlyComponent)Task).IsLoaded)
				{
					oResult = oResult.Add(new Result(CoreMessages.CP_ERR_CHILD_NOT_EFFECTIVE, ResultSeverity.Information, LoadLocalString("Component_ErrorNotEffective", new string[] {"Task"})));
				}
				else
				{
					Task = Task; // Validate that a child can be loaded through this object using the primary key.
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Gets the value of the column whose name is specified by the parameter name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _periodicInspectionGenerationBaseData.ADDBY;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _periodicInspectionGenerationBaseData.ADDDTTM;
				case "APLICPERDGENKEY":
					return _periodicInspectionGenerationBaseData.APLICPERDGENKEY;
				case "COMPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _periodicInspectionGenerationBaseData.COMPDTTM;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _periodicInspectionGenerationBaseData.MODBY;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _periodicInspectionGenerationBaseData.MODDTTM;
				case "NOINSP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _periodicInspectionGenerationBaseData.NOINSP;
				case "STARTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _periodicInspectionGenerationBaseData.STARTDTTM;
				case "TASKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _periodicInspectionGenerationBaseData.TASKKEY;
				default:
					return base.GetDataValue(name);
			}
		}
		
		/// <summary>
		/// Given a string containing the common identifier for a foreign key relationship, i.e. FK_SU_ACC_CASE, this method
		/// returns a RelationPool containing the specified relationship and any sub-relationships.  For example, RelationPool
		/// will contain FK_SU_ACC_CASE, FK_SU_ACC_CASE-Details, and FK_SU_ACC_CASE-Details-Lot.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_LICPERDINSPGEN_TASK1"))
			{
				CRelation oRelation;
				oRelation = new CRelation();
				oRelation.Name = "FK_LICPERDINSPGEN_TASK";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICPERDINSPGEN";
				oRelation.FromKey = "TASKKEY";
				oRelation.ToProdFamAndTable = "Core.BatchProcessing.TASK";
				oRelation.ToKey = "TASKKEY";
				oRelation.CommonID = "TaskConfiguration";
				oFKRelationships.Add("FK_LICPERDINSPGEN_TASK1", oRelation);
			}
			return oResult;
		}
		
		/// <summary>
		/// Returns the schema table for this component, without the parent card class columns.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICPERDINSPGEN";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "PeriodicInspectionGeneration";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.PeriodicInspectionGeneration";
						oTable.TableType = TableType.Table;
						
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);
						
						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);
						
						SchemaColumn COMPDTTM = new SchemaColumn();
						COMPDTTM.Name = "COMPDTTM";
						COMPDTTM.CommonID = "CompleteDateTime";
						COMPDTTM.DataType = "T";
						COMPDTTM.ParentObject = oTable;
						COMPDTTM.Length = 0;
						COMPDTTM.UseSearchOrder = 0;
						COMPDTTM.ShowSearchOrder = 0;
						COMPDTTM.DefaultValue = "";
						COMPDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("COMPDTTM", COMPDTTM);
						
						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);
						
						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);
						
						SchemaColumn NOINSP = new SchemaColumn();
						NOINSP.Name = "NOINSP";
						NOINSP.CommonID = "NumberOfInspection";
						NOINSP.DataType = "I";
						NOINSP.ParentObject = oTable;
						NOINSP.Length = 0;
						NOINSP.UseSearchOrder = 0;
						NOINSP.ShowSearchOrder = 0;
						NOINSP.DefaultValue = "";
						NOINSP.HasCheckConstraint = false;
						oTable.Columns.Add("NOINSP", NOINSP);
						
						SchemaColumn APLICPERDGENKEY = new SchemaColumn();
						APLICPERDGENKEY.Name = "APLICPERDGENKEY";
						APLICPERDGENKEY.CommonID = "PeriodicInspectionGenerationKey";
						APLICPERDGENKEY.DataType = "I";
						APLICPERDGENKEY.ParentObject = oTable;
						APLICPERDGENKEY.Length = 0;
						APLICPERDGENKEY.UseSearchOrder = 0;
						APLICPERDGENKEY.ShowSearchOrder = 0;
						APLICPERDGENKEY.DefaultValue = "";
						APLICPERDGENKEY.HasCheckConstraint = false;
						APLICPERDGENKEY.Key = "PRIMARY";
						APLICPERDGENKEY.RefTable = "ZEQ_LICPERDINSPGEN";
						oTable.PrimaryKeyColl.Add("APLICPERDGENKEY");
						oTable.Columns.Add("APLICPERDGENKEY", APLICPERDGENKEY);
						
						SchemaColumn STARTDTTM = new SchemaColumn();
						STARTDTTM.Name = "STARTDTTM";
						STARTDTTM.CommonID = "StartDateTime";
						STARTDTTM.DataType = "T";
						STARTDTTM.ParentObject = oTable;
						STARTDTTM.Length = 0;
						STARTDTTM.UseSearchOrder = 0;
						STARTDTTM.ShowSearchOrder = 0;
						STARTDTTM.DefaultValue = "";
						STARTDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", STARTDTTM);
						
						SchemaColumn TASKKEY = new SchemaColumn();
						TASKKEY.Name = "TASKKEY";
						TASKKEY.CommonID = "Task";
						TASKKEY.DataType = "I";
						TASKKEY.ParentObject = oTable;
						TASKKEY.Length = 0;
						TASKKEY.UseSearchOrder = 0;
						TASKKEY.ShowSearchOrder = 0;
						TASKKEY.DefaultValue = "1";
						TASKKEY.HasCheckConstraint = false;
						TASKKEY.FKey = "Core.BatchProcessing.TASK";
						TASKKEY.FKeyAsCommonID = "Core.BatchProcessing.Task";
						TASKKEY.FKeyColName = "TASKKEY";
						oTable.Columns.Add("TASKKEY", TASKKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = (SchemaTable)m_SchemaTable;
			return oResult;
		}
		
		/// <summary>
		/// Gets the table name for a particular child collection.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("GeneratedPeriodicDetails") == 0)
			{
				return "CDR.BusinessLicense.PeriodicInspectionGenerationDetail";
			}
			return null;
		}
		
		//**************************************************
		// Protected Overridden Methods
		//**************************************************
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		
		/// <summary>
		/// Sets the value of the column specified by the parameter name to the object specified by the parameter value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _periodicInspectionGenerationBaseData.ADDBY)
						{
							_periodicInspectionGenerationBaseData.SetDirty("ADDBY");
							_periodicInspectionGenerationBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _periodicInspectionGenerationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("ADDBY");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).ToString(), System.Convert.ToString(value) }));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _periodicInspectionGenerationBaseData.ADDDTTM)
						{
							_periodicInspectionGenerationBaseData.SetDirty("ADDDTTM");
							_periodicInspectionGenerationBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _periodicInspectionGenerationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.DateTime).ToString(), System.Convert.ToString(value) }));
					break;
				case "APLICPERDGENKEY":
					if (value is int)
					{
						if ((int)value != _periodicInspectionGenerationBaseData.APLICPERDGENKEY)
						{
							_periodicInspectionGenerationBaseData.SetDirty("APLICPERDGENKEY");
							IsValid = false;
							IsLoaded = false;
							_periodicInspectionGenerationBaseData.APLICPERDGENKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICPERDGENKEY", _periodicInspectionGenerationBaseData.APLICPERDGENKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("APLICPERDGENKEY");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("APLICPERDGENKEY");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), System.Convert.ToString(value) }));
					break;
				case "COMPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _periodicInspectionGenerationBaseData.COMPDTTM)
						{
							_periodicInspectionGenerationBaseData.SetDirty("COMPDTTM");
							_periodicInspectionGenerationBaseData.COMPDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("COMPDTTM", _periodicInspectionGenerationBaseData.COMPDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("COMPDTTM");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("COMPDTTM");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.DateTime).ToString(), System.Convert.ToString(value) }));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _periodicInspectionGenerationBaseData.MODBY)
						{
							_periodicInspectionGenerationBaseData.SetDirty("MODBY");
							_periodicInspectionGenerationBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _periodicInspectionGenerationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("MODBY");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("MODBY");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).ToString(), System.Convert.ToString(value) }));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _periodicInspectionGenerationBaseData.MODDTTM)
						{
							_periodicInspectionGenerationBaseData.SetDirty("MODDTTM");
							_periodicInspectionGenerationBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _periodicInspectionGenerationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.DateTime).ToString(), System.Convert.ToString(value) }));
					break;
				case "NOINSP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _periodicInspectionGenerationBaseData.NOINSP)
						{
							_periodicInspectionGenerationBaseData.SetDirty("NOINSP");
							_periodicInspectionGenerationBaseData.NOINSP = (int)value;
								InternalOnPropertyChanged("NOINSP", _periodicInspectionGenerationBaseData.NOINSP);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("NOINSP");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("NOINSP");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), System.Convert.ToString(value) }));
					break;
				case "STARTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _periodicInspectionGenerationBaseData.STARTDTTM)
						{
							_periodicInspectionGenerationBaseData.SetDirty("STARTDTTM");
							_periodicInspectionGenerationBaseData.STARTDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("STARTDTTM", _periodicInspectionGenerationBaseData.STARTDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("STARTDTTM");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.DateTime).ToString(), System.Convert.ToString(value) }));
					break;
				case "TASKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _periodicInspectionGenerationBaseData.TASKKEY)
						{
							_periodicInspectionGenerationBaseData.SetDirty("TASKKEY");
							_periodicInspectionGenerationBaseData.TASKKEY = (int)value;
								InternalOnPropertyChanged("TASKKEY", _periodicInspectionGenerationBaseData.TASKKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("TASKKEY");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("TASKKEY");
						}
						break;
					}
					oResult = new Result(CoreMessages.CP_ERR_COMPONENT_INVALID_TYPE, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).ToString(), System.Convert.ToString(value) }));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		
		/// <summary>
		/// Sets the default values as specified by the component's schema.
		/// </summary>
		public override void SetDefaultValues()
		{
			_periodicInspectionGenerationBaseData.ADDBY = NullDefault.StringDefault;
			_periodicInspectionGenerationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionGenerationBaseData.APLICPERDGENKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionGenerationBaseData.MODBY = NullDefault.StringDefault;
			_periodicInspectionGenerationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionGenerationBaseData.NOINSP = NullDefault.IntDefault;
			_periodicInspectionGenerationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionGenerationBaseData.TASKKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		private static object m_SchemaTableSync = new object();
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PeriodicInspectionGenerationBaseData : ComponentData<PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData>
		{
			// Track the dirty, null and gotten values for each column.
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APLICPERDGENKEY;
			public System.DateTime COMPDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int NOINSP;
			public System.DateTime STARTDTTM;
			public int TASKKEY;
			
			//**************************************************
			// Public Constructors
			//**************************************************
			/// <summary>
			/// Initializes a new instance of the <see cref="Welririx.CDR.BusinessLicense.PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData"/> class.
			/// </summary>
			public PeriodicInspectionGenerationBaseData() : base(9)
			{
			}
			
			//**************************************************
			// Public Methods
			//**************************************************
			public override int GetColumnIndex (string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APLICPERDGENKEY":
						index = 2;
						break;
					case "COMPDTTM":
						index = 3;
						break;
					case "MODBY":
						index = 4;
						break;
					case "MODDTTM":
						index = 5;
						break;
					case "NOINSP":
						index = 6;
						break;
					case "STARTDTTM":
						index = 7;
						break;
					case "TASKKEY":
						index = 8;
						break;
				}
				return index;
			}
			
			protected override void Copy(PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData from, PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICPERDGENKEY = from.APLICPERDGENKEY;
				to.COMPDTTM = from.COMPDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NOINSP = from.NOINSP;
				to.STARTDTTM = from.STARTDTTM;
				to.TASKKEY = from.TASKKEY;
			}
		}
	}
}
