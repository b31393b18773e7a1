namespace Welririx.CDR.BusinessLicense
{
      using System;
      
      using System.Xml.Serialization;
      using System.Runtime.Serialization;
      
      using Welririx.Core;
      using Welririx.Core.Data;
      using Welririx.Core.Business;
      
      using Welririx.Core.Attributes;
      
      using Welririx.Resources;
      
      using Welririx;
      
    

    /// <summary>
    /// An employee assigned to a license application.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicenseEmployeeBase : Welririx.Core.Business.Component, ILicenseEmployeeBase, IStateManager, ITransactable, IXmlSerializable, IReadOnlyComponent, INonValidateComponent, IComponent, IDisposable
    {
        
        public LicenseEmployeeBase() : base()
        {
            m_sTableName = "LICEMP";
            // Key columns
            KeyColumns.Add(new DBRef(m_sTableName, "APLICEMPKEY"));
            // Parent Linkages 
            ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
            
            // Sets the default values of the properties which have them.
            SetDefaultValues();
        }


        /// <param name="info"></param>
        /// <param name="context"></param>
        public LicenseEmployeeBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
             m_sTableName = "LICEMP";
            // Key columns
            KeyColumns.Add(new DBRef(m_sTableName, "APLICEMPKEY"));
            // Parent Linkages 
            ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
            
           // Sets the default values of the properties which have them.
            SetDefaultValues();
        }

        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _licenseEmployeeBaseData; }
        }

        public override string SystemLicense
        {
            get { return "CDR Licensing"; }
        }


        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseEmployeeBaseData : ComponentData<LicenseEmployeeBaseData>
        {
            #region Data Members
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APLICEMPKEY;
            public int APLICKEY;
            public string CAPACITY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string EMPID;
            public DateTime FROMDTTM;
            public string MODBY;
            public DateTime MODDTTM;
            public DateTime TODTTM;
            public double TOTALHRS;
            #endregion

            public LicenseEmployeeBaseData() : base(13)
            {}

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "APLICEMPKEY":
                        iIndex = 2;
                        break;
                    case "APLICKEY":
                        iIndex = 3;
                        break;
                    case "CAPACITY":
                        iIndex = 4;
                        break;
                    case "COMMENTS":
                        iIndex = 5;
                        break;
                    case "COMMENTS_SEARCH":
                        iIndex = 6;
                        break;
                    case "EMPID":
                        iIndex = 7;
                        break;
                    case "FROMDTTM":
                        iIndex = 8;
                        break;
                    case "MODBY":
                        iIndex = 9;
                        break;
                    case "MODDTTM":
                        iIndex = 10;
                        break;
                    case "TODTTM":
                        iIndex = 11;
                        break;
                    case "TOTALHRS":
                        iIndex = 12;
                        break;
                }
                return iIndex;
            }

            protected override void Copy (LicenseEmployeeBaseData from, LicenseEmployeeBaseData to) 
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICEMPKEY = from.APLICEMPKEY;
                to.APLICKEY = from.APLICKEY;
                to.CAPACITY = from.CAPACITY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.EMPID = from.EMPID;
                to.FROMDTTM = from.FROMDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.TODTTM = from.TODTTM;
                to.TOTALHRS = from.TOTALHRS;
            }

        }

        #region Data Members
        
        private LicenseEmployeeBaseData _licenseEmployeeBaseData = new LicenseEmployeeBaseData();
        #endregion
        

        #region Properties
        
        /// <summary>
        /// The most recent Capacity to which this employee was assigned.
        /// </summary>
        public virtual IEmployeeCapacity Capacity
        {
            get
            {
                
                if (CanAutoLoad("CAPACITY"))
                {
                  LoadByKey();
                }
                
                Result result = null;
                IComponent tempChild = null;
                if (_licenseEmployeeBaseData.CAPACITY == NullDefault.StringDefault)
                {
                    _licenseEmployeeBaseData.CAPACITY = " ";
                    _licenseEmployeeBaseData.SetNotNull("CAPACITY");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.EmployeeCapacity", "Capacity", ref tempChild, true);
                if (result[0].Code == 30)
                {
                  ((IEmployeeCapacity)tempChild).Code = _licenseEmployeeBaseData.CAPACITY;
                }
                else if (tempChild != null)
                {
                  _licenseEmployeeBaseData.CAPACITY = ((IEmployeeCapacity)tempChild).Code;
                  InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
                }
                return (IEmployeeCapacity)tempChild;
            }
            set
            {
                // Need to load just in case
                if (CanAutoLoad("CAPACITY"))
                {
                  LoadByKey();
                }
                
                bool bChanged = false;
                if ((value == null && _licenseEmployeeBaseData.CAPACITY != NullDefault.StringDefault) || (value != null && _licenseEmployeeBaseData.CAPACITY != value.Code))
                {
                    _licenseEmployeeBaseData.SetDirty("CAPACITY");
                    bChanged = true;
                }

                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.EmployeeCapacity", "Capacity");
                    _licenseEmployeeBaseData.CAPACITY = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.EmployeeCapacity", "Capacity", value);
                    _licenseEmployeeBaseData.CAPACITY = value.Code;
                }
                _licenseEmployeeBaseData.SetNotNull("CAPACITY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
                }
            }
        }

        public virtual string Comments
        {
            get
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                  LoadByKey();
                }
                return _licenseEmployeeBaseData.COMMENTS;
            }
            set
            {
                // Need to load just in case
                if (this.CanAutoLoad("COMMENTS"))
                {
                  LoadByKey();
                }
                bool bChanged = false;
                if (_licenseEmployeeBaseData.COMMENTS != value)
                {
                    _licenseEmployeeBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _licenseEmployeeBaseData.SetNull("COMMENTS");
                    _licenseEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _licenseEmployeeBaseData.SetNotNull("COMMENTS");
                    _licenseEmployeeBaseData.COMMENTS = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", _licenseEmployeeBaseData.COMMENTS);
                }
            }
        }

        /// <summary>
        /// This employee
        /// </summary>
        public virtual IEmployee Employee
        {
            get
            {
                
                if (CanAutoLoad("EMPID"))
                {
                  LoadByKey();
                }
                
                Result result = null;
                IComponent tempChild = null;
                if (_licenseEmployeeBaseData.EMPID == NullDefault.StringDefault)
                {
                    _licenseEmployeeBaseData.EMPID = " ";
                    _licenseEmployeeBaseData.SetNotNull("EMPID");
                }
                result = GetChild("Welririx.Resources.Employee", "Employee", ref tempChild, true);
                if (result[0].Code == 30)
                {
                  ((IEmployee)tempChild).EmployeeID = _licenseEmployeeBaseData.EMPID;
                }
                else if (tempChild != null)
                {
                  _licenseEmployeeBaseData.EMPID = ((IEmployee)tempChild).EmployeeID;
                  InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
                }
                return (IEmployee)tempChild;
            }
            set
            {
                // Need to load just in case
                if (CanAutoLoad("EMPID"))
                {
                  LoadByKey();
                }
                
                bool bChanged = false;
                if ((value == null && _licenseEmployeeBaseData.EMPID != NullDefault.StringDefault) || (value != null && _licenseEmployeeBaseData.EMPID != value.EmployeeID))
                {
                    _licenseEmployeeBaseData.SetDirty("EMPID");
                    bChanged = true;
                }

                if (value == null || value.EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "Employee");
                    _licenseEmployeeBaseData.EMPID = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "Employee", value);
                    _licenseEmployeeBaseData.EMPID = value.EmployeeID;
                }
                _licenseEmployeeBaseData.SetNotNull("EMPID");
                if (bChanged)
                {
                    InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
                }
            }
        }

        /// <summary>
        /// The date/time from which this assignment was effective.
        /// </summary>
        public virtual DateTime FromDateTime
        {
            get
            {
                if (this.CanAutoLoad("FROMDTTM"))
                {
                  LoadByKey();
                }
                return _licenseEmployeeBaseData.FROMDTTM;
            }
            set
            {
                // Need to load just in case
                if (this.CanAutoLoad("FROMDTTM"))
                {
                  LoadByKey();
                }
                bool bChanged = false;
                if (_licenseEmployeeBaseData.FROMDTTM != value)
                {
                    _licenseEmployeeBaseData.SetDirty("FROMDTTM");
                    bChanged = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _licenseEmployeeBaseData.SetNull("FROMDTTM");
                    _licenseEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseEmployeeBaseData.SetNotNull("FROMDTTM");
                    _licenseEmployeeBaseData.FROMDTTM = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("FROMDTTM", _licenseEmployeeBaseData.FROMDTTM);
                }
            }
        }

        public virtual ILicenseApplication License
        {
            get
            {
                
                if (CanAutoLoad("APLICKEY"))
                {
                  LoadByKey();
                }
                
                Result result = null;
                IComponent tempChild = null;
                if (_licenseEmployeeBaseData.APLICKEY == NullDefault.IntDefault)
                {
                    _licenseEmployeeBaseData.APLICKEY = 1;
                    _licenseEmployeeBaseData.SetNotNull("APLICKEY");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License", ref tempChild, true);
                if (result[0].Code == 30)
                {
                  ((ILicenseApplication)tempChild).LicenseKey = _licenseEmployeeBaseData.APLICKEY;
                }
                else if (tempChild != null)
                {
                  _licenseEmployeeBaseData.APLICKEY = ((ILicenseApplication)tempChild).LicenseKey;
                  InternalOnPropertyChanged("APLICKEY", _licenseEmployeeBaseData.APLICKEY);
                }
                return (ILicenseApplication)tempChild;
            }
            set
            {
                // Need to load just in case
                if (CanAutoLoad("APLICKEY"))
                {
                  LoadByKey();
                }
                
                bool bChanged = false;
                if ((value == null && _licenseEmployeeBaseData.APLICKEY != NullDefault.IntDefault) || (value != null && _licenseEmployeeBaseData.APLICKEY != value.LicenseKey))
                {
                    _licenseEmployeeBaseData.SetDirty("APLICKEY");
                    bChanged = true;
                }

                if (value == null || value.LicenseKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License");
                    _licenseEmployeeBaseData.APLICKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License", value);
                    _licenseEmployeeBaseData.APLICKEY = value.LicenseKey;
                }
                _licenseEmployeeBaseData.SetNotNull("APLICKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("APLICKEY", _licenseEmployeeBaseData.APLICKEY);
                }
            }
        }

        /// <summary>
        /// A unique identifier, which is based on a sequence number.
        /// </summary>
        public virtual int LicenseEmployeeKey
        {
            get
            {
                return _licenseEmployeeBaseData.APLICEMPKEY;
            }
            set
            {
                bool bChanged = false;
                bool bStateChanged = false;
                if (_licenseEmployeeBaseData.APLICEMPKEY != value)
                {
                    _licenseEmployeeBaseData.SetDirty("APLICEMPKEY");
                    bStateChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _licenseEmployeeBaseData.SetNull("APLICEMPKEY");
                    _licenseEmployeeBaseData.APLICEMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseEmployeeBaseData.SetNotNull("APLICEMPKEY");
                    _licenseEmployeeBaseData.APLICEMPKEY = value;
                }
                if (bChanged)
                {
                    NotifyParent();
                }
                if (bStateChanged)
                {
                    InternalOnPropertyChanged("APLICEMPKEY", _licenseEmployeeBaseData.APLICEMPKEY);
                }
            }
        }
        
        /// <summary>
        /// The date/time until which or on which this assignment was effective.
        /// </summary>
        public virtual DateTime ToDateTime
        {
            get
            {
                if (this.CanAutoLoad("TODTTM"))
                {
                  LoadByKey();
                }
                return _licenseEmployeeBaseData.TODTTM;
            }
            set
            {
                // Need to load just in case
                if (this.CanAutoLoad("TODTTM"))
                {
                  LoadByKey();
                }
                bool bChanged = false;
                if (_licenseEmployeeBaseData.TODTTM != value)
                {
                    _licenseEmployeeBaseData.SetDirty("TODTTM");
                    bChanged = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _licenseEmployeeBaseData.SetNull("TODTTM");
                    _licenseEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseEmployeeBaseData.SetNotNull("TODTTM");
                    _licenseEmployeeBaseData.TODTTM = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("TODTTM", _licenseEmployeeBaseData.TODTTM);
                }
            }
        }
        
        public virtual double TotalHours
        {
            get
            {
                if (this.CanAutoLoad("TOTALHRS"))
                {
                  LoadByKey();
                }
                return _licenseEmployeeBaseData.TOTALHRS;
            }
            set
            {
                // Need to load just in case
                if (this.CanAutoLoad("TOTALHRS"))
                {
                  LoadByKey();
                }
                bool bChanged = false;
                if (_licenseEmployeeBaseData.TOTALHRS != value)
                {
                    _licenseEmployeeBaseData.SetDirty("TOTALHRS");
                    bChanged = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _licenseEmployeeBaseData.SetNull("TOTALHRS");
                    _licenseEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
                }
                else
                {
                    _licenseEmployeeBaseData.SetNotNull("TOTALHRS");
                    _licenseEmployeeBaseData.TOTALHRS = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("TOTALHRS", _licenseEmployeeBaseData.TOTALHRS);
                }
            }
        }
        
        #endregion
        #region Methods

        /// <summary>
        /// Gets the value of a column in the underlying table.
        /// </summary>
        /// <param name="name">The name of the column whose value you want.</param>
        /// <returns>The column's value.</returns>
        public override object GetDataValue(string name)
        {
            object objResult = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.ADDBY;
                      break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.ADDDTTM;
                      break;
                case "APLICEMPKEY":
                    objResult = _licenseEmployeeBaseData.APLICEMPKEY;
                    break;
                case "APLICKEY":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.APLICKEY;
                      break;
                case "CAPACITY":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.CAPACITY;
                      break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.COMMENTS;
                      break;
                case "COMMENTS_SEARCH":
                    objResult = _licenseEmployeeBaseData.COMMENTS_SEARCH;
                    break;
                case "EMPID":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.EMPID;
                      break;
                case "FROMDTTM":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.FROMDTTM;
                      break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.MODBY;
                      break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.MODDTTM;
                      break;
                case "TODTTM":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.TODTTM;
                      break;
                case "TOTALHRS":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    objResult = _licenseEmployeeBaseData.TOTALHRS;
                      break;
                default:
                    objResult = base.GetDataValue(name);
                    break;
            }
            return objResult;
        }
        
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result refResult = Result.Success;
            result = base.CheckAllRequired();
            if (Employee != null)
            {
              refResult = ((IComponent)Employee).CheckRequiredIDs();
            }
            if (Employee == null || ((IComponent)Employee).IsNullRec  || IsNull("EMPID") || !refResult.IsSuccess)
            {
                result = result.Add(refResult);
                result = result.Add(new Result((long)4097004, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "Employee", "LicenseEmployee")));
            }
            if (License != null)
            {
              refResult = ((IComponent)License).CheckRequiredIDs();
            }
            if (License == null || ((IComponent)License).IsNullRec  || IsNull("APLICKEY") || !refResult.IsSuccess)
            {
                result = result.Add(refResult);
                result = result.Add(new Result((long)4097001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "License", "LicenseEmployee")));
            }
            
            if (this.IsNull("APLICEMPKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Inserting)
            {
                result = result.Add(new Result((long)4097000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "LicenseEmployeeKey", "LicenseEmployee")));
            }
          return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result refResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.Capacity != null)
            {
                refResult = ((IComponent)this.Capacity).CheckInDatabase();
                if (!refResult.IsSuccess)
                {
                    result = result.Add(new Result(4097003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
                    result = result.Add(refResult);
                }
                else if (IsDirty("CAPACITY") && !((IComponent)this.Capacity).IsEffective && ((IReadOnlyComponent)this.Capacity).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Capacity")));
                }
                else
                {
                    this.Capacity = this.Capacity;
                }
            }
            if (this.Employee != null)
            {
                refResult = ((IComponent)this.Employee).CheckInDatabase();
                if (!refResult.IsSuccess)
                {
                    result = result.Add(new Result(4097005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Employee")));
                    result = result.Add(refResult);
                }
                else if (IsDirty("EMPID") && !((IComponent)this.Employee).IsEffective && ((IReadOnlyComponent)this.Employee).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Employee")));
                }
                else
                {
                    this.Employee = this.Employee;
                }
            }
            if (this.License != null)
            {
                refResult = ((IComponent)this.License).CheckInDatabase();
                if (!refResult.IsSuccess)
                {
                    result = result.Add(new Result(4097002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "License")));
                    result = result.Add(refResult);
                }
                else if (IsDirty("APLICKEY") && !((IComponent)this.License).IsEffective && ((IReadOnlyComponent)this.License).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "License")));
                }
                else
                {
                    this.License = this.License;
                }
            }
            return result;
        }


		/// <summary>
		/// Adds this table's foreign key relationships.
		/// </summary>
		/// <param name="oFKRelationships">The existing relationships.</param>
		/// <returns></returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
	        if (!oFKRelationships.ContainsKey("FK_LICEMP_CAPACITY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_LICEMP_CAPACITY";
                oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICEMP";
                oRelation.FromKey = "CAPACITY";
                oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICEMPCAPACITY";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "LicenseEmployees";
                oFKRelationships.Add("FK_LICEMP_CAPACITY1", oRelation);

            }
	        if (!oFKRelationships.ContainsKey("FK_LICEMP_EMPID1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_LICEMP_EMPID";
                oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICEMP";
                oRelation.FromKey = "EMPID";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "LicenseEmployees";
                oFKRelationships.Add("FK_LICEMP_EMPID1", oRelation);

            }
	        if (!oFKRelationships.ContainsKey("FK_LICEMP_APLICKEY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_LICEMP_APLICKEY";
                oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICEMP";
                oRelation.FromKey = "APLICKEY";
                oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelation.ToKey = "APLICKEY";
                oRelation.CommonID = "LicenseEmployees";
                oFKRelationships.Add("FK_LICEMP_APLICKEY1", oRelation);

            }

            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            
            if (m_SchemaTable == null)
            {
              lock (m_SchemaTableSync)
              {
                if (m_SchemaTable == null)
                {
                  oTable = new SchemaTable();
                  
                  // Name
                  oTable.Name = "LICEMP";
                  
                  // Owner
                  oTable.Owner = "CDR_BusinessLicense";
                  
                  // Common ID
                  oTable.CommonID = "LicenseEmployee";
                  
                  // Product Family
                  oTable.ProductFamily = "CDR.BusinessLicense";
                  
                  // HasNullRec
                  oTable.HasNullRec = true;
                  
                  // Moniker
                  oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseEmployee";
                  
                  // Table Type
                  oTable.TableType = Welririx.Core.Data.TableType.PremierDB;
                  
                  SchemaColumn column;
                  
                  // ADDBY
                  column = new SchemaColumn();
                  column.Name = "ADDBY";
                  column.CommonID = "AddedBy";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = (short)30;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDBY", column);
                  
                  // ADDDTTM
                  column = new SchemaColumn();
                  column.Name = "ADDDTTM";
                  column.CommonID = "AddedDateTime";
                  column.DataType = "T";
                  column.ParentObject = oTable;
                  column.Length = (short)0;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"GETDATE()";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDDTTM", column);
                  
                  // CAPACITY
                  column = new SchemaColumn();
                  column.Name = "CAPACITY";
                  column.CommonID = "Capacity";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = (short)10;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @" ";
                  column.HasCheckConstraint = false;
                  column.FKey = "CDR.BusinessLicense.LICEMPCAPACITY";
                  column.FKeyAsCommonID = "CDR.BusinessLicense.EmployeeCapacity";
                  column.FKeyColName = "CODE";
                  oTable.Columns.Add("CAPACITY", column);
                  
                  // COMMENTS
                  column = new SchemaColumn();
                  column.Name = "COMMENTS";
                  column.CommonID = "Comments";
                  column.DataType = "L";
                  column.ParentObject = oTable;
                  column.Length = (short)0;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("COMMENTS", column);
                  
                  // COMMENTS_SEARCH
                  column = new SchemaColumn();
                  column.Name = "COMMENTS_SEARCH";
                  column.CommonID = "";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = (short)2000;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("COMMENTS_SEARCH", column);
                  
                  // EMPID
                  column = new SchemaColumn();
                  column.Name = "EMPID";
                  column.CommonID = "Employee";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = (short)12;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @" ";
                  column.HasCheckConstraint = false;
                  column.FKey = "Resources.EMPLOYEE";
                  column.FKeyAsCommonID = "Resources.Employee";
                  column.FKeyColName = "EMPID";
                  oTable.Columns.Add("EMPID", column);
                  
                  // FROMDTTM
                  column = new SchemaColumn();
                  column.Name = "FROMDTTM";
                  column.CommonID = "FromDateTime";
                  column.DataType = "T";
                  column.ParentObject = oTable;
                  column.Length = (short)0;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("FROMDTTM", column);
                  
                  // MODBY
                  column = new SchemaColumn();
                  column.Name = "MODBY";
                  column.CommonID = "LastModifiedBy";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = (short)30;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("MODBY", column);
                  
                  // MODDTTM
                  column = new SchemaColumn();
                  column.Name = "MODDTTM";
                  column.CommonID = "LastModifiedDateTime";
                  column.DataType = "T";
                  column.ParentObject = oTable;
                  column.Length = (short)0;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("MODDTTM", column);
                  
                  // APLICKEY
                  column = new SchemaColumn();
                  column.Name = "APLICKEY";
                  column.CommonID = "License";
                  column.DataType = "I";
                  column.ParentObject = oTable;
                  column.Length = (short)0;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"1";
                  column.HasCheckConstraint = false;
                  column.FKey = "CDR.BusinessLicense.LICAPPL";
                  column.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
                  column.FKeyColName = "APLICKEY";
                  oTable.Columns.Add("APLICKEY", column);
                  
                  // APLICEMPKEY
                  column = new SchemaColumn();
                  column.Name = "APLICEMPKEY";
                  column.CommonID = "LicenseEmployeeKey";
                  column.DataType = "I";
                  column.ParentObject = oTable;
                  column.Length = (short)0;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  column.Key = "PRIMARY";
                  column.RefTable = "ZEQ_LICEMP";
                  // Primary Keys
                  oTable.PrimaryKeyColl.Add("APLICEMPKEY");
                  oTable.Columns.Add("APLICEMPKEY", column);
                  
                  // TODTTM
                  column = new SchemaColumn();
                  column.Name = "TODTTM";
                  column.CommonID = "ToDateTime";
                  column.DataType = "T";
                  column.ParentObject = oTable;
                  column.Length = (short)0;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("TODTTM", column);
                  
                  // TOTALHRS
                  column = new SchemaColumn();
                  column.Name = "TOTALHRS";
                  column.CommonID = "TotalHours";
                  column.DataType = "F";
                  column.ParentObject = oTable;
                  column.Length = (short)0;
                  column.UseSearchOrder = (short)0;
                  column.ShowSearchOrder = (short)0;
                  column.DefaultValue = @"";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("TOTALHRS", column);
                  
                  m_SchemaTable = oTable;
                }
              }
            }
            oTable = m_SchemaTable;
            return result;
        }
         
      /// <summary>
      /// If this object has one child of this type, then the name of the table is returned,
      /// otherwise, null is returned.
      /// </summary>
      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
        return null;
      }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            
            // Finds any parent tables; their schema data is then appended onto the schema that was just found.
            if (result.IsSuccess) 
            {
              result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
         
        /// <summary>
        /// Sets the value of a column in the underlying table.
        /// </summary>
        /// <param name="name">The column name.</param>
        /// <param name="value">The column value.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)value) != _licenseEmployeeBaseData.ADDBY)
                        {
                            _licenseEmployeeBaseData.SetDirty("ADDBY");
                            _licenseEmployeeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _licenseEmployeeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("ADDBY");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _licenseEmployeeBaseData.ADDDTTM)
                        {
                            _licenseEmployeeBaseData.SetDirty("ADDDTTM");
                            _licenseEmployeeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _licenseEmployeeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("ADDDTTM");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APLICEMPKEY":
                    if (value is int)
                    {
                        if (((int)value) != _licenseEmployeeBaseData.APLICEMPKEY)
                        {
                            _licenseEmployeeBaseData.SetDirty("APLICEMPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _licenseEmployeeBaseData.APLICEMPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICEMPKEY", _licenseEmployeeBaseData.APLICEMPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("APLICEMPKEY");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("APLICEMPKEY");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APLICKEY":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != _licenseEmployeeBaseData.APLICKEY)
                        {
                            _licenseEmployeeBaseData.SetDirty("APLICKEY");
                            _licenseEmployeeBaseData.APLICKEY = (int)value;
                            InternalOnPropertyChanged("APLICKEY", _licenseEmployeeBaseData.APLICKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("APLICKEY");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("APLICKEY");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "CAPACITY":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)value) != _licenseEmployeeBaseData.CAPACITY)
                        {
                            _licenseEmployeeBaseData.SetDirty("CAPACITY");
                            _licenseEmployeeBaseData.CAPACITY = (string)value;
                            InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("CAPACITY");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)value) != _licenseEmployeeBaseData.COMMENTS)
                        {
                            _licenseEmployeeBaseData.SetDirty("COMMENTS");
                            _licenseEmployeeBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _licenseEmployeeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("COMMENTS");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if (((string)value) != _licenseEmployeeBaseData.COMMENTS_SEARCH)
                        {
                            _licenseEmployeeBaseData.SetDirty("COMMENTS_SEARCH");
                            _licenseEmployeeBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _licenseEmployeeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "EMPID":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)value) != _licenseEmployeeBaseData.EMPID)
                        {
                            _licenseEmployeeBaseData.SetDirty("EMPID");
                            _licenseEmployeeBaseData.EMPID = (string)value;
                            InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("EMPID");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("EMPID");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "FROMDTTM":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _licenseEmployeeBaseData.FROMDTTM)
                        {
                            _licenseEmployeeBaseData.SetDirty("FROMDTTM");
                            _licenseEmployeeBaseData.FROMDTTM = (DateTime)value;
                            InternalOnPropertyChanged("FROMDTTM", _licenseEmployeeBaseData.FROMDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("FROMDTTM");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("FROMDTTM");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)value) != _licenseEmployeeBaseData.MODBY)
                        {
                            _licenseEmployeeBaseData.SetDirty("MODBY");
                            _licenseEmployeeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _licenseEmployeeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("MODBY");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _licenseEmployeeBaseData.MODDTTM)
                        {
                            _licenseEmployeeBaseData.SetDirty("MODDTTM");
                            _licenseEmployeeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _licenseEmployeeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("MODDTTM");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "TODTTM":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _licenseEmployeeBaseData.TODTTM)
                        {
                            _licenseEmployeeBaseData.SetDirty("TODTTM");
                            _licenseEmployeeBaseData.TODTTM = (DateTime)value;
                            InternalOnPropertyChanged("TODTTM", _licenseEmployeeBaseData.TODTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("TODTTM");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("TODTTM");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "TOTALHRS":
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
                    if (value is double)
                    {
                        if (((double)value) != _licenseEmployeeBaseData.TOTALHRS)
                        {
                            _licenseEmployeeBaseData.SetDirty("TOTALHRS");
                            _licenseEmployeeBaseData.TOTALHRS = (double)value;
                            InternalOnPropertyChanged("TOTALHRS", _licenseEmployeeBaseData.TOTALHRS);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseEmployeeBaseData.SetNull("TOTALHRS");
                        }
                        else
                        {
                            _licenseEmployeeBaseData.SetNotNull("TOTALHRS");
                        }
                    
                    }
                    else
                    {
                      result = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                default:
                        result = base.SetDataValue(name, value);
                    break;
            }
          return result;
        }
        
        public override void SetDefaultValues()
        {
            
            _licenseEmployeeBaseData.ADDBY = NullDefault.StringDefault;
            
            _licenseEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            
            _licenseEmployeeBaseData.APLICEMPKEY = NullDefault.IntDefault;
            
            _licenseEmployeeBaseData.APLICKEY = NullDefault.IntDefault;
            
            _licenseEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
            
            _licenseEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
            
            _licenseEmployeeBaseData.EMPID = NullDefault.StringDefault;
            
            _licenseEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
            
            _licenseEmployeeBaseData.MODBY = NullDefault.StringDefault;
            
            _licenseEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            
            _licenseEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
            
            _licenseEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
            
            base.SetDefaultValues();
        }


        #endregion methods
        #region Schema Data

        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        #endregion
    }
}
