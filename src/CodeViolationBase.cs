/*
 * Maps one row of table LICCODEVIOL, keyed by CODE, to a code component that carries a book year,
 * code section, code text, standard group and a link to a code violation group. All values live in
 * one nested data object, which the constructor hands to the base class as its code data, so the
 * inherited add, modify, code, description and date members share that storage with this class's
 * own properties. The typed properties and the name-based GetDataValue and SetDataValue both work
 * on that object: they load the row on first access where CanAutoLoad allows it, mark columns
 * dirty or null and raise change notices. A schema table, built once and shared by all instances,
 * describes the thirteen columns, and CheckChildrenInDatabase checks the group link against the
 * database.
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
	/// Business Entity Type declaration for <c>CodeViolation</c>, a Component Type (table LICCODEVIOL).
	/// </summary>
	[
	GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0"),
	SuppressMessage("Microsoft.Maintainability", "CA1506")
	]
	public abstract class CodeViolationBase : ComponentCode, ICodeViolationBase
	{
		#region Underlying Data Class

		/// <summary>
		/// Underlying data class for <c>CodeViolationBase</c>.
		/// </summary>
		[Serializable(), GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class CodeViolationBaseData : ComponentCodeData<CodeViolationBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Storage for the five columns that this type adds; the other eight columns are held
			/// by the base data class.
			/// </summary>
			public string BOOKYEAR;
			public string CODESECTION;
			public string CODETEXT;
			public string CODEVIOLGROUP;
			public string STDGROUP;

			/// <summary>
			/// Initializes a new instance of <c>CodeViolationBaseData</c>.
			/// </summary>
			public CodeViolationBaseData() : base(13)
			{
			}

			/// <summary>
			/// These explicit interface members forward to the base fields, so code that uses
			/// IComponentCodeData reads and writes the same values as this class.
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

				// Upper-casing the name makes the lookup case-insensitive. The indexes follow the
				// alphabetical column order 0 to 12, so "codetext" maps to 5, and a name that is
				// not a column returns -1.
				switch(name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break; 
					case "ADDDTTM":
						iColumnIndex = 1;
						break; 
					case "BOOKYEAR":
						iColumnIndex = 2;
						break; 
					case "CODE":
						iColumnIndex = 3;
						break; 
					case "CODESECTION":
						iColumnIndex = 4;
						break; 
					case "CODETEXT":
						iColumnIndex = 5;
						break; 
					case "CODEVIOLGROUP":
						iColumnIndex = 6;
						break; 
					case "DESCRIPT":
						iColumnIndex = 7;
						break; 
					case "EFFDATE":
						iColumnIndex = 8;
						break; 
					case "EXPDATE":
						iColumnIndex = 9;
						break; 
					case "MODBY":
						iColumnIndex = 10;
						break; 
					case "MODDTTM":
						iColumnIndex = 11;
						break; 
					case "STDGROUP":
						iColumnIndex = 12;
						break; 
				}
				return iColumnIndex;
			}

			/// <summary>
			/// Copies the data values from one instance to another.
			/// </summary>
			/// <param name="from">Source instance.</param>
			/// <param name="to">Target instance.</param>
			protected override void Copy(CodeViolationBaseData from, CodeViolationBaseData to)
			{
				// Copies all thirteen columns one field at a time. The null and dirty flags are
				// not touched here.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BOOKYEAR = from.BOOKYEAR;
				to.CODE = from.CODE;
				to.CODESECTION = from.CODESECTION;
				to.CODETEXT = from.CODETEXT;
				to.CODEVIOLGROUP = from.CODEVIOLGROUP;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STDGROUP = from.STDGROUP;
			}
		}
		#endregion

		/// <summary>
		/// Shared by all instances and filled lazily by GetSchemaTable.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// The per-instance data object that holds every column value of this record.
		/// </summary>
		private CodeViolationBaseData _codeViolationBaseData = new CodeViolationBaseData();

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>CodeViolationBase</c> class.
		/// </summary>
		public CodeViolationBase()
		{
			// Init receives the table name, the common id and the names of the code, description,
			// effective date and expire date columns.
			Init("LICCODEVIOL", "CodeViolation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			// The data object is handed to the base class before SetDefaultValues runs, so the
			// defaults written next and the base class's own defaults land in the same object.
			_componentCodeData = _codeViolationBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <c>CodeViolationBase</c> class with serialized state.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public CodeViolationBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// After the base class has read info, the data object is set up as in the default
			// constructor and its fields start with null defaults.
			Init("LICCODEVIOL", "CodeViolation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _codeViolationBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Database properties

		/// <summary>
		/// Gets the IsEffective flag value.
		/// </summary>
		public override bool IsEffective
		{
			// A missing expire date counts as open-ended, and a missing effective date counts as
			// already started. Only the date parts are compared. Example: effective yesterday with
			// expire today gives true, expire yesterday gives false, and effective tomorrow with
			// no expire date gives false.
			get { return Convert.ToBoolean(this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (this.ExpireDate.Date >= DateTime.Now.Date ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (false))); }
		}

		/// <summary>
		/// Gets the system license name.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				// A fixed license name that is returned for every instance.
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Year of the code book (column LICCODEVIOL.BOOKYEAR).
		/// </summary>
		public virtual string BookYear
		{
			get
			{
				// Loads the row first when CanAutoLoad allows it, so that reading a field of a
				// record known only by its code returns the stored value.
				if (CanAutoLoad("BOOKYEAR")) LoadByKey();
				return _codeViolationBaseData.BOOKYEAR;
			}
			set
			{
				if (CanAutoLoad("BOOKYEAR")) LoadByKey();
				// The column is marked dirty only when the new value differs from the stored one,
				// so writing the same value again records no change.
				bool bChanged = false;
				if (_codeViolationBaseData.BOOKYEAR != value)
				{
					_codeViolationBaseData.SetDirty("BOOKYEAR");
					bChanged = true;
				}
				// An empty value, as IsEmptyValue judges it, is stored as
				// NullDefault.StringDefault and flags the column as null. Any other value is
				// stored as given.
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("BOOKYEAR");
					_codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("BOOKYEAR");
					_codeViolationBaseData.BOOKYEAR = value;
				}
				if (bChanged)
				{
					// Raised only on a real change, and it carries the stored value, which for an
					// empty input is the null default rather than the value passed in.
					InternalOnPropertyChanged("BOOKYEAR", _codeViolationBaseData.BOOKYEAR);
				}
			}
		}

		/// <summary>
		/// Section of the code book (column LICCODEVIOL.CODESECTION).
		/// </summary>
		public virtual string CodeSection
		{
			get
			{
				// Works the same way as BookYear: loads on demand, tracks dirty and null state and
				// raises a notice only on a change.
				if (CanAutoLoad("CODESECTION")) LoadByKey();
				return _codeViolationBaseData.CODESECTION;
			}
			set
			{
				if (CanAutoLoad("CODESECTION")) LoadByKey();
				bool bChanged = false;
				if (_codeViolationBaseData.CODESECTION != value)
				{
					_codeViolationBaseData.SetDirty("CODESECTION");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("CODESECTION");
					_codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("CODESECTION");
					_codeViolationBaseData.CODESECTION = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("CODESECTION", _codeViolationBaseData.CODESECTION);
				}
			}
		}

		/// <summary>
		/// Text of the code (column LICCODEVIOL.CODETEXT).
		/// </summary>
		public virtual string CodeText
		{
			get
			{
				// Follows the same load, dirty, null and notice steps as BookYear.
				if (CanAutoLoad("CODETEXT")) LoadByKey();
				return _codeViolationBaseData.CODETEXT;
			}
			set
			{
				if (CanAutoLoad("CODETEXT")) LoadByKey();
				bool bChanged = false;
				if (_codeViolationBaseData.CODETEXT != value)
				{
					_codeViolationBaseData.SetDirty("CODETEXT");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("CODETEXT");
					_codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("CODETEXT");
					_codeViolationBaseData.CODETEXT = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);
				}
			}
		}

		/// <summary>
		/// Code violation group of this code violation (column LICCODEVIOL.CODEVIOLGROUP).
		/// </summary>
		public virtual ICodeViolationGroup CodeViolationGroup
		{
			get
			{
				if (CanAutoLoad("CODEVIOLGROUP")) LoadByKey();
				Result oResult = null;
				IComponent oValue = null;
				// A column that still holds the null default is turned into a single space and
				// flagged not null. This matches the column's schema default and means that
				// reading the property can itself change the stored column.
				if (_codeViolationBaseData.CODEVIOLGROUP == NullDefault.StringDefault)
				{
					_codeViolationBaseData.CODEVIOLGROUP = " ";
					_codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
				}
				// GetChild returns the cached or newly created group component in oValue.
				oResult = GetChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup", ref oValue, true);
				// When the first result carries code 30, the child's Code is set from the column.
				// Otherwise, a returned child's Code is copied into the column and announced as a
				// change.
				if (oResult[0].Code == 30)
				{
					((IComponentCode)oValue).Code = _codeViolationBaseData.CODEVIOLGROUP;
				}
				else if (oValue != null)
				{
					_codeViolationBaseData.CODEVIOLGROUP = ((IComponentCode)oValue).Code;
					InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
				}
				return (ICodeViolationGroup)oValue;
			}
			set
			{
				if (CanAutoLoad("CODEVIOLGROUP")) LoadByKey();
				bool bChanged = false;
				// Example: with "A1" stored, setting a group whose Code is "A1" marks nothing
				// dirty and raises no notice. Setting null while "A1" is stored counts as a
				// change.
				if (value == null && _codeViolationBaseData.CODEVIOLGROUP != NullDefault.StringDefault || value != null && _codeViolationBaseData.CODEVIOLGROUP != ((IComponentCode)value).Code)
				{
					_codeViolationBaseData.SetDirty("CODEVIOLGROUP");
					bChanged = true;
				}
				// A null group, or one with an empty code, drops the child and stores a single
				// space. Any other group is kept as the child and its code is stored.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup");
					_codeViolationBaseData.CODEVIOLGROUP = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup", value);
					_codeViolationBaseData.CODEVIOLGROUP = ((IComponentCode)value).Code;
				}
				// In both branches the column is flagged not null, so after this setter it never
				// reads as null.
				_codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
				if (bChanged)
				{
					InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
				}
			}
		}

		/// <summary>
		/// Standard group of this code violation (column LICCODEVIOL.STDGROUP).
		/// </summary>
		public virtual string StandardGroup
		{
			get
			{
				// Same load, dirty, null and notice handling as BookYear.
				if (CanAutoLoad("STDGROUP")) LoadByKey();
				return _codeViolationBaseData.STDGROUP;
			}
			set
			{
				if (CanAutoLoad("STDGROUP")) LoadByKey();
				bool bChanged = false;
				if (_codeViolationBaseData.STDGROUP != value)
				{
					_codeViolationBaseData.SetDirty("STDGROUP");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("STDGROUP");
					_codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("STDGROUP");
					_codeViolationBaseData.STDGROUP = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("STDGROUP", _codeViolationBaseData.STDGROUP);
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
			// Exposes the same data object that the properties read and write.
			get { return _codeViolationBaseData as IComponentData; }
		}

		/// <summary>
		/// Checks the all required condition.
		/// </summary>
		/// <returns>Success if there are no NULL value in any required column otherwise error.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			// This type adds no required columns of its own, so the base check decides the result.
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

			// The base class's findings are collected first, and the group findings are added to
			// them.
			result = base.CheckChildrenInDatabase();

			// Each access to CodeViolationGroup runs the getter again, which may rewrite the
			// column and calls GetChild each time.
			if (!IsNull("CODEVIOLGROUP") && CodeViolationGroup != null)
			{
				childResult = ((IComponent)CodeViolationGroup).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					// A group that fails its database check adds result 4150110 and then the
					// group's own result, so the caller sees both the cause and the detail.
					result = result.Add(new Result(4150110, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "CodeViolationGroup" })));
					result = result.Add(childResult);
				}
				else if (IsDirty("CODEVIOLGROUP") && !((IComponent)CodeViolationGroup).IsEffective && ((IReadOnlyComponent)CodeViolationGroup).IsLoaded)
				{
					// A group that is stored but not effective is reported only when this record
					// changed the link and the group was actually loaded, so an existing link to a
					// group that later expired does not fail a save of other columns.
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "CodeViolationGroup" })));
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

			// Names are matched case-insensitively, and any name not listed here is passed to the
			// base class.
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.ADDDTTM;
					break;
				case "BOOKYEAR": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.BOOKYEAR;
					break;
				case "CODE": 
					// CODE is returned without loading, unlike every other column here, because it
					// is the key that loading depends on.
					val = _codeViolationBaseData.CODE;
					break;
				case "CODESECTION": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.CODESECTION;
					break;
				case "CODETEXT": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.CODETEXT;
					break;
				case "CODEVIOLGROUP": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.CODEVIOLGROUP;
					break;
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.DESCRIPT;
					break;
				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.EFFDATE;
					break;
				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.EXPDATE;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.MODDTTM;
					break;
				case "STDGROUP": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _codeViolationBaseData.STDGROUP;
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
			Result result = Result.Success;

			// The relation is added under its pool key only when that key is absent, so repeated
			// calls with the same pool leave it unchanged.
			if (!oFKRelationships.ContainsKey("FK_LICCODEVIOL_CODEVIOLGROUP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICCODEVIOL_CODEVIOLGROUP";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICCODEVIOL";
				oRelation.FromKey = "CODEVIOLGROUP";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICCODEVIOLGROUP";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "CodeViolations";
				oFKRelationships.Add("FK_LICCODEVIOL_CODEVIOLGROUP1", oRelation);
			}

			return result;
		}

		/// <summary>
		/// Lock object that serializes the first build of the shared schema table.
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

			// The outer test skips the lock once the table exists. The inner test makes sure that
			// two threads racing here build it only once.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "LICCODEVIOL";
						table.Owner = "CDR_BusinessLicense";
						table.CommonID = "CodeViolation";
						table.ProductFamily = "CDR.BusinessLicense";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.BusinessLicense.CodeViolation";
						// The table type combines three flags in one value.
						table.TableType = TableType.V3Table | TableType.Code | TableType.Generic;
			
						SchemaColumn column;
									
						// Each column follows the same pattern: "V" is used for the string columns
						// and "T" for the DateTime columns, and Length gives the size of the
						// string columns, 0 for dates.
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
						// The added date defaults to a database expression rather than a literal
						// value.
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "BOOKYEAR";
						column.CommonID = "BookYear";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("BOOKYEAR", column);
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
						// CODE is the only primary key column and the only one with search orders
						// 1 and 1.
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("CODE", column);
						column = new SchemaColumn();
						column.Name = "CODESECTION";
						column.CommonID = "CodeSection";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 60;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("CODESECTION", column);
						column = new SchemaColumn();
						column.Name = "CODETEXT";
						column.CommonID = "CodeText";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("CODETEXT", column);
						column = new SchemaColumn();
						column.Name = "CODEVIOLGROUP";
						column.CommonID = "CodeViolationGroup";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// The group column defaults to a single space, the same blank value that
						// the property getter and setter store. Its foreign key points at
						// LICCODEVIOLGROUP.CODE.
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.BusinessLicense.LICCODEVIOLGROUP";
						column.FKeyAsCommonID = "CDR.BusinessLicense.CodeViolationGroup";
						column.FKeyColName = "CODE";
						table.Columns.Add("CODEVIOLGROUP", column);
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
						column = new SchemaColumn();
						column.Name = "STDGROUP";
						column.CommonID = "StandardGroup";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("STDGROUP", column);
						// The table is published only after all columns are added, so a reader
						// that skips the lock never sees a half-filled table.
						m_SchemaTable = table;
					}
				}
			}

			// Every caller gets the same shared instance, not a copy.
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
			// This table has no child collections, so null is returned for any name.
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

			// Parent class columns are appended only when the base table was obtained
			// successfully; otherwise the failed result is returned unchanged.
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
			// Every listed column checks the value's type first. A wrong type, including null,
			// returns Component_ErrorInvalidValue with the name, the expected type and the value's
			// text, and leaves the data unchanged.
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						// Unlike the typed properties, the value is stored as given even when it
						// is empty. The null flag is then set from IsEmptyValue, independently of
						// whether the value changed.
						if ((string)value != _codeViolationBaseData.ADDBY)
						{
							_codeViolationBaseData.SetDirty("ADDBY");
							_codeViolationBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _codeViolationBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("ADDBY"); else _codeViolationBaseData.SetNotNull("ADDBY");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					// DateTime columns follow the same steps but compare and store DateTime
					// values.
					if (value is System.DateTime) 
					{
						if ((DateTime)value != _codeViolationBaseData.ADDDTTM)
						{
							_codeViolationBaseData.SetDirty("ADDDTTM");
							_codeViolationBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _codeViolationBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("ADDDTTM"); else _codeViolationBaseData.SetNotNull("ADDDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "BOOKYEAR": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _codeViolationBaseData.BOOKYEAR)
						{
							_codeViolationBaseData.SetDirty("BOOKYEAR");
							_codeViolationBaseData.BOOKYEAR = (string)value;
							InternalOnPropertyChanged("BOOKYEAR", _codeViolationBaseData.BOOKYEAR);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("BOOKYEAR"); else _codeViolationBaseData.SetNotNull("BOOKYEAR");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				// CODE is not loaded first, since it is the key.
				case "CODE": 
					if (value is System.String) 
					{
						if ((string)value != _codeViolationBaseData.CODE)
						{
							_codeViolationBaseData.SetDirty("CODE");
							// A new code marks the instance not valid and not loaded and notifies
							// the parent, so the record is no longer treated as the row that was
							// loaded under the old code.
							IsValid = false;
							IsLoaded = false;
							_codeViolationBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODE"); else _codeViolationBaseData.SetNotNull("CODE");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "CODESECTION": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _codeViolationBaseData.CODESECTION)
						{
							_codeViolationBaseData.SetDirty("CODESECTION");
							_codeViolationBaseData.CODESECTION = (string)value;
							InternalOnPropertyChanged("CODESECTION", _codeViolationBaseData.CODESECTION);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODESECTION"); else _codeViolationBaseData.SetNotNull("CODESECTION");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "CODETEXT": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _codeViolationBaseData.CODETEXT)
						{
							_codeViolationBaseData.SetDirty("CODETEXT");
							_codeViolationBaseData.CODETEXT = (string)value;
							InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODETEXT"); else _codeViolationBaseData.SetNotNull("CODETEXT");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				// Set by name, the group column takes the string directly. No child component is
				// set or removed, and an empty value flags the column null instead of storing a
				// single space.
				case "CODEVIOLGROUP": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _codeViolationBaseData.CODEVIOLGROUP)
						{
							_codeViolationBaseData.SetDirty("CODEVIOLGROUP");
							_codeViolationBaseData.CODEVIOLGROUP = (string)value;
							InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODEVIOLGROUP"); else _codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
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
						if ((string)value != _codeViolationBaseData.DESCRIPT)
						{
							_codeViolationBaseData.SetDirty("DESCRIPT");
							_codeViolationBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _codeViolationBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("DESCRIPT"); else _codeViolationBaseData.SetNotNull("DESCRIPT");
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
						if ((DateTime)value != _codeViolationBaseData.EFFDATE)
						{
							_codeViolationBaseData.SetDirty("EFFDATE");
							_codeViolationBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _codeViolationBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("EFFDATE"); else _codeViolationBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _codeViolationBaseData.EXPDATE)
						{
							_codeViolationBaseData.SetDirty("EXPDATE");
							_codeViolationBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _codeViolationBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("EXPDATE"); else _codeViolationBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _codeViolationBaseData.MODBY)
						{
							_codeViolationBaseData.SetDirty("MODBY");
							_codeViolationBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _codeViolationBaseData.MODBY);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("MODBY"); else _codeViolationBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _codeViolationBaseData.MODDTTM)
						{
							_codeViolationBaseData.SetDirty("MODDTTM");
							_codeViolationBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _codeViolationBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("MODDTTM"); else _codeViolationBaseData.SetNotNull("MODDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "STDGROUP": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _codeViolationBaseData.STDGROUP)
						{
							_codeViolationBaseData.SetDirty("STDGROUP");
							_codeViolationBaseData.STDGROUP = (string)value;
							InternalOnPropertyChanged("STDGROUP", _codeViolationBaseData.STDGROUP);
						}
						if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("STDGROUP"); else _codeViolationBaseData.SetNotNull("STDGROUP");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				default:
					// Names that are not columns of this table are passed to the base class, which
					// decides their result.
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
			// Resets all thirteen columns to the null defaults, and then lets the base class reset
			// its own state.
			_codeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
			_codeViolationBaseData.CODE = NullDefault.StringDefault;
			_codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
			_codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
			_codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
			_codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.STDGROUP = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion
	}
}
