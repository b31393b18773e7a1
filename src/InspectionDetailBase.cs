using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Extensibility;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The base implementation of the InspectionDetail Component
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailBase : Welririx.Core.Business.Component, IInspectionDetailBase
	{
		#region Member Variables

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// This class is used for internal storage of all the Inspection Detail data.  It can be accessed via the 'Data' property on this class.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionDetailBaseData : Welririx.Core.Business.ComponentData<InspectionDetailBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APLICINSPDTLKEY;
			public int APLICINSPDTLTYPEKEY;
			public int APLICINSPKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// Constructor for the data storage of the nine columns.
			/// </summary>
			public InspectionDetailBaseData() : base(9)
			{
			}

			/// <summary>
			/// This function will return the index in an array of data storage for a particular column.
			/// </summary>
			/// <param name="name">The name of the column to look up.</param>
			/// <returns>The index of the value if found.  -1 if not found.</returns>
			public override int GetColumnIndex(string name)
			{
				int index;
				index = -1;
				switch (name.ToUpper())
				{ 
					case "ADDBY":
						index = 0;
						break; 
					case "ADDDTTM":
						index = 1;
						break; 
					case "APLICINSPDTLKEY":
						index = 2;
						break; 
					case "APLICINSPDTLTYPEKEY":
						index = 3;
						break; 
					case "APLICINSPKEY":
						index = 4;
						break; 
					case "COMMENTS":
						index = 5;
						break; 
					case "COMMENTS_SEARCH":
						index = 6;
						break; 
					case "MODBY":
						index = 7;
						break; 
					case "MODDTTM":
						index = 8;
						break; 
				}
				return index;
			}

			/// <summary>
			/// Copies all values from one instance to another instance of this class
			/// </summary>
			/// <param name="from">The source of the copy.</param>
			/// <param name="to">The destination in the copy.</param>
			protected override void Copy(InspectionDetailBaseData from, InspectionDetailBaseData to)
			{

				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICINSPDTLKEY = from.APLICINSPDTLKEY;
				to.APLICINSPDTLTYPEKEY = from.APLICINSPDTLTYPEKEY;
				to.APLICINSPKEY = from.APLICINSPKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		
		private InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBaseData();
		
		#endregion

		/// <summary>
		/// Constructor class for InspectionDetailBase.
		/// </summary>
		public InspectionDetailBase() : base()
		{
			this.m_sTableName = "LICINSPDETAIL";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APLICINSPDTLKEY"));	
			this.ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY","APLICINSPKEY","LICINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICINSPDTLTYPEKEY","APLICINSPDTLTYPEKEY","LICINSPDETAILTYPE"));
			SetDefaultValues();		
		}
		#region Serialization
		public InspectionDetailBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
		this.m_sTableName = "LICINSPDETAIL";
		this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APLICINSPDTLKEY"));	
		this.ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY","APLICINSPKEY","LICINSP"));
		this.ParentLinkages.Add(new DBParentLinkage("APLICINSPDTLTYPEKEY","APLICINSPDTLTYPEKEY","LICINSPDETAILTYPE"));
		SetDefaultValues();		
        }
		#endregion
		#region Properties
		#region Foreign Keys
		/// <summary>
		/// Gets/sets a InspectionDetailLogCollection value for a InspectionDetail by the APLICINSPDTLKEY column.
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.IInspectionDetailLogCollection FK_LICINSPDETAILLOG_DTLKEY
		{
			get
			{
				IComponent theObject;
				Welririx.Core.Result result = base.GetChild("Welririx.CDR.BusinessLicense.InspectionDetailLogCollection", "FK_LICINSPDETAILLOG_DTLKEY", out theObject); 
				if (result[0].Code == 30)
					((Welririx.CDR.BusinessLicense.IInspectionDetailLogCollectionBase)theObject).InspectionDetail = _inspectionDetailBaseData.APLICINSPDTLKEY;
				return (Welririx.CDR.BusinessLicense.IInspectionDetailLogCollection)theObject;
			}
		}
		
		/// <summary>
		/// Gets/sets an Inspection value for a InspectionDetail by the APLICINSPKEY column.
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.IInspection Inspection
		{
			get 
			{
				if(CanAutoLoad("APLICINSPKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result result = null;
				IComponent  theObject = null;
				if (this._inspectionDetailBaseData.APLICINSPKEY == NullDefault.IntDefault)
				{
					this._inspectionDetailBaseData.APLICINSPKEY = 1;
				
					this._inspectionDetailBaseData.SetNotNull("APLICINSPKEY");
				}
				result = base.GetChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection", ref theObject, true);
				if (result[0].Code == 30)
					((Welririx.CDR.BusinessLicense.IInspectionBase)theObject).InspectionKey = _inspectionDetailBaseData.APLICINSPKEY;
				else if(theObject != null)
				{
					_inspectionDetailBaseData.APLICINSPKEY = ((Welririx.CDR.BusinessLicense.IInspectionBase)theObject).InspectionKey;
					this.InternalOnPropertyChanged("APLICINSPKEY", _inspectionDetailBaseData.APLICINSPKEY);				
				}
				return (Welririx.CDR.BusinessLicense.IInspection)theObject;
			}
			set
			{
				if (CanAutoLoad("APLICINSPKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if ((value == null && this._inspectionDetailBaseData.APLICINSPKEY != NullDefault.IntDefault) || (value != null && this._inspectionDetailBaseData.APLICINSPKEY != ((Welririx.CDR.BusinessLicense.IInspectionBase)value).InspectionKey))
				{
					this._inspectionDetailBaseData.SetDirty("APLICINSPKEY");
					changed = true;
				}
				if(value == null || ((Welririx.CDR.BusinessLicense.IInspectionBase)value).InspectionKey == 0)
				{
					base.RemoveChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection");
					this._inspectionDetailBaseData.APLICINSPKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection", value);
					_inspectionDetailBaseData.APLICINSPKEY = ((Welririx.CDR.BusinessLicense.IInspectionBase)value).InspectionKey;
				}

				this._inspectionDetailBaseData.SetNotNull("APLICINSPKEY");				
				if(changed) 				
					InternalOnPropertyChanged("APLICINSPKEY", this._inspectionDetailBaseData.APLICINSPKEY);				
			}
		}
		
		/// <summary>
		/// Gets/sets an InspectionDetailType value for a InspectionDetail by the APLICINSPDTLTYPEKEY column.
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.IInspectionDetailType InspectionDetailType
		{
			get 
			{
				if(CanAutoLoad("APLICINSPDTLTYPEKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result result = null;
				IComponent  theObject = null;
				if (this._inspectionDetailBaseData.APLICINSPDTLTYPEKEY == NullDefault.IntDefault)
				{
					this._inspectionDetailBaseData.APLICINSPDTLTYPEKEY = 1;
				
					this._inspectionDetailBaseData.SetNotNull("APLICINSPDTLTYPEKEY");
				}
				result = base.GetChild("Welririx.CDR.BusinessLicense.InspectionDetailType", "InspectionDetailType", ref theObject, true );
				if (result[0].Code == 30)
					((Welririx.CDR.BusinessLicense.IInspectionDetailTypeBase)theObject).InspectionDetailTypeKey = _inspectionDetailBaseData.APLICINSPDTLTYPEKEY;
				else if(theObject != null)
				{
					_inspectionDetailBaseData.APLICINSPDTLTYPEKEY = ((Welririx.CDR.BusinessLicense.IInspectionDetailTypeBase)theObject).InspectionDetailTypeKey;
					this.InternalOnPropertyChanged("APLICINSPDTLTYPEKEY", _inspectionDetailBaseData.APLICINSPDTLTYPEKEY);				
				}
				return (Welririx.CDR.BusinessLicense.IInspectionDetailType)theObject;
			}
			set
			{
				if (CanAutoLoad("APLICINSPDTLTYPEKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if ((value == null && this._inspectionDetailBaseData.APLICINSPDTLTYPEKEY != NullDefault.IntDefault) || (value != null && this._inspectionDetailBaseData.APLICINSPDTLTYPEKEY != ((Welririx.CDR.BusinessLicense.IInspectionDetailTypeBase)value).InspectionDetailTypeKey))
				{
					this._inspectionDetailBaseData.SetDirty("APLICINSPDTLTYPEKEY");
					changed = true;
				}
				if(value == null || ((Welririx.CDR.BusinessLicense.IInspectionDetailTypeBase)value).InspectionDetailTypeKey == 0)
				{
					base.RemoveChild("Welririx.CDR.BusinessLicense.InspectionDetailType", "InspectionDetailType");
					this._inspectionDetailBaseData.APLICINSPDTLTYPEKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.BusinessLicense.InspectionDetailType", "InspectionDetailType", value);
					_inspectionDetailBaseData.APLICINSPDTLTYPEKEY = ((Welririx.CDR.BusinessLicense.IInspectionDetailTypeBase)value).InspectionDetailTypeKey;
				}

				this._inspectionDetailBaseData.SetNotNull("APLICINSPDTLTYPEKEY");				
				if(changed) 				
					InternalOnPropertyChanged("APLICINSPDTLTYPEKEY", this._inspectionDetailBaseData.APLICINSPDTLTYPEKEY);				
			}
		}
		#endregion // End of Foreign Keys

		/// <summary>
		/// Gets/sets a string value for a InspectionDetail by the COMMENTS column.
		/// </summary>
		public virtual System.String Comments
		{
			get 
			{
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _inspectionDetailBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (this._inspectionDetailBaseData.COMMENTS != value)
				{
					this._inspectionDetailBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._inspectionDetailBaseData.SetNull("COMMENTS");
					this._inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._inspectionDetailBaseData.SetNotNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = value;
				}

				
				if(changed) 				
					InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);				
			}
		}
		
		/// <summary>
		/// Gets/sets a int value for a InspectionDetail by the APLICINSPDTLKEY column. Auto-Generated.
		/// </summary>
		public virtual System.Int32 InspectionDetailKey
		{
			get 
			{
				//No dependencies to load before getting this value
				return _inspectionDetailBaseData.APLICINSPDTLKEY;
			}
			set
			{
				//No dependencies to load before setting this value
				bool notifyParent = false;
				bool changed = false;
				
				if (this._inspectionDetailBaseData.APLICINSPDTLKEY != value)
				{
					this._inspectionDetailBaseData.SetDirty("APLICINSPDTLKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
					notifyParent = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._inspectionDetailBaseData.SetNull("APLICINSPDTLKEY");
					this._inspectionDetailBaseData.APLICINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					this._inspectionDetailBaseData.SetNotNull("APLICINSPDTLKEY");
					_inspectionDetailBaseData.APLICINSPDTLKEY = value;
				}

				if(notifyParent) 				
					this.NotifyParent();
				
				if(changed) 				
					InternalOnPropertyChanged("APLICINSPDTLKEY", _inspectionDetailBaseData.APLICINSPDTLKEY);				
			}
		}
		
		/// <summary>
		/// System License Code
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}
		
		/// <summary>
		/// The structure containing this business component's data members.  This 
		/// is primarily used for serialization into the UserContext.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.AssemblyVisible )]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _inspectionDetailBaseData;
			}
		}
		#endregion
		#region Methods
		#region Methods::Protected
		/// <summary>
		/// This method evaluates all required fields with the assumption that
		/// load by key has been attempted.
		/// </summary>
		/// <returns>
		/// The result indicating if the operation was successful or not.
		/// </returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			// initialize result object to return
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;
			Welririx.Core.Result internalResults = Result.Success;

			// override behavior requires call to base method
			theResult = base.CheckAllRequired();

			//Check the required FK "Inspection" which is a one-to-one widget
			if(this.Inspection != null)
				internalResults = this.Inspection.CheckRequiredIDs();

			if(this.Inspection == null || this.Inspection.IsNullRec || this.IsNull("APLICINSPKEY") || internalResults.IsSuccess == false)
			{
				theResult = theResult.Add(internalResults);
				theResult = theResult.Add(new Result(4107001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] { "Inspection", "InspectionDetail" })));
			}
			return theResult;
		}
		/// <summary>
		/// This method checks to make sure all of the dependents within the database
		/// exist and are effective based on the owner's effective date.  If not, an
		/// error will be returned.
		/// </summary>
		/// <returns>
		/// The result indicating if the operation was successful or not.
		/// </returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			// initialize result object to return
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;
			Welririx.Core.Result internalResults = Result.Success;
			
			// override behavior requires call to base method
			theResult = base.CheckChildrenInDatabase();
			
			//Check the FK for the Inspection which is a one-to-one widget
			if(this.Inspection != null)
			{
				internalResults = this.Inspection.CheckInDatabase();
				if(!internalResults.IsSuccess)
				{
					theResult = theResult.Add(new Result(4107002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Inspection"})));
					theResult = theResult.Add(internalResults);
				}
				else if (this.IsDirty("APLICINSPKEY") && !this.Inspection.IsEffective && ((IReadOnlyComponent)this.Inspection).IsLoaded)
				{
					theResult = theResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Inspection"})));
				}
				else
				{
					this.Inspection = this.Inspection;
				}	
			}

			//Check the FK for the InspectionDetailType which is a one-to-one widget
			if(this.InspectionDetailType != null)
			{
				internalResults = this.InspectionDetailType.CheckInDatabase();
				if(!internalResults.IsSuccess)
				{
					theResult = theResult.Add(new Result(4107000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionDetailType"})));
					theResult = theResult.Add(internalResults);
				}
				else if (this.IsDirty("APLICINSPDTLTYPEKEY") && !this.InspectionDetailType.IsEffective && ((IReadOnlyComponent)this.InspectionDetailType).IsLoaded)
				{
					theResult = theResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionDetailType"})));
				}
				else
				{
					this.InspectionDetailType = this.InspectionDetailType;
				}	
			}

			return theResult;
		}
		#endregion // End of Methods - Protected		
		#region Methods::Public
		/// <summary>
		/// Gets a value based on the name of the value being requested.
		/// If the data value class doesn't contain the name, the base 
		/// class is asked for it.
		/// </summary>
		/// <param name="name">The name of the value to return.</param>
		/// <returns>The requested value.</returns>
		public override object GetDataValue(string name)
		{
			object theValue = null;
			switch (name.ToUpper())
			{ 
				case "ADDBY":					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _inspectionDetailBaseData.ADDBY;
					return theValue;
				case "ADDDTTM":					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _inspectionDetailBaseData.ADDDTTM;
					return theValue;
				case "APLICINSPDTLKEY":
					theValue = _inspectionDetailBaseData.APLICINSPDTLKEY;
					return theValue;
				case "APLICINSPDTLTYPEKEY":					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _inspectionDetailBaseData.APLICINSPDTLTYPEKEY;
					return theValue;
				case "APLICINSPKEY":					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _inspectionDetailBaseData.APLICINSPKEY;
					return theValue;				
				case "COMMENTS":					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _inspectionDetailBaseData.COMMENTS;
					return theValue;
				case "COMMENTS_SEARCH":					
					theValue = _inspectionDetailBaseData.COMMENTS_SEARCH;
					return theValue;
				case "MODBY":					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _inspectionDetailBaseData.MODBY;
					return theValue;
				case "MODDTTM":					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theValue = _inspectionDetailBaseData.MODDTTM;
					return theValue;
				default:
					theValue = base.GetDataValue(name);
				    return theValue;
			}
			
		}
		/// <summary>
		/// This is used by the MetaModel introspection to allow external programs to access the FK relationships
		/// </summary>		
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;
			if (((Welririx.Core.ResourcePool)oFKRelationships).ContainsKey("FK_LICINSPDETAIL_INSPECTION1") != true)
			{
				Welririx.Core.Data.CRelation theNewRelation = new Welririx.Core.Data.CRelation();
				theNewRelation.Name = "FK_LICINSPDETAIL_INSPECTION";
				theNewRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPDETAIL";
				theNewRelation.FromKey = "APLICINSPKEY";
				theNewRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICINSP";
				theNewRelation.ToKey = "APLICINSPKEY";
				theNewRelation.CommonID = "InspectionDetails";
				((Welririx.Core.ResourcePool)oFKRelationships).Add("FK_LICINSPDETAIL_INSPECTION1", theNewRelation);
			}
			
			if (((Welririx.Core.ResourcePool)oFKRelationships).ContainsKey("FK_LICINSPDETAIL_DETAILTYPE1") != true)
			{
				Welririx.Core.Data.CRelation theNewRelation = new Welririx.Core.Data.CRelation();
				theNewRelation.Name = "FK_LICINSPDETAIL_DETAILTYPE";
				theNewRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPDETAIL";
				theNewRelation.FromKey = "APLICINSPDTLTYPEKEY";
				theNewRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPDETAILTYPE";
				theNewRelation.ToKey = "APLICINSPDTLTYPEKEY";
				theNewRelation.CommonID = "InspectionDetails";
				((Welririx.Core.ResourcePool)oFKRelationships).Add("FK_LICINSPDETAIL_DETAILTYPE1", theNewRelation);
			}
			
			return theResult;
		}		
		/// <summary>
		/// This is used by the API to produce external interface views of this component
		/// </summary>		
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result theResult = Result.Success;	
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "LICINSPDETAIL";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "InspectionDetail";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.InspectionDetail";
						oTable.TableType = Welririx.Core.Data.TableType.UserMaintainable;
						Welririx.Core.Data.SchemaColumn theColumn;
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "ADDBY";
						theColumn.CommonID = "AddedBy";
						theColumn.DataType = "V";
						theColumn.ParentObject = oTable;
						theColumn.Length = 30;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "";
						theColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", theColumn);
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "ADDDTTM";
						theColumn.CommonID = "AddedDateTime";
						theColumn.DataType = "T";
						theColumn.ParentObject = oTable;
						theColumn.Length = 0;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "GETDATE()";
						theColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", theColumn);
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "COMMENTS";
						theColumn.CommonID = "Comments";
						theColumn.DataType = "L";
						theColumn.ParentObject = oTable;
						theColumn.Length = 0;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "";
						theColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", theColumn);
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "COMMENTS_SEARCH";
						theColumn.CommonID = "";
						theColumn.DataType = "V";
						theColumn.ParentObject = oTable;
						theColumn.Length = 2000;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "";
						theColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", theColumn);
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "APLICINSPKEY";
						theColumn.CommonID = "Inspection";
						theColumn.DataType = "I";
						theColumn.ParentObject = oTable;
						theColumn.Length = 0;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "1";
						theColumn.HasCheckConstraint = false;
						theColumn.FKey = "CDR.BusinessLicense.LICINSP";
						theColumn.FKeyAsCommonID = "CDR.BusinessLicense.Inspection";
						theColumn.FKeyColName = "APLICINSPKEY";
						oTable.Columns.Add("APLICINSPKEY", theColumn);
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "APLICINSPDTLKEY";
						theColumn.CommonID = "InspectionDetailKey";
						theColumn.DataType = "I";
						theColumn.ParentObject = oTable;
						theColumn.Length = 0;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "";
						theColumn.HasCheckConstraint = false;
						theColumn.Key = "PRIMARY";
						theColumn.RefTable = "ZEQ_LICINSPDETAIL";
						oTable.PrimaryKeyColl.Add("APLICINSPDTLKEY");
						oTable.Columns.Add("APLICINSPDTLKEY", theColumn);
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "APLICINSPDTLTYPEKEY";
						theColumn.CommonID = "InspectionDetailType";
						theColumn.DataType = "I";
						theColumn.ParentObject = oTable;
						theColumn.Length = 0;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "1";
						theColumn.HasCheckConstraint = false;
						theColumn.FKey = "CDR.BusinessLicense.LICINSPDETAILTYPE";
						theColumn.FKeyAsCommonID = "CDR.BusinessLicense.InspectionDetailType";
						theColumn.FKeyColName = "APLICINSPDTLTYPEKEY";
						oTable.Columns.Add("APLICINSPDTLTYPEKEY", theColumn);
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "MODBY";
						theColumn.CommonID = "LastModifiedBy";
						theColumn.DataType = "V";
						theColumn.ParentObject = oTable;
						theColumn.Length = 30;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "";
						theColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", theColumn);
						theColumn = new Welririx.Core.Data.SchemaColumn();
						theColumn.Name = "MODDTTM";
						theColumn.CommonID = "LastModifiedDateTime";
						theColumn.DataType = "T";
						theColumn.ParentObject = oTable;
						theColumn.Length = 0;
						theColumn.UseSearchOrder = 0;
						theColumn.ShowSearchOrder = 0;
						theColumn.DefaultValue = "";
						theColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", theColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return theResult;	
		}
		/// <summary>
		/// Gets the moniker ('ProductFamily.ComponentName') of a component based
		/// on the component indicated by a child collection.  Used to translate
		/// a child collection into a component moniker.
		/// </summary>
		/// <param name="sFKCommonID">The FK_CommonID attribute of the child collection
		/// in the schema.</param>
		/// <returns>The moniker of the component found or null if a match is not
		/// found.</returns>		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FK_LICINSPDETAILLOG_DTLKEY") == 0)
			{
				return "CDR.BusinessLicense.InspectionDetailLog";
			}
				
			return null;
		}
		/// <summary>
		/// Gets the schema table containing the 
		/// meta data for this object.
		/// </summary>
		/// <param name="oTable">The schema table to return.</param>
		/// <returns>
		/// The result indicating if the operation was successful or not.
		/// </returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;
			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
			{
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}
		/// <summary>
		/// Sets a value based on the name of the value being set.
		/// </summary>
		/// <param name="name">The name of the value to set.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>
		/// The result indicating if the operation was successful or not.
		/// </returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result theResult = Result.Success;
			switch (name.ToUpper())
			{ 
				case "ADDBY":						
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if(value is string)
					{
						if ((string)value != this._inspectionDetailBaseData.ADDBY)
						{
							this._inspectionDetailBaseData.SetDirty("ADDBY");
							_inspectionDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionDetailBaseData.ADDBY);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":						
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if(value is System.DateTime)
					{
						if ((DateTime)value != this._inspectionDetailBaseData.ADDDTTM)
						{
							this._inspectionDetailBaseData.SetDirty("ADDDTTM");
							_inspectionDetailBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionDetailBaseData.ADDDTTM);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APLICINSPDTLKEY":
					//No dependencies to load before setting this value
					if(value is System.Int32)
					{
						if ((int)value != this._inspectionDetailBaseData.APLICINSPDTLKEY)
						{
							this._inspectionDetailBaseData.SetDirty("APLICINSPDTLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionDetailBaseData.APLICINSPDTLKEY = (int)value;
							this.NotifyParent();				
							InternalOnPropertyChanged("APLICINSPDTLKEY", _inspectionDetailBaseData.APLICINSPDTLKEY);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("APLICINSPDTLKEY");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("APLICINSPDTLKEY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICINSPDTLTYPEKEY":						
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if(value is int)
					{
						if ((int)value != this._inspectionDetailBaseData.APLICINSPDTLTYPEKEY)
						{
							this._inspectionDetailBaseData.SetDirty("APLICINSPDTLTYPEKEY");
							_inspectionDetailBaseData.APLICINSPDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICINSPDTLTYPEKEY", _inspectionDetailBaseData.APLICINSPDTLTYPEKEY);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("APLICINSPDTLTYPEKEY");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("APLICINSPDTLTYPEKEY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICINSPKEY":						
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if(value is int)
					{
						if ((int)value != this._inspectionDetailBaseData.APLICINSPKEY)
						{
							this._inspectionDetailBaseData.SetDirty("APLICINSPKEY");
							_inspectionDetailBaseData.APLICINSPKEY = (int)value;
							InternalOnPropertyChanged("APLICINSPKEY", _inspectionDetailBaseData.APLICINSPKEY);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("APLICINSPKEY");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("APLICINSPKEY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":		
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if(value is string)
					{
						if ((string)value != this._inspectionDetailBaseData.COMMENTS)
						{
							this._inspectionDetailBaseData.SetDirty("COMMENTS");
							_inspectionDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":					
					if(value is string)
					{
						if ((string)value != this._inspectionDetailBaseData.COMMENTS_SEARCH)
						{
							this._inspectionDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":						
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if(value is string)
					{
						if ((string)value != this._inspectionDetailBaseData.MODBY)
						{
							this._inspectionDetailBaseData.SetDirty("MODBY");
							_inspectionDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionDetailBaseData.MODBY);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("MODBY");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":						
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if(value is System.DateTime)
					{
						if ((DateTime)value != this._inspectionDetailBaseData.MODDTTM)
						{
							this._inspectionDetailBaseData.SetDirty("MODDTTM");
							_inspectionDetailBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionDetailBaseData.MODDTTM);				
						}
						if(Component.IsEmptyValue(value))
						{
							this._inspectionDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._inspectionDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}
		/// <summary>
		/// This method will set all of the class level variables to the default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			this._inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._inspectionDetailBaseData.APLICINSPDTLKEY = NullDefault.IntDefault;
			this._inspectionDetailBaseData.APLICINSPDTLTYPEKEY = NullDefault.IntDefault;
			this._inspectionDetailBaseData.APLICINSPKEY = NullDefault.IntDefault;
			this._inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			this._inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			this._inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion // End of Methods - Public
		#endregion // End of Methods
	}
}
