namespace Welririx.CDR.BusinessLicense
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters;
    using System.Security.AccessControl;
    using System.Data.SqlClient;
    using System.Threading;

    using Welririx.Common;
    using Welririx.Common.Types;
    using Welririx.Core;
    using Welririx.Core.ABCUpgradeUtility;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Types;
    
    using Welririx.CDR.BusinessLicense;
    
    using Welririx.Core.Attributes;
    using Welririx.Core.Validation;


    /// <summary>
    /// This class is the base class for the EndorsementActivity entity type in the CDR.BusinessLicense product family.
    /// It encapsulates all of the logic and data of an EndorsementActivity.
    /// The Moniker for this class is 'Welririx.CDR.BusinessLicense.EndorsementActivity'.
    ///
    /// This object participates in the following m_RelationPool relations:
    ///     FK_ENDRACTIVITY_ENDR : Welririx.CDR.BusinessLicense.ENDRACTIVITY.APLICENDRKEY (One)
    ///                         -> Welririx.CDR.BusinessLicense.LICENDR.APLICENDRKEY (Zero or more)
    /// </summary>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class EndorsementActivityBase : Component, IEndorsementActivityBase
    {
        /// <summary>
        /// The SchemaTable that describes the ENDRACTIVITY table
        /// </summary>
        protected static SchemaTable m_SchemaTable;


        private EndorsementActivityBase.EndorsementActivityBaseData _endorsementActivityBaseData = new EndorsementActivityBase.EndorsementActivityBaseData();


        /// <summary>
        /// Class constructor
        /// </summary>
        public EndorsementActivityBase()
        {
            m_sTableName = "ENDRACTIVITY";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ENDRACTIVITYKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ACTIVITYKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ACTTYPE"));
            ParentLinkages.Add(new DBParentLinkage("APLICENDRKEY", "APLICENDRKEY", "LICENDR"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Constructor for use during deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public EndorsementActivityBase(SerializationInfo info, StreamingContext context)
            :base(info, context)
        {
            m_sTableName = "ENDRACTIVITY";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ENDRACTIVITYKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ACTIVITYKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ACTTYPE"));
            ParentLinkages.Add(new DBParentLinkage("APLICENDRKEY", "APLICENDRKEY", "LICENDR"));
            SetDefaultValues();
        }
        /// <summary>
        /// Gets or sets the activity key (ACTIVITYKEY), part of the identifying columns of this record.
        /// </summary>
        public virtual int ActivityKey
        {
            get
            {
                if (CanAutoLoad("ACTIVITYKEY"))
                    LoadByKey();
                return _endorsementActivityBaseData.ACTIVITYKEY;
            }
            set
            {
                if (CanAutoLoad("ACTIVITYKEY"))
                    LoadByKey();
                bool propertyChanged = false;
                if (_endorsementActivityBaseData.ACTIVITYKEY != value)
                {
                    _endorsementActivityBaseData.SetDirty("ACTIVITYKEY");
                    propertyChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        EndorsementActivityKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) 
                {
                    _endorsementActivityBaseData.SetNull("ACTIVITYKEY");
                    _endorsementActivityBaseData.ACTIVITYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _endorsementActivityBaseData.SetNotNull("ACTIVITYKEY");
                    _endorsementActivityBaseData.ACTIVITYKEY = value;
                }
                // notifications
                if (propertyChanged) 
                {
                    InternalOnPropertyChanged("ACTIVITYKEY", _endorsementActivityBaseData.ACTIVITYKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the activity type (ACTTYPE), part of the identifying columns of this record.
        /// </summary>
        public virtual EndorsementActivityType ActivityType
        {
            get
            {
                if (CanAutoLoad("ACTTYPE"))
                    LoadByKey();
                return (EndorsementActivityType)_endorsementActivityBaseData.ACTTYPE;
            }
            set
            {
                bool propertyChanged = false;
                if (CanAutoLoad("ACTTYPE"))
                    LoadByKey();
                if (_endorsementActivityBaseData.ACTTYPE != (short)value)
                {
                    _endorsementActivityBaseData.SetDirty("ACTTYPE");
                    propertyChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        EndorsementActivityKey = NullDefault.IntDefault;
                    }
                }
                if (value == EndorsementActivityType.Unknown) 
                {
                    _endorsementActivityBaseData.SetNull("ACTTYPE");
                    _endorsementActivityBaseData.ACTTYPE = NullDefault.ShortDefault;
                }
                else
                {
                    _endorsementActivityBaseData.SetNotNull("ACTTYPE");
                    _endorsementActivityBaseData.ACTTYPE = (short)value;
                }
                // notifications
                if (propertyChanged) 
                {
                    InternalOnPropertyChanged("ACTTYPE", _endorsementActivityBaseData.ACTTYPE);
                }
            }
        }
        /// <summary>
        /// The parent object to this ENDRACTIVITY. The parent aspect of the relation m_RelationPool["<see cref="FK_ENDRACTIVITY_ENDR"/>"] determines the properties of this parent-child relationship  
        /// </summary>
        public virtual IEndorsement Endorsement
        {
            set
            {
                
                if (CanAutoLoad("APLICENDRKEY"))
                    LoadByKey();
                bool propertyChanged = false;
                if (((value == null) && (_endorsementActivityBaseData.APLICENDRKEY != NullDefault.IntDefault)) ||
                    ((value != null) && (_endorsementActivityBaseData.APLICENDRKEY != ((IEndorsementBase)value).EndorsementKey)))
                {
                    _endorsementActivityBaseData.SetDirty("APLICENDRKEY");
                    propertyChanged = true;
                }
                if ((value == null) || (((IEndorsementBase)value).EndorsementKey == 0))
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.Endorsement", "Endorsement");
                    // Note that if there is NO endorsement key we explictly set the value to the schema default of 1
                    _endorsementActivityBaseData.APLICENDRKEY = (int)1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.Endorsement", "Endorsement", value);
                    _endorsementActivityBaseData.APLICENDRKEY = ((IEndorsementBase)value).EndorsementKey;
                }
                _endorsementActivityBaseData.SetNotNull("APLICENDRKEY");
                // notifications                
                if (propertyChanged) 
                {
                    InternalOnPropertyChanged("APLICENDRKEY", _endorsementActivityBaseData.APLICENDRKEY);
                }
            }
            get
            {
                if (CanAutoLoad("APLICENDRKEY"))
                    LoadByKey();
                Result result = null;
                IComponent oComponent = null;
                if (_endorsementActivityBaseData.APLICENDRKEY == NullDefault.IntDefault)
                {
                    _endorsementActivityBaseData.APLICENDRKEY = (int)1;
                    _endorsementActivityBaseData.SetNotNull("APLICENDRKEY");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.Endorsement", "Endorsement", ref oComponent, true);
                if (result[0].Code == 30)
                {
                    // The child was not there and only the incomplete new parent could be created.
                    ((IEndorsementBase)oComponent).EndorsementKey = _endorsementActivityBaseData.APLICENDRKEY;
                }
                else if (oComponent != null)
                {
                   _endorsementActivityBaseData.APLICENDRKEY = ((IEndorsementBase)oComponent).EndorsementKey;
                   InternalOnPropertyChanged("APLICENDRKEY", _endorsementActivityBaseData.APLICENDRKEY);
                }
                return (IEndorsement)oComponent;
            }
        }
        /// <summary>
        /// The pk key for ENDRACTIVITY
        /// </summary>
        public virtual int EndorsementActivityKey
        {
            get
            {
                return _endorsementActivityBaseData.ENDRACTIVITYKEY;
            }
            set
            {
                bool notify = false;
                bool propertyChanged = false;
                if (_endorsementActivityBaseData.ENDRACTIVITYKEY != value)
                {
                    _endorsementActivityBaseData.SetDirty("ENDRACTIVITYKEY");
                    propertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notify = true;
                }
                if (IsEmptyValue(value)) 
                {
                    _endorsementActivityBaseData.SetNull("ENDRACTIVITYKEY");
                    _endorsementActivityBaseData.ENDRACTIVITYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _endorsementActivityBaseData.SetNotNull("ENDRACTIVITYKEY");
                    _endorsementActivityBaseData.ENDRACTIVITYKEY = value;
                }
                // notifications 
                if (notify)
                {
                    NotifyParent();
                }
                if (propertyChanged) 
                {
                    InternalOnPropertyChanged("ENDRACTIVITYKEY", _endorsementActivityBaseData.ENDRACTIVITYKEY);
                }
            }
        }
        /// <summary>
        /// Gets the SystemLicense required to access this component type.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }
        /// <summary>
        /// Implementation of IComponent.UnderlyingDataStore
        /// </summary>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _endorsementActivityBaseData;
            }
        }
        #region "Business logic"
        /// <summary>
        /// Overloaded CheckAllRequired(). Checks to see all required fields are not null.
        /// </summary>
        /// <returns></returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;

            result = base.CheckAllRequired();

            return result;
        }
        /// <summary>
        /// Overloaded CheckChildrenInDatabase method. Checks to see if the parent(s) in the child/parrent
        /// relations are in the database.  This overload actually checks the foreign key constarianted
        /// children recursivly to see if they are currently being deleted.  It then checks the children's
        /// CheckInDatabase method.
        /// </summary>
        /// <returns></returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result tempRes = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (this.Endorsement != null)
            {
                tempRes = ((IComponent)this.Endorsement).CheckInDatabase();
                if (tempRes.IsSuccess == false)
                {
                    result = result.Add(new Result(4477000, ResultSeverity.FATAL, LoadLocalString("Component_ErrorInvalidRecord", "Endorsement")));
                    result = result.Add(tempRes);
                }
                // Parent can become inVALID while child being loaded. Need to recheck parents validity in child context.
                else if (IsDirty("APLICENDRKEY") && !((IComponent)this.Endorsement).IsEffective && ((IReadOnlyComponent)this.Endorsement).IsLoaded)
                {
                    
                    result = result.Add(new Result(2029, ResultSeverity.FATAL, LoadLocalString("Component_ErrorNotEffective", "Endorsement")));
                }
                else
                {
                    // Refresh the parent
                    this.Endorsement = this.Endorsement;
                }
            }
            
            return result;
        }
        #endregion
        /// <summary>
        /// GetValue will return the value of the property named that isn't
        /// included in the set of objects which it encapsulates (and check the return value from the base,
        /// just to be safe).  GetValue stipulates that the object is LoadByKey'ed.  GetValue does not check 
        /// to see if the component is valid (assumes the caller has done so already) and so can retrieve 
        /// purely nullable fields from a component whose required fields are not yet filled.
        ///
        /// This method only examines properties generated by the generator (e.g., no inner collections on
        /// collections components, no extended properties for components, etc.)  This method is created to 
        /// allow "fast" access to component property values used by all of the consumers of components.
        /// </summary>
        /// <param name="name">The name of the property to get the value of.</param>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ACTIVITYKEY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _endorsementActivityBaseData.ACTIVITYKEY;
                    break;
                }
                case "ACTTYPE":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _endorsementActivityBaseData.ACTTYPE;
                    break;
                }
                case "ADDBY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _endorsementActivityBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _endorsementActivityBaseData.ADDDTTM;
                    break;
                }
                case "APLICENDRKEY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _endorsementActivityBaseData.APLICENDRKEY;
                    break;
                }
                case "ENDRACTIVITYKEY":
                {
                    oValue = _endorsementActivityBaseData.ENDRACTIVITYKEY;
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _endorsementActivityBaseData.MODBY;
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _endorsementActivityBaseData.MODDTTM;
                    break;
                }
                default:
                {
                    oValue = base.GetDataValue(name);
                    break;
                }
            }
            return oValue;
        }
        /// <summary>
        /// This method returns the foreign key relationships set for the ENDRACTIVITY table
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_ENDRACTIVITY_ENDR1"))
            {
                CRelation rel_FK_ENDRACTIVITY_ENDR = new CRelation();
                rel_FK_ENDRACTIVITY_ENDR.Name = "FK_ENDRACTIVITY_ENDR";
                rel_FK_ENDRACTIVITY_ENDR.FromProdFamAndTable = "CDR.BusinessLicense.ENDRACTIVITY";
                rel_FK_ENDRACTIVITY_ENDR.FromKey = "APLICENDRKEY";
                rel_FK_ENDRACTIVITY_ENDR.ToProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                rel_FK_ENDRACTIVITY_ENDR.ToKey = "APLICENDRKEY";
                rel_FK_ENDRACTIVITY_ENDR.CommonID = "EndorsementActivities";
                oFKRelationships.Add("FK_ENDRACTIVITY_ENDR1", rel_FK_ENDRACTIVITY_ENDR);
            }
            return result;
        }
        /// <summary>
        /// This method returns the schema of the ENDRACTIVITY table
        /// </summary>
        /// <param REF="SchemaTable oTable">SchemaTable object for the storage of the resultant table</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {                
                bool __lockWasTaken = false;
                System.Object __lockObject = null;
                try
                {
                    System.Threading.Monitor.Enter(__lockObject = m_SchemaTableSync, ref __lockWasTaken);
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "ENDRACTIVITY";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "EndorsementActivity";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.EndorsementActivity";
                        oTable.TableType = TableType.Business;
    
                        SchemaColumn oColumn = null;
                        //---oColumn    start
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ACTIVITYKEY";
                        oColumn.CommonID = "ActivityKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ActivityKey");
                        oTable.Columns.Add("ACTIVITYKEY", oColumn);
                        //---oColumn    end
    
                        //---oColumn    start
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ACTTYPE";
                        oColumn.CommonID = "ActivityType";
                        oColumn.DataType = "S";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ActivityType");
                        oTable.Columns.Add("ACTTYPE", oColumn);
                        //---oColumn    end
    
                        //---oColumn    start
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
                        oTable.Columns.Add("ADDBY", oColumn);
                        //---oColumn    end
    
                        //---oColumn    start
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
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        //---oColumn    end
    
                        //---oColumn    start
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APLICENDRKEY";
                        oColumn.CommonID = "Endorsement";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICENDR";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Endorsement";
                        oColumn.FKeyColName = "APLICENDRKEY";
                        oTable.Columns.Add("APLICENDRKEY", oColumn);
                        //---oColumn    end
    
                        //---oColumn    start
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ENDRACTIVITYKEY";
                        oColumn.CommonID = "EndorsementActivityKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_ENDRACTIVITY";
                        oTable.PrimaryKeyColl.Add("ENDRACTIVITYKEY");
                        oTable.Columns.Add("ENDRACTIVITYKEY", oColumn);
                        //---oColumn    end
    
                        //---oColumn    start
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
                        oTable.Columns.Add("MODBY", oColumn);
                        //---oColumn    end
    
                        //---oColumn    start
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
                        oTable.Columns.Add("MODDTTM", oColumn);
                        //---oColumn    end
    
                        m_SchemaTable = oTable;
                    }
                }
                finally
                {
                    if (__lockWasTaken) System.Threading.Monitor.Exit(__lockObject);
                }
            }
            oTable = m_SchemaTable;    
            return result;
        }
        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// This method is used by the CollectionTableMap class to determine the table associated with the collection
        /// property.
        ///
        /// </summary>
        /// <param name="sFKCommonID">The identifier of the collection property (e.g., DCIEmployees)</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <summary>
        /// GetTheSchemaTable will return the master schema table appended with the columns of the ancestors
        /// </summary>
        /// <param REF="SchemaTable oTable">SchemaTable object for the storage of the resultant table</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        /// <summary>
        /// SetDataValue will set an unencapsulated property.  SetDataValue also sets
        /// the dirty bit and will NOT automatically LoadByKey before setting (for performance).
        /// SetDataValue will also properly set the fields not-null state.
        /// </summary>
        /// <param name="name">The name of the property to set the value of.</param>
        /// <param name="value">The value to set the property to.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ACTIVITYKEY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _endorsementActivityBaseData.ACTIVITYKEY)
                        {
                            _endorsementActivityBaseData.SetDirty("ACTIVITYKEY");
                            this.IsValid = false;
                            _endorsementActivityBaseData.ACTIVITYKEY = (int)value;
                            InternalOnPropertyChanged("ACTIVITYKEY", _endorsementActivityBaseData.ACTIVITYKEY);
                            if (IsEmptyValue(value))
                            {
                               SetDataValue("ENDRACTIVITYKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _endorsementActivityBaseData.SetNull("ACTIVITYKEY");
                        }
                        else
                        {
                            _endorsementActivityBaseData.SetNotNull("ACTIVITYKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "ACTTYPE":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is EndorsementActivityType)
                    {
                        SetProperty("ActivityType", value);
                    }
                    else if (value is short)
                    {
                        if ((short)value != _endorsementActivityBaseData.ACTTYPE)
                        {
                            _endorsementActivityBaseData.SetDirty("ACTTYPE");
                            this.IsValid = false;
                            _endorsementActivityBaseData.ACTTYPE = (short)value;
                            InternalOnPropertyChanged("ACTTYPE", _endorsementActivityBaseData.ACTTYPE);
                            if (IsEmptyValue(value))
                            {
                               SetDataValue("ENDRACTIVITYKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _endorsementActivityBaseData.SetNull("ACTTYPE");
                        }
                        else
                        {
                            _endorsementActivityBaseData.SetNotNull("ACTTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                }
                case "ADDBY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _endorsementActivityBaseData.ADDBY)
                        {
                            _endorsementActivityBaseData.SetDirty("ADDBY");
                            _endorsementActivityBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _endorsementActivityBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _endorsementActivityBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _endorsementActivityBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else 
                    {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _endorsementActivityBaseData.ADDDTTM)
                        {
                            _endorsementActivityBaseData.SetDirty("ADDDTTM");
                            _endorsementActivityBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _endorsementActivityBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _endorsementActivityBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _endorsementActivityBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else 
                    {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "APLICENDRKEY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _endorsementActivityBaseData.APLICENDRKEY)
                        {
                            _endorsementActivityBaseData.SetDirty("APLICENDRKEY");
                            _endorsementActivityBaseData.APLICENDRKEY = (int)value;
                            InternalOnPropertyChanged("APLICENDRKEY", _endorsementActivityBaseData.APLICENDRKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _endorsementActivityBaseData.SetNull("APLICENDRKEY");
                        }
                        else
                        {
                            _endorsementActivityBaseData.SetNotNull("APLICENDRKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "ENDRACTIVITYKEY":
                {
                    if (value is int)
                    {
                        if ((int)value != _endorsementActivityBaseData.ENDRACTIVITYKEY)
                        {
                            _endorsementActivityBaseData.SetDirty("ENDRACTIVITYKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _endorsementActivityBaseData.ENDRACTIVITYKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ENDRACTIVITYKEY", _endorsementActivityBaseData.ENDRACTIVITYKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _endorsementActivityBaseData.SetNull("ENDRACTIVITYKEY");
                        }
                        else
                        {
                            _endorsementActivityBaseData.SetNotNull("ENDRACTIVITYKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _endorsementActivityBaseData.MODBY)
                        {
                            _endorsementActivityBaseData.SetDirty("MODBY");
                            _endorsementActivityBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _endorsementActivityBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _endorsementActivityBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _endorsementActivityBaseData.SetNotNull("MODBY");
                        }
                    }
                    else 
                    {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _endorsementActivityBaseData.MODDTTM)
                        {
                            _endorsementActivityBaseData.SetDirty("MODDTTM");
                            _endorsementActivityBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _endorsementActivityBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _endorsementActivityBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _endorsementActivityBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else 
                    {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                default:
                {
                    result = base.SetDataValue(name, value);
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// SetDefaultValues() calls the base object's implementation and then sets every field
        /// in this object to their default values obtained from the schema.  SetDefaultValues()
        /// also sets corresponding properties' names into m_DefaultProperties.  m_DefaultProperties
        /// is a valid source for a column names parameter in GetCreateCommand and GetUpdateCommand
        /// methods.
        /// </summary>
        public override void SetDefaultValues()
        {
            _endorsementActivityBaseData.ACTIVITYKEY = NullDefault.IntDefault;
            _endorsementActivityBaseData.ACTTYPE = NullDefault.ShortDefault;
            _endorsementActivityBaseData.ADDBY = NullDefault.StringDefault;
            _endorsementActivityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _endorsementActivityBaseData.APLICENDRKEY = NullDefault.IntDefault;
            _endorsementActivityBaseData.ENDRACTIVITYKEY = NullDefault.IntDefault;
            _endorsementActivityBaseData.MODBY = NullDefault.StringDefault;
            _endorsementActivityBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        /// <summary>
        /// The EndorsementActivityBaseData structure holds the column contents of this Components
        /// base class tables.
        /// </summary>
        [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class EndorsementActivityBaseData : ComponentData<EndorsementActivityBaseData>
        {
            public int ACTIVITYKEY;
            public short ACTTYPE;
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APLICENDRKEY;
            public int ENDRACTIVITYKEY;
            public string MODBY;
            public DateTime MODDTTM;
            /// <summary>
            /// Base constructor
            /// </summary>
            public EndorsementActivityBaseData() :base(8)
            {
            }
            /// <summary>
            /// Returns the index of a corresponding property given its name
            /// </summary>
            /// <param name="name">Property name</param>
            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch (name.ToUpper())
                {
                    case "ACTIVITYKEY":
                    {
                        result = 0;
                        break;
                    }
                    case "ACTTYPE":
                    {
                        result = 1;
                        break;
                    }
                    case "ADDBY":
                    {
                        result = 2;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        result = 3;
                        break;
                    }
                    case "APLICENDRKEY":
                    {
                        result = 4;
                        break;
                    }
                    case "ENDRACTIVITYKEY":
                    {
                        result = 5;
                        break;
                    }
                    case "MODBY":
                    {
                        result = 6;
                        break;
                    }
                    case "MODDTTM":
                    {
                        result = 7;
                        break;
                    }
                }
                return result;
            }
            protected override void Copy(EndorsementActivityBaseData from, EndorsementActivityBaseData to)
            {
                to.ACTIVITYKEY = from.ACTIVITYKEY;
                to.ACTTYPE = from.ACTTYPE;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICENDRKEY = from.APLICENDRKEY;
                to.ENDRACTIVITYKEY = from.ENDRACTIVITYKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
    }
}
