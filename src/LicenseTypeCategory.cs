using System;
using System.Resources;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseTypeCategoryBase : Welririx.Core.Business.Component, ILicenseTypeCategoryBase
	{
		#region Private Instance Fields

		protected static SchemaTable m_SchemaTable;

		private LicenseTypeCategoryBaseData _licenseTypeCategoryBaseData = new LicenseTypeCategoryBaseData();

		#endregion Private Instance Fields

		#region Constructors

        public LicenseTypeCategoryBase()
        {
            m_sTableName = "LICTYPECAT";

            KeyColumns.Add(new DBRef(m_sTableName, "APLICTYPECATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
            IDColumns.Add(new DBRef(m_sTableName, "PARENT"));

            SetDefaultValues();
        }

        public LicenseTypeCategoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "LICTYPECAT";

            KeyColumns.Add(new DBRef(m_sTableName, "APLICTYPECATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
            IDColumns.Add(new DBRef(m_sTableName, "PARENT"));

            SetDefaultValues();
        }

		#endregion Constructors

        #region Public Instance Properties

		public virtual string CategoryName
        {
            get
            {
				if (CanAutoLoad("CATNAME"))
					LoadByKey();
                return _licenseTypeCategoryBaseData.CATNAME;
            }
            set
            {
				if (CanAutoLoad("CATNAME"))
					LoadByKey();

                bool firePropertyChanged = false;
                if (_licenseTypeCategoryBaseData.CATNAME != value)
                {
                    _licenseTypeCategoryBaseData.SetDirty("CATNAME");
                    firePropertyChanged = true;
                    IsValid = false;

                    if (IsEmptyValue(value))
						LicenseTypeCategoryKey = NullDefault.IntDefault;
                }
        
                if (IsEmptyValue(value))
                {
                    _licenseTypeCategoryBaseData.SetNull("CATNAME");
                    _licenseTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeCategoryBaseData.SetNotNull("CATNAME");
                    _licenseTypeCategoryBaseData.CATNAME = value;
                }

                if (firePropertyChanged)
                    InternalOnPropertyChanged("CATNAME", _licenseTypeCategoryBaseData.CATNAME);
            }
        }

		public virtual int LicenseTypeCategoryKey
        {
            get
            {
                return _licenseTypeCategoryBaseData.APLICTYPECATKEY;
            }
            set
            {
                bool firePropertyChanged = false;
                bool bPrimaryKeyReset = false;

                if (_licenseTypeCategoryBaseData.APLICTYPECATKEY != value)
                {
                    _licenseTypeCategoryBaseData.SetDirty("APLICTYPECATKEY");
                    firePropertyChanged = true;
                    IsValid = false;

                    IsLoaded = false;
                    bPrimaryKeyReset = true;
                }

                if (IsEmptyValue(value))
                {
                    _licenseTypeCategoryBaseData.SetNull("APLICTYPECATKEY");
                    _licenseTypeCategoryBaseData.APLICTYPECATKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeCategoryBaseData.SetNotNull("APLICTYPECATKEY");
                    _licenseTypeCategoryBaseData.APLICTYPECATKEY = value;
                }

                if (bPrimaryKeyReset)
                    NotifyParent();
                if (firePropertyChanged)
                    InternalOnPropertyChanged("APLICTYPECATKEY", _licenseTypeCategoryBaseData.APLICTYPECATKEY);
            }
        }

		public virtual ILicenseTypeCategory ParentCategory
        {
            get
            {
				if (CanAutoLoad("PARENT"))
					LoadByKey();
		
                Result valueResult = null;
                IComponent value = null;

                if (_licenseTypeCategoryBaseData.PARENT == NullDefault.IntDefault)
                {
					_licenseTypeCategoryBaseData.PARENT = 1;
					_licenseTypeCategoryBaseData.SetNotNull("PARENT");
                }

                valueResult = GetChild("Welririx.CDR.BusinessLicense.LicenseTypeCategory", "ParentCategory", ref value, true);
                
				if (valueResult[0].Code == 30L)	// has a value, however not loaded
                    ((ILicenseTypeCategoryBase)value).LicenseTypeCategoryKey = _licenseTypeCategoryBaseData.PARENT; 
                else if (value != null)	// is loaded or result code is OK.
                {
                	_licenseTypeCategoryBaseData.PARENT = ((ILicenseTypeCategoryBase)value).LicenseTypeCategoryKey;
                	InternalOnPropertyChanged("PARENT", _licenseTypeCategoryBaseData.PARENT);
                }
                
				return ((ILicenseTypeCategory)(value));
            }
            set
            {
				if (CanAutoLoad("PARENT"))
					LoadByKey();

                bool firePropertyChanged = false;
        
                if (((value == null) && (_licenseTypeCategoryBaseData.PARENT != NullDefault.IntDefault)) || ((value != null) && (_licenseTypeCategoryBaseData.PARENT != ((ILicenseTypeCategoryBase)(value)).LicenseTypeCategoryKey)))
                {
                    _licenseTypeCategoryBaseData.SetDirty("PARENT");
                    firePropertyChanged = true;
                    IsValid = false;

                    if (IsEmptyValue(value))
						LicenseTypeCategoryKey = NullDefault.IntDefault;
                }

                if (value == null ||  ((ILicenseTypeCategoryBase)(value)).LicenseTypeCategoryKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseTypeCategory", "ParentCategory");
					_licenseTypeCategoryBaseData.PARENT = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseTypeCategory", "ParentCategory", value);
                    _licenseTypeCategoryBaseData.PARENT = ((ILicenseTypeCategoryBase)(value)).LicenseTypeCategoryKey;
                }
                _licenseTypeCategoryBaseData.SetNotNull("PARENT");

                if (firePropertyChanged)
                    InternalOnPropertyChanged("PARENT", _licenseTypeCategoryBaseData.PARENT);
            }
		}


        public override string SystemLicense
        {
            get
            {

				return "CDR Licensing";
            }
        }

    	/// <summary>
    	/// A reference to the object that this component is using to store its data.  
    	/// </summary>
    	/// <docs>dcgn_bl_pbl_principles_on_sharing_data</docs>		
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientReadOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _licenseTypeCategoryBaseData; }
        }



		#endregion Public Instance Properties

		#region Protected Instance Methods

		protected override Result CheckAllRequired()
		{
			Result	allRequiredResult	= Result.Success;
			Result	valueRequiredResult	= Result.Success;
			
			allRequiredResult = base.CheckAllRequired();


            if (IsNull("CATNAME"))
            {
				allRequiredResult = allRequiredResult.Add(new Result(4063001L,
                    ResultSeverity.Critical,
                    LoadLocalString("Component_ErrorRequired", "CategoryName", "LicenseTypeCategory")));
            }

            if (IsNull("APLICTYPECATKEY") && ComponentStatus != ComponentProcessStatus.AlternativeAdd)
            {
				allRequiredResult = allRequiredResult.Add(new Result(4063000L,
                    ResultSeverity.Critical,
                    LoadLocalString("Component_ErrorRequired", "LicenseTypeCategoryKey", "LicenseTypeCategory")));
            }


			return allRequiredResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result	checkChildrenResult	= Result.Success;
			Result	childResult	= Result.Success;
			
			checkChildrenResult = base.CheckChildrenInDatabase();


            if (ParentCategory != null)
            {
                childResult = ParentCategory.CheckInDatabase();
                if (! childResult.IsSuccess)
                {
					checkChildrenResult = checkChildrenResult.Add(new Result(4063002L,
                        ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorInvalidRecord", "ParentCategory")));
					checkChildrenResult = checkChildrenResult.Add(childResult);
                }
                else if (IsDirty("PARENT") && !ParentCategory.IsEffective && ParentCategory.IsLoaded)
                    checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorNotEffective", "ParentCategory")));
                else
                    ParentCategory = ParentCategory;
            }
            
			return checkChildrenResult;
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{			
			Result	oResult	= Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		/// <summary>
		/// Get component data item
		/// </summary>
		/// <param name="name">Column name</param>
		/// <docs>dcgn_Generated_Code_BLC_c_Get_Data_Value_p_name	_s1</docs>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					value = _licenseTypeCategoryBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					value = _licenseTypeCategoryBaseData.ADDDTTM;
					break;
				}


				case "APLICTYPECATKEY":
				{
					value = _licenseTypeCategoryBaseData.APLICTYPECATKEY;
					break;
				}
				case "CATNAME":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					value = _licenseTypeCategoryBaseData.CATNAME;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					value = _licenseTypeCategoryBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					value = _licenseTypeCategoryBaseData.MODDTTM;
					break;
				}
				case "PARENT":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					value = _licenseTypeCategoryBaseData.PARENT;
					break;
				}
				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			}

			return value;
		}

		#endregion Protected Instance Methods

    	/// <param name="oFKRelationships">Pool to catch defined relationships</param>
    	/// <docs>cg_cce_Generated_Code_GetFKRelationships_desc</docs>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;


			if (! oFKRelationships.ContainsKey("FK_LICTYPECAT_PARENT1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICTYPECAT_PARENT";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICTYPECAT";
				oRelation.FromKey = "PARENT";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPECAT";
				oRelation.ToKey = "APLICTYPECATKEY";
				oRelation.CommonID = "LicenseTypeCategory_Parent";


				oFKRelationships.Add("FK_LICTYPECAT_PARENT1", oRelation);
			}
	
			return oResult;
		}

		/// <param name="oTable">table schema reference</param>
		/// <docs>cg_cce_Generated_Code_GetSchemaTable_desc</docs>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
			        {
				        oTable = new SchemaTable();
                    	oTable.Name = "LICTYPECAT";
					    oTable.Owner = "CDR_BusinessLicense";
					    oTable.CommonID = "LicenseTypeCategory";
					    oTable.ProductFamily = "CDR.BusinessLicense";
					    oTable.HasNullRec = true;
					    oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseTypeCategory";
					    oTable.TableType = TableType.BridgeTable;
			
					    SchemaColumn columnADDBY;
				        SchemaColumn columnADDDTTM;
					    SchemaColumn columnCATNAME;
					    SchemaColumn columnMODBY;
					    SchemaColumn columnMODDTTM;
					    SchemaColumn columnAPLICTYPECATKEY;
					    SchemaColumn columnPARENT;


					    columnADDBY = new SchemaColumn();
					    columnADDBY.Name = "ADDBY";
					    columnADDBY.CommonID = "AddedBy";
					    columnADDBY.DataType = "V";
					    columnADDBY.ParentObject = oTable;
					    columnADDBY.Length = 30;
					    columnADDBY.UseSearchOrder = 0;
					    columnADDBY.ShowSearchOrder = 0;
					    columnADDBY.DefaultValue = "";
					    columnADDBY.HasCheckConstraint = false;
					    
					    oTable.Columns.Add("ADDBY", columnADDBY);

					    columnADDDTTM = new SchemaColumn();
					    columnADDDTTM.Name = "ADDDTTM";
					    columnADDDTTM.CommonID = "AddedDateTime";
					    columnADDDTTM.DataType = "T";
					    columnADDDTTM.ParentObject = oTable;
					    columnADDDTTM.Length = 0;
					    columnADDDTTM.UseSearchOrder = 0;
					    columnADDDTTM.ShowSearchOrder = 0;
					    columnADDDTTM.DefaultValue = "GETDATE()";
					    columnADDDTTM.HasCheckConstraint = false;
					    
					    oTable.Columns.Add("ADDDTTM", columnADDDTTM);

				        columnCATNAME = new SchemaColumn();
					    columnCATNAME.Name = "CATNAME";
					    columnCATNAME.CommonID = "CategoryName";
					    columnCATNAME.DataType = "V";
					    columnCATNAME.ParentObject = oTable;
					    columnCATNAME.Length = 30;
					    columnCATNAME.UseSearchOrder = 0;
					    columnCATNAME.ShowSearchOrder = 0;
					    columnCATNAME.DefaultValue = "";
					    columnCATNAME.HasCheckConstraint = false;
					    columnCATNAME.Key = "UNIQUE";

        				oTable.UniqueConstraintColl.Add("CategoryName");
					    
					    oTable.Columns.Add("CATNAME", columnCATNAME);

					    columnMODBY = new SchemaColumn();
					    columnMODBY.Name = "MODBY";
					    columnMODBY.CommonID = "LastModifiedBy";
					    columnMODBY.DataType = "V";
					    columnMODBY.ParentObject = oTable;
					    columnMODBY.Length = 30;
					    columnMODBY.UseSearchOrder = 0;
					    columnMODBY.ShowSearchOrder = 0;
					    columnMODBY.DefaultValue = "";
					    columnMODBY.HasCheckConstraint = false;
					    
					    oTable.Columns.Add("MODBY", columnMODBY);

					    columnMODDTTM = new SchemaColumn();
					    columnMODDTTM.Name = "MODDTTM";
					    columnMODDTTM.CommonID = "LastModifiedDateTime";
					    columnMODDTTM.DataType = "T";
					    columnMODDTTM.ParentObject = oTable;
					    columnMODDTTM.Length = 0;
					    columnMODDTTM.UseSearchOrder = 0;
					    columnMODDTTM.ShowSearchOrder = 0;
					    columnMODDTTM.DefaultValue = "";
					    columnMODDTTM.HasCheckConstraint = false;
					    
					    oTable.Columns.Add("MODDTTM", columnMODDTTM);

				        columnAPLICTYPECATKEY = new SchemaColumn();
					    columnAPLICTYPECATKEY.Name = "APLICTYPECATKEY";
					    columnAPLICTYPECATKEY.CommonID = "LicenseTypeCategoryKey";
					    columnAPLICTYPECATKEY.DataType = "I";
					    columnAPLICTYPECATKEY.ParentObject = oTable;
					    columnAPLICTYPECATKEY.Length = 0;
					    columnAPLICTYPECATKEY.UseSearchOrder = 0;
					    columnAPLICTYPECATKEY.ShowSearchOrder = 0;
					    columnAPLICTYPECATKEY.DefaultValue = "";
					    columnAPLICTYPECATKEY.HasCheckConstraint = false;
					    columnAPLICTYPECATKEY.Key = "PRIMARY";
					    columnAPLICTYPECATKEY.RefTable = "ZEQ_LICTYPECAT";

					    oTable.PrimaryKeyColl.Add("APLICTYPECATKEY");
					    
					    oTable.Columns.Add("APLICTYPECATKEY", columnAPLICTYPECATKEY);

					    columnPARENT = new SchemaColumn();
					    columnPARENT.Name = "PARENT";
					    columnPARENT.CommonID = "ParentCategory";
					    columnPARENT.DataType = "I";
					    columnPARENT.ParentObject = oTable;
					    columnPARENT.Length = 0;
					    columnPARENT.UseSearchOrder = 0;
					    columnPARENT.ShowSearchOrder = 0;
					    columnPARENT.DefaultValue = "1";
					    columnPARENT.HasCheckConstraint = false;
					    columnPARENT.FKey = "CDR.BusinessLicense.LICTYPECAT";
					    columnPARENT.FKeyAsCommonID = "CDR.BusinessLicense.LicenseTypeCategory";
					    columnPARENT.FKeyColName = "APLICTYPECATKEY";
					    columnPARENT.Key = "UNIQUE";
			
				        oTable.UniqueConstraintColl.Add("ParentCategory");
				        oTable.Columns.Add("PARENT", columnPARENT);

                        m_SchemaTable = oTable;
					}
                }
			}

            oTable = m_SchemaTable;

			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{       
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{       
						if (((string)value) != _licenseTypeCategoryBaseData.ADDBY)
						{
							_licenseTypeCategoryBaseData.SetDirty("ADDBY");
							_licenseTypeCategoryBaseData.ADDBY = ((string)value);
                			InternalOnPropertyChanged("ADDBY", _licenseTypeCategoryBaseData.ADDBY);
						}
                		if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseTypeCategoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{       
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime)
					{       
						if (((DateTime)value) != _licenseTypeCategoryBaseData.ADDDTTM)
						{
							_licenseTypeCategoryBaseData.SetDirty("ADDDTTM");
							_licenseTypeCategoryBaseData.ADDDTTM = ((DateTime)value);
                			InternalOnPropertyChanged("ADDDTTM", _licenseTypeCategoryBaseData.ADDDTTM);
						}
                		if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseTypeCategoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}

				case "APLICTYPECATKEY":
				{       
					if (value is int)
					{       
						if (((int)value) != _licenseTypeCategoryBaseData.APLICTYPECATKEY)
						{
							_licenseTypeCategoryBaseData.SetDirty("APLICTYPECATKEY");
							IsValid = false;
							IsLoaded = false;
							_licenseTypeCategoryBaseData.APLICTYPECATKEY = ((int)value);
							NotifyParent();
                			InternalOnPropertyChanged("APLICTYPECATKEY", _licenseTypeCategoryBaseData.APLICTYPECATKEY);
						}
                		if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("APLICTYPECATKEY");
						}
						else
						{
							_licenseTypeCategoryBaseData.SetNotNull("APLICTYPECATKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "CATNAME":
				{       
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{       
						if (((string)value) != _licenseTypeCategoryBaseData.CATNAME)
						{
							_licenseTypeCategoryBaseData.SetDirty("CATNAME");
							IsValid = false;
							_licenseTypeCategoryBaseData.CATNAME = ((string)value);
                			InternalOnPropertyChanged("CATNAME", _licenseTypeCategoryBaseData.CATNAME);
                			if (IsEmptyValue(value))
								SetDataValue("APLICTYPECATKEY", NullDefault.IntDefault);
						}

                		if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("CATNAME");
						}
						else
						{
							_licenseTypeCategoryBaseData.SetNotNull("CATNAME");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{       
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{       
						if (((string)value) != _licenseTypeCategoryBaseData.MODBY)
						{
							_licenseTypeCategoryBaseData.SetDirty("MODBY");
							_licenseTypeCategoryBaseData.MODBY = ((string)value);
                			InternalOnPropertyChanged("MODBY", _licenseTypeCategoryBaseData.MODBY);
						}
                		if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseTypeCategoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{       
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime)
					{       
						if (((DateTime)value) != _licenseTypeCategoryBaseData.MODDTTM)
						{
							_licenseTypeCategoryBaseData.SetDirty("MODDTTM");
							_licenseTypeCategoryBaseData.MODDTTM = ((DateTime)value);
                			InternalOnPropertyChanged("MODDTTM", _licenseTypeCategoryBaseData.MODDTTM);
						}
                		if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseTypeCategoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "PARENT":
				{       
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{       
						if (((int)value) != _licenseTypeCategoryBaseData.PARENT)
						{
							_licenseTypeCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							_licenseTypeCategoryBaseData.PARENT = ((int)value);
                			InternalOnPropertyChanged("PARENT", _licenseTypeCategoryBaseData.PARENT);
                			if (IsEmptyValue(value))
								SetDataValue("APLICTYPECATKEY", NullDefault.IntDefault);
						}

                		if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("PARENT");
						}
						else
						{
							_licenseTypeCategoryBaseData.SetNotNull("PARENT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}


				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_licenseTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_licenseTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseTypeCategoryBaseData.APLICTYPECATKEY = NullDefault.IntDefault;
			_licenseTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
			_licenseTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
			_licenseTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_licenseTypeCategoryBaseData.PARENT = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#region Private static fields.
		private static object m_SchemaTableSync = new object();
		#endregion

		#region LicenseTypeCategoryDataDefinition
        /// <summary>
        /// Class serializer. This class creates a unique container for holding and exporting the data held in this component.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseTypeCategoryBaseData: Welririx.Core.Business.ComponentData<LicenseTypeCategoryBaseData>
        {
          	#region Public instance fields
        	/// <summary>
        	/// Public field storing the data.
        	/// </summary>
	       	public string ADDBY;

        	/// <summary>
        	/// Public field storing the data.
        	/// </summary>
	       	public System.DateTime ADDDTTM;

        	/// <summary>
        	/// Public field storing the data.
        	/// </summary>
	       	public int APLICTYPECATKEY;

        	/// <summary>
        	/// Public field storing the data.
        	/// </summary>
	       	public string CATNAME;

        	/// <summary>
        	/// Public field storing the data.
        	/// </summary>
	       	public string MODBY;

        	/// <summary>
        	/// Public field storing the data.
        	/// </summary>
	       	public System.DateTime MODDTTM;

        	/// <summary>
        	/// Public field storing the data.
        	/// </summary>
	       	public int PARENT;

			#endregion Public instance fields
        	/// <summary>
        	/// Class serializer. This class creates a unique container for holding and exporting the data held in this component.
        	/// </summary>
            /// <docs>cg_cce_Generated_Code_BL_c_LicenseTypeCategoryData</docs>
            public LicenseTypeCategoryBaseData() : base(7)
            {
            	// empty constructor
            }

        	/// <summary>
        	/// Gets the index for a particular column name.
        	/// </summary>
    	    /// <param name="name">the name of the column to get the index for.</param>
	        /// <returns>the index for a particular column name.</returns>
            /// <docs>cg_cce_Generated_Code_BL_c_GetColumnIndex_desc</docs>
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						columnIndex = 0;
						break;
					case "ADDDTTM":
						columnIndex = 1;
						break;
					case "APLICTYPECATKEY":
						columnIndex = 2;
						break;
					case "CATNAME":
						columnIndex = 3;
						break;
					case "MODBY":
						columnIndex = 4;
						break;
					case "MODDTTM":
						columnIndex = 5;
						break;
					case "PARENT":
						columnIndex = 6;
						break;
				}
				return columnIndex;
			}

            /// <summary>
            /// It copies all the data from one component data to another.
            /// </summary>
            /// <param name="from">the source to copy the data from.</param>
            /// <param name="to">the target object that will get the copied data.</param>
            /// <docs>cg_cce_Generated_Code_BL_c_Copy_p_from_p_to</docs>
            protected override void Copy(LicenseTypeCategoryBaseData from, LicenseTypeCategoryBaseData to)
            {
				to.ADDBY = from.ADDBY;
            	to.ADDDTTM = from.ADDDTTM;
				to.APLICTYPECATKEY = from.APLICTYPECATKEY;
            	to.CATNAME = from.CATNAME;
				to.MODBY = from.MODBY;
            	to.MODDTTM = from.MODDTTM;
				to.PARENT = from.PARENT;
	        }
        } 
        #endregion LicenseTypeCategoryDataDefinition
	}


	[Serializable()]
	public class LicenseTypeCategory : LicenseTypeCategoryBase, ILicenseTypeCategory
	{
		#region Constructors

		public LicenseTypeCategory() : base() { }

        public LicenseTypeCategory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#endregion Constructors


		#region Add

		public override Result Add()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("A_1066_4063");
			
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
			
					if (oResult.IsSuccess)
						oResult = CommitTransaction("A_1066_4063");
					else
						oResult += RollBackTransaction("A_1066_4063");
				}
				catch (Exception eException)
				{
					oResult += RollBackTransaction("A_1066_4063");
					oResult += new Result(2031L, ResultSeverity.Error, eException);
				}
			}
			return oResult;
		}

		#endregion Add


		#region Update

		public override Result Update()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("U_1066_4063");
			
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
			
					if (oResult.IsSuccess)
						oResult = CommitTransaction("U_1066_4063");
					else
						oResult += RollBackTransaction("U_1066_4063");
				}
				catch (Exception eException)
				{
					oResult += RollBackTransaction("U_1066_4063");
					oResult += new Result(2032L, ResultSeverity.Error, eException);
				}
			}
			return oResult;
		}

		#endregion Update


		#region Delete

		public override Result Delete()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("D_1066_4063");
			
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
			
					if (oResult.IsSuccess)
						oResult = CommitTransaction("D_1066_4063");
					else
						oResult += RollBackTransaction("D_1066_4063");
				}
				catch (Exception eException)
				{
					oResult += RollBackTransaction("D_1066_4063");
					oResult += new Result(2033L, ResultSeverity.Error, eException);
				}
			}
			return oResult;
		}

		#endregion Delete
	}
}
