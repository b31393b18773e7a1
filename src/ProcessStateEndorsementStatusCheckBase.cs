namespace Welririx.CDR.BusinessLicense
{
    using System;
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;

    #region CLASS: Welririx.CDR.BusinessLicense.ProcessStateEndorsementStatusCheckBase

    /// <summary>
    /// Process State Endorsement Status Check Base.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateEndorsementStatusCheckBase : Component, IProcessStateEndorsementStatusCheckBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        /// <summary>
        /// Cached schema table of this component.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private ProcessStateEndorsementStatusCheckBase.ProcessStateEndorsementStatusCheckBaseData _processStateEndorsementStatusCheckBaseData = new ProcessStateEndorsementStatusCheckBase.ProcessStateEndorsementStatusCheckBaseData();

        // ------ PASTE FROM BUILDER START ------
        private static object m_SchemaTableSync = new object();
        // ------ PASTE FROM BUILDER END ------

        #region PROPERTIES:

        #region PUBLIC:

        /// <summary>
        /// Gets or sets the EndorsementStatus property. Required.
        /// <br />
        /// Max Length: 1. Internal name of the LICPROCSTATECHKENDR.ENDRSTAT column.
        /// </summary>
        /// <value>
        /// The EndorsementStatus property.
        /// </value>
        /// <remarks>
        /// <para>
        /// The EndorsementStatus is the data storage location for the
        /// underlying LICPROCSTATECHKENDR.ENDRSTAT column in the
        /// database's CDR_BusinessLicense.LICPROCSTATECHKENDR table.
        /// <br /><br />
        /// The value is stored as the single character of the
        /// <see cref="LicenseEndorsementStatus">LicenseEndorsementStatus</see> enumeration
        /// value. Setting None stores a <see cref="NullDefault">NullDefault</see> value
        /// and marks the column as null; an empty stored value is read back as None.
        /// </para>
        /// </remarks>
        public virtual LicenseEndorsementStatus EndorsementStatus
        {
            get
            {
                if (CanAutoLoad("ENDRSTAT"))
                {
                    this.LoadByKey();
                }

                string oData = this._processStateEndorsementStatusCheckBaseData.ENDRSTAT;

                if (oData.Length == 0)
                {
                    return LicenseEndorsementStatus.None;
                }

                return (LicenseEndorsementStatus)oData[0];
            }

            set
            {
                bool bModified = false;
                if (CanAutoLoad("ENDRSTAT"))
                {
                    this.LoadByKey();
                }

                if (this._processStateEndorsementStatusCheckBaseData.ENDRSTAT != ((char)value).ToString())
                {
                    this._processStateEndorsementStatusCheckBaseData.SetDirty("ENDRSTAT");
                    bModified = true;
                }

                if (value == LicenseEndorsementStatus.None)
                {
                    this._processStateEndorsementStatusCheckBaseData.SetNull("ENDRSTAT");
                    this._processStateEndorsementStatusCheckBaseData.ENDRSTAT = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._processStateEndorsementStatusCheckBaseData.SetNotNull("ENDRSTAT");
                    this._processStateEndorsementStatusCheckBaseData.ENDRSTAT = ((char)value).ToString();
                }

                if (bModified)
                {
                    InternalOnPropertyChanged("ENDRSTAT", this._processStateEndorsementStatusCheckBaseData.ENDRSTAT);
                }
            }
        }

        /// <summary>
        /// Gets or sets the EndorsementType property. Optional.
        /// <br />
        /// References <see cref="EndorsementType">EndorsementType</see>.<see cref="IEndorsementTypeBase.EndorsementTypeKey">EndorsementTypeKey</see> (By Reference).<br />
        /// The EndorsementType property.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The EndorsementType property links to an Endorsement Type
        /// object by key. The internal name of the foreign key column in the
        /// database is APLICENDRTYPEKEY.
        /// </para>
        /// </remarks>
        public virtual IEndorsementType EndorsementType
        {
            get
            {
                if (CanAutoLoad("APLICENDRTYPEKEY"))
                {
                    this.LoadByKey();
                }

                Result oResult = null;
                IComponent oChild = null;

                if (this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = 1;
                    this._processStateEndorsementStatusCheckBaseData.SetNotNull("APLICENDRTYPEKEY");
                }

                oResult = GetChild(
                    "Welririx.CDR.BusinessLicense.EndorsementType",
                    "EndorsementType",
                    ref oChild,
                    true);

                if (oResult[0].Code == 30)
                {
                    ((IEndorsementTypeBase)(IEndorsementType)oChild).EndorsementTypeKey = this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY;
                }
                else if (oChild != null)
                {
                    this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = ((IEndorsementTypeBase)(IEndorsementType)oChild).EndorsementTypeKey;
                    InternalOnPropertyChanged("APLICENDRTYPEKEY", this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY);
                }

                return (IEndorsementType)oChild;
            }
            set
            {
                if (CanAutoLoad("APLICENDRTYPEKEY"))
                {
                    this.LoadByKey();
                }

                bool bModified = false;

                if (((value == null) && (this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
                    ((value != null) && (this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY != value.EndorsementTypeKey)))
                {
                    this._processStateEndorsementStatusCheckBaseData.SetDirty("APLICENDRTYPEKEY");
                    bModified = true;
                }

                if ((value == null) || (value.EndorsementTypeKey == 0))
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.EndorsementType", "EndorsementType");
                    this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.EndorsementType", "EndorsementType", value);
                    this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = value.EndorsementTypeKey;
                }

                this._processStateEndorsementStatusCheckBaseData.SetNotNull("APLICENDRTYPEKEY");

                if (bModified)
                {
                    InternalOnPropertyChanged("APLICENDRTYPEKEY", this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ProcessStateEndorsementStatusCheckKey property. Required.
        /// <br />
        /// Internal name of the LICPROCSTATECHKENDR.APLICPROCSTATECHKENDRKEY
        /// column.
        /// </summary>
        /// <value>
        /// The ProcessStateEndorsementStatusCheckKey property.
        /// </value>
        /// <remarks>
        /// <para>
        /// The ProcessStateEndorsementStatusCheckKey is the data storage location for the
        /// underlying LICPROCSTATECHKENDR.APLICPROCSTATECHKENDRKEY column in the
        /// database's CDR_BusinessLicense.LICPROCSTATECHKENDR table.
        /// </para>
        /// </remarks>
        public virtual int ProcessStateEndorsementStatusCheckKey
        {
            get
            {
                return this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY;
            }
            set
            {
                bool bModified = false;
                bool bModifiedColumn = false;

                if (this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY != value)
                {
                    this._processStateEndorsementStatusCheckBaseData.SetDirty("APLICPROCSTATECHKENDRKEY");
                    bModifiedColumn = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bModified = true;
                }

                if (IsEmptyValue(value))
                {
                    this._processStateEndorsementStatusCheckBaseData.SetNull("APLICPROCSTATECHKENDRKEY");
                    this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    this._processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKENDRKEY");
                    this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY = value;
                }

                if (bModified)
                {
                    NotifyParent();
                }

                if (bModifiedColumn)
                {
                    InternalOnPropertyChanged("APLICPROCSTATECHKENDRKEY", this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ProcessStateStatusCheck property. Required.
        /// <br />
        /// References <see cref="ProcessStateStatusCheck">ProcessStateStatusCheck</see>.<see cref="IProcessStateStatusCheckBase.ProcessStateStatusCheckKey">ProcessStateStatusCheckKey</see> (By Reference).<br />
        /// The ProcessStateStatusCheck property.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The ProcessStateStatusCheck property links to a Process State Status Check
        /// object by key. The internal name of the foreign key column in the
        /// database is APLICPROCSTATECHKKEY.
        /// </para>
        /// </remarks>
        public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                if (CanAutoLoad("APLICPROCSTATECHKKEY"))
                {
                    this.LoadByKey();
                }

                Result oResult = null;
                IComponent oChild = null;

                if (this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = 1;
                    this._processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                }

                oResult = GetChild(
                    "Welririx.CDR.BusinessLicense.ProcessStateStatusCheck",
                    "ProcessStateStatusCheck",
                    ref oChild,
                    true);

                if (oResult[0].Code == 30)
                {
                    ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)oChild).ProcessStateStatusCheckKey = this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY;
                }
                else if (oChild != null)
                {
                    this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)oChild).ProcessStateStatusCheckKey;
                    InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY);
                }

                return (IProcessStateStatusCheck)oChild;
            }
            set
            {
                if (CanAutoLoad("APLICPROCSTATECHKKEY"))
                {
                    this.LoadByKey();
                }

                bool bModified = false;

                if (((value == null) && (this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
                    ((value != null) && (this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY != value.ProcessStateStatusCheckKey)))
                {
                    this._processStateEndorsementStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                    bModified = true;
                }

                if ((value == null) || (value.ProcessStateStatusCheckKey == 0))
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", value);
                    this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = value.ProcessStateStatusCheckKey;
                }

                this._processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");

                if (bModified)
                {
                    InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY);
                }
            }
        }
        #endregion PUBLIC

        #region OVERRIDABLE/OVERRIDES:

        /// <summary>
        /// The System License of this component
        /// </summary>
        /// <value>
        /// Gets the system license
        /// </value>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        /// <summary>
        /// The underlying data store object.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ApplicationComponentDeveloperOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._processStateEndorsementStatusCheckBaseData;
            }
        }
        #endregion OVERRIDABLE/OVERRIDES

        #endregion PROPERTIES

        #region CONSTRUCTORS:

        /// <summary>
        /// Default constructor. Sets up internal table information and calls
        /// any other constructors in this component's class hierarchy.
        /// </summary>
        public ProcessStateEndorsementStatusCheckBase() : base()
        {
            this.m_sTableName = "LICPROCSTATECHKENDR";

            // Primary Keys
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APLICPROCSTATECHKENDRKEY"));

            // Parents
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));

            // Set any default values specified
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor to support deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public ProcessStateEndorsementStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "LICPROCSTATECHKENDR";

            // Primary Keys
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APLICPROCSTATECHKENDRKEY"));

            // Parents
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));

            // Set any default values specified
            SetDefaultValues();
        }
        #endregion CONSTRUCTORS

        #region METHODS:

        #region OVERRIDABLE/OVERRIDES:

        /// <summary>
        /// Return all required properties that are not currently set.
        /// </summary>
        /// <returns>
        /// Required properties that are not set.
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oTemp = Result.Success;

            oResult = base.CheckAllRequired();

            if (IsNull("ENDRSTAT"))
            {
                oResult = oResult.Add(new Result(4487004, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "EndorsementStatus", "ProcessStateEndorsementStatusCheck")));
            }

            if (IsNull("APLICPROCSTATECHKENDRKEY") &&
                (this.ComponentStatus != ComponentProcessStatus.ItemUpdate))
            {
                oResult = oResult.Add(new Result(4487001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "ProcessStateEndorsementStatusCheckKey", "ProcessStateEndorsementStatusCheck")));
            }

            if (this.ProcessStateStatusCheck != null)
            {
                oTemp = this.ProcessStateStatusCheck.CheckRequiredIDs();
            }

            if ((this.ProcessStateStatusCheck == null) ||
                (this.ProcessStateStatusCheck.IsNullRec) ||
                IsNull("APLICPROCSTATECHKKEY") ||
                (oTemp.IsSuccess == false))
            {
                oResult = oResult.Add(oTemp);
                oResult = oResult.Add(new Result(4487002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "ProcessStateStatusCheck", "ProcessStateEndorsementStatusCheck")));
            }

            return oResult;
        }

        /// <summary>
        /// Check to make sure that all child components exist in the database.
        /// This is only called when non-null child components are present.
        /// For optional children that are null, the data is already known to be OK,
        /// as there is no data. For required children that are null, the check at the
        /// higher level already fails.
        /// </summary>
        /// <returns>A result indicating success or failure.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            if (this.EndorsementType != null)
            {
                oChildResult = this.EndorsementType.CheckInDatabase();

                if (oChildResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Result(4487000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "EndorsementType")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APLICENDRTYPEKEY") &&
                         !this.EndorsementType.IsEffective &&
                         this.EndorsementType.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "EndorsementType")));
                }
                else
                {
                    this.EndorsementType = this.EndorsementType;
                }
            }

            if (this.ProcessStateStatusCheck != null)
            {
                oChildResult = this.ProcessStateStatusCheck.CheckInDatabase();

                if (oChildResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Result(4487003, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ProcessStateStatusCheck")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APLICPROCSTATECHKKEY") &&
                         !this.ProcessStateStatusCheck.IsEffective &&
                         this.ProcessStateStatusCheck.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ProcessStateStatusCheck")));
                }
                else
                {
                    this.ProcessStateStatusCheck = this.ProcessStateStatusCheck;
                }
            }

            return oResult;
        }

        /// <summary>
        /// Get the value of a property by its real name. Names not handled here
        /// are passed to the base class.
        /// </summary>
        /// <param name="name">Name of the property to get.</param>
        /// <returns>Property's current value.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = this._processStateEndorsementStatusCheckBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = this._processStateEndorsementStatusCheckBaseData.ADDDTTM;
                    break;

                case "APLICENDRTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY;
                    break;

                case "APLICPROCSTATECHKENDRKEY":
                    oValue = this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY;
                    break;

                case "APLICPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY;

                    break;

                case "ENDRSTAT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = this._processStateEndorsementStatusCheckBaseData.ENDRSTAT;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = this._processStateEndorsementStatusCheckBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = this._processStateEndorsementStatusCheckBaseData.MODDTTM;
                    break;

                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }

        /// <summary>
        /// Given a relation pool, add the foreign key relationships of this
        /// component to the pool.
        /// </summary>
        /// <param name="oFKRelationships">Relation pool to fill.</param>
        /// <returns>A result indicating success or failure.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_LICPROCSTATECHKENDR_TYPE1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_LICPROCSTATECHKENDR_TYPE";
                oCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHKENDR";
                oCRelation.FromKey = "APLICENDRTYPEKEY";
                oCRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICENDRTYPE";
                oCRelation.ToKey = "APLICENDRTYPEKEY";
                oCRelation.CommonID = "ProcessStateEndorsementStatusChecks";

                oFKRelationships.Add("FK_LICPROCSTATECHKENDR_TYPE1", oCRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_LICPROCSTATECHKENDR_PSKEY1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_LICPROCSTATECHKENDR_PSKEY";
                oCRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHKENDR";
                oCRelation.FromKey = "APLICPROCSTATECHKKEY";
                oCRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHECK";
                oCRelation.ToKey = "APLICPROCSTATECHKKEY";
                oCRelation.CommonID = "ProcessStateEndorsementStatusChecks";

                oFKRelationships.Add("FK_LICPROCSTATECHKENDR_PSKEY1", oCRelation);
            }

            return oResult;
        }

        /// <summary>
        /// Method returns a string representation of the table name of the child component.
        /// </summary>
        /// <param name="sFKCommonID">FK Common ID.</param>
        /// <returns>Table name.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// Get schema of current table .
        /// </summary>
        /// <param name="oTable">Schema table object.</param>
        /// <returns>A instance of Result class.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            #region LICPROCSTATECHKENDR

            // ------ PASTE FROM BUILDER START ------
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Table
                        oTable = new SchemaTable();
                        oTable.Name = "LICPROCSTATECHKENDR";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "ProcessStateEndorsementStatusCheck";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.ProcessStateEndorsementStatusCheck";
                        oTable.TableType = TableType.GenericTable;

                        // Common
                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);
                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);
                        SchemaColumn oENDRSTAT = new SchemaColumn();
                        oENDRSTAT.Name = "ENDRSTAT";
                        oENDRSTAT.CommonID = "EndorsementStatus";
                        oENDRSTAT.DataType = "V";
                        oENDRSTAT.ParentObject = oTable;
                        oENDRSTAT.Length = 1;
                        oENDRSTAT.UseSearchOrder = 0;
                        oENDRSTAT.ShowSearchOrder = 0;
                        oENDRSTAT.DefaultValue = "A";
                        oENDRSTAT.HasCheckConstraint = true;
                        oTable.Columns.Add("ENDRSTAT", oENDRSTAT);

                        // Foreign key
                        SchemaColumn oAPLICENDRTYPEKEY = new SchemaColumn();
                        oAPLICENDRTYPEKEY.Name = "APLICENDRTYPEKEY";
                        oAPLICENDRTYPEKEY.CommonID = "EndorsementType";
                        oAPLICENDRTYPEKEY.DataType = "I";
                        oAPLICENDRTYPEKEY.ParentObject = oTable;
                        oAPLICENDRTYPEKEY.Length = 0;
                        oAPLICENDRTYPEKEY.UseSearchOrder = 0;
                        oAPLICENDRTYPEKEY.ShowSearchOrder = 0;
                        oAPLICENDRTYPEKEY.DefaultValue = "1";
                        oAPLICENDRTYPEKEY.HasCheckConstraint = false;
                        oAPLICENDRTYPEKEY.FKey = "CDR.BusinessLicense.LICENDRTYPE";
                        oAPLICENDRTYPEKEY.FKeyAsCommonID = "CDR.BusinessLicense.EndorsementType";
                        oAPLICENDRTYPEKEY.FKeyColName = "APLICENDRTYPEKEY";
                        oTable.Columns.Add("APLICENDRTYPEKEY", oAPLICENDRTYPEKEY);

                        // Common but other columns
                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);
                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);

                        // Primary Key
                        SchemaColumn oAPLICPROCSTATECHKENDRKEY = new SchemaColumn();
                        oAPLICPROCSTATECHKENDRKEY.Name = "APLICPROCSTATECHKENDRKEY";
                        oAPLICPROCSTATECHKENDRKEY.CommonID = "ProcessStateEndorsementStatusCheckKey";
                        oAPLICPROCSTATECHKENDRKEY.DataType = "I";
                        oAPLICPROCSTATECHKENDRKEY.ParentObject = oTable;
                        oAPLICPROCSTATECHKENDRKEY.Length = 0;
                        oAPLICPROCSTATECHKENDRKEY.UseSearchOrder = 0;
                        oAPLICPROCSTATECHKENDRKEY.ShowSearchOrder = 0;
                        oAPLICPROCSTATECHKENDRKEY.DefaultValue = "";
                        oAPLICPROCSTATECHKENDRKEY.HasCheckConstraint = false;
                        oAPLICPROCSTATECHKENDRKEY.Key = "PRIMARY";
                        oAPLICPROCSTATECHKENDRKEY.RefTable = "ZEQ_LICPROCSTATECHKENDR";
                        oTable.PrimaryKeyColl.Add("APLICPROCSTATECHKENDRKEY");
                        oTable.Columns.Add("APLICPROCSTATECHKENDRKEY", oAPLICPROCSTATECHKENDRKEY);

                        // Parent foreign key
                        SchemaColumn oAPLICPROCSTATECHKKEY = new SchemaColumn();
                        oAPLICPROCSTATECHKKEY.Name = "APLICPROCSTATECHKKEY";
                        oAPLICPROCSTATECHKKEY.CommonID = "ProcessStateStatusCheck";
                        oAPLICPROCSTATECHKKEY.DataType = "I";
                        oAPLICPROCSTATECHKKEY.ParentObject = oTable;
                        oAPLICPROCSTATECHKKEY.Length = 0;
                        oAPLICPROCSTATECHKKEY.UseSearchOrder = 0;
                        oAPLICPROCSTATECHKKEY.ShowSearchOrder = 0;
                        oAPLICPROCSTATECHKKEY.DefaultValue = "1";
                        oAPLICPROCSTATECHKKEY.HasCheckConstraint = false;
                        oAPLICPROCSTATECHKKEY.FKey = "CDR.BusinessLicense.LICPROCSTATECHECK";
                        oAPLICPROCSTATECHKKEY.FKeyAsCommonID = "CDR.BusinessLicense.ProcessStateStatusCheck";
                        oAPLICPROCSTATECHKKEY.FKeyColName = "APLICPROCSTATECHKKEY";
                        oTable.Columns.Add("APLICPROCSTATECHKKEY", oAPLICPROCSTATECHKKEY);

                        m_SchemaTable = oTable;
                    } // if (m_SchemaTable == null)
                } // lock (m_SchemaTableSync)
            } // if (m_SchemaTable == null)

            oTable = m_SchemaTable;
            // ------ PASTE FROM BUILDER END ------

            #endregion LICPROCSTATECHKENDR

            return oResult;
        }

        /// <summary>
        /// Gets schema table of current object .
        /// </summary>
        /// <param name="oTable">Schema table.</param>
        /// <returns>A instance of Result class.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            oTable = null;

            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        /// <summary>
        /// Set the value of a property by its real name. Returns an error result
        /// if the value's type doesn't match; names not handled here are passed
        /// to the base class.
        /// </summary>
        /// <param name="name">Name of the property to set.</param>
        /// <param name="value">Value to set.</param>
        /// <returns>Result indicating success or failure.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != this._processStateEndorsementStatusCheckBaseData.ADDBY)
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetDirty("ADDBY");
                            this._processStateEndorsementStatusCheckBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", this._processStateEndorsementStatusCheckBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._processStateEndorsementStatusCheckBaseData.ADDDTTM)
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetDirty("ADDDTTM");
                            this._processStateEndorsementStatusCheckBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._processStateEndorsementStatusCheckBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;

                case "APLICENDRTYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY)
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetDirty("APLICENDRTYPEKEY");
                            this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APLICENDRTYPEKEY", this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNull("APLICENDRTYPEKEY");
                        }
                        else
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNotNull("APLICENDRTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                case "APLICPROCSTATECHKENDRKEY":
                    if (value is int)
                    {
                        if ((int)value != this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY)
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetDirty("APLICPROCSTATECHKENDRKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICPROCSTATECHKENDRKEY", this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNull("APLICPROCSTATECHKENDRKEY");
                        }
                        else
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKENDRKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                case "APLICPROCSTATECHKKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY)
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                            this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = (int)value;
                            InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                        }
                        else
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                case "ENDRSTAT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is LicenseEndorsementStatus)
                    {
                        base.SetProperty("EndorsementStatus", value);
                        break;
                    }

                    if (value is string)
                    {
                        if ((string)value != this._processStateEndorsementStatusCheckBaseData.ENDRSTAT)
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetDirty("ENDRSTAT");
                            this._processStateEndorsementStatusCheckBaseData.ENDRSTAT = (string)value;
                            InternalOnPropertyChanged("ENDRSTAT", this._processStateEndorsementStatusCheckBaseData.ENDRSTAT);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNull("ENDRSTAT");
                        }
                        else
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNotNull("ENDRSTAT");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != this._processStateEndorsementStatusCheckBaseData.MODBY)
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetDirty("MODBY");
                            this._processStateEndorsementStatusCheckBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", this._processStateEndorsementStatusCheckBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._processStateEndorsementStatusCheckBaseData.MODDTTM)
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetDirty("MODDTTM");
                            this._processStateEndorsementStatusCheckBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._processStateEndorsementStatusCheckBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._processStateEndorsementStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;

                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Set values to their defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._processStateEndorsementStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            this._processStateEndorsementStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
            this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY = NullDefault.IntDefault;
            this._processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
            this._processStateEndorsementStatusCheckBaseData.ENDRSTAT = "A";
            this._processStateEndorsementStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            this._processStateEndorsementStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion OVERRIDABLE/OVERRIDES

        #endregion METHODS

        #region INNER CLASS:

        #region ProcessStateEndorsementStatusCheckBaseData : ComponentData

        /// <summary>
        /// Data storage reference of class.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateEndorsementStatusCheckBaseData : ComponentData<ProcessStateEndorsementStatusCheckBase.ProcessStateEndorsementStatusCheckBaseData>
        {
            #region PROPERTIES:

            #region PUBLIC:

            /// <summary>
            /// Property to store value of field ADDBY
            /// </summary>
            public string ADDBY;

            /// <summary>
            /// Property to store value of field ADDDTTM
            /// </summary>
            public DateTime ADDDTTM;

            /// <summary>
            /// Property to store value of field APLICENDRTYPEKEY
            /// </summary>
            public int APLICENDRTYPEKEY;

            /// <summary>
            /// Property to store value of field APLICPROCSTATECHKENDRKEY
            /// </summary>
            public int APLICPROCSTATECHKENDRKEY;

            /// <summary>
            /// Property to store value of field APLICPROCSTATECHKKEY
            /// </summary>
            public int APLICPROCSTATECHKKEY;

            /// <summary>
            /// Property to store value of field ENDRSTAT
            /// </summary>
            public string ENDRSTAT;

            /// <summary>
            /// Property to store value of field MODBY
            /// </summary>
            public string MODBY;

            /// <summary>
            /// Property to store value of field MODDTTM
            /// </summary>
            public DateTime MODDTTM;
            #endregion PUBLIC
            #endregion PROPERTIES

            #region CONSTRUCTORS:

            /// <summary>
            /// Constructor.
            /// </summary>
            public ProcessStateEndorsementStatusCheckBaseData() : base(8)
            {
            }
            #endregion CONSTRUCTORS

            #region METHODS:

            #region OVERRIDABLE/OVERRIDES:

            /// <summary>
            /// Gets the index of a column name given its actual name.
            /// </summary>
            /// <param name="name">Column's actual name.</param>
            /// <returns>The column's index.</returns>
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
                    case "APLICENDRTYPEKEY": 
                        iIndex = 2; 
                        break; 
                    case "APLICPROCSTATECHKENDRKEY": 
                        iIndex = 3; 
                        break; 
                    case "APLICPROCSTATECHKKEY": 
                        iIndex = 4; 
                        break; 
                    case "ENDRSTAT": 
                        iIndex = 5; 
                        break; 
                    case "MODBY": 
                        iIndex = 6; 
                        break; 
                    case "MODDTTM": 
                        iIndex = 7; 
                        break; 
                }

                return iIndex;
            }

            /// <summary>
            /// Copy main properties from one data object to another.
            /// </summary>
            /// <param name="from">Object to copy properties from.</param>
            /// <param name="to">Object to copy properties to.</param>
            protected override void Copy(ProcessStateEndorsementStatusCheckBase.ProcessStateEndorsementStatusCheckBaseData from, ProcessStateEndorsementStatusCheckBase.ProcessStateEndorsementStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY; 
                to.ADDDTTM = from.ADDDTTM; 
                to.APLICENDRTYPEKEY = from.APLICENDRTYPEKEY; 
                to.APLICPROCSTATECHKENDRKEY = from.APLICPROCSTATECHKENDRKEY; 
                to.APLICPROCSTATECHKKEY = from.APLICPROCSTATECHKKEY; 
                to.ENDRSTAT = from.ENDRSTAT; 
                to.MODBY = from.MODBY; 
                to.MODDTTM = from.MODDTTM; 
            }
            #endregion OVERRIDABLE/OVERRIDES
            #endregion METHODS

        }

        #endregion ProcessStateEndorsementStatusCheckBaseData ComponentData

        #endregion INNER CLASS
    }
    #endregion CLASS: Welririx.CDR.BusinessLicense.ProcessStateEndorsementStatusCheckBase
}
