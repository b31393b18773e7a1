/*
 * Backs the Priority code-table entity, whose eight columns live in the nested PriorityBaseData
 * instance that each object owns and also hands to the base class as _componentCodeData. Reads and
 * writes by column name pass through GetDataValue and SetDataValue, which match the upper-cased
 * name and first call LoadByKey when CanAutoLoad allows it, except for CODE. The schema for the
 * LICPRIORITY table is built once, under a lock, into a static field shared by every instance.
 * Both constructors run the same steps in a fixed order: Init, then bind the data object, then
 * SetDefaultValues.
 */
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.CodeValidator;
using Welririx.Core.Attributes;

using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Business Entity Type declaration for <c>Priority</c>, a Component Type.
	/// </summary>
	[
	GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0"),
	SuppressMessage("Microsoft.Maintainability", "CA1506")
	]
	public abstract class PriorityBase : ComponentCode, IPriorityBase
	{
		#region Underlying Data Class

		/// <summary>
		/// Underlying data class for <c>PriorityBase</c>.
		/// </summary>
		[Serializable(), GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PriorityBaseData : ComponentCodeData<PriorityBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Initializes a new instance of <c>PriorityBaseData</c>.
			/// </summary>
			public PriorityBaseData() : base(8)
			{
			}

			/// <summary>
			/// The eight explicit interface members below only forward to the matching base
			/// members, so code that goes through IComponentCodeData reads and writes the same
			/// storage as code that uses the base class directly.
			/// </summary>
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}
			string IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}
			string IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}
			string IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}

			/// <summary>
			/// Gets the index of the nominated database column name in the "database metadata".
			/// </summary>
			/// <param name="name">Database column name for which to find index.</param>
			/// <returns>The index of the column or -1 if not found.</returns>
			public override int GetColumnIndex(string name)
			{
				// Stays -1 for any name outside the eight columns below, and that is what the
				// caller gets back.
				int iColumnIndex = -1;
            
				// Upper-casing makes the lookup case-insensitive, so "code" and "Code" both give
				// 2; a null name throws NullReferenceException here.
				switch(name.ToUpper())
				{
					// The eight names map to indices 0 through 7 in alphabetical order, the same
					// count as the 8 given to the base constructor.
					case "ADDBY":
						iColumnIndex = 0;
						break; 
					case "ADDDTTM":
						iColumnIndex = 1;
						break; 
					case "CODE":
						iColumnIndex = 2;
						break; 
					case "DESCRIPT":
						iColumnIndex = 3;
						break; 
					case "EFFDATE":
						iColumnIndex = 4;
						break; 
					case "EXPDATE":
						iColumnIndex = 5;
						break; 
					case "MODBY":
						iColumnIndex = 6;
						break; 
					case "MODDTTM":
						iColumnIndex = 7;
						break; 
				}
				return iColumnIndex;
			}

			/// <summary>
			/// Copies the data values from one instance to another.
			/// </summary>
			/// <param name="from">Source instance.</param>
			/// <param name="to">Target instance.</param>
			protected override void Copy(PriorityBaseData from, PriorityBaseData to)
			{
				// Each of the eight fields is assigned one by one; adding a column means touching
				// this method, GetColumnIndex, the schema, SetDefaultValues, GetDataValue and
				// SetDataValue together.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion

		/// <summary>
		/// A static field, so one schema object is shared by all instances; it stays null until the
		/// first call to GetSchemaTable.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Field initializers run before any constructor body, so this object already exists when a
		/// constructor assigns it to _componentCodeData.
		/// </summary>
		private PriorityBaseData _priorityBaseData = new PriorityBaseData();

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>PriorityBase</c> class.
		/// </summary>
		public PriorityBase()
		{
			// Passes the table name and common id that GetSchemaTable also uses, followed by the
			// CODE, DESCRIPT, EFFDATE and EXPDATE column names.
			Init("LICPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			// Binding comes before SetDefaultValues, whose last step calls base.SetDefaultValues,
			// so the base works on the same object that this class reads and writes.
			_componentCodeData = _priorityBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <c>PriorityBase</c> class with serialized state.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public PriorityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Same sequence as the default constructor, run after the base constructor has taken
			// info and context.
			Init("LICPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _priorityBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Database properties

		/// <summary>
		/// Gets the IsEffective flag value.
		/// </summary>
		public override bool IsEffective
		{
			// Compares date parts only, against the local DateTime.Now. A null-default ExpireDate
			// means no end date; otherwise the record must expire today or later. Either way,
			// EffectiveDate must be the null default or today or earlier. So a record expiring
			// today is still effective, one starting tomorrow is not, and a new instance with both
			// dates at the default is effective.
			get { return Convert.ToBoolean(this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (this.ExpireDate.Date >= DateTime.Now.Date ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (false))); }
		}

		/// <summary>
		/// Gets the system license name.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				// A fixed name, returned for every instance.
				return "CDR Licensing";
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Get the owned properties.
		/// </summary>
		[
		ClientVisibility(ClientVisibility.VisibilityLevel.Off)
		]
		public override IComponentData UnderlyingDataStore
		{
			// Returns the same instance that the constructors stored in _componentCodeData.
			get { return _priorityBaseData as IComponentData; }
		}

		/// <summary>
		/// Checks the all required condition.
		/// </summary>
		/// <returns>Success if there are no NULL value in any required column otherwise error.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
#pragma warning disable 168
			Result thisResult = Result.Success;
#pragma warning restore 168

			// Adds no Priority-specific required-column checks, so the outcome is exactly the base
			// result.
			result = base.CheckAllRequired();

			return result;
		}

		/// <summary>
		/// Checks the children in database.
		/// </summary>
		/// <returns>Success if there are not any children in database or error.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
#pragma warning disable 168
			Result thisResult = Result.Success;
#pragma warning restore 168

			// The outcome is exactly the base result; GetFKRelationships and
			// GetTableNameOfChildCollection also define no children for this table.
			result = base.CheckChildrenInDatabase();

			return result;
		}

		/// <summary>
		/// Gets the value of given property.
		/// </summary>
		/// <param name="name">element name</param>
		/// <returns>Property value.</returns>
		public override object GetDataValue(string name)
		{
			// Stays null only if the base call in the default branch returns null; all eight known
			// columns assign a value.
			object val = null;

			switch (name.ToUpper())
			{
				case "ADDBY": 
					// Every column except CODE may trigger LoadByKey before the read, so the
					// returned value comes from storage instead of an unloaded default.
					if (CanAutoLoad(name)) LoadByKey();
					val = _priorityBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _priorityBaseData.ADDDTTM;
					break;
				// CODE is the primary key set in GetSchemaTable, so reading it never starts a
				// load.
				case "CODE": 
					val = _priorityBaseData.CODE;
					break;
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _priorityBaseData.DESCRIPT;
					break;
				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _priorityBaseData.EFFDATE;
					break;
				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _priorityBaseData.EXPDATE;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _priorityBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _priorityBaseData.MODDTTM;
					break;
				default:
					// Names that are not among the eight columns go to the base class.
					val = base.GetDataValue(name);
					break;
			}

			return val;
		}


		/// <summary>
		/// Returns the FK relationships defined on this component.
		/// </summary>
		/// <param name="oFKRelationships">Relationship pool.</param>
		/// <returns>Success if the FK relationships are returned successfully otherwise error.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// Returns Success and leaves the pool untouched, since no FK relationships are
			// declared.
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		/// Shared lock object that guards the one-time build of m_SchemaTable.
		/// </summary>
		private static object	m_SchemaTableSync = new object();

		/// <summary>
		/// Returns the schema table.
		/// </summary>
		/// <param name="oTable">Schema table object.</param>
		/// <returns>Success if schema table is returned successfully otherwise error.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// Double-checked locking: the outer test skips the lock once the table exists, and the
			// inner test stops a thread that waited on the lock from building a second table.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						// Name and CommonID repeat the values passed to Init in the constructors.
						table.Name = "LICPRIORITY";
						table.Owner = "CDR_BusinessLicense";
						table.CommonID = "Priority";
						table.ProductFamily = "CDR.BusinessLicense";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.BusinessLicense.Priority";
						// The flags are combined bitwise, so the table carries all three types at
						// once.
						table.TableType = TableType.V3Table | TableType.Code | TableType.Generic;
			
						SchemaColumn column;
									
						// Each column gets a new SchemaColumn, keyed in Columns by its own name;
						// the variable is only reused for the reference.
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("ADDBY", column);
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// ADDDTTM is the only column with a non-empty DefaultValue.
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						// Only CODE and DESCRIPT have a non-zero UseSearchOrder (1 and 2), while
						// ShowSearchOrder also gives EFFDATE 3 and EXPDATE 4.
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						// CODE is the only key column. That is why GetDataValue does not auto-load
						// for CODE and SetDataValue resets the load state when it changes.
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("CODE", column);
						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 300;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("DESCRIPT", column);
						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 3;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("EFFDATE", column);
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 4;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("EXPDATE", column);
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("MODBY", column);
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("MODDTTM", column);
						// Assigned only after all eight columns are added, so the shared field is
						// never left pointing at a half-filled table by this method.
						m_SchemaTable = table;
					}
				}
			}

			// After the block, oTable is the shared table; the Result is always Success.
			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Returns the database table name for the collection attribute specified in the schema.
		/// </summary>
		/// <param name="sFKCommonID">Child collection name.</param>
		/// <returns>Table name.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for any name, since no child collections are defined.
			return null;
		}

		/// <summary>
		/// Gets schema table for corresponding component.
		/// </summary>
		/// <param name="oTable">Schema table.</param>
		/// <returns>Success if schema table is returned successfully otherwise error.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
#pragma warning disable 168
			Result thisResult = Result.Success;
#pragma warning restore 168

			oTable = null;

			// Appending the parent class columns runs only on success; it takes the table by ref,
			// so it may extend or replace what is returned.
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		/// <summary>
		/// Sets the value of given property.
		/// </summary>
		/// <param name="name">Property name.</param>
		/// <param name="value">Property value.</param>
		/// <returns>Success if the property set successfully otherwise error.</returns>
		public override Result SetDataValue(string name, object value)
		{
			// Every column case follows the same steps: optional auto-load, a type test, then
			// dirty marking, assignment and a change event when the value differs, and finally the
			// null flag. For example, SetDataValue("descript", 5) fails the string test and
			// returns Component_ErrorInvalidValue with the arguments name, "System.String" and
			// "5", leaving DESCRIPT as it was.
			Result result = Result.Success;
#pragma warning disable 168
			Result thisResult = Result.Success;
#pragma warning restore 168

			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					// A null value fails the is test, so it is reported as an invalid value and
					// not stored.
					if (value is string) 
					{
						// String != compares contents, so setting the same text marks nothing
						// dirty and raises no event, but the null flag below is still updated.
						if ((string)value != _priorityBaseData.ADDBY)
						{
							// The column is marked dirty before the assignment and the change
							// event.
							_priorityBaseData.SetDirty("ADDBY");
							_priorityBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _priorityBaseData.ADDBY);
						}
						// Runs whether or not the value changed, so the null flag always reflects
						// the value just given.
						if (IsEmptyValue(value)) _priorityBaseData.SetNull("ADDBY"); else _priorityBaseData.SetNotNull("ADDBY");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) 
					{
						// DateTime equality compares ticks only, so a value that differs only in
						// Kind counts as unchanged.
						if ((System.DateTime)value != _priorityBaseData.ADDDTTM)
						{
							_priorityBaseData.SetDirty("ADDDTTM");
							_priorityBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _priorityBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) _priorityBaseData.SetNull("ADDDTTM"); else _priorityBaseData.SetNotNull("ADDDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "CODE": 
					// Unlike the other columns, CODE skips auto-loading.
					if (value is string) 
					{
						if ((string)value != _priorityBaseData.CODE)
						{
							_priorityBaseData.SetDirty("CODE");
							// Changing the key clears IsValid and IsLoaded, since the other fields
							// belonged to the old key. NotifyParent runs before the change event.
							IsValid = false;
							IsLoaded = false;
							_priorityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _priorityBaseData.CODE);
						}
						if (IsEmptyValue(value)) _priorityBaseData.SetNull("CODE"); else _priorityBaseData.SetNotNull("CODE");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) 
					{
						if ((string)value != _priorityBaseData.DESCRIPT)
						{
							_priorityBaseData.SetDirty("DESCRIPT");
							_priorityBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _priorityBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _priorityBaseData.SetNull("DESCRIPT"); else _priorityBaseData.SetNotNull("DESCRIPT");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != _priorityBaseData.EFFDATE)
						{
							_priorityBaseData.SetDirty("EFFDATE");
							_priorityBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _priorityBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) _priorityBaseData.SetNull("EFFDATE"); else _priorityBaseData.SetNotNull("EFFDATE");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != _priorityBaseData.EXPDATE)
						{
							_priorityBaseData.SetDirty("EXPDATE");
							_priorityBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _priorityBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) _priorityBaseData.SetNull("EXPDATE"); else _priorityBaseData.SetNotNull("EXPDATE");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) 
					{
						if ((string)value != _priorityBaseData.MODBY)
						{
							_priorityBaseData.SetDirty("MODBY");
							_priorityBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _priorityBaseData.MODBY);
						}
						if (IsEmptyValue(value)) _priorityBaseData.SetNull("MODBY"); else _priorityBaseData.SetNotNull("MODBY");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != _priorityBaseData.MODDTTM)
						{
							_priorityBaseData.SetDirty("MODDTTM");
							_priorityBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _priorityBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) _priorityBaseData.SetNull("MODDTTM"); else _priorityBaseData.SetNotNull("MODDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				default:
					// Names that are not among the eight columns go to the base class, and its
					// result is returned as is.
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Each column is reset to its NullDefault value. IsEffective tests the dates against
			// NullDefault.DateTimeDefault, so freshly defaulted dates count as "no limit".
			_priorityBaseData.ADDBY = NullDefault.StringDefault;
			_priorityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_priorityBaseData.CODE = NullDefault.StringDefault;
			_priorityBaseData.DESCRIPT = NullDefault.StringDefault;
			_priorityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_priorityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_priorityBaseData.MODBY = NullDefault.StringDefault;
			_priorityBaseData.MODDTTM = NullDefault.DateTimeDefault;

			// The base defaults are applied last, after this class has reset its own eight fields.
			base.SetDefaultValues();
		}

		#endregion
	}
}
