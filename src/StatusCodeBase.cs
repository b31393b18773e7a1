/*
 * Maps one row of table LICSTATUSCODE onto a business component whose column values live in a
 * nested data holder. Both constructors hand that holder to the base class through
 * _componentCodeData, so base and derived code read and write the same object. GetDataValue and
 * SetDataValue expose the columns by name. They load the record by key on demand, keep dirty and
 * null flags, and raise change notifications. A lazily built static schema describes the columns,
 * and a foreign-key relation ties ACCESSID to access items. The AccessItem property resolves that
 * link as a child component, and CheckChildrenInDatabase validates it.
 */
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;

using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Business Entity Type declaration for <c>StatusCode</c>, a Component Type (table LICSTATUSCODE).
	/// </summary>
	[
	GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0"),
	SuppressMessage("Microsoft.Maintainability", "CA1506")
	]
	public abstract class StatusCodeBase : ComponentCode, IStatusCodeBase
	{
		#region Underlying Data Class

		/// <summary>
		/// Underlying data class for <c>StatusCodeBase</c>.
		/// </summary>
		[Serializable(), GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class StatusCodeBaseData : ComponentCodeData<StatusCodeBaseData>, IComponentCodeData
		{
			/// <summary>
			/// ACCESSID and SYSTEMLICENSE are the only columns declared here; the other eight are
			/// base fields reached through the explicit interface members below. The count passed
			/// to the base constructor equals the ten indexes, 0 to 9, that GetColumnIndex hands
			/// out.
			/// </summary>
			public int ACCESSID;
			public string SYSTEMLICENSE;

			/// <summary>
			/// Initializes a new instance of <c>StatusCodeBaseData</c>.
			/// </summary>
			public StatusCodeBaseData() : base(10)
			{
			}

			/// <summary>
			/// Each explicit IComponentCodeData member forwards straight to the base field of the
			/// same name. Code holding the interface therefore shares storage with the base class,
			/// and no dirty, null or change tracking happens on this path.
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
				int iColumnIndex = -1;

				// The lookup ignores case because of ToUpper, and a null name throws
				// NullReferenceException. Indexes follow the alphabetical order of the column
				// names. For example, "descript" becomes "DESCRIPT" and maps to 4, while any
				// unlisted name keeps the initial -1.
				switch(name.ToUpper())
				{
					case "ACCESSID":
						iColumnIndex = 0;
						break; 
					case "ADDBY":
						iColumnIndex = 1;
						break; 
					case "ADDDTTM":
						iColumnIndex = 2;
						break; 
					case "CODE":
						iColumnIndex = 3;
						break; 
					case "DESCRIPT":
						iColumnIndex = 4;
						break; 
					case "EFFDATE":
						iColumnIndex = 5;
						break; 
					case "EXPDATE":
						iColumnIndex = 6;
						break; 
					case "MODBY":
						iColumnIndex = 7;
						break; 
					case "MODDTTM":
						iColumnIndex = 8;
						break; 
					case "SYSTEMLICENSE":
						iColumnIndex = 9;
						break; 
				}
				return iColumnIndex;
			}

			/// <summary>
			/// Copies the data values from one instance to another.
			/// </summary>
			/// <param name="from">Source instance.</param>
			/// <param name="to">Target instance.</param>
			protected override void Copy(StatusCodeBaseData from, StatusCodeBaseData to)
			{
				// Every one of the ten columns is copied field by field, the two declared in this
				// class included; string fields end up referring to the same string instances.
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SYSTEMLICENSE = from.SYSTEMLICENSE;
			}
		}
		#endregion

		/// <summary>
		/// A single static table is shared by every instance and subclass; GetSchemaTable builds it
		/// once and fills it here.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Each component owns exactly one holder. The constructors pass this same reference to the
		/// base, so edits made through either side land in one object.
		/// </summary>
		private StatusCodeBaseData _statusCodeBaseData = new StatusCodeBaseData();

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>StatusCodeBase</c> class.
		/// </summary>
		public StatusCodeBase()
		{
			// Init names the table, the component, and the columns that serve as code,
			// description, effective date and expiry date. It runs before the holder is attached
			// and the defaults are applied.
			Init("LICSTATUSCODE", "StatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _statusCodeBaseData;
			// Resets all ten fields to their null sentinels and then runs the base defaults.
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <c>StatusCodeBase</c> class with serialized state.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public StatusCodeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Follows the same Init, attach and default sequence as the parameterless constructor,
			// but only after the base deserialization constructor has run.
			Init("LICSTATUSCODE", "StatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _statusCodeBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Database properties

		/// <summary>
		/// Gets the IsEffective flag value.
		/// </summary>
		public override bool IsEffective
		{
			// A date equal to the null sentinel counts as open-ended. The record is effective when
			// there is no expiry or the expiry day is on or after today, and there is no effective
			// date or the effective day is on or before today. Only the date parts of local
			// DateTime.Now are compared. Example: today is day 10 and the effective day is 10; an
			// expiry day of 9 gives false, and an expiry day of 10 gives true.
			get { return Convert.ToBoolean(this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (this.ExpireDate.Date >= DateTime.Now.Date ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (false))); }
		}

		/// <summary>
		/// Gets the system license name.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				// Returns a fixed string and never reads the SYSTEMLICENSE field of the data
				// holder.
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Access item that controls who may use this status code (column LICSTATUSCODE.ACCESSID).
		/// </summary>
		public virtual Welririx.Core.AccessControl.IAccessItem AccessItem
		{
			get
			{
				// The getter first loads by key when that is allowed, so ACCESSID reflects the
				// stored row before the child is resolved.
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				Result oResult = null;
				IComponent oValue = null;
				// An unset ACCESSID, still at the IntDefault sentinel, is replaced by 1, which
				// matches the schema default of "1" for this column. It is then flagged not-null
				// so that GetChild always has a key to work with.
				if (_statusCodeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					_statusCodeBaseData.ACCESSID = 1;
					_statusCodeBaseData.SetNotNull("ACCESSID");
				}
				oResult = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref oValue, true);
				// When the first result code is 30, the child receives this record's ACCESSID.
				// Otherwise, any returned child's AccessId is copied back into ACCESSID and a
				// change is raised, even if the value is the same.
				if (oResult[0].Code == 30)
				{
					((IAccessItemBase)oValue).AccessId = _statusCodeBaseData.ACCESSID;
				}
				else if (oValue != null)
				{
					_statusCodeBaseData.ACCESSID = ((IAccessItemBase)oValue).AccessId;
					InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
				}
				// The result is null whenever GetChild supplied no value.
				return (Welririx.Core.AccessControl.IAccessItem)oValue;
			}
			set
			{
				// The setter loads first, then decides whether ACCESSID changed, comparing against
				// the old field before anything is overwritten.
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				bool bChanged = false;
				// Because && binds tighter than ||, the test reads as: either the value is null
				// and the field is set, or the value is non-null and its AccessId differs from the
				// field.
				if (value == null && _statusCodeBaseData.ACCESSID != NullDefault.IntDefault || value != null && _statusCodeBaseData.ACCESSID != ((IAccessItemBase)value).AccessId)
				{
					_statusCodeBaseData.SetDirty("ACCESSID");
					bChanged = true;
				}
				// A null item, or one whose AccessId is 0, detaches the child and reverts ACCESSID
				// to 1. Example: the field holds 5 and an item with id 0 is assigned. The column
				// is marked dirty, the child is removed, ACCESSID becomes 1, and the change event
				// reports 1.
				if (value == null || ((IAccessItemBase)value).AccessId == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_statusCodeBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
					_statusCodeBaseData.ACCESSID = ((IAccessItemBase)value).AccessId;
				}
				// Both branches leave ACCESSID holding a real value, so the column is always
				// flagged not-null afterwards.
				_statusCodeBaseData.SetNotNull("ACCESSID");
				if (bChanged)
				{
					InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
				}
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
			// Exposes the same holder that the base class was given in the constructor.
			get { return _statusCodeBaseData as IComponentData; }
		}

		/// <summary>
		/// Checks the all required condition.
		/// </summary>
		/// <returns>Success if there are no NULL value in any required column otherwise error.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			// The initial Success is overwritten, so the outcome is exactly the base class's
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
			Result childResult = Result.Success;

			// Starts from the base result and appends any failures found for the AccessItem link.
			result = base.CheckChildrenInDatabase();

			// Each read of AccessItem runs the getter in full, with its load, its default of 1 and
			// its child syncing, and this method reads it up to four times.
			if (!IsNull("ACCESSID") && AccessItem != null)
			{
				// A child missing from the database adds critical code 4150100 followed by the
				// child's own result. Otherwise, code 2029 is added only when ACCESSID is dirty
				// and the loaded item is not effective. An unchanged link to an ineffective item
				// therefore passes.
				childResult = ((IComponent)AccessItem).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4150100, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AccessItem" })));
					result = result.Add(childResult);
				}
				else if (IsDirty("ACCESSID") && !((IComponent)AccessItem).IsEffective && ((IReadOnlyComponent)AccessItem).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "AccessItem" })));
				}
			}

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

			// Names match regardless of case. Every listed column except CODE loads by key before
			// it is read.
			switch (name.ToUpper())
			{
				case "ACCESSID": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _statusCodeBaseData.ACCESSID;
					break;
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _statusCodeBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _statusCodeBaseData.ADDDTTM;
					break;
				case "CODE": 
					// CODE is the key, so reading it never triggers a load.
					val = _statusCodeBaseData.CODE;
					break;
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _statusCodeBaseData.DESCRIPT;
					break;
				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _statusCodeBaseData.EFFDATE;
					break;
				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _statusCodeBaseData.EXPDATE;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _statusCodeBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _statusCodeBaseData.MODDTTM;
					break;
				default:
					// Any other name, SYSTEMLICENSE included, is answered by the base class.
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
			Result result = Result.Success;

			// The guard and the Add both use the key ending in "1", so repeated calls register the
			// relation only once. The relation's Name property omits that suffix.
			if (!oFKRelationships.ContainsKey("FK_LICSTATUSCODE_ACCESSID1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICSTATUSCODE_ACCESSID";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICSTATUSCODE";
				oRelation.FromKey = "ACCESSID";
				oRelation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				oRelation.ToKey = "ACCESSID";
				oRelation.CommonID = "StatusCodes";
				oFKRelationships.Add("FK_LICSTATUSCODE_ACCESSID1", oRelation);
			}

			return result;
		}

		/// <summary>
		/// This lock object guards only the one-time construction of m_SchemaTable.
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

			// Double-checked locking is used here. The outer test skips the lock once the table
			// exists, and the inner test stops a second thread from building it again. The shared
			// field is assigned only after every column has been added.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "LICSTATUSCODE";
						table.Owner = "CDR_BusinessLicense";
						table.CommonID = "StatusCode";
						table.ProductFamily = "CDR.BusinessLicense";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.BusinessLicense.StatusCode";
						table.TableType = TableType.V3Table | TableType.Code | TableType.Generic;
			
						SchemaColumn column;
									
						// ACCESSID is an integer foreign key to the access items table with
						// default "1", the same value the AccessItem getter and setter fall back
						// to.
						column = new SchemaColumn();
						column.Name = "ACCESSID";
						column.CommonID = "AccessItem";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Core.AccessControl.ACCESSITEMS";
						column.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						column.FKeyColName = "ACCESSID";
						table.Columns.Add("ACCESSID", column);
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
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						// CODE is the only primary-key column, and it is first in both search
						// orders, ahead of DESCRIPT at 2.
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
						// EFFDATE and EXPDATE have a show order of 3 and 4 but a use order of 0,
						// unlike CODE and DESCRIPT.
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

			// Every caller receives the same shared instance, so any change a caller makes to it
			// is visible to all components.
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
			// Always returns null, whatever collection name is passed in.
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

			// GetSchemaTable always returns Success, so the parent-class columns are always
			// appended to the table it returned.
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

			// Each case follows the same steps: it loads if allowed, checks the exact runtime
			// type, and only when the value differs does it mark the column dirty, store it and
			// notify. A wrong type returns Component_ErrorInvalidValue and leaves the field
			// untouched. Example: SetDataValue("accessid", 7L) fails, because a boxed long is not
			// an Int32.
			switch (name.ToUpper())
			{
				case "ACCESSID": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{
						if ((int)value != _statusCodeBaseData.ACCESSID)
						{
							_statusCodeBaseData.SetDirty("ACCESSID");
							_statusCodeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
						}
						// The null flag is recomputed even when the value is unchanged, so setting
						// an empty value a second time still marks the column null.
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("ACCESSID"); else _statusCodeBaseData.SetNotNull("ACCESSID");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})); 
					} 
					break; 
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					// A null string fails the type test, so string columns cannot be set to null
					// through this method and an invalid-value error is returned instead.
					if (value is System.String) 
					{
						if ((string)value != _statusCodeBaseData.ADDBY)
						{
							_statusCodeBaseData.SetDirty("ADDBY");
							_statusCodeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _statusCodeBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("ADDBY"); else _statusCodeBaseData.SetNotNull("ADDBY");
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
						if ((DateTime)value != _statusCodeBaseData.ADDDTTM)
						{
							_statusCodeBaseData.SetDirty("ADDDTTM");
							_statusCodeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _statusCodeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("ADDDTTM"); else _statusCodeBaseData.SetNotNull("ADDDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "CODE": 
					// CODE skips the auto-load. Changing the key clears IsValid and IsLoaded
					// before storing the new value, then notifies the parent and only after that
					// raises the property change.
					if (value is System.String) 
					{
						if ((string)value != _statusCodeBaseData.CODE)
						{
							_statusCodeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_statusCodeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _statusCodeBaseData.CODE);
						}
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("CODE"); else _statusCodeBaseData.SetNotNull("CODE");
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
						if ((string)value != _statusCodeBaseData.DESCRIPT)
						{
							_statusCodeBaseData.SetDirty("DESCRIPT");
							_statusCodeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _statusCodeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("DESCRIPT"); else _statusCodeBaseData.SetNotNull("DESCRIPT");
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
						if ((DateTime)value != _statusCodeBaseData.EFFDATE)
						{
							_statusCodeBaseData.SetDirty("EFFDATE");
							_statusCodeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _statusCodeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("EFFDATE"); else _statusCodeBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _statusCodeBaseData.EXPDATE)
						{
							_statusCodeBaseData.SetDirty("EXPDATE");
							_statusCodeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _statusCodeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("EXPDATE"); else _statusCodeBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _statusCodeBaseData.MODBY)
						{
							_statusCodeBaseData.SetDirty("MODBY");
							_statusCodeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _statusCodeBaseData.MODBY);
						}
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("MODBY"); else _statusCodeBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _statusCodeBaseData.MODDTTM)
						{
							_statusCodeBaseData.SetDirty("MODDTTM");
							_statusCodeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _statusCodeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("MODDTTM"); else _statusCodeBaseData.SetNotNull("MODDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				default:
					// Unlisted names, SYSTEMLICENSE included, are delegated to the base class.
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
			// ACCESSID starts at the IntDefault sentinel, which the AccessItem getter later turns
			// into 1.
			_statusCodeBaseData.ACCESSID = NullDefault.IntDefault;
			_statusCodeBaseData.ADDBY = NullDefault.StringDefault;
			_statusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusCodeBaseData.CODE = NullDefault.StringDefault;
			_statusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
			_statusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_statusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_statusCodeBaseData.MODBY = NullDefault.StringDefault;
			_statusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;

			// The base defaults run last, after every field here has been reset.
			base.SetDefaultValues();
		}

		#endregion
	}
}
