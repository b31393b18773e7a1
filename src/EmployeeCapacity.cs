using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Runtime;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// A generated Business Component
	/// </summary>
	/// <remarks>
	/// This is a generated Business Component that should never be modified.
	/// </remarks>
	[GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EmployeeCapacityBase : ComponentCode, IEmployeeCapacityBase
	{
		#region Members

		/// <summary>
		/// The schema definition of the Component's data
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		public EmployeeCapacityBase()
		{
			Init("LICEMPCAPACITY","EmployeeCapacity","CODE","DESCRIPT","EFFDATE","EXPDATE");
			_componentCodeData = _employeeCapacityBaseData;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Create an instance of this class from serialized data.
		/// </summary>
		/// <param name="info">The serialized data to inflate a new instance with.</param>
		/// <param name="context">The streaming context in which this occured</param>
		public EmployeeCapacityBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
			Init("LICEMPCAPACITY","EmployeeCapacity","CODE","DESCRIPT","EFFDATE","EXPDATE");
			_componentCodeData = _employeeCapacityBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>Gets if the Component is currently effective.</summary>
		public override bool IsEffective
		{
			get 
			{ 
				return 
					(
						(
							(ExpireDate == NullDefault.DateTimeDefault) || ((ExpireDate.Date >= System.DateTime.Now.Date))
						) 
						&& 
						(
							(EffectiveDate == NullDefault.DateTimeDefault) || ((EffectiveDate.Date <= System.DateTime.Now.Date))
						)
					)
				;
			}
		}

		#endregion

		#region System_License Methods

		/// <summary>Gets the System License Name</summary>
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		#endregion

		/// <summary>
		/// The underlying data component of this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _employeeCapacityBaseData; }
		}
		#region CheckRequireds Methods

		#region CheckAllRequired Methods

		/// <summary>
		///	The default behavior of a ComponentBase is to return a successful result
		///	indicating the Component passed its required checks.  When inherited, a
		///	developer can implement their own (custom) required checks which are invoked
		///	within this method.
		///
		///	This method is called prior to the any ChangeState process being executed.
		///	</summary>
		///	<returns>
		///	A Result describing the success or failure of the operation.
		///	Can be:  Success, ValidationSucceededWithMessage, Fail, or ValidationFailed.
		///	</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		#endregion
						
		#endregion

		#region CheckInDatabase Methods

		#region CheckChildrenInDatabase Methods

		/// <summary>
		/// Checks to see whether all children of this Component are in Database.
		/// </summary>
		/// <returns>
		/// A Result describing the success or failure of the operation.
		/// Can be:  Success, ValidationSucceededWithMessage, Fail, or ValidationFailed.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		#endregion
		#endregion

		#region GetDataValue Methods

		/// <summary>
		/// Retrieves a data value from the underlying data component of this component. 
		/// </summary>
		/// <param name="name">The name of the data value to retrieve.</param>
		/// <returns>The data value.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "ADDBY" :	
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _employeeCapacityBaseData.ADDBY;
					break;
				}
				case "ADDDTTM" :	
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _employeeCapacityBaseData.ADDDTTM;
					break;
				}
				case "CODE" :	
				{
					result = _employeeCapacityBaseData.CODE;
					break;
				}
				case "DESCRIPT" :	
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _employeeCapacityBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE" :	
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _employeeCapacityBaseData.EFFDATE;
					break;
				}
				case "EXPDATE" :	
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _employeeCapacityBaseData.EXPDATE;
					break;
				}
				case "MODBY" :	
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _employeeCapacityBaseData.MODBY;
					break;
				}
				case "MODDTTM" :	
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _employeeCapacityBaseData.MODDTTM;
					break;
				}
				default	:
				{
					result = base.GetDataValue(name);
					break;
				}
			}
			return result;
		}
		#endregion

		#region SchemaTable/FKRelationships Methods

		#region GetFKRelationships Methods

		/// <summary>
		/// Gets the foreign key relationships for the component
		/// </summary>
		/// <param name="oFKRelationships">out relationship pool</param>
		/// <returns>success or failure of the operation</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}
		#endregion

		#region GetSchemaTable Methods

		/// <summary>
		/// This Component's data schema
		/// </summary>
		/// <param name="oTable">the output SchemaTable</param>
		/// <returns>A Result of success or failure</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = @"LICEMPCAPACITY";
						oTable.Owner = @"CDR_BusinessLicense";
						oTable.CommonID = @"EmployeeCapacity";
						oTable.ProductFamily = @"CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.BusinessLicense.EmployeeCapacity";
						oTable.TableType = TableType.Primary;

						SchemaColumn schemaColumn_ADDBY = new SchemaColumn();
						schemaColumn_ADDBY.Name = @"ADDBY";
						schemaColumn_ADDBY.CommonID = @"AddedBy";
						schemaColumn_ADDBY.DataType = @"V";
						schemaColumn_ADDBY.ParentObject = oTable;
						schemaColumn_ADDBY.Length = (short)30;
						schemaColumn_ADDBY.UseSearchOrder = (short)0;
						schemaColumn_ADDBY.ShowSearchOrder = (short)0;
						schemaColumn_ADDBY.DefaultValue = "";
						schemaColumn_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn_ADDBY);
						SchemaColumn schemaColumn_ADDDTTM = new SchemaColumn();
						schemaColumn_ADDDTTM.Name = @"ADDDTTM";
						schemaColumn_ADDDTTM.CommonID = @"AddedDateTime";
						schemaColumn_ADDDTTM.DataType = @"T";
						schemaColumn_ADDDTTM.ParentObject = oTable;
						schemaColumn_ADDDTTM.Length = (short)0;
						schemaColumn_ADDDTTM.UseSearchOrder = (short)0;
						schemaColumn_ADDDTTM.ShowSearchOrder = (short)0;
						schemaColumn_ADDDTTM.DefaultValue = "GETDATE()";
						schemaColumn_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn_ADDDTTM);
						SchemaColumn schemaColumn_CODE = new SchemaColumn();
						schemaColumn_CODE.Name = @"CODE";
						schemaColumn_CODE.CommonID = @"Code";
						schemaColumn_CODE.DataType = @"V";
						schemaColumn_CODE.ParentObject = oTable;
						schemaColumn_CODE.Length = (short)10;
						schemaColumn_CODE.UseSearchOrder = (short)1;
						schemaColumn_CODE.ShowSearchOrder = (short)1;
						schemaColumn_CODE.DefaultValue = "";
						schemaColumn_CODE.HasCheckConstraint = false;
						schemaColumn_CODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", schemaColumn_CODE);
						SchemaColumn schemaColumn_DESCRIPT = new SchemaColumn();
						schemaColumn_DESCRIPT.Name = @"DESCRIPT";
						schemaColumn_DESCRIPT.CommonID = @"Description";
						schemaColumn_DESCRIPT.DataType = @"V";
						schemaColumn_DESCRIPT.ParentObject = oTable;
						schemaColumn_DESCRIPT.Length = (short)300;
						schemaColumn_DESCRIPT.UseSearchOrder = (short)2;
						schemaColumn_DESCRIPT.ShowSearchOrder = (short)2;
						schemaColumn_DESCRIPT.DefaultValue = "";
						schemaColumn_DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", schemaColumn_DESCRIPT);
						SchemaColumn schemaColumn_EFFDATE = new SchemaColumn();
						schemaColumn_EFFDATE.Name = @"EFFDATE";
						schemaColumn_EFFDATE.CommonID = @"EffectiveDate";
						schemaColumn_EFFDATE.DataType = @"T";
						schemaColumn_EFFDATE.ParentObject = oTable;
						schemaColumn_EFFDATE.Length = (short)0;
						schemaColumn_EFFDATE.UseSearchOrder = (short)0;
						schemaColumn_EFFDATE.ShowSearchOrder = (short)3;
						schemaColumn_EFFDATE.DefaultValue = "";
						schemaColumn_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", schemaColumn_EFFDATE);
						SchemaColumn schemaColumn_EXPDATE = new SchemaColumn();
						schemaColumn_EXPDATE.Name = @"EXPDATE";
						schemaColumn_EXPDATE.CommonID = @"ExpireDate";
						schemaColumn_EXPDATE.DataType = @"T";
						schemaColumn_EXPDATE.ParentObject = oTable;
						schemaColumn_EXPDATE.Length = (short)0;
						schemaColumn_EXPDATE.UseSearchOrder = (short)0;
						schemaColumn_EXPDATE.ShowSearchOrder = (short)4;
						schemaColumn_EXPDATE.DefaultValue = "";
						schemaColumn_EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", schemaColumn_EXPDATE);
						SchemaColumn schemaColumn_MODBY = new SchemaColumn();
						schemaColumn_MODBY.Name = @"MODBY";
						schemaColumn_MODBY.CommonID = @"LastModifiedBy";
						schemaColumn_MODBY.DataType = @"V";
						schemaColumn_MODBY.ParentObject = oTable;
						schemaColumn_MODBY.Length = (short)30;
						schemaColumn_MODBY.UseSearchOrder = (short)0;
						schemaColumn_MODBY.ShowSearchOrder = (short)0;
						schemaColumn_MODBY.DefaultValue = "";
						schemaColumn_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn_MODBY);
						SchemaColumn schemaColumn_MODDTTM = new SchemaColumn();
						schemaColumn_MODDTTM.Name = @"MODDTTM";
						schemaColumn_MODDTTM.CommonID = @"LastModifiedDateTime";
						schemaColumn_MODDTTM.DataType = @"T";
						schemaColumn_MODDTTM.ParentObject = oTable;
						schemaColumn_MODDTTM.Length = (short)0;
						schemaColumn_MODDTTM.UseSearchOrder = (short)0;
						schemaColumn_MODDTTM.ShowSearchOrder = (short)0;
						schemaColumn_MODDTTM.DefaultValue = "";
						schemaColumn_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn_MODDTTM);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		#endregion
		#region GetTableNameOfChildCollection Methods

		/// <summary>
		/// Gets the table name of a child collection
		/// </summary>
		/// <param name="sFKCommonID">foreign key id</param>
		/// <returns>Always null; this component has no child collections.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion
		#region GetTheSchemaTable Methods

		/// <summary>
		/// This Component's data schema
		/// </summary>
		/// <param name="oTable">the output SchemaTable</param>
		/// <returns>A Result of success or failure</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			oTable = null;
			result = GetSchemaTable(out oTable); 

			if( result.IsSuccess )
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}
		#endregion
		#endregion

		#region SetDataValue Methods

		/// <summary>
		/// Sets a Data Value in this Component's underlying data component.
		/// </summary>
		/// <param name="name">Name of data value to set.</param>
		/// <param name="value">New value of data to be set.</param>
		/// <returns>A Result of success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ((value == null) || (value is string))
					{
						if ((string)value != _employeeCapacityBaseData.ADDBY)
						{
							_employeeCapacityBaseData.SetDirty("ADDBY");
							_employeeCapacityBaseData.ADDBY = (string)value; 
							InternalOnPropertyChanged("ADDBY", _employeeCapacityBaseData.ADDBY);
						}

						if(IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("ADDBY");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.String", Convert.ToString(value)} ));
					}
					break;
				}
				case "ADDDTTM" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeCapacityBaseData.ADDDTTM)
						{
							_employeeCapacityBaseData.SetDirty("ADDDTTM");
							_employeeCapacityBaseData.ADDDTTM = (System.DateTime)value; 
							InternalOnPropertyChanged("ADDDTTM", _employeeCapacityBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.DateTime", Convert.ToString(value)} ));
					}
					break;
				}
				case "CODE" :
				{

					if ((value == null) || (value is string))
					{
						if ((string)value != _employeeCapacityBaseData.CODE)
						{
							_employeeCapacityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_employeeCapacityBaseData.CODE = (string)value; 
							NotifyParent();
							InternalOnPropertyChanged("CODE", _employeeCapacityBaseData.CODE);
						}

						if(IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("CODE");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.String", Convert.ToString(value)} ));
					}
					break;
				}
				case "DESCRIPT" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ((value == null) || (value is string))
					{
						if ((string)value != _employeeCapacityBaseData.DESCRIPT)
						{
							_employeeCapacityBaseData.SetDirty("DESCRIPT");
							_employeeCapacityBaseData.DESCRIPT = (string)value; 
							InternalOnPropertyChanged("DESCRIPT", _employeeCapacityBaseData.DESCRIPT);
						}

						if(IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.String", Convert.ToString(value)} ));
					}
					break;
				}
				case "EFFDATE" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeCapacityBaseData.EFFDATE)
						{
							_employeeCapacityBaseData.SetDirty("EFFDATE");
							_employeeCapacityBaseData.EFFDATE = (System.DateTime)value; 
							InternalOnPropertyChanged("EFFDATE", _employeeCapacityBaseData.EFFDATE);
						}

						if(IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("EFFDATE");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.DateTime", Convert.ToString(value)} ));
					}
					break;
				}
				case "EXPDATE" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeCapacityBaseData.EXPDATE)
						{
							_employeeCapacityBaseData.SetDirty("EXPDATE");
							_employeeCapacityBaseData.EXPDATE = (System.DateTime)value; 
							InternalOnPropertyChanged("EXPDATE", _employeeCapacityBaseData.EXPDATE);
						}

						if(IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("EXPDATE");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.DateTime", Convert.ToString(value)} ));
					}
					break;
				}
				case "MODBY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ((value == null) || (value is string))
					{
						if ((string)value != _employeeCapacityBaseData.MODBY)
						{
							_employeeCapacityBaseData.SetDirty("MODBY");
							_employeeCapacityBaseData.MODBY = (string)value; 
							InternalOnPropertyChanged("MODBY", _employeeCapacityBaseData.MODBY);
						}

						if(IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("MODBY");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.String", Convert.ToString(value)} ));
					}
					break;
				}
				case "MODDTTM" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeCapacityBaseData.MODDTTM)
						{
							_employeeCapacityBaseData.SetDirty("MODDTTM");
							_employeeCapacityBaseData.MODDTTM = (System.DateTime)value; 
							InternalOnPropertyChanged("MODDTTM", _employeeCapacityBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("MODDTTM");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.DateTime", Convert.ToString(value)} ));
					}
					break;
				}
				default :
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}

			return result;
		}
		#endregion

		#region SetDefaultValues Methods

		/// <summary>
		/// Sets the default value for each static characterstic.
		/// </summary>
		public override void SetDefaultValues()
		{
			_employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.CODE = NullDefault.StringDefault;
			_employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			_employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		} 
		#endregion

		#region Instance Data Class
		/// <summary>
		/// The underlying data serializable class reflecting dataspace
		/// </summary>
		[GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
		[Serializable()]
		public class EmployeeCapacityBaseData : ComponentCodeData<EmployeeCapacityBaseData>, IComponentCodeData
		{
			
			/// <summary>
			/// Default EmployeeCapacityBaseData constructor 
			/// </summary>
			public EmployeeCapacityBaseData()
				: base(8)
			{
			}

			/// <summary>
			/// Get the index of assosciated with the specified name.
			/// This index could be used for calls such as Keys.Insert(index name) or GetKey(index name)
			/// </summary>
			/// <param name="name">You can get the index of the data field with this name.</param>
			/// <returns>The index of the data field with the specified name.</returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						iIndex = 0;
						break;
					}
					case "ADDDTTM":
					{
						iIndex = 1;
						break;
					}
					case "CODE":
					{
						iIndex = 2;
						break;
					}
					case "DESCRIPT":
					{
						iIndex = 3;
						break;
					}
					case "EFFDATE":
					{
						iIndex = 4;
						break;
					}
					case "EXPDATE":
					{
						iIndex = 5;
						break;
					}
					case "MODBY":
					{
						iIndex = 6;
						break;
					}
					case "MODDTTM":
					{
						iIndex = 7;
						break;
					}
				}
				return iIndex;
			}
			
			#region IComponentCodeData Members

			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return ADDDTTM;
				}
				set
				{
					ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY
			{
				get
				{
					return ADDBY;
				}
				set
				{
					ADDBY = value;
				}
			}

			string IComponentCodeData.MODBY
			{
				get
				{
					return MODBY;
				}
				set
				{
					MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return MODDTTM;
				}
				set
				{
					MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return EFFDATE;
				}
				set
				{
					EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return EXPDATE;
				}
				set
				{
					EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return CODE;
				}
				set
				{
					CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return DESCRIPT;
				}
				set
				{
					DESCRIPT = value;
				}
			}


			/// <summary>
			/// Copies the "from" instance variables to the "to" instance variables
			/// </summary>
			/// <param name="from">The data to copy from.</param>
			/// <param name="to">The data to copy to.</param>
			protected override void Copy(EmployeeCapacityBaseData from, EmployeeCapacityBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#endregion
		}
		#endregion
	}

	/// <summary>
	/// A generated Business Component
	/// </summary>
	/// <remarks>
	/// You can add extra business rules by modifying this component.
	/// This file will not be regenerated, so any changes you make will not be discarded.
	/// </remarks>
	[Serializable()]
	public class EmployeeCapacity : EmployeeCapacityBase, IEmployeeCapacity
	{
		#region Constructors

		/// <summary>
		/// Create an instance of this class.
		/// </summary>
		public EmployeeCapacity()
		: base()
		{
		}
		
		/// <summary>
		/// Create an instance of this class from serialized data.
		/// </summary>
		/// <param name="info">The serialized data to inflate a new instance with.</param>
		/// <param name="context">The streaming context in which this occured</param>
		public EmployeeCapacity(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}
		#endregion

		#region BaseBusinessComponent Members

		/// <summary>
		/// Add the business class to underlying datastore.
		/// </summary>
		/// <returns>A Result of success or failure.</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1066_4090");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("A_1066_4090");
					}
					else
					{
						result += this.RollBackTransaction("A_1066_4090");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("A_1066_4090");
					result += new Result(2031, ResultSeverity.Error, e);
				}			
			}
			return result;
		}


		/// <summary>
		/// Update the business class to underlying datastore.
		/// </summary>
		/// <returns>A Result of success or failure.</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1066_4090");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1066_4090");
					}
					else
					{
						result += this.RollBackTransaction("U_1066_4090");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1066_4090");
					result += new Result(2032, ResultSeverity.Error, e);
				}			
			}
			return result;		
		}


		/// <summary>
		/// Delete the business class from underlying datastore.
		/// </summary>
		/// <returns>A Result of success or failure.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1066_4090");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1066_4090");
					}
					else
					{
						result += this.RollBackTransaction("D_1066_4090");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("D_1066_4090");
					result += new Result(2033, ResultSeverity.Error, e);
				}			
			}
			return result;				
		}
		#endregion
	}
}
