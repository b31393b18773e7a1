/*
 * Stores, reads, writes and describes the rows of the LICDEPTCODE code table through a generated
 * abstract base entity. Each instance keeps its eight column values in a nested DepartmentBaseData
 * object. The constructors register that same object as the inherited _componentCodeData and
 * expose it through UnderlyingDataStore. GetDataValue and SetDataValue pick a column by its
 * upper-cased name and load the row by key first where CanAutoLoad allows. SetDataValue also
 * tracks dirty and null state and passes any unknown name to the base class. GetSchemaTable builds
 * one static SchemaTable for all instances on first use, and GetTheSchemaTable adds the
 * parent-class columns to it.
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
	/// Business Entity Type declaration for <c>Department</c>, a Component Type (table LICDEPTCODE).
	/// </summary>
	[
	GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0"),
	SuppressMessage("Microsoft.Maintainability", "CA1506")
	]
	public abstract class DepartmentBase : ComponentCode, IDepartmentBase
	{
		#region Underlying Data Class

		/// <summary>
		/// Underlying data class for <c>DepartmentBase</c>.
		/// </summary>
		[Serializable(), GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class DepartmentBaseData : ComponentCodeData<DepartmentBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Initializes a new instance of <c>DepartmentBaseData</c>.
			/// </summary>
			public DepartmentBaseData() : base(8)
			{
			}

			/// <summary>
			/// Each of these eight explicit IComponentCodeData members forwards get and set to the
			/// inherited member of the same name. Code that holds only the interface therefore
			/// reads and writes the same storage as code that uses the class.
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
				// Any name that matches no case keeps -1, so unknown columns report "not found"
				// rather than throwing.
				int iColumnIndex = -1;
            
				// Upper-casing makes the lookup case-insensitive, so "descript" gives 3. A null
				// name throws before any case is tested.
				switch(name.ToUpper())
				{
					// The indices 0 to 7 follow the alphabetical order of the eight columns. For
					// example, "MODBY" gives 6 and "ADDBY" gives 0.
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
			protected override void Copy(DepartmentBaseData from, DepartmentBaseData to)
			{
				// Every column is copied one by one. A new column must be added here and also in
				// GetColumnIndex, GetDataValue, SetDataValue, SetDefaultValues and GetSchemaTable.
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
		/// All instances share this static table. It stays null until GetSchemaTable first builds
		/// it.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Per-instance storage for the column values. The constructors also hand this object to
		/// the base class as _componentCodeData.
		/// </summary>
		private DepartmentBaseData _departmentBaseData = new DepartmentBaseData();

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>DepartmentBase</c> class.
		/// </summary>
		public DepartmentBase()
		{
			// Passes the table name, the common ID and the columns that hold the code,
			// description, effective date and expiry date.
			Init("LICDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			// After this assignment the inherited field and this class name the same data object,
			// so base-class logic and the switch statements below act on the same values.
			_componentCodeData = _departmentBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <c>DepartmentBase</c> class with serialized state.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public DepartmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Runs the same setup as the parameterless constructor, after base(info, context) has
			// run.
			Init("LICDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _departmentBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Database properties

		/// <summary>
		/// Gets the IsEffective flag value.
		/// </summary>
		public override bool IsEffective
		{
			// With no expiry date, the row is effective when it has no effective date or that date
			// is on or before today. With an expiry date, it must also be on or after today. Only
			// the date parts are compared against the local clock. For example, effective
			// yesterday and expiring today gives true, while expiring yesterday gives false.
			get { return Convert.ToBoolean(this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (this.ExpireDate.Date >= DateTime.Now.Date ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (false))); }
		}

		/// <summary>
		/// Gets the system license name.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				// A fixed name that every Department instance reports as its system license.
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
			// Returns the same object the switch statements read and write, not a copy.
			get { return _departmentBaseData as IComponentData; }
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

			// This table adds no required-column checks of its own, so the base result is returned
			// unchanged.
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

			// No child-table checks are added here, so the base result is returned as it is.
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
			object val = null;

			// A null name throws here. Names are matched case-insensitively.
			switch (name.ToUpper())
			{
				// Non-key columns call LoadByKey first when CanAutoLoad allows it. A component
				// whose key alone has been set therefore fills in its other columns on the first
				// read.
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _departmentBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _departmentBaseData.ADDDTTM;
					break;
				// CODE is the primary key and is read without auto-loading, because loading by key
				// needs this value.
				case "CODE": 
					val = _departmentBaseData.CODE;
					break;
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _departmentBaseData.DESCRIPT;
					break;
				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _departmentBaseData.EFFDATE;
					break;
				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _departmentBaseData.EXPDATE;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _departmentBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _departmentBaseData.MODDTTM;
					break;
				// Names that are not LICDEPTCODE columns, such as inherited ones, are resolved by
				// the base class.
				default:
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
			// Declares no foreign-key relationships. The pool is left untouched and Success is
			// returned.
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		/// Lock object for the one-time build of m_SchemaTable in GetSchemaTable.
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

			// The first check skips the lock once the table exists. The second check, inside the
			// lock, stops two threads that both saw null from building the table twice.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "LICDEPTCODE";
						table.Owner = "CDR_BusinessLicense";
						table.CommonID = "Department";
						table.ProductFamily = "CDR.BusinessLicense";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.BusinessLicense.Department";
						table.TableType = TableType.V3Table | TableType.Code | TableType.Generic;
			
						// For each column, Name is the database column and CommonID is its
						// property name. DataType "V" goes with the string columns in SetDataValue
						// and "T" with the DateTime ones. Length is set for "V" columns and is 0
						// for "T" columns.
						SchemaColumn column;
									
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
						// ADDDTTM defaults to the SQL expression GETDATE(), the current database
						// date and time. The other columns default to an empty string.
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						// CODE comes first and DESCRIPT second in both orders. EFFDATE and EXPDATE
						// are given show orders 3 and 4 but a use order of 0.
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						// CODE is marked as the key on the column and is also listed in the
						// table's PrimaryKeyColl.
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
						// The static field is set only after every column has been added, so a
						// thread that skips the lock never sees a half-built table.
						m_SchemaTable = table;
					}
				}
			}

			// Every caller receives the same shared instance, so any change made to it is seen by
			// all Department components.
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
			// Defines no child collections, so it returns null for any name.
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

			// Parent-class columns are appended only when getting the table succeeded. A failure
			// result is returned without appending.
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
			Result result = Result.Success;
#pragma warning disable 168
			Result thisResult = Result.Success;
#pragma warning restore 168

			// As in GetDataValue, a null name throws and the match is case-insensitive.
			switch (name.ToUpper())
			{
				// Auto-loading before the comparison means the new value is compared with the
				// stored value rather than the default.
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					// The type test is exact. A null value, or a value of any other type such as a
					// date held in a string, fails it and returns the invalid-value error.
					if (value is string) 
					{
						// Only a real change marks the column dirty and raises
						// InternalOnPropertyChanged. Setting an equal value raises nothing.
						if ((string)value != _departmentBaseData.ADDBY)
						{
							_departmentBaseData.SetDirty("ADDBY");
							_departmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _departmentBaseData.ADDBY);
						}
						// The null flag is recomputed on every call with a value of the right
						// type, even when the value did not change.
						if (IsEmptyValue(value)) _departmentBaseData.SetNull("ADDBY"); else _departmentBaseData.SetNotNull("ADDBY");
					} 
					else 
					{ 
						// The error carries a localized message built from the column name, the
						// expected type and the given value. The stored value is left as it was.
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					// Only a boxed System.DateTime passes this test.
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != _departmentBaseData.ADDDTTM)
						{
							_departmentBaseData.SetDirty("ADDDTTM");
							_departmentBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _departmentBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) _departmentBaseData.SetNull("ADDDTTM"); else _departmentBaseData.SetNotNull("ADDDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				// CODE is the key, so it is written without auto-loading first.
				case "CODE": 
					if (value is string) 
					{
						if ((string)value != _departmentBaseData.CODE)
						{
							_departmentBaseData.SetDirty("CODE");
							// Changing the key clears IsValid and IsLoaded, because the values
							// held so far belong to the previous key. NotifyParent then runs
							// before the change event is raised.
							IsValid = false;
							IsLoaded = false;
							_departmentBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _departmentBaseData.CODE);
						}
						if (IsEmptyValue(value)) _departmentBaseData.SetNull("CODE"); else _departmentBaseData.SetNotNull("CODE");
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
						if ((string)value != _departmentBaseData.DESCRIPT)
						{
							_departmentBaseData.SetDirty("DESCRIPT");
							_departmentBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _departmentBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _departmentBaseData.SetNull("DESCRIPT"); else _departmentBaseData.SetNotNull("DESCRIPT");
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
						if ((System.DateTime)value != _departmentBaseData.EFFDATE)
						{
							_departmentBaseData.SetDirty("EFFDATE");
							_departmentBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _departmentBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) _departmentBaseData.SetNull("EFFDATE"); else _departmentBaseData.SetNotNull("EFFDATE");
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
						if ((System.DateTime)value != _departmentBaseData.EXPDATE)
						{
							_departmentBaseData.SetDirty("EXPDATE");
							_departmentBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _departmentBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) _departmentBaseData.SetNull("EXPDATE"); else _departmentBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _departmentBaseData.MODBY)
						{
							_departmentBaseData.SetDirty("MODBY");
							_departmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _departmentBaseData.MODBY);
						}
						if (IsEmptyValue(value)) _departmentBaseData.SetNull("MODBY"); else _departmentBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _departmentBaseData.MODDTTM)
						{
							_departmentBaseData.SetDirty("MODDTTM");
							_departmentBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _departmentBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) _departmentBaseData.SetNull("MODDTTM"); else _departmentBaseData.SetNotNull("MODDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				// Names that are not columns of this table are set by the base class, and its
				// result is returned.
				default:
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
			// Every column is reset to its NullDefault value before the base class sets its own
			// defaults.
			_departmentBaseData.ADDBY = NullDefault.StringDefault;
			_departmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_departmentBaseData.CODE = NullDefault.StringDefault;
			_departmentBaseData.DESCRIPT = NullDefault.StringDefault;
			_departmentBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_departmentBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_departmentBaseData.MODBY = NullDefault.StringDefault;
			_departmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion
	}
}
