/*
 * Maps the LICREVIEWRESULT code table onto a component in the same way as the problem resolution
 * class, with three extra columns. AUTORESOLVEPROBLEM holds the code of a LICPROBRES row, COMMENTS
 * holds text, and RESULTACTION is stored as an int and exposed as LicenseReviewResultAction. The
 * AutoResolveProblem property keeps the stored code and a child ProblemResolution component in
 * step through GetChild, SetChild and RemoveChild, and CheckChildrenInDatabase checks that child
 * before saving. Columns may be loaded by key on first access, while the schema, including the
 * foreign key to LICPROBRES.CODE, is built once and shared.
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
	/// Business Entity Type declaration for <c>ReviewResult</c>, a Component Type (table LICREVIEWRESULT).
	/// </summary>
	[
	GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0"),
	SuppressMessage("Microsoft.Maintainability", "CA1506")
	]
	public abstract class ReviewResultBase : ComponentCode, IReviewResultBase
	{
		#region Underlying Data Class

		/// <summary>
		/// Underlying data class for <c>ReviewResultBase</c>.
		/// </summary>
		[Serializable(), GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewResultBaseData : ComponentCodeData<ReviewResultBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Code of the linked problem resolution row. Once the AutoResolveProblem property has
			/// handled an unset or cleared link, this holds a single space.
			/// </summary>
			public string AUTORESOLVEPROBLEM;
			public string COMMENTS;
			/// <summary>
			/// Raw int behind the ResultAction property; SetDefaultValues starts it at NoAction.
			/// </summary>
			public int RESULTACTION;

			/// <summary>
			/// Initializes a new instance of <c>ReviewResultBaseData</c>.
			/// </summary>
			public ReviewResultBaseData() : base(11)
			{
			}

			/// <summary>
			/// Like the other explicit IComponentCodeData members below, this forwards to the
			/// inherited field of the same name.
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
				// Alphabetical order again, now 0 to 10, with the three extra columns slotted in:
				// AUTORESOLVEPROBLEM is 2, COMMENTS 4 and RESULTACTION 10. Any other name gives
				// -1.
				int iColumnIndex = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break; 
					case "ADDDTTM":
						iColumnIndex = 1;
						break; 
					case "AUTORESOLVEPROBLEM":
						iColumnIndex = 2;
						break; 
					case "CODE":
						iColumnIndex = 3;
						break; 
					case "COMMENTS":
						iColumnIndex = 4;
						break; 
					case "DESCRIPT":
						iColumnIndex = 5;
						break; 
					case "EFFDATE":
						iColumnIndex = 6;
						break; 
					case "EXPDATE":
						iColumnIndex = 7;
						break; 
					case "MODBY":
						iColumnIndex = 8;
						break; 
					case "MODDTTM":
						iColumnIndex = 9;
						break; 
					case "RESULTACTION":
						iColumnIndex = 10;
						break; 
				}
				return iColumnIndex;
			}

			/// <summary>
			/// Copies the data values from one instance to another.
			/// </summary>
			/// <param name="from">Source instance.</param>
			/// <param name="to">Target instance.</param>
			protected override void Copy(ReviewResultBaseData from, ReviewResultBaseData to)
			{
				// All eleven columns are copied, the three extra ones included; a column left out
				// here would not be carried over by a copy.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTORESOLVEPROBLEM = from.AUTORESOLVEPROBLEM;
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
		/// A static field of this class, separate from the problem resolution class's, holding this
		/// table's metadata for all its instances.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private ReviewResultBaseData _reviewResultBaseData = new ReviewResultBaseData();

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <c>ReviewResultBase</c> class.
		/// </summary>
		public ReviewResultBase()
		{
			// Registers LICREVIEWRESULT with its code, description and date columns, as the
			// problem resolution constructor does for its own table.
			Init("LICREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _reviewResultBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <c>ReviewResultBase</c> class with serialized state.
		/// </summary>
		/// <param name="info">Object from which to deserialize.</param>
		/// <param name="context">Stream from which to deserialize.</param>
		public ReviewResultBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Runs after the base constructor has received the serialized state, and resets this
			// class's columns to their defaults.
			Init("LICREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _reviewResultBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Database properties

		/// <summary>
		/// Gets the IsEffective flag value.
		/// </summary>
		public override bool IsEffective
		{
			// Same date rule as the problem resolution class: effective from EffectiveDate, if
			// set, through ExpireDate, if set, compared by date only. Effective yesterday and
			// expiring today gives true, and expiring yesterday gives false.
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

		/// <summary>
		/// Resolution given to the open problems of a review that gets this result (column LICREVIEWRESULT.AUTORESOLVEPROBLEM).
		/// </summary>
		public virtual IProblemResolution AutoResolveProblem
		{
			get
			{
				// Reading this property can load the row and can also change the stored code, as
				// the steps below show.
				if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
				Result oResult = null;
				IComponent oValue = null;
				// An unset code is replaced with a single space and marked not null, but not
				// marked dirty, before the child is fetched.
				if (_reviewResultBaseData.AUTORESOLVEPROBLEM == NullDefault.StringDefault)
				{
					_reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
					_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
				}
				// Fetches the child held under the AutoResolveProblem role. GetChild defines the
				// meaning of the true argument and of the codes it puts in oResult.
				oResult = GetChild("Welririx.CDR.BusinessLicense.ProblemResolution", "AutoResolveProblem", ref oValue, true);
				// When the first entry of the result has code 30, the stored code is written into
				// the returned component, which the cast expects to be present.
				if (oResult[0].Code == 30)
				{
					((IComponentCode)oValue).Code = _reviewResultBaseData.AUTORESOLVEPROBLEM;
				}
				else if (oValue != null)
				{
					// Otherwise, a returned child's code is copied back into the column and a
					// change notice is raised, so reading this property can fire a property
					// change.
					_reviewResultBaseData.AUTORESOLVEPROBLEM = ((IComponentCode)oValue).Code;
					InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
				}
				// Null when no child came back.
				return (IProblemResolution)oValue;
			}
			set
			{
				if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
				bool bChanged = false;
				// The column counts as changed when a null value meets a stored code other than
				// the null default, or when a component's code differs from the stored one. For
				// example, a stored "R1" and a component with code "R1" give no dirty flag and no
				// notice, though SetChild still runs.
				if (value == null && _reviewResultBaseData.AUTORESOLVEPROBLEM != NullDefault.StringDefault || value != null && _reviewResultBaseData.AUTORESOLVEPROBLEM != ((IComponentCode)value).Code)
				{
					_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
					bChanged = true;
				}
				// A null value, or a component with an empty code, removes the child and leaves a
				// single space in the column, the same value the getter puts in place of an unset
				// code.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.ProblemResolution", "AutoResolveProblem");
					_reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.ProblemResolution", "AutoResolveProblem", value);
					_reviewResultBaseData.AUTORESOLVEPROBLEM = ((IComponentCode)value).Code;
				}
				// Either way the column ends up marked not null, even when it holds only the
				// space.
				_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
				if (bChanged)
				{
					// The notice goes out only when the comparison above found a change, and it
					// carries the code now stored.
					InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
				}
			}
		}

		/// <summary>
		/// Comments (column LICREVIEWRESULT.COMMENTS).
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _reviewResultBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bChanged = false;
				// The change is judged against the raw input before empty values are normalised.
				// The notice therefore carries the stored value, which for empty input is the null
				// default rather than the input.
				if (_reviewResultBaseData.COMMENTS != value)
				{
					_reviewResultBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				// Empty input is stored as NullDefault.StringDefault with the column flagged null;
				// anything else is stored as given.
				if (IsEmptyValue(value))
				{
					_reviewResultBaseData.SetNull("COMMENTS");
					_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("COMMENTS");
					_reviewResultBaseData.COMMENTS = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _reviewResultBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// What a review with this result triggers (column LICREVIEWRESULT.RESULTACTION).
		/// </summary>
		public virtual LicenseReviewResultAction ResultAction
		{
			get
			{
				if (CanAutoLoad("RESULTACTION")) LoadByKey();
				// The int is cast to the enum without a range check, so a stored value with no
				// matching member comes back as that bare number.
				return (LicenseReviewResultAction)_reviewResultBaseData.RESULTACTION;
			}
			set
			{
				if (CanAutoLoad("RESULTACTION")) LoadByKey();
				bool bChanged = false;
				if (_reviewResultBaseData.RESULTACTION != (int)value)
				{
					_reviewResultBaseData.SetDirty("RESULTACTION");
					bChanged = true;
				}
				// The column is always flagged not null here, even when the value did not change.
				_reviewResultBaseData.SetNotNull("RESULTACTION");
				_reviewResultBaseData.RESULTACTION = (int)value;
				if (bChanged)
				{
					InternalOnPropertyChanged("RESULTACTION", _reviewResultBaseData.RESULTACTION);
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
			// Hands out the eleven-column data object for code that works on raw column values.
			get { return _reviewResultBaseData as IComponentData; }
		}

		/// <summary>
		/// Checks the all required condition.
		/// </summary>
		/// <returns>Success if there are no NULL value in any required column otherwise error.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			// No extra required checks for this table; the base result stands.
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

			// IsNull is tested first, so a column flagged null skips the AutoResolveProblem getter
			// and its GetChild call. Each later use of the property in this block runs the getter
			// again.
			if (!IsNull("AUTORESOLVEPROBLEM") && AutoResolveProblem != null)
			{
				// A linked code with no matching row gives a critical error naming
				// AutoResolveProblem, followed by the child's own failure result.
				childResult = ((IComponent)AutoResolveProblem).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4150130, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AutoResolveProblem" })));
					result = result.Add(childResult);
				}
				else if (IsDirty("AUTORESOLVEPROBLEM") && !((IComponent)AutoResolveProblem).IsEffective && ((IReadOnlyComponent)AutoResolveProblem).IsLoaded)
				{
					// A row that exists but is not effective today is rejected only when this
					// column changed in the current edit and the child is loaded. Records that
					// already point at a resolution that is no longer effective can still be saved
					// if the link is left alone.
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "AutoResolveProblem" })));
				}
			}

			// Errors are gathered with result.Add instead of being returned early, so the caller
			// gets the base problems and the child problems together.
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

			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _reviewResultBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _reviewResultBaseData.ADDDTTM;
					break;
				case "AUTORESOLVEPROBLEM": 
					if (CanAutoLoad(name)) LoadByKey();
					// The raw code string is returned, not the child component; unlike the
					// property getter, this read leaves the column as it is.
					val = _reviewResultBaseData.AUTORESOLVEPROBLEM;
					break;
				case "CODE": 
					val = _reviewResultBaseData.CODE;
					break;
				case "COMMENTS": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _reviewResultBaseData.COMMENTS;
					break;
				case "DESCRIPT": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _reviewResultBaseData.DESCRIPT;
					break;
				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _reviewResultBaseData.EFFDATE;
					break;
				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _reviewResultBaseData.EXPDATE;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _reviewResultBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					val = _reviewResultBaseData.MODDTTM;
					break;
				case "RESULTACTION": 
					if (CanAutoLoad(name)) LoadByKey();
					// The int itself is returned, not a LicenseReviewResultAction.
					val = _reviewResultBaseData.RESULTACTION;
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

			// The pool key is checked before adding, so a pool shared across calls gets this
			// relation only once.
			if (!oFKRelationships.ContainsKey("FK_LICREVIEWRESULT_AUTORESOLVEPROBLEM1"))
			{
				CRelation oRelation = new CRelation();
				// The relation runs from LICREVIEWRESULT.AUTORESOLVEPROBLEM to LICPROBRES.CODE,
				// the same target as the FKey settings on that column in the schema below.
				oRelation.Name = "FK_LICREVIEWRESULT_AUTORESOLVEPROBLEM";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWRESULT";
				oRelation.FromKey = "AUTORESOLVEPROBLEM";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICPROBRES";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "ReviewResults";
				oFKRelationships.Add("FK_LICREVIEWRESULT_AUTORESOLVEPROBLEM1", oRelation);
			}

			return result;
		}

		private static object	m_SchemaTableSync = new object();

		/// <summary>
		/// Returns the schema table.
		/// </summary>
		/// <param name="oTable">Schema table object.</param>
		/// <returns>Success if schema table is returned successfully otherwise error.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// Same double-checked build as the problem resolution class, using this class's own
			// lock object and static field.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "LICREVIEWRESULT";
						table.Owner = "CDR_BusinessLicense";
						table.CommonID = "ReviewResult";
						table.ProductFamily = "CDR.BusinessLicense";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.BusinessLicense.ReviewResult";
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
						column.Name = "AUTORESOLVEPROBLEM";
						column.CommonID = "AutoResolveProblem";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// The link column defaults to a single space, the same value the property
						// uses for no link. It also names the foreign-key target table, its common
						// ID and its key column.
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.BusinessLicense.LICPROBRES";
						column.FKeyAsCommonID = "CDR.BusinessLicense.ProblemResolution";
						column.FKeyColName = "CODE";
						table.Columns.Add("AUTORESOLVEPROBLEM", column);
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
						// CODE alone makes up the primary key and is first in both search orders,
						// with DESCRIPT second.
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("CODE", column);
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "V";
						column.ParentObject = table;
						// COMMENTS has length 2000, the longest column of this table.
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
						// RESULTACTION has the default value "3" in the schema; the in-memory
						// default comes from SetDefaultValues instead.
						column.DefaultValue = "3";
						column.HasCheckConstraint = false;
						table.Columns.Add("RESULTACTION", column);
						m_SchemaTable = table;
					}
				}
			}

			// Every call hands out the same shared object, so a change one caller makes to it is
			// seen by all later callers.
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
			// No child collections hang off this table, so null comes back for any name.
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

			// The shared static table is fetched first, and the parent class's columns are
			// appended only if that succeeded.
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

			// Each column follows the same pattern as in the problem resolution class. The type is
			// checked, and the dirty flag and notice come only on a change. The null flag always
			// comes from IsEmptyValue, and a wrong type or null gives an invalid-value error.
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != _reviewResultBaseData.ADDBY)
						{
							_reviewResultBaseData.SetDirty("ADDBY");
							_reviewResultBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewResultBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("ADDBY"); else _reviewResultBaseData.SetNotNull("ADDBY");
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
						if ((DateTime)value != _reviewResultBaseData.ADDDTTM)
						{
							_reviewResultBaseData.SetDirty("ADDDTTM");
							_reviewResultBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewResultBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("ADDDTTM"); else _reviewResultBaseData.SetNotNull("ADDDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "AUTORESOLVEPROBLEM": 
					if (CanAutoLoad(name)) LoadByKey();
					// Setting AUTORESOLVEPROBLEM by name stores only the code and touches no
					// child, unlike the AutoResolveProblem property, which also calls SetChild or
					// RemoveChild.
					if (value is System.String) 
					{
						if ((string)value != _reviewResultBaseData.AUTORESOLVEPROBLEM)
						{
							_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
							_reviewResultBaseData.AUTORESOLVEPROBLEM = (string)value;
							InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM"); else _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
					} 
					break; 
				case "CODE": 
					if (value is System.String) 
					{
						if ((string)value != _reviewResultBaseData.CODE)
						{
							_reviewResultBaseData.SetDirty("CODE");
							// A new key means the held values belong to another row, so the
							// component is marked neither valid nor loaded, and the parent is told
							// before the change notice goes out.
							IsValid = false;
							IsLoaded = false;
							_reviewResultBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("CODE"); else _reviewResultBaseData.SetNotNull("CODE");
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
						// Unlike the Comments property, this path stores an empty string as given
						// and only flags the column null.
						if ((string)value != _reviewResultBaseData.COMMENTS)
						{
							_reviewResultBaseData.SetDirty("COMMENTS");
							_reviewResultBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewResultBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("COMMENTS"); else _reviewResultBaseData.SetNotNull("COMMENTS");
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
						if ((string)value != _reviewResultBaseData.DESCRIPT)
						{
							_reviewResultBaseData.SetDirty("DESCRIPT");
							_reviewResultBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _reviewResultBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("DESCRIPT"); else _reviewResultBaseData.SetNotNull("DESCRIPT");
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
						if ((DateTime)value != _reviewResultBaseData.EFFDATE)
						{
							_reviewResultBaseData.SetDirty("EFFDATE");
							_reviewResultBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reviewResultBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("EFFDATE"); else _reviewResultBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _reviewResultBaseData.EXPDATE)
						{
							_reviewResultBaseData.SetDirty("EXPDATE");
							_reviewResultBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reviewResultBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("EXPDATE"); else _reviewResultBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _reviewResultBaseData.MODBY)
						{
							_reviewResultBaseData.SetDirty("MODBY");
							_reviewResultBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewResultBaseData.MODBY);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("MODBY"); else _reviewResultBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _reviewResultBaseData.MODDTTM)
						{
							_reviewResultBaseData.SetDirty("MODDTTM");
							_reviewResultBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewResultBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("MODDTTM"); else _reviewResultBaseData.SetNotNull("MODDTTM");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
					} 
					break; 
				case "RESULTACTION": 
					if (CanAutoLoad(name)) LoadByKey();
					// An enum value is handed to SetProperty under the property name ResultAction,
					// while a plain int is stored directly below. Other types, null included, give
					// an invalid-value error naming System.Int32.
					if (value is LicenseReviewResultAction)
					{
						SetProperty("ResultAction", value);
					}
					else if (value is System.Int32) 
					{
						if ((int)value != _reviewResultBaseData.RESULTACTION)
						{
							_reviewResultBaseData.SetDirty("RESULTACTION");
							_reviewResultBaseData.RESULTACTION = (int)value;
							InternalOnPropertyChanged("RESULTACTION", _reviewResultBaseData.RESULTACTION);
						}
						// Here the null flag follows IsEmptyValue for the int, whereas the
						// ResultAction property always marks the column not null.
						if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("RESULTACTION"); else _reviewResultBaseData.SetNotNull("RESULTACTION");
					} 
					else 
					{ 
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})); 
					} 
					break; 
				default:
					// Names this class does not own are passed to the base implementation, whose
					// result is returned.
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
			_reviewResultBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
			_reviewResultBaseData.CODE = NullDefault.StringDefault;
			_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// RESULTACTION starts at NoAction; it is the only column here not reset to a null
			// default.
			_reviewResultBaseData.RESULTACTION = (int)LicenseReviewResultAction.NoAction;

			// The base reset runs last, after this class's columns.
			base.SetDefaultValues();
		}

		#endregion
	}
}
