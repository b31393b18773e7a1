using System;
using System.Diagnostics;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Base class for the Review component.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewBase : Component, IReviewBase
	{
		/// <summary>
		/// Allows strongly typed access to the data for the Review Component.
		/// Do not allow other classes access to your data store directly unless
		/// you need to, as they may just use the object directly.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewBaseData : ComponentData<ReviewBaseData>
		{
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public double ACTLTM;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public Int32 APLICKEY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public Int32 APLICREVIEWKEY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public Int32 APLICREVIEWTYPEKEY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string ASSIGNED;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string ASSIGNTO;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string CMPTRGEN;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string COMMENTS;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string COMMENTS_SEARCH;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string COMP;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string COMPBY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public System.DateTime COMPDTTM;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string DEPT;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string ISSBY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public System.DateTime ISSDTTM;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string MODBY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string RELEVANTREVIEW;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string RESULT;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string RESULTBY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public System.DateTime RESULTDTTM;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string RESULTGEN;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string SCHEDBY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public System.DateTime SCHEDDTTM;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string STARTBY;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public System.DateTime STARTDTTM;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public string STARTED;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public System.DateTime SUSPDT;
			/// <summary>
			/// The unique Column Index used for identifying this component value.
			/// </summary>
			public Int32 TYPENO;

			/// <summary>
			/// Creates a new Review.ZEQ_LICREVIEW data store.
			/// </summary>
			public ReviewBaseData () : base (31)
			{
			}

			/// <summary>
			/// Returns the index of the requested column.
			/// </summary>
			/// <param name="name">The name of the column to gather the index for.</param>
			/// <returns>The column index for the requested column name.</returns>
			public override int GetColumnIndex (string name)
			{
				int index = -1;

				// Names are compared after upper-casing, so any casing of a column name finds its
				// index.
				switch (name.ToUpper())
				{
					// The indexes 0 to 30 must stay dense and in this order, to match the column
					// count of 31 passed to the data store constructor.
					case "ACTLTM": // This must equal the table column name.
						index = 0; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "ADDBY": // This must equal the table column name.
						index = 1; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "ADDDTTM": // This must equal the table column name.
						index = 2; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "APLICKEY": // This must equal the table column name.
						index = 3; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "APLICREVIEWKEY": // This must equal the table column name.
						index = 4; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "APLICREVIEWTYPEKEY": // This must equal the table column name.
						index = 5; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "ASSIGNED": // This must equal the table column name.
						index = 6; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "ASSIGNTO": // This must equal the table column name.
						index = 7; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "CMPTRGEN": // This must equal the table column name.
						index = 8; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "COMMENTS": // This must equal the table column name.
						index = 9; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "COMMENTS_SEARCH": // This must equal the table column name.
						index = 10; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "COMP": // This must equal the table column name.
						index = 11; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "COMPBY": // This must equal the table column name.
						index = 12; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "COMPDTTM": // This must equal the table column name.
						index = 13; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "DEPT": // This must equal the table column name.
						index = 14; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "ISSBY": // This must equal the table column name.
						index = 15; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "ISSDTTM": // This must equal the table column name.
						index = 16; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "MODBY": // This must equal the table column name.
						index = 17; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "MODDTTM": // This must equal the table column name.
						index = 18; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "RELEVANTREVIEW": // This must equal the table column name.
						index = 19; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "RESULT": // This must equal the table column name.
						index = 20; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "RESULTBY": // This must equal the table column name.
						index = 21; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "RESULTDTTM": // This must equal the table column name.
						index = 22; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "RESULTGEN": // This must equal the table column name.
						index = 23; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "SCHEDBY": // This must equal the table column name.
						index = 24; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "SCHEDDTTM": // This must equal the table column name.
						index = 25; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "STARTBY": // This must equal the table column name.
						index = 26; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "STARTDTTM": // This must equal the table column name.
						index = 27; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "STARTED": // This must equal the table column name.
						index = 28; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "SUSPDT": // This must equal the table column name.
						index = 29; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
					case "TYPENO": // This must equal the table column name.
						index = 30; // This index must correspond to the order in which the columns are read in PopulateByQuery.
						break;
				}

				// An unknown name returns -1 rather than throwing.
				return index;
			}

			/// <summary>
			/// Copies the specified Review.ZEQ_LICREVIEW data store from the 'from' values to the 'to' values.
			/// </summary>
			/// <param name="from">Review.ZEQ_LICREVIEW being copied.</param>
			/// <param name="to">The resulting copy of the Review.ZEQ_LICREVIEW.</param>
			protected override void Copy (ReviewBaseData from, ReviewBaseData to)
			{
				// Every one of the 31 columns must be copied here; a column missed when adding to
				// the data store would be silently dropped from copies.
				to.ACTLTM = from.ACTLTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICKEY = from.APLICKEY;
				to.APLICREVIEWKEY = from.APLICREVIEWKEY;
				to.APLICREVIEWTYPEKEY = from.APLICREVIEWTYPEKEY;
				to.ASSIGNED = from.ASSIGNED;
				to.ASSIGNTO = from.ASSIGNTO;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMP = from.COMP;
				to.COMPBY = from.COMPBY;
				to.COMPDTTM = from.COMPDTTM;
				to.DEPT = from.DEPT;
				to.ISSBY = from.ISSBY;
				to.ISSDTTM = from.ISSDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RELEVANTREVIEW = from.RELEVANTREVIEW;
				to.RESULT = from.RESULT;
				to.RESULTBY = from.RESULTBY;
				to.RESULTDTTM = from.RESULTDTTM;
				to.RESULTGEN = from.RESULTGEN;
				to.SCHEDBY = from.SCHEDBY;
				to.SCHEDDTTM = from.SCHEDDTTM;
				to.STARTBY = from.STARTBY;
				to.STARTDTTM = from.STARTDTTM;
				to.STARTED = from.STARTED;
				to.SUSPDT = from.SUSPDT;
				to.TYPENO = from.TYPENO;
			}
		}
		/// <summary>
		/// Class field that contains one copy that is shared for all class instances, holding
		/// the Review Schema Table. This value needs to be populated for the specific class.
		/// </summary>
		protected new static SchemaTable m_SchemaTable;
		/// <summary>
		/// Class field that contains the data for this instance of the class.
		/// </summary>
		private ReviewBaseData _reviewBaseData = new ReviewBaseData();

		/// <summary>
		/// Creates a new Review object.
		/// </summary>
		public ReviewBase ()
		{
			// The table name must be set before the key and parent linkage, which are built from
			// it.
			m_sTableName = "LICREVIEW"; // LICREVIEW must be replaced with the name of the Oracle Table this class maps to.
#pragma warning disable 618
			KeyColumns.Add (new DBRef(m_sTableName, "APLICREVIEWKEY")); // APLICREVIEWKEY must be replaced with the name of a column within TABLENAME column. Repeat this statement to add additional key columns.
			// APLICKEY links each review to its parent LICAPPL row by the column of the same name.
			ParentLinkages.Add (new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
#pragma warning restore 618
			// Defaults are applied last, once keys and linkages exist, so that base-class
			// defaulting can rely on them.
			SetDefaultValues ();
		}

		/// <summary>
		/// Creates a new Review object by deserializing.
		/// </summary>
		/// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see>
		/// object that contains the data required to deserialize the new
		/// Review object.</param>
		/// <param name="context">A <see cref="System.Runtime.Serialization.StreamingContext">StreamingContext</see>
		/// structure that contains the source and destination of the serialized stream
		/// associated with the new Review object.</param>
		public ReviewBase (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			// The deserializing constructor repeats the same setup, because the base
			// deserialization does not register this class's keys or linkages.
			m_sTableName = "LICREVIEW"; // LICREVIEW must be replaced with the name of the Oracle Table this class maps to.
#pragma warning disable 618
			KeyColumns.Add (new DBRef(m_sTableName, "APLICREVIEWKEY")); // APLICREVIEWKEY must be replaced with the name of a column within TABLENAME column. Repeat this statement to add additional key columns.
			ParentLinkages.Add (new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
#pragma warning restore 618
			// Calling SetDefaultValues after base deserialization resets this instance's private
			// data store to defaults.
			SetDefaultValues ();
		}

		/// <summary>
		/// Sets the default values for the columns in the Review.ZEQ_LICREVIEW data store.
		/// </summary>
		public override void SetDefaultValues ()
		{
			_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.APLICKEY = NullDefault.IntDefault;
			_reviewBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
			_reviewBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;
			// ASSIGNED starts as "N" and CMPTRGEN as "Y", matching their schema defaults; the
			// other flags start at the string null default.
			_reviewBaseData.ASSIGNED = "N";
			_reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = "Y";
			// COMMENTS_SEARCH is not reset here and keeps its field value.
			_reviewBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewBaseData.COMP = NullDefault.StringDefault;
			_reviewBaseData.COMPBY = NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = NullDefault.StringDefault;
			_reviewBaseData.ISSBY = NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = NullDefault.StringDefault;
			_reviewBaseData.RESULT = NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = NullDefault.IntDefault;

			// The base defaults run after this class's columns are set.
			base.SetDefaultValues();
		}

		/// <summary>
		/// This object for caching database constraint checks that need to
		/// be synchronized between threads.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Returns, creating if needed, the schema table for this component.
		/// </summary>
		/// <param name="oTable">Returns the SchemaTable for this component.</param>
		/// <returns>Indicates if the schema table was successfully returned.</returns>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			SchemaColumn oColumn;

			// Double-checked locking: the unlocked test avoids taking the lock once the table is
			// built, and the second test inside the lock stops two threads from both building it.
			if (m_SchemaTable == null) //If this class's SchemaTable is Null then create attributes that describe the table and each column in the table.
			{
				lock (m_SchemaTableSync)
				{
				if (m_SchemaTable == null) //check for null after the lock is obtained.
				{

					// All of the table level attributes.
					oTable = new SchemaTable();
					oTable.Name = "LICREVIEW";
					oTable.Owner = "CDR_BusinessLicense";
					oTable.CommonID = "Review";
					oTable.ProductFamily = "CDR.BusinessLicense";
					// HasNullRec marks that this table has a null record, which is what the
					// IsNullRec checks in CheckAllRequired test for.
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.CDR.BusinessLicense.Review";
					oTable.TableType = TableType.BaseCustomizableClass;

					// ACTLTM - Add a column definition for the "ACTLTM" column. The datatype is Float and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "ACTLTM";
					oColumn.CommonID = "ActualTime";
					oColumn.DataType = "F";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ACTLTM",oColumn);

					// ADDBY - Add a column definition for the "ADDBY" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "ADDBY";
					oColumn.CommonID = "AddedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY",oColumn);

					// ADDDTTM - Add a column definition for the "ADDDTTM" column. The datatype is DateTime and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = "AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "GETDATE()";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM",oColumn);

					// ASSIGNTO - Add a column definition for the "ASSIGNTO" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "ASSIGNTO";
					oColumn.CommonID = "AssignedTo";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					// Employee and code links default to a single space, the same placeholder the
					// property setters store when a link is cleared.
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("ASSIGNTO",oColumn);

					// COMMENTS - Add a column definition for the "COMMENTS" column. The datatype is Memo and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS";
					oColumn.CommonID = "Comments";
					oColumn.DataType = "L";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS",oColumn);

					// COMMENTS_SEARCH - Add a column definition for the "COMMENTS_SEARCH" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS_SEARCH";
					oColumn.CommonID = "";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 2000;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS_SEARCH",oColumn);

					// COMPBY - Add a column definition for the "COMPBY" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "COMPBY";
					oColumn.CommonID = "CompletedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("COMPBY",oColumn);

					// COMPDTTM - Add a column definition for the "COMPDTTM" column. The datatype is DateTime and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "COMPDTTM";
					oColumn.CommonID = "CompletedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMPDTTM",oColumn);

					// DEPT - Add a column definition for the "DEPT" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "DEPT";
					oColumn.CommonID = "Department";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "CDR.BusinessLicense.LICDEPTCODE";
					oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Department";
					oColumn.FKeyColName = "CODE";
					oTable.Columns.Add("DEPT",oColumn);

					// SUSPDT - Add a column definition for the "SUSPDT" column. The datatype is DateTime and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "SUSPDT";
					oColumn.CommonID = "DueDate";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("SUSPDT",oColumn);

					// ASSIGNED - Add a column definition for the "ASSIGNED" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "ASSIGNED";
					oColumn.CommonID = "IsAssigned";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("ASSIGNED",oColumn);

					// COMP - Add a column definition for the "COMP" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "COMP";
					oColumn.CommonID = "IsComplete";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("COMP",oColumn);

					// CMPTRGEN - Add a column definition for the "CMPTRGEN" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "CMPTRGEN";
					oColumn.CommonID = "IsComputerGenerated";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "Y";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("CMPTRGEN",oColumn);

					// RESULTGEN - Add a column definition for the "RESULTGEN" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "RESULTGEN";
					oColumn.CommonID = "IsGeneratedBasedOnResult";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("RESULTGEN",oColumn);

					// RELEVANTREVIEW - Add a column definition for the "RELEVANTREVIEW" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "RELEVANTREVIEW";
					oColumn.CommonID = "IsRelevantReview";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("RELEVANTREVIEW",oColumn);

					// STARTED - Add a column definition for the "STARTED" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "STARTED";
					oColumn.CommonID = "IsReviewStarted";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("STARTED",oColumn);

					// ISSBY - Add a column definition for the "ISSBY" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "ISSBY";
					oColumn.CommonID = "IssuedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("ISSBY",oColumn);

					// ISSDTTM - Add a column definition for the "ISSDTTM" column. The datatype is DateTime and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "ISSDTTM";
					oColumn.CommonID = "IssuedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ISSDTTM",oColumn);

					// MODBY - Add a column definition for the "MODBY" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = "LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY",oColumn);

					// MODDTTM - Add a column definition for the "MODDTTM" column. The datatype is DateTime and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = "LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM",oColumn);

					// APLICKEY - Add a column definition for the "APLICKEY" column. The datatype is Integer and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "APLICKEY";
					oColumn.CommonID = "LicenseApplication";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					// The default of 1 matches the value the LicenseApplication property falls
					// back to when the key is unset or cleared.
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "CDR.BusinessLicense.LICAPPL";
					oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
					oColumn.FKeyColName = "APLICKEY";
					oTable.Columns.Add("APLICKEY",oColumn);

					// RESULTBY - Add a column definition for the "RESULTBY" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "RESULTBY";
					oColumn.CommonID = "ResultBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("RESULTBY",oColumn);

					// RESULTDTTM - Add a column definition for the "RESULTDTTM" column. The datatype is DateTime and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "RESULTDTTM";
					oColumn.CommonID = "ResultDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("RESULTDTTM",oColumn);

					// APLICREVIEWKEY - Add a column definition for the "APLICREVIEWKEY" column. The datatype is Integer and it does not allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "APLICREVIEWKEY";
					oColumn.CommonID = "ReviewKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					// APLICREVIEWKEY is the only primary key column and must match the key column
					// registered in the constructors.
					oColumn.Key = "PRIMARY";
					// RefTable names the ZEQ_ form of the table, while Name above uses LICREVIEW.
					oColumn.RefTable = "ZEQ_LICREVIEW";
					oTable.PrimaryKeyColl.Add ("APLICREVIEWKEY");
					oTable.Columns.Add("APLICREVIEWKEY",oColumn);

					// RESULT - Add a column definition for the "RESULT" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "RESULT";
					oColumn.CommonID = "ReviewResult";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "CDR.BusinessLicense.LICREVIEWRESULT";
					oColumn.FKeyAsCommonID = "CDR.BusinessLicense.ReviewResult";
					oColumn.FKeyColName = "CODE";
					oTable.Columns.Add("RESULT",oColumn);

					// APLICREVIEWTYPEKEY - Add a column definition for the "APLICREVIEWTYPEKEY" column. The datatype is Integer and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "APLICREVIEWTYPEKEY";
					oColumn.CommonID = "ReviewType";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					// Default 1 matches the fallback used by the ReviewType property.
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "CDR.BusinessLicense.LICREVIEWTYPE";
					oColumn.FKeyAsCommonID = "CDR.BusinessLicense.ReviewType";
					oColumn.FKeyColName = "APLICREVIEWTYPEKEY";
					oTable.Columns.Add("APLICREVIEWTYPEKEY",oColumn);

					// TYPENO - Add a column definition for the "TYPENO" column. The datatype is Integer and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "TYPENO";
					oColumn.CommonID = "ReviewTypeNumber";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("TYPENO",oColumn);

					// SCHEDBY - Add a column definition for the "SCHEDBY" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "SCHEDBY";
					oColumn.CommonID = "ScheduledBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("SCHEDBY",oColumn);

					// SCHEDDTTM - Add a column definition for the "SCHEDDTTM" column. The datatype is DateTime and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "SCHEDDTTM";
					oColumn.CommonID = "ScheduledDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("SCHEDDTTM",oColumn);

					// STARTDTTM - Add a column definition for the "STARTDTTM" column. The datatype is DateTime and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "STARTDTTM";
					oColumn.CommonID = "StartDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("STARTDTTM",oColumn);

					// STARTBY - Add a column definition for the "STARTBY" column. The datatype is String and it allows nulls.
					oColumn = new SchemaColumn();
					oColumn.Name = "STARTBY";
					oColumn.CommonID = "StartedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("STARTBY",oColumn);
					// The shared field is assigned only after every column is added, so a thread
					// that sees it non-null never gets a partly built table.
					m_SchemaTable = oTable;

				}
			}
			}

			// When the table already existed, the out value comes from the shared cache; every
			// caller gets the same instance, so changes made by a caller are seen by all.
			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// Returns the table name of the child collection identified by its common ID.
		/// </summary>
		/// <param name="sFKCommonID">The common ID of the child collection.</param>
		/// <returns>The product family and table name of the child collection, or null if it is not known.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Matching is exact and case-sensitive; any other name, including a different casing,
			// returns null. A null argument throws, because CompareTo is called on it.
			if (sFKCommonID.CompareTo("Logs") == 0)
			{
				return "CDR.BusinessLicense.Log";
			}
			if (sFKCommonID.CompareTo("ReviewAttachments") == 0)
			{
				return "CDR.BusinessLicense.ReviewAttachment";
			}
			if (sFKCommonID.CompareTo("ReviewDetails") == 0)
			{
				return "CDR.BusinessLicense.ReviewDetail";
			}
			if (sFKCommonID.CompareTo("ReviewProblems") == 0)
			{
				return "CDR.BusinessLicense.ReviewProblem";
			}
			return null;
		}

		/// <summary>
		/// This method returns the related schema table definition.
		/// It also appends the columns for any inherited classes.
		/// </summary>
		/// <param name="oTable">This is the data definition for the related table.</param>
		/// <returns>This indicated if the method was successful.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// Inherited columns are appended only when the shared table was obtained.
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		/// <summary>
		/// Returns the system license that this component is part of.
		/// </summary>
		public override string SystemLicense
		{
			// The license name is fixed for every review instance.
			get { return "CDR Licensing"; }
		}

		/// <summary>
		/// Gets a dictionary containing the foreign key (FK) relationships of this component.
		/// </summary>
		/// <remarks>
		/// These FK relationships only represent the relationships as they are configured in the database schema.
		/// </remarks>
		/// <param name="oFKRelationships">
		/// A relation pool to add the FK relationships to.
		/// </param>
		/// <returns>
		/// A result based on the outcome of the method.
		/// </returns>
		public new static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			// The lookup key carries a trailing "1" while the relation's Name does not, so the
			// duplicate check must use the key form to avoid adding the same relation twice.
			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_ASSIGNTO1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_ASSIGNTO";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "ASSIGNTO";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_ASSIGNTO1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_COMPBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_COMPBY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "COMPBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_COMPBY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_DEPT1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_DEPT";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "DEPT";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICDEPTCODE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_DEPT1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_ISSBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_ISSBY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "ISSBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_ISSBY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_APLICKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_APLICKEY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "APLICKEY";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
				oRelation.ToKey = "APLICKEY";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_APLICKEY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_RESULTBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_RESULTBY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "RESULTBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_RESULTBY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_RESULT1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_RESULT";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "RESULT";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEWRESULT";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_RESULT1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_LICREVIEWTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_LICREVIEWTYPE";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "APLICREVIEWTYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEWTYPE";
				oRelation.ToKey = "APLICREVIEWTYPEKEY";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_LICREVIEWTYPE1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_SCHEDBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_SCHEDBY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "SCHEDBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				// This relation's CommonID is "Review", while all the others use "Reviews".
				oRelation.CommonID = "Review";
				oFKRelationships.Add("FK_LICREVIEW_SCHEDBY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEW_STARTBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEW_STARTBY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oRelation.FromKey = "STARTBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Reviews";
				oFKRelationships.Add("FK_LICREVIEW_STARTBY1", oRelation);
			}

			// Relations already in the pool are left untouched, so calling this repeatedly is
			// harmless.
			return oResult;
		}

		#region Properties
		/// <summary>
		/// ActualTime - Actual time of review in hours.
		/// </summary>
		/// <value>
		/// The property maps to the "ACTLTM" column in the database.
		/// The datatype of the column is NUMBER(10,2).
		/// </value>
		public virtual double ActualTime
		{
			get
			{
				// Each accessor auto-loads the row first when allowed, so reading or setting a
				// column on an unloaded component fetches it before the comparison.
				if (CanAutoLoad("ACTLTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.ACTLTM;
			}
			set
			{
				if (CanAutoLoad("ACTLTM"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.ACTLTM != value)
				{
					_reviewBaseData.SetDirty("ACTLTM");
					bChanged = true;
				}

				// An empty value is stored as the double null default and flagged null, so reading
				// back an empty value returns the default rather than the value passed in.
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ACTLTM");
					_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ACTLTM");
					// The double is stored as given, with no range check, although the column is
					// NUMBER(10,2).
					_reviewBaseData.ACTLTM = value; // Didn't have range Min/Max value specified.
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
				}
			}
		}

		/// <summary>
		/// AssignedTo - Employee assigned to perform the review.  Child of EMPLOYEE.
		/// </summary>
		/// <value>
		/// The property maps to the "ASSIGNTO" column in the database.
		/// The datatype of the column is VARCHAR2(12).
		/// </value>
		public virtual IEmployee AssignedTo
		{
			get 
			{ 
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// A null employee link is turned into a single space before the lookup, the
				// placeholder the setter also stores when the link is cleared, and the column is
				// then marked not-null.
				if (_reviewBaseData.ASSIGNTO == NullDefault.StringDefault)
				{
					_reviewBaseData.ASSIGNTO = " ";
					_reviewBaseData.SetNotNull("ASSIGNTO");
				}
				oResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oComp, true);
				// Result code 30 from GetChild marks a newly created child; it is given this
				// review's stored ID instead of the row's ID being overwritten.
				if (oResult[0].Code == 30 )
				{
					((IEmployeeBase)((IEmployee)oComp)).EmployeeID = _reviewBaseData.ASSIGNTO;
				}
				else if (oComp != null)
				{
					// When an existing child is found, its EmployeeID becomes the stored value,
					// and a change event fires on every read that reaches this branch, even when
					// the value has not changed.
					_reviewBaseData.ASSIGNTO = ((IEmployeeBase)((IEmployee)oComp)).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
				}
				return (IEmployee)oComp;
			}
			set
			{
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				// Clearing counts as a change only if the stored value is not the null default;
				// clearing a link that is already a single space therefore still marks it dirty,
				// because a space differs from the null default.
				if ((value == null && _reviewBaseData.ASSIGNTO != NullDefault.StringDefault) || (value != null && _reviewBaseData.ASSIGNTO != ((IEmployeeBase)(value)).EmployeeID))
				{
					_reviewBaseData.SetDirty("ASSIGNTO");
					bChanged = true;
				}

				// A null employee or one with an empty EmployeeID unlinks the child and stores a
				// single space instead of null, which is why the column is always marked not-null
				// afterwards.
				if (value == null || ((IEmployeeBase)(value)).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					_reviewBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignedTo", (IComponent)value);
					_reviewBaseData.ASSIGNTO = ((IEmployeeBase)(value)).EmployeeID;
				}

				// The column is marked not-null on both paths, because the cleared value is a
				// single space rather than a database null.
				_reviewBaseData.SetNotNull("ASSIGNTO");
				if (bChanged)
				{
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
				}
			}
		}

		/// <summary>
		/// Comments - Comments regarding the review.
		/// </summary>
		/// <value>
		/// The property maps to the "COMMENTS" column in the database.
		/// The datatype of the column is CLOB.
		/// </value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _reviewBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.COMMENTS != value)
				{
					_reviewBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				// An empty comment is stored as the string null default and flagged null.
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMMENTS");
					_reviewBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMMENTS");
					_reviewBaseData.COMMENTS = value; // Didn't have range Min/Max value specified.
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// CompletedBy - Employee ID indicating who completed the review.  Child of EMPLOYEE.
		/// </summary>
		/// <value>
		/// The property maps to the "COMPBY" column in the database.
		/// The datatype of the column is VARCHAR2(12).
		/// </value>
		public virtual IEmployee CompletedBy
		{
			get 
			{ 
				if (CanAutoLoad("COMPBY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// COMPBY uses the same single-space placeholder.
				if (_reviewBaseData.COMPBY == NullDefault.StringDefault)
				{
					_reviewBaseData.COMPBY = " ";
					_reviewBaseData.SetNotNull("COMPBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "CompletedBy", ref oComp, true);
				if (oResult[0].Code == 30 )
				{
					((IEmployeeBase)((IEmployee)oComp)).EmployeeID = _reviewBaseData.COMPBY;
				}
				else if (oComp != null)
				{
					_reviewBaseData.COMPBY = ((IEmployeeBase)((IEmployee)oComp)).EmployeeID;
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
				}
				return (IEmployee)oComp;
			}
			set
			{
				if (CanAutoLoad("COMPBY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.COMPBY != NullDefault.StringDefault) || (value != null && _reviewBaseData.COMPBY != ((IEmployeeBase)(value)).EmployeeID))
				{
					_reviewBaseData.SetDirty("COMPBY");
					bChanged = true;
				}

				// A null employee or empty EmployeeID unlinks the employee who completed the
				// review and stores a space.
				if (value == null || ((IEmployeeBase)(value)).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "CompletedBy");
					_reviewBaseData.COMPBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "CompletedBy", (IComponent)value);
					_reviewBaseData.COMPBY = ((IEmployeeBase)(value)).EmployeeID;
				}

				_reviewBaseData.SetNotNull("COMPBY");
				if (bChanged)
				{
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
				}
			}
		}

		/// <summary>
		/// CompletedDateTime - Date that the review was complete.
		/// </summary>
		/// <value>
		/// The property maps to the "COMPDTTM" column in the database.
		/// The datatype of the column is DATE.
		/// </value>
		public virtual DateTime CompletedDateTime
		{
			get
			{
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.COMPDTTM;
			}
			set
			{
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.COMPDTTM != value)
				{
					_reviewBaseData.SetDirty("COMPDTTM");
					bChanged = true;
				}
				// An empty date is stored as the DateTime null default and flagged null.
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
				}
			}
		}

		/// <summary>
		/// Department - Department that requires this review.  Child of
		/// the LICDEPTCODE Code Value table.
		/// </summary>
		/// <value>
		/// The property maps to the "DEPT" column in the database.
		/// The datatype of the column is VARCHAR2(10).
		/// </value>
		public virtual IDepartment Department
		{
			get 
			{ 
				if (CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// An empty department code is stored as a single space, the same placeholder the
				// setter uses on clear.
				if (_reviewBaseData.DEPT == NullDefault.StringDefault)
				{
					_reviewBaseData.DEPT = " ";
					_reviewBaseData.SetNotNull("DEPT");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.Department", "Department", ref oComp, true);
				// A newly created department child (code 30) is given the stored code.
				if (oResult[0].Code == 30 )
				{
					((IComponentCode)((IDepartment)oComp)).Code = _reviewBaseData.DEPT;
				}
				else if (oComp != null)
				{
					_reviewBaseData.DEPT = ((IComponentCode)((IDepartment)oComp)).Code;
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
				}
				return (IDepartment)oComp;
			}
			set
			{
				if (CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.DEPT != NullDefault.StringDefault) || (value != null && _reviewBaseData.DEPT != ((IComponentCode)(value)).Code))
				{
					_reviewBaseData.SetDirty("DEPT");
					bChanged = true;
				}

				// A null department or one with an empty Code clears the link and stores a single
				// space.
				if (value == null || ((IComponentCode)(value)).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.Department", "Department");
					_reviewBaseData.DEPT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.Department", "Department", (IComponent)value);
					_reviewBaseData.DEPT = ((IComponentCode)(value)).Code;
				}

				_reviewBaseData.SetNotNull("DEPT");
				if (bChanged)
				{
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
				}
			}
		}

		/// <summary>
		/// DueDate - Date that the if the review is not completed by, we will automatically post an approval letter.
		/// </summary>
		/// <value>
		/// The property maps to the "SUSPDT" column in the database.
		/// The datatype of the column is DATE.
		/// </value>
		public virtual DateTime DueDate
		{
			get
			{
				if (CanAutoLoad("SUSPDT"))
				{
					LoadByKey();
				}
				return _reviewBaseData.SUSPDT;
			}
			set
			{
				if (CanAutoLoad("SUSPDT"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.SUSPDT != value)
				{
					_reviewBaseData.SetDirty("SUSPDT");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("SUSPDT");
					_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SUSPDT");
					_reviewBaseData.SUSPDT = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
				}
			}
		}

		/// <summary>
		/// IsAssigned - Is this review assigned to an employee to perform?  Legacy value:  ASSIGNED
		/// </summary>
		/// <value>
		/// The property maps to the "ASSIGNED" column in the database.
		/// The datatype of the column is VARCHAR2(1).
		/// </value>
		public virtual bool IsAssigned
		{
			get
			{
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}
				// Only an exact "Y" reads as true; "N", null, a space or lowercase "y" all read as
				// false.
				return _reviewBaseData.ASSIGNED == "Y";
			}
			set
			{
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				// The dirty check compares against the "Y"/"N" form of the value, so assigning the
				// value already held does not raise a change event.
				if (_reviewBaseData.ASSIGNED != ( value ? "Y" : "N" ))
				{
					_reviewBaseData.SetDirty("ASSIGNED");
					bChanged = true;
				}
				// For a bool setter, IsEmptyValue decides whether the flag is stored as a database
				// null; in that case "N" is kept, so the getter reports false.
				if (IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = value ? "Y" : "N";
				}

				// Check the upper Min/Max value range and display result.  Didn't have range Min/Max value specified.

				if (bChanged)
				{
					InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
				}
			}
		}

		/// <summary>
		/// IsComplete - Is this review complete?  Legacy value:  COMP (Complete Flag)
		/// </summary>
		/// <value>
		/// The property maps to the "COMP" column in the database.
		/// The datatype of the column is VARCHAR2(1).
		/// </value>
		public virtual bool IsComplete
		{
			get
			{
				if (CanAutoLoad("COMP"))
				{
					LoadByKey();
				}
				return _reviewBaseData.COMP == "Y";
			}
			set
			{
				if (CanAutoLoad("COMP"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.COMP != ( value ? "Y" : "N" ))
				{
					_reviewBaseData.SetDirty("COMP");
					bChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("COMP");
					// An empty value stores "N", so IsComplete then reads false.
					_reviewBaseData.COMP = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("COMP");
					_reviewBaseData.COMP = value ? "Y" : "N";
				}

				// Check the upper Min/Max value range and display result.  Didn't have range Min/Max value specified.

				if (bChanged)
				{
					InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
				}
			}
		}

		/// <summary>
		/// IsComputerGenerated - Is this review computer generated?  Legacy value:  CMPTRGEN
		/// </summary>
		/// <value>
		/// The property maps to the "CMPTRGEN" column in the database.
		/// The datatype of the column is VARCHAR2(1).
		/// </value>
		public virtual bool IsComputerGenerated
		{
			get
			{
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}
				return _reviewBaseData.CMPTRGEN == "Y";
			}
			set
			{
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.CMPTRGEN != ( value ? "Y" : "N" ))
				{
					_reviewBaseData.SetDirty("CMPTRGEN");
					bChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("CMPTRGEN");
					// An empty value stores "N" here even though the default for new rows, set in
					// SetDefaultValues, is "Y".
					_reviewBaseData.CMPTRGEN = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN = value ? "Y" : "N";
				}

				// Check the upper Min/Max value range and display result.  Didn't have range Min/Max value specified.

				if (bChanged)
				{
					InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
				}
			}
		}

		/// <summary>
		/// IsGeneratedBasedOnResult - Is this review generated based off the result of another review?  Flag is used with the Relevant Review Flag, that indicates if this review is relevant after this review is complete. Example is that 200 'Inspection 1 - Structural' may be required, with a result of 'Fail', generates another 200 'Inspection 2 - Structural.'  The 200 'Inspection 1 - Structural' is complete workflow, however this generated workflow is not considered complete, until the 200 'Inspection 2 - Structural' review is complete.  The Relevant Review Flag will be set to 'N' for the 200 'Inspection 1 - Structural' and the Generated Based on Result will be set to 'Y' and the result with be set to 'Pass' for the second generated 200 review.  This flag will need to get populated if this review is created as a result of another review.
		/// </summary>
		/// <value>
		/// The property maps to the "RESULTGEN" column in the database.
		/// The datatype of the column is VARCHAR2(1).
		/// </value>
		public virtual bool IsGeneratedBasedOnResult
		{
			get
			{
				if (CanAutoLoad("RESULTGEN"))
				{
					LoadByKey();
				}
				return _reviewBaseData.RESULTGEN == "Y";
			}
			set
			{
				if (CanAutoLoad("RESULTGEN"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.RESULTGEN != ( value ? "Y" : "N" ))
				{
					_reviewBaseData.SetDirty("RESULTGEN");
					bChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("RESULTGEN");
					// An empty value stores "N", so IsGeneratedBasedOnResult then reads false.
					_reviewBaseData.RESULTGEN = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTGEN");
					_reviewBaseData.RESULTGEN = value ? "Y" : "N";
				}

				// Check the upper Min/Max value range and display result.  Didn't have range Min/Max value specified.

				if (bChanged)
				{
					InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
				}
			}
		}

		/// <summary>
		/// IsRelevantReview - Is this review relevant after completion of this review?  Flag is used with the Generated Based on Result Flag, that indicates if this review is relevant after this review is complete. Example is that 200 'Inspection 1 - Structural' may be required, with a result of 'Fail', generates another 200 'Inspection 2 - Structural.'  The 200 'Inspection 1 - Structural' is complete workflow, however this generated workflow is not considered complete, until the 200 'Inspection 2 - Structural' review is complete.  The Relevant Review Flag will be set to 'N' for the 200 'Inspection 1 - Structural' and the Generated Based on Result will be set to 'Y' and the result with be set to 'Pass' for the second generated 200 review.  This flag is defaulted to checked, unless it is a generated review.  Legacy value:  RELEVANTREVIEW
		/// </summary>
		/// <value>
		/// The property maps to the "RELEVANTREVIEW" column in the database.
		/// The datatype of the column is VARCHAR2(1).
		/// </value>
		public virtual bool IsRelevantReview
		{
			get
			{
				if (CanAutoLoad("RELEVANTREVIEW"))
				{
					LoadByKey();
				}
				return _reviewBaseData.RELEVANTREVIEW == "Y";
			}
			set
			{
				if (CanAutoLoad("RELEVANTREVIEW"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.RELEVANTREVIEW != ( value ? "Y" : "N" ))
				{
					_reviewBaseData.SetDirty("RELEVANTREVIEW");
					bChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("RELEVANTREVIEW");
					// An empty value stores "N", so IsRelevantReview then reads false.
					_reviewBaseData.RELEVANTREVIEW = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW = value ? "Y" : "N";
				}

				// Check the upper Min/Max value range and display result.  Didn't have range Min/Max value specified.

				if (bChanged)
				{
					InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
				}
			}
		}

		/// <summary>
		/// IsReviewStarted - Has the review been started?  Legacy value:  STARTED
		/// </summary>
		/// <value>
		/// The property maps to the "STARTED" column in the database.
		/// The datatype of the column is VARCHAR2(1).
		/// </value>
		public virtual bool IsReviewStarted
		{
			get
			{
				if (CanAutoLoad("STARTED"))
				{
					LoadByKey();
				}
				return _reviewBaseData.STARTED == "Y";
			}
			set
			{
				if (CanAutoLoad("STARTED"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.STARTED != ( value ? "Y" : "N" ))
				{
					_reviewBaseData.SetDirty("STARTED");
					bChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("STARTED");
					// An empty value stores "N", so IsReviewStarted then reads false.
					_reviewBaseData.STARTED = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTED");
					_reviewBaseData.STARTED = value ? "Y" : "N";
				}

				// Check the upper Min/Max value range and display result.  Didn't have range Min/Max value specified.

				if (bChanged)
				{
					InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
				}
			}
		}

		/// <summary>
		/// IssuedBy - Employee ID indicating who issued the review.  Child of EMPLOYEE.
		/// </summary>
		/// <value>
		/// The property maps to the "ISSBY" column in the database.
		/// The datatype of the column is VARCHAR2(12).
		/// </value>
		public virtual IEmployee IssuedBy
		{
			get 
			{ 
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// ISSBY follows the same single-space rule for an empty link as the other employee
				// links.
				if (_reviewBaseData.ISSBY == NullDefault.StringDefault)
				{
					_reviewBaseData.ISSBY = " ";
					_reviewBaseData.SetNotNull("ISSBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "IssuedBy", ref oComp, true);
				if (oResult[0].Code == 30 )
				{
					((IEmployeeBase)((IEmployee)oComp)).EmployeeID = _reviewBaseData.ISSBY;
				}
				else if (oComp != null)
				{
					_reviewBaseData.ISSBY = ((IEmployeeBase)((IEmployee)oComp)).EmployeeID;
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
				}
				return (IEmployee)oComp;
			}
			set
			{
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.ISSBY != NullDefault.StringDefault) || (value != null && _reviewBaseData.ISSBY != ((IEmployeeBase)(value)).EmployeeID))
				{
					_reviewBaseData.SetDirty("ISSBY");
					bChanged = true;
				}

				if (value == null || ((IEmployeeBase)(value)).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "IssuedBy");
					_reviewBaseData.ISSBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "IssuedBy", (IComponent)value);
					_reviewBaseData.ISSBY = ((IEmployeeBase)(value)).EmployeeID;
				}

				_reviewBaseData.SetNotNull("ISSBY");
				if (bChanged)
				{
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
				}
			}
		}

		/// <summary>
		/// IssuedDateTime - Date that the review was issued.
		/// </summary>
		/// <value>
		/// The property maps to the "ISSDTTM" column in the database.
		/// The datatype of the column is DATE.
		/// </value>
		public virtual DateTime IssuedDateTime
		{
			get
			{
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.ISSDTTM;
			}
			set
			{
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.ISSDTTM != value)
				{
					_reviewBaseData.SetDirty("ISSDTTM");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
				}
			}
		}

		/// <summary>
		/// LicenseApplication - Application related to the review.  Child of LICAPPL.
		/// </summary>
		/// <value>
		/// The property maps to the "APLICKEY" column in the database.
		/// The datatype of the column is NUMBER(10,0).
		/// This property has a default value of 1.
		/// </value>
		public virtual ILicenseApplication LicenseApplication
		{
			get 
			{ 
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// An unset application key is replaced with 1, matching the schema default for
				// APLICKEY, before the child is resolved.
				if (_reviewBaseData.APLICKEY == NullDefault.IntDefault)
				{
					_reviewBaseData.APLICKEY = 1;
					_reviewBaseData.SetNotNull("APLICKEY");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref oComp, true);
				if (oResult[0].Code == 30 )
				{
					((ILicenseApplicationBase)((ILicenseApplication)oComp)).LicenseKey = _reviewBaseData.APLICKEY;
				}
				else if (oComp != null)
				{
					_reviewBaseData.APLICKEY = ((ILicenseApplicationBase)((ILicenseApplication)oComp)).LicenseKey;
					InternalOnPropertyChanged("APLICKEY", _reviewBaseData.APLICKEY);
				}
				return (ILicenseApplication)oComp;
			}
			set
			{
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.APLICKEY != NullDefault.IntDefault) || (value != null && _reviewBaseData.APLICKEY != ((ILicenseApplicationBase)(value)).LicenseKey))
				{
					_reviewBaseData.SetDirty("APLICKEY");
					bChanged = true;
				}

				// A key of 0 is treated as no application; the link is removed and the key falls
				// back to 1 rather than to null.
				if (value == null || ((ILicenseApplicationBase)(value)).LicenseKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication");
					// Clearing stores 1, so an unlinked review still points at application key 1
					// and passes the IsNull check in CheckAllRequired.
					_reviewBaseData.APLICKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", (IComponent)value);
					_reviewBaseData.APLICKEY = ((ILicenseApplicationBase)(value)).LicenseKey;
				}

				_reviewBaseData.SetNotNull("APLICKEY");
				if (bChanged)
				{
					InternalOnPropertyChanged("APLICKEY", _reviewBaseData.APLICKEY);
				}
			}
		}

		/// <summary>
		/// Logs - Collection of all Logs in this Review..
		/// </summary>
		/// <value>
		/// This property holds a child collection of Logs.
		/// </value>
		public virtual ILogCollection Logs
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.CDR.BusinessLicense.LogCollection", "Logs", out oChild);
				// A newly created child collection (code 30) is given this review's key so that it
				// loads and saves the logs of this review.
				if (oResult[0].Code == 30)
				{
					((ILogCollectionBase)((ILogCollection)oChild)).Review = _reviewBaseData.APLICREVIEWKEY;
				}
				return (ILogCollection)oChild;
			}
		}

		/// <summary>
		/// ResultBy - Employee ID indicating who defined the review result.  Child of EMPLOYEE.
		/// </summary>
		/// <value>
		/// The property maps to the "RESULTBY" column in the database.
		/// The datatype of the column is VARCHAR2(12).
		/// </value>
		public virtual IEmployee ResultBy
		{
			get 
			{ 
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// RESULTBY uses the same single-space placeholder.
				if (_reviewBaseData.RESULTBY == NullDefault.StringDefault)
				{
					_reviewBaseData.RESULTBY = " ";
					_reviewBaseData.SetNotNull("RESULTBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "ResultBy", ref oComp, true);
				if (oResult[0].Code == 30 )
				{
					((IEmployeeBase)((IEmployee)oComp)).EmployeeID = _reviewBaseData.RESULTBY;
				}
				else if (oComp != null)
				{
					_reviewBaseData.RESULTBY = ((IEmployeeBase)((IEmployee)oComp)).EmployeeID;
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
				}
				return (IEmployee)oComp;
			}
			set
			{
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.RESULTBY != NullDefault.StringDefault) || (value != null && _reviewBaseData.RESULTBY != ((IEmployeeBase)(value)).EmployeeID))
				{
					_reviewBaseData.SetDirty("RESULTBY");
					bChanged = true;
				}

				if (value == null || ((IEmployeeBase)(value)).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResultBy");
					_reviewBaseData.RESULTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResultBy", (IComponent)value);
					_reviewBaseData.RESULTBY = ((IEmployeeBase)(value)).EmployeeID;
				}

				_reviewBaseData.SetNotNull("RESULTBY");
				if (bChanged)
				{
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
				}
			}
		}

		/// <summary>
		/// ResultDateTime - Date that the review result was defined.
		/// </summary>
		/// <value>
		/// The property maps to the "RESULTDTTM" column in the database.
		/// The datatype of the column is DATE.
		/// </value>
		public virtual DateTime ResultDateTime
		{
			get
			{
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.RESULTDTTM;
			}
			set
			{
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.RESULTDTTM != value)
				{
					_reviewBaseData.SetDirty("RESULTDTTM");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
				}
			}
		}

		/// <summary>
		/// ReviewAttachments - Collection of all ReviewAttachments in this Review..
		/// </summary>
		/// <value>
		/// This property holds a child collection of ReviewAttachments.
		/// </value>
		public virtual IReviewAttachmentCollection ReviewAttachments
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.CDR.BusinessLicense.ReviewAttachmentCollection", "ReviewAttachments", out oChild);
				// A new attachment collection (code 30) is scoped to this review's key.
				if (oResult[0].Code == 30)
				{
					((IReviewAttachmentCollectionBase)((IReviewAttachmentCollection)oChild)).Review = _reviewBaseData.APLICREVIEWKEY;
				}
				return (IReviewAttachmentCollection)oChild;
			}
		}

		/// <summary>
		/// ReviewDetails - Collection of all ReviewDetails in this Review..
		/// </summary>
		/// <value>
		/// This property holds a child collection of ReviewDetails.
		/// </value>
		public virtual IReviewDetailCollection ReviewDetails
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.CDR.BusinessLicense.ReviewDetailCollection", "ReviewDetails", out oChild);
				// A new detail collection (code 30) is scoped to this review's key.
				if (oResult[0].Code == 30)
				{
					((IReviewDetailCollectionBase)((IReviewDetailCollection)oChild)).Review = _reviewBaseData.APLICREVIEWKEY;
				}
				return (IReviewDetailCollection)oChild;
			}
		}

		/// <summary>
		/// ReviewKey - Unique Review Key.
		/// </summary>
		/// <value>
		/// The property maps to the "APLICREVIEWKEY" column in the database.
		/// This property holds the primary key value of the object.
		/// The datatype of the column is NUMBER(10,0).
		/// </value>
		public virtual int ReviewKey
		{
			// The key getter never auto-loads, since loading itself needs the key.
			get
			{
				return _reviewBaseData.APLICREVIEWKEY;
			}
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				// Changing the primary key invalidates the loaded state, so the next access
				// reloads the row under the new key instead of keeping the old row's values.
				if (_reviewBaseData.APLICREVIEWKEY != value)
				{
					_reviewBaseData.SetDirty("APLICREVIEWKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("APLICREVIEWKEY");
					_reviewBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("APLICREVIEWKEY");
					_reviewBaseData.APLICREVIEWKEY = value; // Didn't have range Min/Max value specified.
				}

				// The parent is notified only when the key actually changed, and before the
				// property-changed event, so a containing collection sees the new key before
				// listeners do.
				if (bNotify)
				{
					NotifyParent();
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("APLICREVIEWKEY", _reviewBaseData.APLICREVIEWKEY);
				}
			}
		}

		/// <summary>
		/// ReviewProblems - Collection of all ReviewProblems in this Review..
		/// </summary>
		/// <value>
		/// This property holds a child collection of ReviewProblems.
		/// </value>
		public virtual IReviewProblemCollection ReviewProblems
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.CDR.BusinessLicense.ReviewProblemCollection", "ReviewProblems", out oChild);
				// A new problem collection (code 30) is scoped to this review's key.
				if (oResult[0].Code == 30)
				{
					((IReviewProblemCollectionBase)((IReviewProblemCollection)oChild)).Review = _reviewBaseData.APLICREVIEWKEY;
				}
				return (IReviewProblemCollection)oChild;
			}
		}

		/// <summary>
		/// ReviewResult - Result of the review. Child of Review Result Code Value table.
		/// </summary>
		/// <value>
		/// The property maps to the "RESULT" column in the database.
		/// The datatype of the column is VARCHAR2(10).
		/// </value>
		public virtual IReviewResult ReviewResult
		{
			get 
			{ 
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// An empty result code becomes a single space before the lookup.
				if (_reviewBaseData.RESULT == NullDefault.StringDefault)
				{
					_reviewBaseData.RESULT = " ";
					_reviewBaseData.SetNotNull("RESULT");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.ReviewResult", "ReviewResult", ref oComp, true);
				if (oResult[0].Code == 30 )
				{
					((IComponentCode)((IReviewResult)oComp)).Code = _reviewBaseData.RESULT;
				}
				else if (oComp != null)
				{
					_reviewBaseData.RESULT = ((IComponentCode)((IReviewResult)oComp)).Code;
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
				}
				return (IReviewResult)oComp;
			}
			set
			{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.RESULT != NullDefault.StringDefault) || (value != null && _reviewBaseData.RESULT != ((IComponentCode)(value)).Code))
				{
					_reviewBaseData.SetDirty("RESULT");
					bChanged = true;
				}

				// An empty Code clears the result link and stores a single space.
				if (value == null || ((IComponentCode)(value)).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.ReviewResult", "ReviewResult");
					_reviewBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.ReviewResult", "ReviewResult", (IComponent)value);
					_reviewBaseData.RESULT = ((IComponentCode)(value)).Code;
				}

				_reviewBaseData.SetNotNull("RESULT");
				if (bChanged)
				{
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
				}
			}
		}

		/// <summary>
		/// ReviewType - Type of Review.  Child of
		/// the LICREVIEWTYPE Reference Table.
		/// </summary>
		/// <value>
		/// The property maps to the "APLICREVIEWTYPEKEY" column in the database.
		/// The datatype of the column is NUMBER(10,0).
		/// This property has a default value of 1.
		/// </value>
		public virtual IReviewType ReviewType
		{
			get 
			{ 
				if (CanAutoLoad("APLICREVIEWTYPEKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// An unset review type key becomes 1, the schema default for APLICREVIEWTYPEKEY,
				// before the child lookup.
				if (_reviewBaseData.APLICREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_reviewBaseData.APLICREVIEWTYPEKEY = 1;
					_reviewBaseData.SetNotNull("APLICREVIEWTYPEKEY");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", ref oComp, true);
				if (oResult[0].Code == 30 )
				{
					((IReviewTypeBase)((IReviewType)oComp)).ReviewTypeKey = _reviewBaseData.APLICREVIEWTYPEKEY;
				}
				else if (oComp != null)
				{
					_reviewBaseData.APLICREVIEWTYPEKEY = ((IReviewTypeBase)((IReviewType)oComp)).ReviewTypeKey;
					InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewBaseData.APLICREVIEWTYPEKEY);
				}
				return (IReviewType)oComp;
			}
			set
			{
				if (CanAutoLoad("APLICREVIEWTYPEKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.APLICREVIEWTYPEKEY != NullDefault.IntDefault) || (value != null && _reviewBaseData.APLICREVIEWTYPEKEY != ((IReviewTypeBase)(value)).ReviewTypeKey))
				{
					_reviewBaseData.SetDirty("APLICREVIEWTYPEKEY");
					bChanged = true;
				}

				// A ReviewTypeKey of 0 clears the link and resets the stored key to 1 instead of
				// null.
				if (value == null || ((IReviewTypeBase)(value)).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType");
					_reviewBaseData.APLICREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", (IComponent)value);
					_reviewBaseData.APLICREVIEWTYPEKEY = ((IReviewTypeBase)(value)).ReviewTypeKey;
				}

				_reviewBaseData.SetNotNull("APLICREVIEWTYPEKEY");
				if (bChanged)
				{
					InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewBaseData.APLICREVIEWTYPEKEY);
				}
			}
		}

		/// <summary>
		/// ReviewTypeNumber - Review Type Number identifies the permutation of the review.  If more than one of the same review is required, this attribute will identify the ordinal position of the review.  Example:  1st, 2nd, 3rd.  Legacy value:  TYPENO
		/// </summary>
		/// <value>
		/// The property maps to the "TYPENO" column in the database.
		/// The datatype of the column is NUMBER(10,0).
		/// </value>
		public virtual int ReviewTypeNumber
		{
			get
			{
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}
				return _reviewBaseData.TYPENO;
			}
			set
			{
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.TYPENO != value)
				{
					_reviewBaseData.SetDirty("TYPENO");
					bChanged = true;
				}

				// An empty type number is stored as the int null default and flagged null.
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("TYPENO");
					_reviewBaseData.TYPENO = NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("TYPENO");
					_reviewBaseData.TYPENO = value; // Didn't have range Min/Max value specified.
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
				}
			}
		}

		/// <summary>
		/// ScheduledBy - Employee ID indicating who scheduled the review.  Child of EMPLOYEE.
		/// </summary>
		/// <value>
		/// The property maps to the "SCHEDBY" column in the database.
		/// The datatype of the column is VARCHAR2(12).
		/// </value>
		public virtual IEmployee ScheduledBy
		{
			get 
			{ 
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// SCHEDBY uses the same single-space placeholder.
				if (_reviewBaseData.SCHEDBY == NullDefault.StringDefault)
				{
					_reviewBaseData.SCHEDBY = " ";
					_reviewBaseData.SetNotNull("SCHEDBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref oComp, true);
				if (oResult[0].Code == 30 )
				{
					((IEmployeeBase)((IEmployee)oComp)).EmployeeID = _reviewBaseData.SCHEDBY;
				}
				else if (oComp != null)
				{
					_reviewBaseData.SCHEDBY = ((IEmployeeBase)((IEmployee)oComp)).EmployeeID;
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
				}
				return (IEmployee)oComp;
			}
			set
			{
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.SCHEDBY != NullDefault.StringDefault) || (value != null && _reviewBaseData.SCHEDBY != ((IEmployeeBase)(value)).EmployeeID))
				{
					_reviewBaseData.SetDirty("SCHEDBY");
					bChanged = true;
				}

				if (value == null || ((IEmployeeBase)(value)).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
					_reviewBaseData.SCHEDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ScheduledBy", (IComponent)value);
					_reviewBaseData.SCHEDBY = ((IEmployeeBase)(value)).EmployeeID;
				}

				_reviewBaseData.SetNotNull("SCHEDBY");
				if (bChanged)
				{
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
				}
			}
		}

		/// <summary>
		/// ScheduledDateTime - Date that the review.was scheduled.
		/// </summary>
		/// <value>
		/// The property maps to the "SCHEDDTTM" column in the database.
		/// The datatype of the column is DATE.
		/// </value>
		public virtual DateTime ScheduledDateTime
		{
			get
			{
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.SCHEDDTTM;
			}
			set
			{
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.SCHEDDTTM != value)
				{
					_reviewBaseData.SetDirty("SCHEDDTTM");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
				}
			}
		}

		/// <summary>
		/// StartDateTime - Date that the Review was started.
		/// </summary>
		/// <value>
		/// The property maps to the "STARTDTTM" column in the database.
		/// The datatype of the column is DATE.
		/// </value>
		public virtual DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.STARTDTTM;
			}
			set
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_reviewBaseData.STARTDTTM != value)
				{
					_reviewBaseData.SetDirty("STARTDTTM");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
				}
			}
		}

		/// <summary>
		/// StartedBy - Employee ID indicating who started the review.  Child of EMPLOYEE.
		/// </summary>
		/// <value>
		/// The property maps to the "STARTBY" column in the database.
		/// The datatype of the column is VARCHAR2(12).
		/// </value>
		public virtual IEmployee StartedBy
		{
			get 
			{ 
				if (CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;
				// STARTBY uses the same single-space placeholder.
				if (_reviewBaseData.STARTBY == NullDefault.StringDefault)
				{
					_reviewBaseData.STARTBY = " ";
					_reviewBaseData.SetNotNull("STARTBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "StartedBy", ref oComp, true);
				if (oResult[0].Code == 30 )
				{
					((IEmployeeBase)((IEmployee)oComp)).EmployeeID = _reviewBaseData.STARTBY;
				}
				else if (oComp != null)
				{
					_reviewBaseData.STARTBY = ((IEmployeeBase)((IEmployee)oComp)).EmployeeID;
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
				}
				return (IEmployee)oComp;
			}
			set
			{
				if (CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if ((value == null && _reviewBaseData.STARTBY != NullDefault.StringDefault) || (value != null && _reviewBaseData.STARTBY != ((IEmployeeBase)(value)).EmployeeID))
				{
					_reviewBaseData.SetDirty("STARTBY");
					bChanged = true;
				}

				if (value == null || ((IEmployeeBase)(value)).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "StartedBy");
					_reviewBaseData.STARTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "StartedBy", (IComponent)value);
					_reviewBaseData.STARTBY = ((IEmployeeBase)(value)).EmployeeID;
				}

				_reviewBaseData.SetNotNull("STARTBY");
				if (bChanged)
				{
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
				}
			}
		}

		/// <summary>
		/// Gets the Underlying data definition for this class.
		/// </summary>
		/// <value>
		/// The property returns the Review.ZEQ_LICREVIEW data store with the data for the component.
		/// </value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicProperties)]
		public override IComponentData UnderlyingDataStore
		{
			// Returns the live data store, not a copy; writes through it skip the dirty tracking
			// and change events of the properties.
			[DebuggerStepThrough]
			get
			{
				return _reviewBaseData;
			}
		}

		#endregion

		/// <summary>
		/// Checks all required IDs are populated.
		/// </summary>
		/// <returns>
		/// A Result indicating whether all required properties are populated.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oMasterResult = Result.Success;

			// Base checks run first, and this class's errors are added to their result.
			oResult = base.CheckAllRequired();

			// Each read of LicenseApplication goes through the getter, which may auto-load the row
			// and resolve the child again; the value is not cached between these calls.
			if (LicenseApplication != null)
			{
				oMasterResult = LicenseApplication.CheckRequiredIDs();
			}

			// LicenseApplication is dereferenced here even when the null check above skipped the
			// lookup, so this line relies on the getter never returning null for a review.
			if (LicenseApplication == null || LicenseApplication.IsNullRec || IsNull("APLICKEY") || !oMasterResult.IsSuccess)
			{
				oResult = oResult.Add(oMasterResult);
				// The master result is appended before the required-field error, so callers see
				// the child's own failure first and then the review-level message.
				oResult = oResult.Add(new Result(4113000, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired","LicenseApplication","Review")));
			}
			// A missing review key is tolerated only while the component is in the AddingKeys
			// state, when the key has not been assigned yet.
			if (IsNull("APLICREVIEWKEY") && ComponentStatus != ComponentProcessStatus.AddingKeys)
			{
				oResult = oResult.Add(new Result(4113002, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired","ReviewKey","Review")));
			}
			// oMasterResult still holds the application's outcome here; if ReviewType is null it
			// is not refreshed, and a failed application result would also trigger the review-type
			// error below.
			if (ReviewType != null)
			{
				oMasterResult = ReviewType.CheckRequiredIDs();
			}

			// As with the application check, ReviewType is dereferenced without a null guard, so
			// the getter must always return a component here.
			if (ReviewType == null || ReviewType.IsNullRec || IsNull("APLICREVIEWTYPEKEY") || !oMasterResult.IsSuccess)
			{
				oResult = oResult.Add(oMasterResult);
				oResult = oResult.Add(new Result(4113003, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired","ReviewType","Review")));
			}
			return oResult;
		}

		/// <summary>
		/// Checks all foreign keys are in database.
		/// </summary>
		/// <returns>
		/// A Result indicating whether the foreign keys are in database.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oMasterResult = Result.Success;

			// Base child checks run first, and each link's errors are added in the order the links
			// are checked.
			oResult = base.CheckChildrenInDatabase();

			// Every child below follows the same three-way rule: a failed existence check adds an
			// error, a changed link to a loaded non-effective record adds error 2029, and
			// otherwise the link is re-assigned to itself.
			if (AssignedTo != null)
			{
				oMasterResult = AssignedTo.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113005, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","AssignedTo")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("ASSIGNTO") && !AssignedTo.IsEffective && AssignedTo.IsLoaded)
				{
					// The not-effective error applies only when ASSIGNTO changed in this edit and
					// the employee actually loaded, so existing links to records that are no
					// longer effective still pass.
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","AssignedTo")));
				}
				else
				{
					// Assigning the property to itself runs the setter, which re-links the child
					// and copies its EmployeeID back into ASSIGNTO after the record has been
					// confirmed to exist.
					AssignedTo = AssignedTo;
				}
			}
			if (CompletedBy != null)
			{
				oMasterResult = CompletedBy.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113006, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","CompletedBy")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("COMPBY") && !CompletedBy.IsEffective && CompletedBy.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","CompletedBy")));
				}
				else
				{
					CompletedBy = CompletedBy;
				}
			}
			if (Department != null)
			{
				oMasterResult = Department.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113007, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","Department")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("DEPT") && !Department.IsEffective && Department.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","Department")));
				}
				else
				{
					Department = Department;
				}
			}
			if (IssuedBy != null)
			{
				oMasterResult = IssuedBy.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113008, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","IssuedBy")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("ISSBY") && !IssuedBy.IsEffective && IssuedBy.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","IssuedBy")));
				}
				else
				{
					IssuedBy = IssuedBy;
				}
			}
			if (LicenseApplication != null)
			{
				oMasterResult = LicenseApplication.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113001, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","LicenseApplication")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("APLICKEY") && !LicenseApplication.IsEffective && LicenseApplication.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","LicenseApplication")));
				}
				else
				{
					LicenseApplication = LicenseApplication;
				}
			}
			if (ResultBy != null)
			{
				oMasterResult = ResultBy.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113010, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","ResultBy")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("RESULTBY") && !ResultBy.IsEffective && ResultBy.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","ResultBy")));
				}
				else
				{
					ResultBy = ResultBy;
				}
			}
			if (ReviewResult != null)
			{
				oMasterResult = ReviewResult.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113009, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","ReviewResult")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("RESULT") && !ReviewResult.IsEffective && ReviewResult.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","ReviewResult")));
				}
				else
				{
					ReviewResult = ReviewResult;
				}
			}
			if (ReviewType != null)
			{
				oMasterResult = ReviewType.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113004, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","ReviewType")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("APLICREVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","ReviewType")));
				}
				else
				{
					ReviewType = ReviewType;
				}
			}
			if (ScheduledBy != null)
			{
				oMasterResult = ScheduledBy.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					// This result code is a long literal, unlike the other codes in this method,
					// which are small integers.
					oResult = oResult.Add (new Result(470231372945745L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","ScheduledBy")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("SCHEDBY") && !ScheduledBy.IsEffective && ScheduledBy.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","ScheduledBy")));
				}
				else
				{
					ScheduledBy = ScheduledBy;
				}
			}
			if (StartedBy != null)
			{
				oMasterResult = StartedBy.CheckInDatabase();
				if (!oMasterResult.IsSuccess)
				{
					oResult = oResult.Add (new Result(4113011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord","StartedBy")));
					oResult = oResult.Add(oMasterResult);
				}
				else if (IsDirty("STARTBY") && !StartedBy.IsEffective && StartedBy.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective","StartedBy")));
				}
				else
				{
					StartedBy = StartedBy;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Returns the value of the the indexed property.
		/// </summary>
		/// <param name="name">This is the name of the property being requested.</param>
		/// <returns> This returns the data value for the specified property, or returns null if the property is not found.</returns>
		public override object GetDataValue(string name)
		{
			object oResult = null;

			// Lookup is case-insensitive because the name is upper-cased before the switch.
			switch (name.ToUpper())
			{
				case "ACTLTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.ACTLTM;
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.ADDDTTM;
					break;
				case "APLICKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.APLICKEY;
					break;
				// The primary key and COMMENTS_SEARCH are returned without auto-loading.
				case "APLICREVIEWKEY":
					oResult = _reviewBaseData.APLICREVIEWKEY;
					break;
				case "APLICREVIEWTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.APLICREVIEWTYPEKEY;
					break;
				case "ASSIGNED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.ASSIGNED;
					break;
				case "ASSIGNTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.ASSIGNTO;
					break;
				case "CMPTRGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.CMPTRGEN;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oResult = _reviewBaseData.COMMENTS_SEARCH;
					break;
				case "COMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.COMP;
					break;
				case "COMPBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.COMPBY;
					break;
				case "COMPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.COMPDTTM;
					break;
				case "DEPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.DEPT;
					break;
				case "ISSBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.ISSBY;
					break;
				case "ISSDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.ISSDTTM;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.MODDTTM;
					break;
				case "RELEVANTREVIEW":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.RELEVANTREVIEW;
					break;
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.RESULT;
					break;
				case "RESULTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.RESULTBY;
					break;
				case "RESULTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.RESULTDTTM;
					break;
				case "RESULTGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.RESULTGEN;
					break;
				case "SCHEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.SCHEDBY;
					break;
				case "SCHEDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.SCHEDDTTM;
					break;
				case "STARTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.STARTBY;
					break;
				case "STARTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.STARTDTTM;
					break;
				case "STARTED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.STARTED;
					break;
				case "SUSPDT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.SUSPDT;
					break;
				case "TYPENO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewBaseData.TYPENO;
					break;
				// Unknown names fall through to the base class, which may add columns from
				// inherited schema.
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets the value for a particular property of the data store.
		/// </summary>
		/// <remarks>
		///  Just like the Welririx.Core.BusinessInterface.Components.GetDataValue()
		///  function. Even though there is a specific property defined for this column,
		///  this interface does allow for access of the properties through a string name.
		/// </remarks>
		/// <param name="name">This is the name of the property being requested.</param>
		/// <param name="value">This is the object being passed to in to the property to be set.</param>
		/// <returns> This returns a result.Failure if the property does not have a type which 
		/// value supplied can be converted to or the property is not found.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ACTLTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// The value must already be exactly a double; a boxed int or a string such as
					// "1.5" is rejected with 28011, with no conversion.
					if (value is double)
					{
						if ((double)value != _reviewBaseData.ACTLTM)
						{
							_reviewBaseData.SetDirty("ACTLTM");
							_reviewBaseData.ACTLTM = (double)value;
							InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
						}
						// Whatever the outcome, an empty value keeps the value passed in and is
						// only flagged null; this differs from the typed properties, which replace
						// it with a null default.
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ACTLTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ACTLTM");
						}
					}
					else
					{
						// A value of the wrong type leaves the stored value and its null flag
						// unchanged, and only the error result is returned.
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Double",Convert.ToString(value)));
					}
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.ADDBY)
						{
							_reviewBaseData.SetDirty("ADDBY");
							_reviewBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewBaseData.ADDDTTM)
						{
							_reviewBaseData.SetDirty("ADDDTTM");
							_reviewBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "APLICKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Only a boxed Int32 is accepted; a long or a short of the same value fails
					// the type test.
					if (value is int)
					{
						if ((int)value != _reviewBaseData.APLICKEY)
						{
							_reviewBaseData.SetDirty("APLICKEY");
							_reviewBaseData.APLICKEY = (int)value;
							InternalOnPropertyChanged("APLICKEY", _reviewBaseData.APLICKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("APLICKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APLICKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				// Setting the key by name does not auto-load, and, like the ReviewKey setter, it
				// clears IsValid and IsLoaded and notifies the parent when the value differs.
				case "APLICREVIEWKEY":
					if (value is int)
					{
						if ((int)value != _reviewBaseData.APLICREVIEWKEY)
						{
							_reviewBaseData.SetDirty("APLICREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							// Unlike the ReviewKey property, an empty key keeps the value passed
							// in and is only flagged null; it is not replaced with the null
							// default.
							_reviewBaseData.APLICREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICREVIEWKEY", _reviewBaseData.APLICREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("APLICREVIEWKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APLICREVIEWKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "APLICREVIEWTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _reviewBaseData.APLICREVIEWTYPEKEY)
						{
							_reviewBaseData.SetDirty("APLICREVIEWTYPEKEY");
							_reviewBaseData.APLICREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewBaseData.APLICREVIEWTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("APLICREVIEWTYPEKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APLICREVIEWTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "ASSIGNED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Flag columns take the raw string here, so any text can be stored; only "Y"
					// later reads as true through the bool properties.
					if (value is string)
					{
						if ((string)value != _reviewBaseData.ASSIGNED)
						{
							_reviewBaseData.SetDirty("ASSIGNED");
							_reviewBaseData.ASSIGNED = (string)value;
							InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ASSIGNED");
						}
						else
						{
							_reviewBaseData.SetNotNull("ASSIGNED");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "ASSIGNTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.ASSIGNTO)
						{
							_reviewBaseData.SetDirty("ASSIGNTO");
							// Setting a link column by name stores only the ID string; the cached
							// child component is not replaced, unlike with the AssignedTo
							// property.
							_reviewBaseData.ASSIGNTO = (string)value;
							InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ASSIGNTO");
						}
						else
						{
							_reviewBaseData.SetNotNull("ASSIGNTO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "CMPTRGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.CMPTRGEN)
						{
							_reviewBaseData.SetDirty("CMPTRGEN");
							_reviewBaseData.CMPTRGEN = (string)value;
							InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("CMPTRGEN");
						}
						else
						{
							_reviewBaseData.SetNotNull("CMPTRGEN");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMMENTS)
						{
							_reviewBaseData.SetDirty("COMMENTS");
							_reviewBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				// COMMENTS_SEARCH has no auto-load and can only be set by name; it has no typed
				// property.
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMMENTS_SEARCH)
						{
							_reviewBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewBaseData.COMMENTS_SEARCH = (string)value;
							// The change event is raised under COMMENTS with the COMMENTS value,
							// not under COMMENTS_SEARCH.
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "COMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMP)
						{
							_reviewBaseData.SetDirty("COMP");
							_reviewBaseData.COMP = (string)value;
							InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMP");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMP");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "COMPBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMPBY)
						{
							_reviewBaseData.SetDirty("COMPBY");
							_reviewBaseData.COMPBY = (string)value;
							InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMPBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMPBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "COMPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.COMPDTTM)
						{
							_reviewBaseData.SetDirty("COMPDTTM");
							_reviewBaseData.COMPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMPDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMPDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "DEPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.DEPT)
						{
							_reviewBaseData.SetDirty("DEPT");
							_reviewBaseData.DEPT = (string)value;
							InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("DEPT");
						}
						else
						{
							_reviewBaseData.SetNotNull("DEPT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "ISSBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.ISSBY)
						{
							_reviewBaseData.SetDirty("ISSBY");
							_reviewBaseData.ISSBY = (string)value;
							InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ISSBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("ISSBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "ISSDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.ISSDTTM)
						{
							_reviewBaseData.SetDirty("ISSDTTM");
							_reviewBaseData.ISSDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ISSDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ISSDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.MODBY)
						{
							_reviewBaseData.SetDirty("MODBY");
							_reviewBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.MODDTTM)
						{
							_reviewBaseData.SetDirty("MODDTTM");
							_reviewBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "RELEVANTREVIEW":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.RELEVANTREVIEW)
						{
							_reviewBaseData.SetDirty("RELEVANTREVIEW");
							_reviewBaseData.RELEVANTREVIEW = (string)value;
							InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RELEVANTREVIEW");
						}
						else
						{
							_reviewBaseData.SetNotNull("RELEVANTREVIEW");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.RESULT)
						{
							_reviewBaseData.SetDirty("RESULT");
							_reviewBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RESULT");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "RESULTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.RESULTBY)
						{
							_reviewBaseData.SetDirty("RESULTBY");
							_reviewBaseData.RESULTBY = (string)value;
							InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RESULTBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "RESULTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.RESULTDTTM)
						{
							_reviewBaseData.SetDirty("RESULTDTTM");
							_reviewBaseData.RESULTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RESULTDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "RESULTGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.RESULTGEN)
						{
							_reviewBaseData.SetDirty("RESULTGEN");
							_reviewBaseData.RESULTGEN = (string)value;
							InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RESULTGEN");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTGEN");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "SCHEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.SCHEDBY)
						{
							_reviewBaseData.SetDirty("SCHEDBY");
							_reviewBaseData.SCHEDBY = (string)value;
							InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("SCHEDBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("SCHEDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "SCHEDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.SCHEDDTTM)
						{
							_reviewBaseData.SetDirty("SCHEDDTTM");
							_reviewBaseData.SCHEDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("SCHEDDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("SCHEDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "STARTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.STARTBY)
						{
							_reviewBaseData.SetDirty("STARTBY");
							_reviewBaseData.STARTBY = (string)value;
							InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("STARTBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "STARTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.STARTDTTM)
						{
							_reviewBaseData.SetDirty("STARTDTTM");
							_reviewBaseData.STARTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "STARTED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewBaseData.STARTED)
						{
							_reviewBaseData.SetDirty("STARTED");
							_reviewBaseData.STARTED = (string)value;
							InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("STARTED");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTED");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "SUSPDT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.SUSPDT)
						{
							_reviewBaseData.SetDirty("SUSPDT");
							_reviewBaseData.SUSPDT = (System.DateTime)value;
							InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("SUSPDT");
						}
						else
						{
							_reviewBaseData.SetNotNull("SUSPDT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "TYPENO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _reviewBaseData.TYPENO)
						{
							_reviewBaseData.SetDirty("TYPENO");
							_reviewBaseData.TYPENO = (int)value;
							InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
						}
						if (IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("TYPENO");
						}
						else
						{
							_reviewBaseData.SetNotNull("TYPENO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				// Names not handled here, for example columns of a derived class, are passed to
				// the base implementation.
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
	}//end Class ReviewBase
}//end namespace Welririx.CDR.BusinessLicense
