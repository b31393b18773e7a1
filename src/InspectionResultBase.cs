/*
 * Maps one row of the LICINSPRESULT table onto an inspection-result component that keeps all
 * twelve column values in a nested data object shared with its ComponentCode base. The
 * constructors register the table and its code, description and date columns, hand the data object
 * to the base and reset every field. Typed properties and the name-based GetDataValue and
 * SetDataValue lazily load the row on first access, record dirty and null state per column, and
 * raise change notifications only when a value actually differs. Static members build the column
 * schema and the code-violation-status foreign key once and share them across all instances.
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
	/// Business Entity Type declaration for <c>InspectionResult</c>, a Component Type (table LICINSPRESULT).
	/// </summary>
	[
	GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0"),
	SuppressMessage("Microsoft.Maintainability", "CA1506")
	]
	public abstract class InspectionResultBase : ComponentCode, IInspectionResultBase
	{
		#region Underlying Data Class

		/// <summary>
		/// Underlying data class for <c>InspectionResultBase</c>.
		/// </summary>
		[Serializable(), GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionResultBaseData : ComponentCodeData<InspectionResultBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Only the four columns specific to this table are declared here; the audit, code,
			/// description and date columns live in the base data class and are reached through the
			/// explicit IComponentCodeData members below, so the 12 passed to the base constructor
			/// covers all of them.
			/// </summary>
			public string AUTOCOMPLYCODEVIOLSTATUS;
			public string CHKFORPARTIAL;
			public string COMMENTS;
			public int RESULTACTION;

			/// <summary>
			/// Initializes a new instance of <c>InspectionResultBaseData</c>.
			/// </summary>
			public InspectionResultBaseData() : base(12)
			{
			}

			/// <summary>
			/// Each explicit member just forwards to the matching base field, so code that only
			/// knows IComponentCodeData reads and writes the same storage as the typed properties
			/// on the outer class.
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
				// Stays -1 when the name matches none of the twelve cases.
				int iColumnIndex = -1;

				// The name is upper-cased first, so "code" and "Code" both give 4; a null name
				// throws a NullReferenceException here. Indexes follow alphabetical column order,
				// the same order Copy uses.
				switch(name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break; 
					case "ADDDTTM":
						iColumnIndex = 1;
						break; 
					case "AUTOCOMPLYCODEVIOLSTATUS":
						iColumnIndex = 2;
						break; 
					case "CHKFORPARTIAL":
						iColumnIndex = 3;
						break; 
					case "CODE":
						iColumnIndex = 4;
						break; 
					case "COMMENTS":
						iColumnIndex = 5;
						break; 
					case "DESCRIPT":
						iColumnIndex = 6;
						break; 
					case "EFFDATE":
						iColumnIndex = 7;
						break; 
					case "EXPDATE":
						iColumnIndex = 8;
						break; 
					case "MODBY":
						iColumnIndex = 9;
						break; 
					case "MODDTTM":
						iColumnIndex = 10;
						break; 
					case "RESULTACTION":
						iColumnIndex = 11;
						break; 
				}
				return iColumnIndex;
			}

			/// <summary>
			/// Copies the data values from one instance to another.
			/// </summary>
			/// <param name="from">Source instance.</param>
			/// <param name="to">Target instance.</param>
			protected override void Copy(InspectionResultBaseData from, InspectionResultBaseData to)
			{
				// All twelve columns are copied, including the base-class audit and date fields,
				// so the target ends up with every value the source held.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTOCOMPLYCODEVIOLSTATUS = from.AUTOCOMPLYCODEVIOLSTATUS;
				to.CHKFORPARTIAL = from.CHKFORPARTIAL;
				to.CODE = from.CODE;
				to.COMMENTS = from.COMMENTS;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESULTACTION = from.RESULTACTION;
			}
		}
		#endregion

		/// <summary>
		/// Static, so one schema table serves every instance; it stays null until the first call to
		/// GetSchemaTable fills it.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Created with the instance and never replaced, so the reference the constructors hand to
		/// the base always stays the one the properties here use.
		/// </summary>
		private InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBaseData();

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>InspectionResultBase</c> class.
		/// </summary>
		public InspectionResultBase()
		{
			// Registers the table name, common ID and the names of the code, description,
			// effective-date and expiry-date columns with the base before any column is touched.
			Init("LICINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			// Both this class and the base must share one data object; without this assignment the
			// base would read and write a different copy of CODE, DESCRIPT and the dates.
			_componentCodeData = _inspectionResultBaseData;
			// Runs last so every column starts at its null default and RESULTACTION at NoAction.
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <c>InspectionResultBase</c> class with serialized state.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public InspectionResultBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Repeats the same registration, sharing and reset steps as the default constructor
			// after the base has read the serialized state.
			Init("LICINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _inspectionResultBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Database properties

		/// <summary>
		/// Gets the IsEffective flag value.
		/// </summary>
		public override bool IsEffective
		{
			// Effective means the effective date is unset or not after today and the expiry date
			// is unset or not before today, comparing dates only. An expiry of today still counts
			// as effective, an effective date of tomorrow does not, and with both dates unset the
			// result is true.
			get { return Convert.ToBoolean(this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (this.ExpireDate.Date >= DateTime.Now.Date ? ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ? true : (this.EffectiveDate.Date <= DateTime.Now.Date ? true : false))) : (false))); }
		}

		/// <summary>
		/// Gets the system license name.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				// A fixed name, the same for every instance.
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Status given to the open code violations of an inspection that gets this result (column LICINSPRESULT.AUTOCOMPLYCODEVIOLSTATUS).
		/// </summary>
		public virtual ICodeViolationStatus AutoComplianceCodeViolationStatus
		{
			get
			{
				// Every accessor loads the row by key first when CanAutoLoad allows it, so the
				// field read below holds the stored value rather than the default.
				if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS")) LoadByKey();
				Result oResult = null;
				IComponent oValue = null;
				// A column still at the string null default is replaced by a single space and
				// flagged not null before the child lookup, the same value the schema declares as
				// the column default.
				if (_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS == NullDefault.StringDefault)
				{
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = " ";
					_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
				}
				// The final true argument and the returned Result decide whether oValue comes back
				// as a freshly created child or one already held.
				oResult = GetChild("Welririx.CDR.BusinessLicense.CodeViolationStatus", "AutoComplianceCodeViolationStatus", ref oValue, true);
				// With result code 30 the child's Code is taken from the stored column; otherwise
				// a returned child's Code is copied back into the column and a change is raised.
				if (oResult[0].Code == 30)
				{
					((IComponentCode)oValue).Code = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
				}
				else if (oValue != null)
				{
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = ((IComponentCode)oValue).Code;
					InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
				}
				// May return null when GetChild hands back no component.
				return (ICodeViolationStatus)oValue;
			}
			set
			{
				if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS")) LoadByKey();
				bool bChanged = false;
				// Dirty is decided before any assignment because it needs the old column value:
				// clearing a set column, or assigning a status whose Code differs, both count as a
				// change.
				if (value == null && _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != NullDefault.StringDefault || value != null && _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != ((IComponentCode)value).Code)
				{
					_inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
					bChanged = true;
				}
				// A null status or one with an empty Code removes the child and stores a single
				// space, so after this setter the column is never null.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.CodeViolationStatus", "AutoComplianceCodeViolationStatus");
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.CodeViolationStatus", "AutoComplianceCodeViolationStatus", value);
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = ((IComponentCode)value).Code;
				}
				// Flagged not null on both branches, including the clearing one.
				_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
				if (bChanged)
				{
					InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
				}
			}
		}

		/// <summary>
		/// Whether a partial inspection with this result also triggers the result action (column LICINSPRESULT.CHKFORPARTIAL).
		/// </summary>
		public virtual bool CheckForPartial
		{
			get
			{
				if (CanAutoLoad("CHKFORPARTIAL")) LoadByKey();
				// Only "Y" reads as true; "N", the null default left by SetDefaultValues and any
				// other text all read as false.
				return (_inspectionResultBaseData.CHKFORPARTIAL == "Y");
			}
			set
			{
				if (CanAutoLoad("CHKFORPARTIAL")) LoadByKey();
				bool bChanged = false;
				// The bool is mapped to "Y" or "N" before comparing, so setting false over a
				// stored null default still counts as a change.
				if (_inspectionResultBaseData.CHKFORPARTIAL != (value ? "Y" : "N"))
				{
					_inspectionResultBaseData.SetDirty("CHKFORPARTIAL");
					bChanged = true;
				}
				_inspectionResultBaseData.SetNotNull("CHKFORPARTIAL");
				// Stored after the dirty check so the comparison above sees the old value, and
				// before the notification so handlers see the new one.
				_inspectionResultBaseData.CHKFORPARTIAL = value ? "Y" : "N";
				if (bChanged)
				{
					InternalOnPropertyChanged("CHKFORPARTIAL", _inspectionResultBaseData.CHKFORPARTIAL);
				}
			}
		}

		/// <summary>
		/// Comments (column LICINSPRESULT.COMMENTS).
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _inspectionResultBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bChanged = false;
				// The raw value is compared before it is normalised below, so an empty value can
				// mark the column dirty even when the stored null default ends up unchanged.
				if (_inspectionResultBaseData.COMMENTS != value)
				{
					_inspectionResultBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				// Values IsEmptyValue reports as empty are stored as the string null default with
				// the column flagged null; anything else is stored as given.
				if (IsEmptyValue(value))
				{
					_inspectionResultBaseData.SetNull("COMMENTS");
					_inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("COMMENTS");
					_inspectionResultBaseData.COMMENTS = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _inspectionResultBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// What an inspection with this result triggers (column LICINSPRESULT.RESULTACTION).
		/// </summary>
		public virtual LicenseInspectionResultAction ResultAction
		{
			get
			{
				if (CanAutoLoad("RESULTACTION")) LoadByKey();
				// The stored int is cast straight to the enum, so a value with no named member
				// comes back as that number.
				return (LicenseInspectionResultAction)_inspectionResultBaseData.RESULTACTION;
			}
			set
			{
				if (CanAutoLoad("RESULTACTION")) LoadByKey();
				bool bChanged = false;
				// Compared as int against the stored value; the column is flagged not null on
				// every set, changed or not.
				if (_inspectionResultBaseData.RESULTACTION != (int)value)
				{
					_inspectionResultBaseData.SetDirty("RESULTACTION");
					bChanged = true;
				}
				_inspectionResultBaseData.SetNotNull("RESULTACTION");
				_inspectionResultBaseData.RESULTACTION = (int)value;
				if (bChanged)
				{
					InternalOnPropertyChanged("RESULTACTION", _inspectionResultBaseData.RESULTACTION);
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
			// Exposes the same data object the base holds, so callers see the live values rather
			// than a copy.
			get { return _inspectionResultBaseData as IComponentData; }
		}

		/// <summary>
		/// Checks the all required condition.
		/// </summary>
		/// <returns>Success if there are no NULL value in any required column otherwise error.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			// The initial Success is replaced outright by the base result; no column of this table
			// adds a required check here.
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

			result = base.CheckChildrenInDatabase();

			// The child is only checked when the column is not null and the property yields a
			// component; reading the property here can itself trigger the auto-load and child
			// lookup described above.
			if (!IsNull("AUTOCOMPLYCODEVIOLSTATUS") && AutoComplianceCodeViolationStatus != null)
			{
				// The child checks its own row in the database.
				childResult = ((IComponent)AutoComplianceCodeViolationStatus).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					// A missing status adds a critical error naming the property and then appends
					// the child's own result so both reasons reach the caller.
					result = result.Add(new Result(4150120, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AutoComplianceCodeViolationStatus" })));
					result = result.Add(childResult);
				}
				else if (IsDirty("AUTOCOMPLYCODEVIOLSTATUS") && !((IComponent)AutoComplianceCodeViolationStatus).IsEffective && ((IReadOnlyComponent)AutoComplianceCodeViolationStatus).IsLoaded)
				{
					// An expired or not yet effective status is rejected only when this column was
					// changed and the child has been loaded; an unchanged reference to a
					// no-longer-effective status passes.
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "AutoComplianceCodeViolationStatus" })));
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

			// Matching is case-insensitive; each known column returns the raw field, so
			// CHKFORPARTIAL yields "Y" or "N" and RESULTACTION a plain int rather than the typed
			// property values.
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.ADDDTTM;
					break;
				case "AUTOCOMPLYCODEVIOLSTATUS": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
					break;
				case "CHKFORPARTIAL": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.CHKFORPARTIAL;
					break;
				case "CODE": 
					// CODE is the key itself, so reading it never triggers a load by key.
					val = _inspectionResultBaseData.CODE;
					break;
				case "COMMENTS": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.COMMENTS;
					break;
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.DESCRIPT;
					break;
				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.EFFDATE;
					break;
				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.EXPDATE;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.MODDTTM;
					break;
				case "RESULTACTION": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _inspectionResultBaseData.RESULTACTION;
					break;
				default:
					// Names not listed here are left to the base class.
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

			// The lookup uses the pool key, which carries a trailing 1, while the relation's Name
			// does not; a pool that already holds that key is left unchanged, so repeated calls
			// add the relation only once.
			if (!oFKRelationships.ContainsKey("FK_LICINSPRESULT_AUTOCOMPLYCODEVIOLSTATUS1"))
			{
				CRelation oRelation = new CRelation();
				// Links this table's AUTOCOMPLYCODEVIOLSTATUS column to the CODE column of
				// LICCODEVIOLSTATUS.
				oRelation.Name = "FK_LICINSPRESULT_AUTOCOMPLYCODEVIOLSTATUS";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPRESULT";
				oRelation.FromKey = "AUTOCOMPLYCODEVIOLSTATUS";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICCODEVIOLSTATUS";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "InspectionResults";
				oFKRelationships.Add("FK_LICINSPRESULT_AUTOCOMPLYCODEVIOLSTATUS1", oRelation);
			}

			return result;
		}

		/// <summary>
		/// Lock object for the one-time build of the shared schema table.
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

			// Double-checked: the unlocked test skips locking once the table exists, and the
			// second test inside the lock stops two threads that both saw null from building it
			// twice.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "LICINSPRESULT";
						table.Owner = "CDR_BusinessLicense";
						table.CommonID = "InspectionResult";
						table.ProductFamily = "CDR.BusinessLicense";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.BusinessLicense.InspectionResult";
						// The flags are combined bitwise, so the table carries all three types at
						// once.
						table.TableType = TableType.V3Table | TableType.Code | TableType.Generic;
			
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
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "AUTOCOMPLYCODEVIOLSTATUS";
						column.CommonID = "AutoComplianceCodeViolationStatus";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						// These three settings tie the column to the CODE column of the
						// code-violation-status table, matching the relation built in
						// GetFKRelationships.
						column.FKey = "CDR.BusinessLicense.LICCODEVIOLSTATUS";
						column.FKeyAsCommonID = "CDR.BusinessLicense.CodeViolationStatus";
						column.FKeyColName = "CODE";
						table.Columns.Add("AUTOCOMPLYCODEVIOLSTATUS", column);
						column = new SchemaColumn();
						column.Name = "CHKFORPARTIAL";
						column.CommonID = "CheckForPartial";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "N";
						// Length 1 with a check constraint; the typed property only ever writes
						// "Y" or "N".
						column.HasCheckConstraint = true;
						table.Columns.Add("CHKFORPARTIAL", column);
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
						// CODE is the sole primary-key column and comes first in both search and
						// display order.
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("CODE", column);
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						table.Columns.Add("COMMENTS", column);
						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 300;
						// Description is second in search and display order; the effective and
						// expiry dates below are shown third and fourth but are not searched on.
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
						column.Name = "RESULTACTION";
						column.CommonID = "ResultAction";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// The schema default here differs from SetDefaultValues, which starts new
						// instances at NoAction.
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						table.Columns.Add("RESULTACTION", column);
						// Published only after every column is added, so a thread that skips the
						// lock never sees a half-built table.
						m_SchemaTable = table;
					}
				}
			}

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
			// Returns null whatever name is passed.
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

			// The shared static table comes back first; parent-class columns are appended only
			// when that step succeeds, otherwise its failing result is returned.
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

			// Every case checks the value's runtime type first; a null value fails every type test
			// and returns an invalid-value error, leaving the field and its flags untouched.
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					// String columns mark dirty, assign and notify only when the text differs,
					// then set the null flag from IsEmptyValue whether or not it changed.
					if (value is System.String) 
					{
						if ((string)value != _inspectionResultBaseData.ADDBY)
						{
							_inspectionResultBaseData.SetDirty("ADDBY");
							_inspectionResultBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionResultBaseData.ADDBY);
						}
						// The null flag follows the new value even when it equals the stored one,
						// so re-setting an equal value can still flip the flag.
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("ADDBY"); else _inspectionResultBaseData.SetNotNull("ADDBY");
					} 
					else 
					{ 
						// The error carries the column name, the expected type name and the value
						// as text, and the stored value stays as it was.
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) 
					{
						if ((DateTime)value != _inspectionResultBaseData.ADDDTTM)
						{
							_inspectionResultBaseData.SetDirty("ADDDTTM");
							_inspectionResultBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionResultBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("ADDDTTM"); else _inspectionResultBaseData.SetNotNull("ADDDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "AUTOCOMPLYCODEVIOLSTATUS": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS)
						{
							_inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
							_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = (string)value;
							InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS"); else _inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "CHKFORPARTIAL": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _inspectionResultBaseData.CHKFORPARTIAL)
						{
							_inspectionResultBaseData.SetDirty("CHKFORPARTIAL");
							_inspectionResultBaseData.CHKFORPARTIAL = (string)value;
							InternalOnPropertyChanged("CHKFORPARTIAL", _inspectionResultBaseData.CHKFORPARTIAL);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("CHKFORPARTIAL"); else _inspectionResultBaseData.SetNotNull("CHKFORPARTIAL");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "CODE": 
					// CODE is not preceded by an auto-load, unlike the other columns, since it is
					// the key the load uses.
					if (value is System.String) 
					{
						if ((string)value != _inspectionResultBaseData.CODE)
						{
							_inspectionResultBaseData.SetDirty("CODE");
							// Changing the key clears IsValid and IsLoaded before storing the new
							// code, so the component no longer reports the previous row as loaded
							// or validated.
							IsValid = false;
							IsLoaded = false;
							_inspectionResultBaseData.CODE = (string)value;
							// The parent is notified after the new code is stored and before the
							// property-changed event.
							NotifyParent();
							InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("CODE"); else _inspectionResultBaseData.SetNotNull("CODE");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "COMMENTS": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _inspectionResultBaseData.COMMENTS)
						{
							_inspectionResultBaseData.SetDirty("COMMENTS");
							_inspectionResultBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionResultBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("COMMENTS"); else _inspectionResultBaseData.SetNotNull("COMMENTS");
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
						if ((string)value != _inspectionResultBaseData.DESCRIPT)
						{
							_inspectionResultBaseData.SetDirty("DESCRIPT");
							_inspectionResultBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _inspectionResultBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("DESCRIPT"); else _inspectionResultBaseData.SetNotNull("DESCRIPT");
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
						if ((DateTime)value != _inspectionResultBaseData.EFFDATE)
						{
							_inspectionResultBaseData.SetDirty("EFFDATE");
							_inspectionResultBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _inspectionResultBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("EFFDATE"); else _inspectionResultBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _inspectionResultBaseData.EXPDATE)
						{
							_inspectionResultBaseData.SetDirty("EXPDATE");
							_inspectionResultBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionResultBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("EXPDATE"); else _inspectionResultBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _inspectionResultBaseData.MODBY)
						{
							_inspectionResultBaseData.SetDirty("MODBY");
							_inspectionResultBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionResultBaseData.MODBY);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("MODBY"); else _inspectionResultBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _inspectionResultBaseData.MODDTTM)
						{
							_inspectionResultBaseData.SetDirty("MODDTTM");
							_inspectionResultBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionResultBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("MODDTTM"); else _inspectionResultBaseData.SetNotNull("MODDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "RESULTACTION": 
					if (CanAutoLoad(name)) LoadByKey();
					// An enum value is routed through SetProperty under the property name
					// ResultAction, while a raw Int32 is handled inline and stored as it is.
					if (value is LicenseInspectionResultAction)
					{
						SetProperty("ResultAction", value);
					}
					else if (value is System.Int32) 
					{
						if ((int)value != _inspectionResultBaseData.RESULTACTION)
						{
							_inspectionResultBaseData.SetDirty("RESULTACTION");
							_inspectionResultBaseData.RESULTACTION = (int)value;
							InternalOnPropertyChanged("RESULTACTION", _inspectionResultBaseData.RESULTACTION);
						}
						if (IsEmptyValue(value)) _inspectionResultBaseData.SetNull("RESULTACTION"); else _inspectionResultBaseData.SetNotNull("RESULTACTION");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})); 
					} 
					break; 
				default:
					// Any other name goes to the base class, which decides its own result.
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
			// Every column is reset to its type's null default; string columns, CHKFORPARTIAL
			// included, start at the string null default, so CheckForPartial reads false until
			// set.
			_inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
			_inspectionResultBaseData.CHKFORPARTIAL = NullDefault.StringDefault;
			_inspectionResultBaseData.CODE = NullDefault.StringDefault;
			_inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// The only column given a named enum value rather than a null default.
			_inspectionResultBaseData.RESULTACTION = (int)LicenseInspectionResultAction.NoAction;

			// The base reset runs after the fields here are set.
			base.SetDefaultValues();
		}

		#endregion
	}
}
