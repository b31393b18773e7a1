/*
 * Holds one row of the LICCODEVIOLGROUP code table and maps it between column names, typed fields
 * and a shared schema description. The nested data class stores the eight column values and
 * exposes them through IComponentCodeData. The outer class routes GetDataValue and SetDataValue by
 * upper-cased column name to that object. Reads and writes of any of its columns except CODE first
 * auto-load the row by key. Both constructors hand the same data object to the base class as
 * _componentCodeData before defaults are set, and GetSchemaTable builds the static column metadata
 * once and shares it across instances.
 */
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Business Entity Type declaration for <c>CodeViolationGroup</c>, a Component Type (table LICCODEVIOLGROUP).
	/// </summary>
	[
	GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0"),
	SuppressMessage("Microsoft.Maintainability", "CA1506")
	]
	public abstract class CodeViolationGroupBase : ComponentCode
	{
		#region Underlying Data Class

		/// <summary>
		/// Underlying data class for <c>CodeViolationGroupBase</c>.
		/// </summary>
		[Serializable(), GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class CodeViolationGroupBaseData : ComponentCodeData<CodeViolationGroupBaseData>, IComponentCodeData
		{

			/// <summary>
			/// Initializes a new instance of <c>CodeViolationGroupBaseData</c>.
			/// </summary>
			public CodeViolationGroupBaseData() : base(8)
			{
			}

			/// <summary>
			/// Each explicit IComponentCodeData member below only forwards get and set to the
			/// inherited property of the same name, so reads and writes through the interface and
			/// through the class reach the same value.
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
				// Names are matched after ToUpper, so lookup is case-insensitive. Indexes run 0 to
				// 7 in alphabetical column order, and any other name keeps -1. A null name throws
				// NullReferenceException from ToUpper. For example, "effdate" becomes EFFDATE and
				// returns 4.
				int iColumnIndex = -1;

				switch(name.ToUpper())
				{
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
			protected override void Copy(CodeViolationGroupBaseData from, CodeViolationGroupBaseData to)
			{
				// All eight columns are copied. A new column must also be added here, as well as
				// in GetColumnIndex, GetDataValue, SetDataValue, SetDefaultValues and
				// GetSchemaTable, or it will not be carried by copies.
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
		/// Static, so one schema description is shared by every instance; it stays null until
		/// GetSchemaTable first builds it.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Per-instance store for the column values; both constructors also hand this object to the
		/// base class.
		/// </summary>
		private CodeViolationGroupBaseData _codeViolationGroupBaseData = new CodeViolationGroupBaseData();

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>CodeViolationGroupBase</c> class.
		/// </summary>
		public CodeViolationGroupBase()
		{
			// Passes the table name, the common ID and the column names CODE, DESCRIPT, EFFDATE
			// and EXPDATE to Init.
			Init("LICCODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			// Attached before SetDefaultValues runs, so the defaults written there land in the
			// same object the base class now references.
			_componentCodeData = _codeViolationGroupBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <c>CodeViolationGroupBase</c> class with serialized state.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public CodeViolationGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization repeats the same Init, attach and default steps after the base
			// constructor has received info and context.
			Init("LICCODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _codeViolationGroupBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Database properties

		/// <summary>
		/// Gets the IsEffective flag value.
		/// </summary>
		public override bool IsEffective
		{
			// An expiry equal to DateTimeDefault means no expiry, and an effective date equal to
			// it means no start, so a row with neither set is effective. Otherwise the row is
			// effective when the effective date is on or before today and the expiry is on or
			// after today. Only .Date is compared, so the expiry day itself still counts. Example:
			// effective five days ago and expired yesterday gives false; the same start with
			// expiry today gives true.
			get { return Convert.ToBoolean(this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (this.ExpireDate.Date >= DateTime.Now.Date ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (false))); }
		}

		/// <summary>
		/// Gets the system license name.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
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
			// Returns the live per-instance data object, not a copy, so changes made through it
			// affect this component.
			get { return _codeViolationGroupBaseData as IComponentData; }
		}

		/// <summary>
		/// Checks the all required condition.
		/// </summary>
		/// <returns>Success if there are no NULL value in any required column otherwise error.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			// No required-column checks are added beyond those of the base class.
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
			Result childResult = Result.Success;

			// No child tables are checked here; the result comes entirely from the base class.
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

			// Column names are upper-cased before matching, so callers may use any case; names not
			// listed fall through to the base class.
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationGroupBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationGroupBaseData.ADDDTTM;
					break;
				// CODE is the primary key, so reading it never triggers LoadByKey; every other
				// column loads the row first when CanAutoLoad allows.
				case "CODE": 
					val = _codeViolationGroupBaseData.CODE;
					break;
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationGroupBaseData.DESCRIPT;
					break;
				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationGroupBaseData.EFFDATE;
					break;
				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationGroupBaseData.EXPDATE;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationGroupBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationGroupBaseData.MODDTTM;
					break;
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
			// No foreign-key relationships are added; the pool is left as passed in and Success is
			// returned.
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		/// Lock object guarding the one-time build of m_SchemaTable.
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

			// Double-checked test. The outer check avoids taking the lock once the table exists.
			// The inner check stops a thread that waited on the lock from building the table a
			// second time.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built in a local variable and assigned to m_SchemaTable
						// only after all eight columns have been added.
						SchemaTable table = new SchemaTable();
						table.Name = "LICCODEVIOLGROUP";
						table.Owner = "CDR_BusinessLicense";
						table.CommonID = "CodeViolationGroup";
						table.ProductFamily = "CDR.BusinessLicense";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.BusinessLicense.CodeViolationGroup";
						// Flags are combined with |, so the table is marked as V3Table, Code and
						// Generic at once.
						table.TableType = TableType.V3Table | TableType.Code | TableType.Generic;
			
						SchemaColumn column;
									
						// Each column entry sets its name, common ID, type letter, length and
						// search ordering. The "V" columns carry a length (30, 10 or 300 here),
						// while the "T" columns use 0.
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
						// ADDDTTM is the only column with a non-empty default, the expression
						// GETDATE().
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						// CODE and DESCRIPT are the only columns with a UseSearchOrder above 0 (1
						// and 2). EFFDATE and EXPDATE take show positions 3 and 4.
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						// CODE is the sole primary-key column. It is marked PRIMARY and added to
						// PrimaryKeyColl before the column itself is registered.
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
						m_SchemaTable = table;
					}
				}
			}

			// The method always reports Success. oTable is the shared static instance, so any
			// change a caller makes to it is seen by every other caller.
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
			// Returns null for every collection name.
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

			oTable = null;

			// Parent-class columns are appended only when the shared table was obtained; otherwise
			// the failed result is returned unchanged.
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

			// Matching is case-insensitive, as in GetDataValue. The value must be of the column's
			// CLR type. A null or wrongly typed value leaves the data untouched and returns a
			// Component_ErrorInvalidValue error naming the column, the expected type and the value
			// text.
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						// Only a changed value marks the column dirty and raises
						// InternalOnPropertyChanged; setting the same string again does neither.
						// The null flag is updated either way, based on IsEmptyValue.
						if ((string)value != _codeViolationGroupBaseData.ADDBY)
						{
							_codeViolationGroupBaseData.SetDirty("ADDBY");
							_codeViolationGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _codeViolationGroupBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) _codeViolationGroupBaseData.SetNull("ADDBY"); else _codeViolationGroupBaseData.SetNotNull("ADDBY");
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
						// DateTime values are compared with !=, so a value that differs only in
						// time of day still counts as a change.
						if ((DateTime)value != _codeViolationGroupBaseData.ADDDTTM)
						{
							_codeViolationGroupBaseData.SetDirty("ADDDTTM");
							_codeViolationGroupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _codeViolationGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) _codeViolationGroupBaseData.SetNull("ADDDTTM"); else _codeViolationGroupBaseData.SetNotNull("ADDDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "CODE": 
					// CODE skips auto-load because it is the key used for loading. A changed CODE
					// clears IsValid and IsLoaded before the new key is stored, then calls
					// NotifyParent and raises the change event.
					if (value is System.String) 
					{
						if ((string)value != _codeViolationGroupBaseData.CODE)
						{
							_codeViolationGroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_codeViolationGroupBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
						}
						if (IsEmptyValue(value)) _codeViolationGroupBaseData.SetNull("CODE"); else _codeViolationGroupBaseData.SetNotNull("CODE");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _codeViolationGroupBaseData.DESCRIPT)
						{
							_codeViolationGroupBaseData.SetDirty("DESCRIPT");
							_codeViolationGroupBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _codeViolationGroupBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _codeViolationGroupBaseData.SetNull("DESCRIPT"); else _codeViolationGroupBaseData.SetNotNull("DESCRIPT");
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
						if ((DateTime)value != _codeViolationGroupBaseData.EFFDATE)
						{
							_codeViolationGroupBaseData.SetDirty("EFFDATE");
							_codeViolationGroupBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _codeViolationGroupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) _codeViolationGroupBaseData.SetNull("EFFDATE"); else _codeViolationGroupBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _codeViolationGroupBaseData.EXPDATE)
						{
							_codeViolationGroupBaseData.SetDirty("EXPDATE");
							_codeViolationGroupBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _codeViolationGroupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) _codeViolationGroupBaseData.SetNull("EXPDATE"); else _codeViolationGroupBaseData.SetNotNull("EXPDATE");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _codeViolationGroupBaseData.MODBY)
						{
							_codeViolationGroupBaseData.SetDirty("MODBY");
							_codeViolationGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _codeViolationGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value)) _codeViolationGroupBaseData.SetNull("MODBY"); else _codeViolationGroupBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _codeViolationGroupBaseData.MODDTTM)
						{
							_codeViolationGroupBaseData.SetDirty("MODDTTM");
							_codeViolationGroupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _codeViolationGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) _codeViolationGroupBaseData.SetNull("MODDTTM"); else _codeViolationGroupBaseData.SetNotNull("MODDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				default:
					// Unknown names are passed to the base class, and its result is returned.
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
			// Every column is reset to the NullDefault sentinel for its type. DateTimeDefault is
			// the value IsEffective compares against to mean no date is set.
			_codeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
			_codeViolationGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

			// The base defaults run after this class's columns have been reset.
			base.SetDefaultValues();
		}

		#endregion
	}
}
