#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Background;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Utils;
    using Welririx.Core.Collections;
    using Welririx.DM;
    using Welririx.CDR.BusinessLicense.Resources;
    using Welririx.Core.Security;
    using Welririx.Core.Background.Job;
    using Welririx.Core.Background.Task;
    using Welririx.DM.Process;
    using System.IO;
    using System.Web;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Welririx.Core.Attributes;
    using System.CodeDom.Compiler;

    ///<summary>
    ///<para>Defines the base class for <c>ProcessStateFeeStatusCheck</c>.</para>
    ///</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateFeeStatusCheckBase : Component, IProcessStateFeeStatusCheckBase
    {
        #region Fixed Member Variables

        ///<summary>
        /// <para>Container for the schema.</para>
        ///</summary>
        protected static SchemaTable m_SchemaTable;

        ///<summary>
        /// <para>Synchronizes creation of the schema.</para>
        ///</summary>
        private static object m_SchemaTableSync = new object();

        #endregion Fixed Member Variables

        #region User Member Variables

        /// <summary>Strongly typed internal data structure</summary>
        private ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBaseData();

        #endregion User Member Variables

        #region Constructors and Finalizer

        ///<summary>
        /// <para>Initializes a new instance of the <c>ProcessStateFeeStatusCheckBase</c> class.</para>
        ///</summary>
        public ProcessStateFeeStatusCheckBase() : base()
        {
            m_sTableName = "LICPROCSTATECHKFEE";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKFEEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
            SetDefaultValues();
        }

        ///<summary>
        /// <para>Initializes a new instance of the <c>ProcessStateFeeStatusCheckBase</c> class during deserialization remote calls.</para>
        ///</summary>
        public ProcessStateFeeStatusCheckBase(SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
            m_sTableName = "LICPROCSTATECHKFEE";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKFEEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
            SetDefaultValues();
        }
        #endregion Constructors and Finalizer

        #region Common Properties and Methods
        #region FeeStatus

        ///<summary>
        /// <para>Gets or sets the FeeStatus field.</para>
        ///</summary>
        public virtual FeeStatus FeeStatus
        {
            get
            {
                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }
                string temp = _processStateFeeStatusCheckBaseData.STAT;
                if (temp.Length == 0)
                    return FeeStatus.Unknown;
                else
                    return (FeeStatus) temp[0];
            }
            set
            {
                bool hasChanged = false;
                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }
                if (_processStateFeeStatusCheckBaseData.STAT != ((char) value).ToString())
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("STAT");
                    hasChanged = true;
                }
                if (value == FeeStatus.Unknown)
                {
                    _processStateFeeStatusCheckBaseData.SetNull("STAT");
                    _processStateFeeStatusCheckBaseData.STAT = NullDefault.StringDefault;
                }
                else
                {
                    _processStateFeeStatusCheckBaseData.SetNotNull("STAT");
                    _processStateFeeStatusCheckBaseData.STAT = ((char) value).ToString();
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
                }
            }
        }

        #endregion FeeStatus
        #region FeeType

        ///<summary>
        /// <para>Gets or sets the FeeType field.</para>
        ///</summary>
        public virtual IFeeType FeeType
        {
            get
            {
                if (CanAutoLoad("APLICFEETYPEKEY"))
                {
                    LoadByKey();
                }
                Result getChildResult = null;
                IComponent iChildComponent = null;
                if (_processStateFeeStatusCheckBaseData.APLICFEETYPEKEY == NullDefault.IntDefault)
                {
                    _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = 1;
                    _processStateFeeStatusCheckBaseData.SetNotNull("APLICFEETYPEKEY");
                }
                getChildResult = GetChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType", out iChildComponent, true);
                if (getChildResult[0].Code == 30)
                    ((IFeeTypeBase)(IFeeType)iChildComponent).FeeTypeKey = _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY;
                else if (iChildComponent != null)
                {
                    _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = ((IFeeTypeBase)(IFeeType)iChildComponent).FeeTypeKey;
                    InternalOnPropertyChanged("APLICFEETYPEKEY", _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY);
                }
                return (IFeeType) iChildComponent;
            }
            set
            {
                if (CanAutoLoad("APLICFEETYPEKEY"))
                {
                    LoadByKey();
                }
                bool hasChanged = false;
                if ((value == null && _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY != NullDefault.IntDefault) || (value != null && _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY != ((IFeeTypeBase) value).FeeTypeKey))
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APLICFEETYPEKEY");
                    hasChanged = true;
                }
                if (value == null || ((IFeeTypeBase) value).FeeTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType");
                    _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType", value);
                    _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = ((IFeeTypeBase) value).FeeTypeKey;
                }
                _processStateFeeStatusCheckBaseData.SetNotNull("APLICFEETYPEKEY");
                if (hasChanged)
                {
                    InternalOnPropertyChanged("APLICFEETYPEKEY", _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY);
                }
            }
        }

        #endregion FeeType
        #region ProcessStateFeeStatusCheckKey

        ///<summary>
        /// <para>Gets or sets the ProcessStateFeeStatusCheckKey field.</para>
        ///</summary>
        public virtual int ProcessStateFeeStatusCheckKey
        {
            get
            {
                return _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY;
            }
            set
            {
                bool hasChanged = false;
                bool notifyParent = false;
                if (_processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY != value)
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APLICPROCSTATECHKFEEKEY");
                    notifyParent = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _processStateFeeStatusCheckBaseData.SetNull("APLICPROCSTATECHKFEEKEY");
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKFEEKEY");
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY = value;
                }
                if (notifyParent)
                {
                    NotifyParent();
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("APLICPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY);
                }
            }
        }

        #endregion ProcessStateFeeStatusCheckKey
        #region ProcessStateStatusCheck

        ///<summary>
        /// <para>Gets or sets the ProcessStateStatusCheck field.</para>
        ///</summary>
        public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                if (CanAutoLoad("APLICPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                Result getChildResult = null;
                IComponent iChildComponent = null;
                if (_processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY == NullDefault.IntDefault)
                {
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = 1;
                    _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                }
                getChildResult = GetChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", out iChildComponent, true);
                if (getChildResult[0].Code == 30)
                    ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)iChildComponent).ProcessStateStatusCheckKey = _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY;
                else if (iChildComponent != null)
                {
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)iChildComponent).ProcessStateStatusCheckKey;
                    InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY);
                }
                return (IProcessStateStatusCheck) iChildComponent;
            }
            set
            {
                if (CanAutoLoad("APLICPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                bool hasChanged = false;
                if ((value == null && _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY != NullDefault.IntDefault) || (value != null && _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY != ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey))
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                    hasChanged = true;
                }
                if (value == null || ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", value);
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey;
                }
                _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                if (hasChanged)
                {
                    InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY);
                }
            }
        }

        #endregion ProcessStateStatusCheck
        #region SystemLicense

        ///<summary>
        /// <para>Gets the license key string the Component is associated with.</para>
        ///</summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        #endregion SystemLicense
        #region UnderlyingDataStore

        ///<summary>
        /// <para>Gets the underlying data store</para>
        ///</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.LocalizationObject)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (IComponentData) _processStateFeeStatusCheckBaseData;
            }
        }

        #endregion UnderlyingDataStore

        #region CheckAllRequired

        ///<summary>
        /// <para>Checks if all required properties are set. Returns a Result object with all errors and warnings found.</para>
        ///</summary>
        protected override Result CheckAllRequired()
        {
            Result allRequiredResult = Result.Success;
            Result structResult = Result.Success;
            allRequiredResult = base.CheckAllRequired();

            if (IsNull("STAT"))
            {
                allRequiredResult = allRequiredResult.Add(new Result(4132004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"FeeStatus", "ProcessStateFeeStatusCheck"})));
            }
            if (IsNull("APLICPROCSTATECHKFEEKEY") && ComponentStatus != ComponentProcessStatus.Create)
            {
                allRequiredResult = allRequiredResult.Add(new Result(4132001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ProcessStateFeeStatusCheckKey", "ProcessStateFeeStatusCheck"})));
            }
            if (ProcessStateStatusCheck != null)
            {
                structResult = ProcessStateStatusCheck.CheckRequiredIDs();
            }
            if (ProcessStateStatusCheck == null || ProcessStateStatusCheck.IsNullRec || IsNull("APLICPROCSTATECHKKEY") || !structResult.IsSuccess)
            {
                allRequiredResult = allRequiredResult.Add(structResult);
                allRequiredResult = allRequiredResult.Add(new Result(4132002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ProcessStateStatusCheck", "ProcessStateFeeStatusCheck"})));
            }
            return allRequiredResult;
        }

        #endregion CheckAllRequired
        #region CheckChildrenInDatabase

        ///<summary>
        /// <para>Check structural validity of children that are currently loaded.  This base component checks the
        /// children in the FeeType structure (when loaded), followed by checking the ProcessStateStatusCheck structure (when loaded).</para>
        ///</summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result allChildrenResult = Result.Success;
            Result structResult = Result.Success;
            allChildrenResult = base.CheckChildrenInDatabase();

            if (this.FeeType != null)
            {
                structResult = this.FeeType.CheckInDatabase();
                if (!structResult.IsSuccess)
                {
                    allChildrenResult = allChildrenResult.Add(new Result(4132000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"FeeType"})));
                    allChildrenResult = allChildrenResult.Add(structResult);
                }
                else if (IsDirty("APLICFEETYPEKEY") && !this.FeeType.IsEffective && ((IReadOnlyComponent)(this.FeeType)).IsLoaded)
                {
                    allChildrenResult = allChildrenResult.Add(new Result((int)Errors.ERRORDATEWITHINPARENT, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"FeeType"})));
                }
                else
                    this.FeeType = this.FeeType;
            }
            if (this.ProcessStateStatusCheck != null)
            {
                structResult = this.ProcessStateStatusCheck.CheckInDatabase();
                if (!structResult.IsSuccess)
                {
                    allChildrenResult = allChildrenResult.Add(new Result(4132003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProcessStateStatusCheck"})));
                    allChildrenResult = allChildrenResult.Add(structResult);
                }
                else if (IsDirty("APLICPROCSTATECHKKEY") && !this.ProcessStateStatusCheck.IsEffective && ((IReadOnlyComponent)(this.ProcessStateStatusCheck)).IsLoaded)
                {
                    allChildrenResult = allChildrenResult.Add(new Result((int)Errors.ERRORDATEWITHINPARENT, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ProcessStateStatusCheck"})));
                }
                else
                    this.ProcessStateStatusCheck = this.ProcessStateStatusCheck;
            }
            return allChildrenResult;
        }

        #endregion CheckChildrenInDatabase

        #region GetDataValue

        ///<summary>
        /// <para>Generic accessor for properties.</para>
        ///</summary>
        ///<param name="name">Property Name</param>
        public override object GetDataValue(string name)
        {
            Object obRetValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    obRetValue = _processStateFeeStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    obRetValue = _processStateFeeStatusCheckBaseData.ADDDTTM;
                    break;
                case "APLICFEETYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    obRetValue = _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY;
                    break;
                case "APLICPROCSTATECHKFEEKEY":
                    obRetValue = _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY;
                    break;
                case "APLICPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    obRetValue = _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    obRetValue = _processStateFeeStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    obRetValue = _processStateFeeStatusCheckBaseData.MODDTTM;
                    break;
                case "STAT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    obRetValue = _processStateFeeStatusCheckBaseData.STAT;
                    break;
                default:
                    obRetValue = base.GetDataValue(name);
                    break;
            }
            return obRetValue;
        }

        #endregion GetDataValue

        #region GetFKRelationships

        ///<summary>
        /// <para>Returns all Foreign Key Relationships for this table.</para>
        ///</summary>
        ///<param Name="oFKRelationships">RelationPool object into which to load all Foreign Key Relationships</param>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_LPSCFEE_APLICFEETYPEKEY1"))
            {
                CRelation FKAPLICFEETYPEKEY1 = new CRelation();
                FKAPLICFEETYPEKEY1.Name = "FK_LPSCFEE_APLICFEETYPEKEY";
                FKAPLICFEETYPEKEY1.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHKFEE";
                FKAPLICFEETYPEKEY1.FromKey = "APLICFEETYPEKEY";
                FKAPLICFEETYPEKEY1.ToProdFamAndTable = "CDR.BusinessLicense.LICFEETYPE";
                FKAPLICFEETYPEKEY1.ToKey = "APLICFEETYPEKEY";
                FKAPLICFEETYPEKEY1.CommonID = "ProcessStateFeeStatusChecks";
                oFKRelationships.Add("FK_LPSCFEE_APLICFEETYPEKEY1", FKAPLICFEETYPEKEY1);
            }
            if (!oFKRelationships.ContainsKey("FK_LPSCFEE_LICPROCSTATECHKKEY1"))
            {
                CRelation FKAPLICPROCSTATECHKKEY1 = new CRelation();
                FKAPLICPROCSTATECHKKEY1.Name = "FK_LPSCFEE_LICPROCSTATECHKKEY";
                FKAPLICPROCSTATECHKKEY1.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHKFEE";
                FKAPLICPROCSTATECHKKEY1.FromKey = "APLICPROCSTATECHKKEY";
                FKAPLICPROCSTATECHKKEY1.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHECK";
                FKAPLICPROCSTATECHKKEY1.ToKey = "APLICPROCSTATECHKKEY";
                FKAPLICPROCSTATECHKKEY1.CommonID = "ProcessStateFeeStatusChecks";
                oFKRelationships.Add("FK_LPSCFEE_LICPROCSTATECHKKEY1", FKAPLICPROCSTATECHKKEY1);
            }
            return oResult;
        } //GetFKRelationships

        #endregion GetFKRelationships

        #region GetSchemaTable

        ///<summary>
        /// <para>Returns the Schema Table for this class.</para>
        ///</summary>
        ///<returns><c>Result</c> object indicating success or failure conditions of the API call.</returns>
        ///<param Name="oTable">Schema Table Object representing the table layout of this component.</param>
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
                        oTable.Name = "LICPROCSTATECHKFEE";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "ProcessStateFeeStatusCheck";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.ProcessStateFeeStatusCheck";
                        oTable.TableType = TableType.DBTABLE;

                        SchemaColumn ADDBYSchemaColumn = new SchemaColumn();
                        ADDBYSchemaColumn.Name = "ADDBY";
                        ADDBYSchemaColumn.CommonID = "AddedBy";
                        ADDBYSchemaColumn.DataType = "V";
                        ADDBYSchemaColumn.ParentObject = oTable;
                        ADDBYSchemaColumn.Length = 30;
                        ADDBYSchemaColumn.UseSearchOrder = 0;
                        ADDBYSchemaColumn.ShowSearchOrder = 0;
                        ADDBYSchemaColumn.DefaultValue = "";
                        ADDBYSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",ADDBYSchemaColumn);

                        SchemaColumn ADDDTTMSchemaColumn = new SchemaColumn();
                        ADDDTTMSchemaColumn.Name = "ADDDTTM";
                        ADDDTTMSchemaColumn.CommonID = "AddedDateTime";
                        ADDDTTMSchemaColumn.DataType = "T";
                        ADDDTTMSchemaColumn.ParentObject = oTable;
                        ADDDTTMSchemaColumn.Length = 0;
                        ADDDTTMSchemaColumn.UseSearchOrder = 0;
                        ADDDTTMSchemaColumn.ShowSearchOrder = 0;
                        ADDDTTMSchemaColumn.DefaultValue = "GETDATE()";
                        ADDDTTMSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",ADDDTTMSchemaColumn);

                        SchemaColumn STATSchemaColumn = new SchemaColumn();
                        STATSchemaColumn.Name = "STAT";
                        STATSchemaColumn.CommonID = "FeeStatus";
                        STATSchemaColumn.DataType = "V";
                        STATSchemaColumn.ParentObject = oTable;
                        STATSchemaColumn.Length = 1;
                        STATSchemaColumn.UseSearchOrder = 0;
                        STATSchemaColumn.ShowSearchOrder = 0;
                        STATSchemaColumn.DefaultValue = "U";
                        STATSchemaColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT",STATSchemaColumn);

                        SchemaColumn APLICFEETYPEKEYSchemaColumn = new SchemaColumn();
                        APLICFEETYPEKEYSchemaColumn.Name = "APLICFEETYPEKEY";
                        APLICFEETYPEKEYSchemaColumn.CommonID = "FeeType";
                        APLICFEETYPEKEYSchemaColumn.DataType = "I";
                        APLICFEETYPEKEYSchemaColumn.ParentObject = oTable;
                        APLICFEETYPEKEYSchemaColumn.Length = 0;
                        APLICFEETYPEKEYSchemaColumn.UseSearchOrder = 0;
                        APLICFEETYPEKEYSchemaColumn.ShowSearchOrder = 0;
                        APLICFEETYPEKEYSchemaColumn.DefaultValue = "1";
                        APLICFEETYPEKEYSchemaColumn.HasCheckConstraint = false;
                        // FKey begin
                        APLICFEETYPEKEYSchemaColumn.FKey = "CDR.BusinessLicense.LICFEETYPE";
                        APLICFEETYPEKEYSchemaColumn.FKeyAsCommonID = "CDR.BusinessLicense.FeeType";
                        APLICFEETYPEKEYSchemaColumn.FKeyColName = "APLICFEETYPEKEY";
                        // FKey end
                        oTable.Columns.Add("APLICFEETYPEKEY",APLICFEETYPEKEYSchemaColumn);

                        SchemaColumn MODBYSchemaColumn = new SchemaColumn();
                        MODBYSchemaColumn.Name = "MODBY";
                        MODBYSchemaColumn.CommonID = "LastModifiedBy";
                        MODBYSchemaColumn.DataType = "V";
                        MODBYSchemaColumn.ParentObject = oTable;
                        MODBYSchemaColumn.Length = 30;
                        MODBYSchemaColumn.UseSearchOrder = 0;
                        MODBYSchemaColumn.ShowSearchOrder = 0;
                        MODBYSchemaColumn.DefaultValue = "";
                        MODBYSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",MODBYSchemaColumn);

                        SchemaColumn MODDTTMSchemaColumn = new SchemaColumn();
                        MODDTTMSchemaColumn.Name = "MODDTTM";
                        MODDTTMSchemaColumn.CommonID = "LastModifiedDateTime";
                        MODDTTMSchemaColumn.DataType = "T";
                        MODDTTMSchemaColumn.ParentObject = oTable;
                        MODDTTMSchemaColumn.Length = 0;
                        MODDTTMSchemaColumn.UseSearchOrder = 0;
                        MODDTTMSchemaColumn.ShowSearchOrder = 0;
                        MODDTTMSchemaColumn.DefaultValue = "";
                        MODDTTMSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",MODDTTMSchemaColumn);

                        SchemaColumn APLICPROCSTATECHKFEEKEYSchemaColumn = new SchemaColumn();
                        APLICPROCSTATECHKFEEKEYSchemaColumn.Name = "APLICPROCSTATECHKFEEKEY";
                        APLICPROCSTATECHKFEEKEYSchemaColumn.CommonID = "ProcessStateFeeStatusCheckKey";
                        APLICPROCSTATECHKFEEKEYSchemaColumn.DataType = "I";
                        APLICPROCSTATECHKFEEKEYSchemaColumn.ParentObject = oTable;
                        APLICPROCSTATECHKFEEKEYSchemaColumn.Length = 0;
                        APLICPROCSTATECHKFEEKEYSchemaColumn.UseSearchOrder = 0;
                        APLICPROCSTATECHKFEEKEYSchemaColumn.ShowSearchOrder = 0;
                        APLICPROCSTATECHKFEEKEYSchemaColumn.DefaultValue = "";
                        APLICPROCSTATECHKFEEKEYSchemaColumn.HasCheckConstraint = false;
                        APLICPROCSTATECHKFEEKEYSchemaColumn.Key = "PRIMARY";
                        APLICPROCSTATECHKFEEKEYSchemaColumn.RefTable = "ZEQ_LICPROCSTATECHKFEE";
                        oTable.PrimaryKeyColl.Add("APLICPROCSTATECHKFEEKEY");
                        oTable.Columns.Add("APLICPROCSTATECHKFEEKEY",APLICPROCSTATECHKFEEKEYSchemaColumn);

                        SchemaColumn APLICPROCSTATECHKKEYSchemaColumn = new SchemaColumn();
                        APLICPROCSTATECHKKEYSchemaColumn.Name = "APLICPROCSTATECHKKEY";
                        APLICPROCSTATECHKKEYSchemaColumn.CommonID = "ProcessStateStatusCheck";
                        APLICPROCSTATECHKKEYSchemaColumn.DataType = "I";
                        APLICPROCSTATECHKKEYSchemaColumn.ParentObject = oTable;
                        APLICPROCSTATECHKKEYSchemaColumn.Length = 0;
                        APLICPROCSTATECHKKEYSchemaColumn.UseSearchOrder = 0;
                        APLICPROCSTATECHKKEYSchemaColumn.ShowSearchOrder = 0;
                        APLICPROCSTATECHKKEYSchemaColumn.DefaultValue = "1";
                        APLICPROCSTATECHKKEYSchemaColumn.HasCheckConstraint = false;
                        // FKey begin
                        APLICPROCSTATECHKKEYSchemaColumn.FKey = "CDR.BusinessLicense.LICPROCSTATECHECK";
                        APLICPROCSTATECHKKEYSchemaColumn.FKeyAsCommonID = "CDR.BusinessLicense.ProcessStateStatusCheck";
                        APLICPROCSTATECHKKEYSchemaColumn.FKeyColName = "APLICPROCSTATECHKKEY";
                        // FKey end
                        oTable.Columns.Add("APLICPROCSTATECHKKEY",APLICPROCSTATECHKKEYSchemaColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        } //GetSchemaTable

        #endregion GetSchemaTable

        #region GetTableNameOfChildCollection

        ///<summary>
        /// <para>Returns the table name for Child CDR.BusinessLicense.ProcessStateFeeStatusCheck components by Foreign Key Common ID.</para>
        ///</summary>
        ///<param Name="sFKCommonID">FK Common ID of the child</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        } //GetTableNameOfChildCollection

        #endregion GetTableNameOfChildCollection

        #region GetTheSchemaTable

        ///<summary>
        /// <para>Returns the Schema Table for this component by calling the static method GetSchemaTable.</para>
        ///</summary>
        ///<returns><c>Result</c> object indicating success or failure conditions of the API call.</returns>
        ///<param Name="oTable">Schema Table Object representing the table layout of this component.</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        } //GetTheSchemaTable

        #endregion GetTheSchemaTable

        #region SetDataValue

        ///<summary>
        /// <para>Generic setter for properties.</para>
        ///</summary>
        ///<param name="name">Property Name</param>
        ///<param name="value">Value To Set.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _processStateFeeStatusCheckBaseData.ADDBY)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateFeeStatusCheckBaseData.ADDBY =  (string) value;
                            InternalOnPropertyChanged("ADDBY", _processStateFeeStatusCheckBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _processStateFeeStatusCheckBaseData.ADDDTTM)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateFeeStatusCheckBaseData.ADDDTTM =  (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _processStateFeeStatusCheckBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "APLICFEETYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int) value != _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("APLICFEETYPEKEY");
                            _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY =  (int) value;
                            InternalOnPropertyChanged("APLICFEETYPEKEY", _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APLICFEETYPEKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APLICFEETYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APLICPROCSTATECHKFEEKEY":
                    if (value is int)
                    {
                        if ((int) value != _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("APLICPROCSTATECHKFEEKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY =  (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APLICPROCSTATECHKFEEKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKFEEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APLICPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int) value != _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                            _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY =  (int) value;
                            InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _processStateFeeStatusCheckBaseData.MODBY)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("MODBY");
                            _processStateFeeStatusCheckBaseData.MODBY =  (string) value;
                            InternalOnPropertyChanged("MODBY", _processStateFeeStatusCheckBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _processStateFeeStatusCheckBaseData.MODDTTM)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateFeeStatusCheckBaseData.MODDTTM =  (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _processStateFeeStatusCheckBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "STAT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is FeeStatus)
                    {
                        SetProperty("FeeStatus", value);
                    }
                    else if (value is string)
                    {
                        if ((string) value != _processStateFeeStatusCheckBaseData.STAT)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("STAT");
                            _processStateFeeStatusCheckBaseData.STAT =  (string) value;
                            InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("STAT");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult =  base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        #endregion SetDataValue

        #region SetDefaultValues

        ///<summary>
        /// <para>Set default values.</para>
        ///</summary>
        public override void SetDefaultValues()
        {
            _processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateFeeStatusCheckBaseData.STAT = "U";
            base.SetDefaultValues();
        }

        #endregion SetDefaultValues
        #endregion Common Properties and Methods

        /// <summary>The internal data structure</summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateFeeStatusCheckBaseData : ComponentData<ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData>
        {
            /// <summary>Constructor for ProcessStateFeeStatusCheckBaseData class</summary>
            public ProcessStateFeeStatusCheckBaseData() : base(8)
            {
            }
            public string ADDBY;

            public DateTime ADDDTTM;

            public int APLICFEETYPEKEY;

            public int APLICPROCSTATECHKFEEKEY;

            public int APLICPROCSTATECHKKEY;

            public string MODBY;

            public DateTime MODDTTM;

            public string STAT;

            /// <summary>Gets the column index for specified property name</summary>
            /// <Param name="name">Property name</Param>
            /// <Returns>Index of the property</Returns>
            public override int GetColumnIndex(string name)
            {
                int iColumnIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iColumnIndex = 0;
                        break;
                    case "ADDDTTM":
                        iColumnIndex = 1;
                        break;
                    case "APLICFEETYPEKEY":
                        iColumnIndex = 2;
                        break;
                    case "APLICPROCSTATECHKFEEKEY":
                        iColumnIndex = 3;
                        break;
                    case "APLICPROCSTATECHKKEY":
                        iColumnIndex = 4;
                        break;
                    case "MODBY":
                        iColumnIndex = 5;
                        break;
                    case "MODDTTM":
                        iColumnIndex = 6;
                        break;
                    case "STAT":
                        iColumnIndex = 7;
                        break;
                    default:
                        break;
                }

                return iColumnIndex;
            }

            /// <summary>
            /// Copies all data members into the target
            /// </summary>
            /// <param name="from">Copy from</param>
            /// <param name="to">Copy to</param>
            protected override void Copy(ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData from, ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICFEETYPEKEY = from.APLICFEETYPEKEY;
                to.APLICPROCSTATECHKFEEKEY = from.APLICPROCSTATECHKFEEKEY;
                to.APLICPROCSTATECHKKEY = from.APLICPROCSTATECHKKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STAT = from.STAT;
            }
        }
    }
}
#pragma warning restore 1591
