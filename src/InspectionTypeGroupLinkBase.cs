namespace Welririx.CDR.BusinessLicense {
    using System;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Exceptions;
    using Welririx.Core.Trace;


    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypeGroupLinkBase : Welririx.Core.Business.LinkComponent, Welririx.CDR.BusinessLicense.IInspectionTypeGroupLinkBase {

        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeGroupLinkBaseData : Welririx.Core.Business.ComponentData<InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData> {

            public string ADDBY;

            public System.DateTime ADDDTTM;

            public int FILTERGRP;

            public int INSPTYPE;

            public string MODBY;

            public System.DateTime MODDTTM;

            public InspectionTypeGroupLinkBaseData()
                : base(6) {
            }

            public override int GetColumnIndex(string name) {
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index = 0;
                    break;
                    case "ADDDTTM":
                        index = 1;
                    break;
                    case "FILTERGRP":
                        index = 2;
                    break;
                    case "INSPTYPE":
                        index = 3;
                    break;
                    case "MODBY":
                        index = 4;
                    break;
                    case "MODDTTM":
                        index = 5;
                    break;
                }
                return index;
            }

            protected override void Copy(InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData from, InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.INSPTYPE = from.INSPTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        private const int LINK_TABLE_TYPE = 76;

        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        /// <remarks>The data store for this component.</remarks>
        private InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData();

        private static object m_SchemaTableSync = new object();

        public InspectionTypeGroupLinkBase() {
            m_sTableName = "LICINSPTYPEGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APLICINSPTYPEKEY", "LICINSPTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the InspectionTypeGroupLinkBase class using the Serialization mechanism. Used
        /// by the Serialization helpers.
        /// </summary>
        /// <param name="info"> SERIALIZATION INFO </param>
        /// <param name="context"> SERIALIZATION CONTEXT </param>
        public InspectionTypeGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            m_sTableName = "LICINSPTYPEGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APLICINSPTYPEKEY", "LICINSPTYPE"));
            SetDefaultValues();
        }

        /// <remarks>
        /// Linked to:Filter
        /// </remarks>
        public virtual Welririx.CDR.BusinessLicense.IFilterGroup FilterGroup {
            get {
                Welririx.Core.Result getFilterGroupResult = null;
                Welririx.Core.Business.IComponent childFilterGroup = null;
                if (_inspectionTypeGroupLinkBaseData.FILTERGRP == Welririx.Core.Business.NullDefault.IntDefault) {
                    _inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
                    _inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                }
                getFilterGroupResult = GetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref childFilterGroup, true);
                
                if (getFilterGroupResult[0].Code == 30) {
                    ((Welririx.CDR.BusinessLicense.IFilterGroupBase)childFilterGroup).FilterGroupKey = _inspectionTypeGroupLinkBaseData.FILTERGRP;
                } else if(childFilterGroup != null) {
                    _inspectionTypeGroupLinkBaseData.FILTERGRP = ((Welririx.CDR.BusinessLicense.IFilterGroupBase)childFilterGroup).FilterGroupKey;
                    this.InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
                }
                return ((Welririx.CDR.BusinessLicense.IFilterGroup)(childFilterGroup));
            }
            set {
                bool change = false;
                bool propertyChangeNotify = false;
                if (( value == null && _inspectionTypeGroupLinkBaseData.FILTERGRP != Welririx.Core.Business.NullDefault.IntDefault )
                    || ( value != null && _inspectionTypeGroupLinkBaseData.FILTERGRP != ((Welririx.CDR.BusinessLicense.IFilterGroupBase)value).FilterGroupKey)) {
                    _inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    propertyChangeNotify = true;
                    IsValid = false;
                    IsLoaded = false;
                    change = true;
                }
                if(value == null || ((Welririx.CDR.BusinessLicense.IFilterGroupBase)value).FilterGroupKey == 0) {
                    this.RemoveChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup");
                    _inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
                } else {
                    this.SetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionTypeGroupLinkBaseData.FILTERGRP = ((Welririx.CDR.BusinessLicense.IFilterGroupBase)value).FilterGroupKey;
                }
                _inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                if (change)
                    NotifyParent();
                if (propertyChangeNotify)
                    this.InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
            }
        }

        /// <remarks>
        /// Linked to:License Inspection Type
        /// </remarks>
        public virtual Welririx.CDR.BusinessLicense.IInspectionType InspectionType {
            get {
                Welririx.Core.Result getInspectionTypeResult = null;
                Welririx.Core.Business.IComponent childInspectionType = null;
                if (_inspectionTypeGroupLinkBaseData.INSPTYPE == Welririx.Core.Business.NullDefault.IntDefault) {
                    _inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
                    _inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
                }
                getInspectionTypeResult = GetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", ref childInspectionType, true);
                
                if (getInspectionTypeResult[0].Code == 30) {
                    ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)childInspectionType).InspectionTypeKey = _inspectionTypeGroupLinkBaseData.INSPTYPE;
                } else if(childInspectionType != null) {
                    _inspectionTypeGroupLinkBaseData.INSPTYPE = ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)childInspectionType).InspectionTypeKey;
                    this.InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
                }
                return ((Welririx.CDR.BusinessLicense.IInspectionType)(childInspectionType));
            }
            set {
                bool change = false;
                bool propertyChangeNotify = false;
                if (( value == null && _inspectionTypeGroupLinkBaseData.INSPTYPE != Welririx.Core.Business.NullDefault.IntDefault )
                    || ( value != null && _inspectionTypeGroupLinkBaseData.INSPTYPE != ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey)) {
                    _inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
                    propertyChangeNotify = true;
                    IsValid = false;
                    IsLoaded = false;
                    change = true;
                }
                if(value == null || ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey == 0) {
                    this.RemoveChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType");
                    _inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
                } else {
                    this.SetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionTypeGroupLinkBaseData.INSPTYPE = ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey;
                }
                _inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
                if (change)
                    NotifyParent();
                if (propertyChangeNotify)
                    this.InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
            }
        }

        public override string SystemLicense {
            get {
                return "CDR Licensing";
            }
        }

        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.External)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _inspectionTypeGroupLinkBaseData;
            }
        }

        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result results = Welririx.Core.Result.Success;
            Welririx.Core.Result childResults = Welririx.Core.Result.Success;

            results = base.CheckAllRequired();

            if (FilterGroup != null) {
                childResults = ((Welririx.Core.Business.IComponent)FilterGroup).CheckRequiredIDs();
            }

            if (FilterGroup == null || ((Welririx.Core.Business.IComponent)(FilterGroup)).IsNullRec || IsNull("FILTERGRP") || !childResults.IsSuccess ) {
                results = results.Add(childResults);
                results = results.Add(new Welririx.Core.Result(4590000, ResultSeverity.AppErrorLevel7, base.LoadLocalString("Component_ErrorRequired", new string[] {"FilterGroup","InspectionTypeGroupLink"})));
            }
            if (InspectionType != null) {
                childResults = ((Welririx.Core.Business.IComponent)InspectionType).CheckRequiredIDs();
            }

            if (InspectionType == null || ((Welririx.Core.Business.IComponent)(InspectionType)).IsNullRec || IsNull("INSPTYPE") || !childResults.IsSuccess ) {
                results = results.Add(childResults);
                results = results.Add(new Welririx.Core.Result(4590002, ResultSeverity.AppErrorLevel7, base.LoadLocalString("Component_ErrorRequired", new string[] {"InspectionType","InspectionTypeGroupLink"})));
            }
            return results;
        }

        /// <returns> CHECK CHILD RECORD RETURNS </returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result results = Welririx.Core.Result.Success;
            Welririx.Core.Result childResults = Welririx.Core.Result.Success;

            results = base.CheckChildrenInDatabase();

            if (FilterGroup != null) {
                childResults = ((Welririx.Core.Business.IComponent)FilterGroup).CheckInDatabase();
                if (!childResults.IsSuccess) {
                    results = results.Add(new Welririx.Core.Result(4590001, ResultSeverity.AppErrorLevel7, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"FilterGroup"})));
                    results = results.Add(childResults);
                } else if (IsDirty("FILTERGRP") && !((Welririx.Core.Business.IComponent)FilterGroup).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)FilterGroup).IsLoaded) {
                    results = results.Add(new Welririx.Core.Result(2029, ResultSeverity.AppErrorLevel7, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"FilterGroup"})));
                } else {
                    // If more then one parent table is linked, Child collections may need to be reset
                    // IF current child collecttion belongs to parent table that was found valid
                    FilterGroup = FilterGroup;
                }
            }

            if (InspectionType != null) {
                childResults = ((Welririx.Core.Business.IComponent)InspectionType).CheckInDatabase();
                if (!childResults.IsSuccess) {
                    results = results.Add(new Welririx.Core.Result(4590003, ResultSeverity.AppErrorLevel7, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"InspectionType"})));
                    results = results.Add(childResults);
                } else if (IsDirty("INSPTYPE") && !((Welririx.Core.Business.IComponent)InspectionType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)InspectionType).IsLoaded) {
                    results = results.Add(new Welririx.Core.Result(2029, ResultSeverity.AppErrorLevel7, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"InspectionType"})));
                } else {
                    // If more then one parent table is linked, Child collections may need to be reset
                    // IF current child collecttion belongs to parent table that was found valid
                    InspectionType = InspectionType;
                }
            }
            
            return results;
        }

        /// <summary>
        /// Provides read access to the properties in this ProdFam.
        /// </summary>
        /// <param name="name"> Name of the field property </param>
        /// <returns> dynamic, based on the associated data </returns>
        public override object GetDataValue(string name) {
            object value = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _inspectionTypeGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _inspectionTypeGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    value = _inspectionTypeGroupLinkBaseData.FILTERGRP;
                    break;
                case "INSPTYPE":
                    value = _inspectionTypeGroupLinkBaseData.INSPTYPE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _inspectionTypeGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _inspectionTypeGroupLinkBaseData.MODDTTM;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Get Foreign Key Relationship collection.
        /// </summary>
        /// <param name="oFKRelationships">Foreign Key Relationship collection.</param>
        /// <returns>
        /// Foreign Key Relationship list that the component is included.
        /// </returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (!oFKRelationships.ContainsKey("FK_INSPTYPEGRP_FILTERGRP1")) {
                Welririx.Core.Data.CRelation o_FK_INSPTYPEGRP_FILTERGRP = new Welririx.Core.Data.CRelation();
                o_FK_INSPTYPEGRP_FILTERGRP.Name = "FK_INSPTYPEGRP_FILTERGRP";
                o_FK_INSPTYPEGRP_FILTERGRP.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPEGRPLINK";
                o_FK_INSPTYPEGRP_FILTERGRP.FromKey = "FILTERGRP";
                o_FK_INSPTYPEGRP_FILTERGRP.ToProdFamAndTable = "CDR.BusinessLicense.LICFILTERGRP";
                o_FK_INSPTYPEGRP_FILTERGRP.ToKey = "LICFILTERGRPKEY";
                o_FK_INSPTYPEGRP_FILTERGRP.CommonID = "InspectionTypeLinks";
                oFKRelationships.Add("FK_INSPTYPEGRP_FILTERGRP1", o_FK_INSPTYPEGRP_FILTERGRP);
            }
            
            if (!oFKRelationships.ContainsKey("FK_INSPTYPEGRP_INSPTYPE1")) {
                Welririx.Core.Data.CRelation o_FK_INSPTYPEGRP_INSPTYPE = new Welririx.Core.Data.CRelation();
                o_FK_INSPTYPEGRP_INSPTYPE.Name = "FK_INSPTYPEGRP_INSPTYPE";
                o_FK_INSPTYPEGRP_INSPTYPE.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPEGRPLINK";
                o_FK_INSPTYPEGRP_INSPTYPE.FromKey = "INSPTYPE";
                o_FK_INSPTYPEGRP_INSPTYPE.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                o_FK_INSPTYPEGRP_INSPTYPE.ToKey = "APLICINSPTYPEKEY";
                o_FK_INSPTYPEGRP_INSPTYPE.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_INSPTYPEGRP_INSPTYPE1", o_FK_INSPTYPEGRP_INSPTYPE);
            }
            
            return oResult;
        }

        /// <summary>
        /// Load and return the database table schema.
        /// </summary>
        /// <param name="oTable">Database table schema to be returned.</param>
        /// <returns>Result.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (m_SchemaTable == null) {

                // Prevent multithreaded issues in the client by having only one critical section loading the schema
                lock(m_SchemaTableSync) {

                    // Necessary the second time because it might have been set now
                    if (m_SchemaTable == null) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "LICINSPTYPEGRPLINK";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "InspectionTypeGroupLink";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.InspectionTypeGroupLink";
                        oTable.TableType = ((Welririx.Core.Data.TableType)(LINK_TABLE_TYPE));
    
                        // Column ADDBY
                        Welririx.Core.Data.SchemaColumn colADDBY = new Welririx.Core.Data.SchemaColumn();
                        colADDBY.Name = "ADDBY";
                        colADDBY.CommonID = "AddedBy";
                        colADDBY.DataType = "V";
                        colADDBY.ParentObject = oTable;
                        colADDBY.Length = 30;
                        colADDBY.UseSearchOrder = 0;
                        colADDBY.ShowSearchOrder = 0;
                        colADDBY.DefaultValue = "";
                        colADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", colADDBY);
    
                        // Column ADDDTTM
                        Welririx.Core.Data.SchemaColumn colADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        colADDDTTM.Name = "ADDDTTM";
                        colADDDTTM.CommonID = "AddedDateTime";
                        colADDDTTM.DataType = "T";
                        colADDDTTM.ParentObject = oTable;
                        colADDDTTM.Length = 0;
                        colADDDTTM.UseSearchOrder = 0;
                        colADDDTTM.ShowSearchOrder = 0;
                        colADDDTTM.DefaultValue = "GETDATE()";
                        colADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", colADDDTTM);
    
                        // Column FILTERGRP
                        Welririx.Core.Data.SchemaColumn colFILTERGRP = new Welririx.Core.Data.SchemaColumn();
                        colFILTERGRP.Name = "FILTERGRP";
                        colFILTERGRP.CommonID = "FilterGroup";
                        colFILTERGRP.DataType = "I";
                        colFILTERGRP.ParentObject = oTable;
                        colFILTERGRP.Length = 0;
                        colFILTERGRP.UseSearchOrder = 0;
                        colFILTERGRP.ShowSearchOrder = 0;
                        colFILTERGRP.DefaultValue = "1";
                        colFILTERGRP.HasCheckConstraint = false;
                        colFILTERGRP.FKey = "CDR.BusinessLicense.LICFILTERGRP";
                        colFILTERGRP.FKeyAsCommonID = "CDR.BusinessLicense.FilterGroup";
                        colFILTERGRP.FKeyColName = "LICFILTERGRPKEY";
                        colFILTERGRP.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("FILTERGRP");
                        oTable.Columns.Add("FILTERGRP", colFILTERGRP);
    
                        // Column INSPTYPE
                        Welririx.Core.Data.SchemaColumn colINSPTYPE = new Welririx.Core.Data.SchemaColumn();
                        colINSPTYPE.Name = "INSPTYPE";
                        colINSPTYPE.CommonID = "InspectionType";
                        colINSPTYPE.DataType = "I";
                        colINSPTYPE.ParentObject = oTable;
                        colINSPTYPE.Length = 0;
                        colINSPTYPE.UseSearchOrder = 0;
                        colINSPTYPE.ShowSearchOrder = 0;
                        colINSPTYPE.DefaultValue = "1";
                        colINSPTYPE.HasCheckConstraint = false;
                        colINSPTYPE.FKey = "CDR.BusinessLicense.LICINSPTYPE";
                        colINSPTYPE.FKeyAsCommonID = "CDR.BusinessLicense.InspectionType";
                        colINSPTYPE.FKeyColName = "APLICINSPTYPEKEY";
                        colINSPTYPE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("INSPTYPE");
                        oTable.Columns.Add("INSPTYPE", colINSPTYPE);
    
                        // Column MODBY
                        Welririx.Core.Data.SchemaColumn colMODBY = new Welririx.Core.Data.SchemaColumn();
                        colMODBY.Name = "MODBY";
                        colMODBY.CommonID = "LastModifiedBy";
                        colMODBY.DataType = "V";
                        colMODBY.ParentObject = oTable;
                        colMODBY.Length = 30;
                        colMODBY.UseSearchOrder = 0;
                        colMODBY.ShowSearchOrder = 0;
                        colMODBY.DefaultValue = "";
                        colMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", colMODBY);
    
                        // Column MODDTTM
                        Welririx.Core.Data.SchemaColumn colMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        colMODDTTM.Name = "MODDTTM";
                        colMODDTTM.CommonID = "LastModifiedDateTime";
                        colMODDTTM.DataType = "T";
                        colMODDTTM.ParentObject = oTable;
                        colMODDTTM.Length = 0;
                        colMODDTTM.UseSearchOrder = 0;
                        colMODDTTM.ShowSearchOrder = 0;
                        colMODDTTM.DefaultValue = "";
                        colMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", colMODDTTM);
    
                        // Final schema assignment
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// Get the name of the Table for the given FK Common ID.
        /// </summary>
        /// <param name="sFKCommonID">
        /// FK commonID to obtain Table name for.
        /// </param>
        /// <returns>
        /// Table name for the given FK Common ID or null if FK Common ID is not present in this component.
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            switch(sFKCommonID) {
                default:
                    return null;
            }
        }

        /// <remarks>
        /// Get the database schema table for this component and assign to the 'oTable' out parameter.
        /// </remarks>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
        
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            
            if (oResult.IsSuccess) {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            
            return oResult;
        }

        /// <summary>
        /// Provides write access to the individual data properties in this ProdFam.
        /// </summary>
        /// <param name="name"> Name of the field property. </param>
        /// <param name="value"> Value of the field property.  </param>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result results = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))!=_inspectionTypeGroupLinkBaseData.ADDBY)) {
                            _inspectionTypeGroupLinkBaseData.SetDirty("ADDBY");
                            _inspectionTypeGroupLinkBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", _inspectionTypeGroupLinkBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _inspectionTypeGroupLinkBaseData.SetNull("ADDBY");
                        else
                            _inspectionTypeGroupLinkBaseData.SetNotNull("ADDBY");
                    }
                    else {
                        results = new Welririx.Core.Result(28011, ResultSeverity.AppErrorLevel4, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value))!=_inspectionTypeGroupLinkBaseData.ADDDTTM)) {
                            _inspectionTypeGroupLinkBaseData.SetDirty("ADDDTTM");
                            _inspectionTypeGroupLinkBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", _inspectionTypeGroupLinkBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _inspectionTypeGroupLinkBaseData.SetNull("ADDDTTM");
                        else
                            _inspectionTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
                    }
                    else {
                        results = new Welririx.Core.Result(28011, ResultSeverity.AppErrorLevel4, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime",System.Convert.ToString(value)}));
                    }
                    break;
                case "FILTERGRP":
                    if (value is System.Int32) {
                        if ((((int)(value))!=_inspectionTypeGroupLinkBaseData.FILTERGRP)) {
                            _inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionTypeGroupLinkBaseData.FILTERGRP = ((int)(value));
                            NotifyParent();
                            this.InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
                        else
                            _inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    }
                    else {
                        results = new Welririx.Core.Result(28011, ResultSeverity.AppErrorLevel4, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32",System.Convert.ToString(value)}));
                    }
                    break;
                case "INSPTYPE":
                    if (value is System.Int32) {
                        if ((((int)(value))!=_inspectionTypeGroupLinkBaseData.INSPTYPE)) {
                            _inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionTypeGroupLinkBaseData.INSPTYPE = ((int)(value));
                            NotifyParent();
                            this.InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
                        else
                            _inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
                    }
                    else {
                        results = new Welririx.Core.Result(28011, ResultSeverity.AppErrorLevel4, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32",System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.String) {
                        if ((((string)(value))!=_inspectionTypeGroupLinkBaseData.MODBY)) {
                            _inspectionTypeGroupLinkBaseData.SetDirty("MODBY");
                            _inspectionTypeGroupLinkBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", _inspectionTypeGroupLinkBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _inspectionTypeGroupLinkBaseData.SetNull("MODBY");
                        else
                            _inspectionTypeGroupLinkBaseData.SetNotNull("MODBY");
                    }
                    else {
                        results = new Welririx.Core.Result(28011, ResultSeverity.AppErrorLevel4, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value))!=_inspectionTypeGroupLinkBaseData.MODDTTM)) {
                            _inspectionTypeGroupLinkBaseData.SetDirty("MODDTTM");
                            _inspectionTypeGroupLinkBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", _inspectionTypeGroupLinkBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _inspectionTypeGroupLinkBaseData.SetNull("MODDTTM");
                        else
                            _inspectionTypeGroupLinkBaseData.SetNotNull("MODDTTM");
                    }
                    else {
                        results = new Welririx.Core.Result(28011, ResultSeverity.AppErrorLevel4, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime",System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    results = base.SetDataValue(name, value);
                    break;
            }
            return results;
        }

        /// <summary>
        /// Sets Component data store  default values.
        /// </summary>
        public override void SetDefaultValues() {
            _inspectionTypeGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _inspectionTypeGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _inspectionTypeGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
            _inspectionTypeGroupLinkBaseData.INSPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
            _inspectionTypeGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _inspectionTypeGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
