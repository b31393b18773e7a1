#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.ComponentRouting;
using Welririx.Core.Messaging;
using Welririx.Core.WorkflowRouting;
using Welririx.Core.Collections;
using Welririx.Core.Security;
using Welririx.Core.Security.SystemComponents;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Interfaces;
using Welririx.Core.Service;

using Welririx.CDR.BusinessLicense;

#endregion

namespace Welririx.CDR.BusinessLicense
{
    #region Component ReviewResultGroupLinkBase

    // ==========================
    //
    // ReviewResultGroupLinkBase Base Component Class
    //
    // Schema data
    // Table: LICREVRESGRPLINK
    // Owner: CDR_BusinessLicense
    //
    // ==========================
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewResultGroupLinkBase : LinkComponent, IReviewResultGroupLinkBase
    {
        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;


        #region ReviewResultGroupLinkBaseData

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewResultGroupLinkBaseData : ComponentData<ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public Int32 FILTERGRP;
            public string MODBY;
            public DateTime MODDTTM;
            public string REVRES;

            public ReviewResultGroupLinkBaseData(): base(6) {}

            public override Int32 GetColumnIndex(string name)
            {
                switch(name.ToUpper())
                {
                        case "ADDBY":
                            return 0;
                        case "ADDDTTM":
                            return 1;
                        case "FILTERGRP":
                            return 2;
                        case "MODBY":
                            return 3;
                        case "MODDTTM":
                            return 4;
                        case "REVRES":
                            return 5;
                    default:
                        return -1;
                }
            }

            protected override void Copy(ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData from, ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.REVRES = from.REVRES;
            }
        }
        #endregion // ReviewResultGroupLinkBaseData
        private ReviewResultGroupLinkBaseData _reviewResultGroupLinkBaseData = new ReviewResultGroupLinkBaseData();

        public ReviewResultGroupLinkBase() : base()
        {
            m_sTableName = "LICREVRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "LICREVIEWRESULT"));

            SetDefaultValues();
        }

        public ReviewResultGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "LICREVRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "LICREVIEWRESULT"));

            SetDefaultValues();
        }

#region FilterGroup routines

        // ========================================
        //
        // FilterGroup Propagated Property
        // DBColumn Name - FILTERGRP
        // Column Type - I
        // Column Length - 0
        // Required - False
        // ReadOnly - False
        // Unkeyed - False
        //
        // ========================================
        public virtual IFilterGroup FilterGroup
        {
            get 
            {
                Result oResult = null;
                IComponent oComponent = null;

                if(_reviewResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
                {
                    _reviewResultGroupLinkBaseData.FILTERGRP = 1;
                    _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                }

                oResult = GetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref oComponent, true);
                if (oResult[0].Code == 30) // does not exist
                {
                    // need to create object
                    ((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey = _reviewResultGroupLinkBaseData.FILTERGRP;
                }
                else if (oComponent != null)
                {
                    _reviewResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey;
                    InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                }
                return (IFilterGroup)oComponent;
            }
            set 
            {
                bool bNotifyParent = false;
                bool bInternalOnPropertyChanged = false;
                if((value == null && _reviewResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) ||
                    (value != null && _reviewResultGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
                {
                    _reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
                    bInternalOnPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if(value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup");
                    _reviewResultGroupLinkBaseData.FILTERGRP = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", (IComponent)value);
                    _reviewResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
                }
                _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");

                if (bNotifyParent)
                {
                    NotifyParent();
                }
                if (bInternalOnPropertyChanged)
                {
                    InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                }
            }//set 
        }//FilterGroup

#endregion

#region ReviewResult routines

        // ========================================
        //
        // ReviewResult Propagated Property
        // DBColumn Name - REVRES
        // Column Type - V
        // Column Length - 10
        // Required - False
        // ReadOnly - False
        // Unkeyed - False
        //
        // ========================================
        public virtual IReviewResult ReviewResult
        {
            get 
            {
                Result oResult = null;
                IComponent oComponent = null;

                if(_reviewResultGroupLinkBaseData.REVRES == NullDefault.StringDefault)
                {
                    _reviewResultGroupLinkBaseData.REVRES = " ";
                    _reviewResultGroupLinkBaseData.SetNotNull("REVRES");
                }

                oResult = GetChild("Welririx.CDR.BusinessLicense.ReviewResult", "ReviewResult", ref oComponent, true);
                if (oResult[0].Code == 30) // does not exist
                {
                    // need to create object
                    ((IComponentCode)(IReviewResult)oComponent).Code = _reviewResultGroupLinkBaseData.REVRES;
                }
                else if (oComponent != null)
                {
                    _reviewResultGroupLinkBaseData.REVRES = ((IComponentCode)(IReviewResult)oComponent).Code;
                    InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                }
                return (IReviewResult)oComponent;
            }
            set 
            {
                bool bNotifyParent = false;
                bool bInternalOnPropertyChanged = false;
                if((value == null && _reviewResultGroupLinkBaseData.REVRES != NullDefault.StringDefault) ||
                    (value != null && _reviewResultGroupLinkBaseData.REVRES != ((IComponentCode)value).Code))
                {
                    _reviewResultGroupLinkBaseData.SetDirty("REVRES");
                    bInternalOnPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if(value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.ReviewResult", "ReviewResult");
                    _reviewResultGroupLinkBaseData.REVRES = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.ReviewResult", "ReviewResult", (IComponent)value);
                    _reviewResultGroupLinkBaseData.REVRES = ((IComponentCode)value).Code;
                }
                _reviewResultGroupLinkBaseData.SetNotNull("REVRES");

                if (bNotifyParent)
                {
                    NotifyParent();
                }
                if (bInternalOnPropertyChanged)
                {
                    InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                }
            }//set 
        }//ReviewResult

#endregion

#region ComponentInfo routines

        // =============================================================
        public override string SystemLicense
        {
            get { return "CDR Licensing"; }
        }
#endregion // ComponentInfo routines

#region ComponentAttribute routines

        // ========================================
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore 
        {
            get
            {
                return _reviewResultGroupLinkBaseData;
            }
        }
#endregion

#region Routines

        // ========================================
        //
        // Define the CheckAllRequired method.
        //    Override the base class' default method
        //
        // ========================================
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oCheckRequiredIDsResult = Result.Success;

            oResult = base.CheckAllRequired();

            if (this.FilterGroup != null)
            {
                oCheckRequiredIDsResult =
                           ((IComponent)this.FilterGroup).CheckRequiredIDs();
            }
            if(this.FilterGroup == null || ((IComponent)this.FilterGroup).IsNullRec || IsNull("FILTERGRP") || !oCheckRequiredIDsResult.IsSuccess)
            {
                oResult = oResult.Add(oCheckRequiredIDsResult);
                oResult = oResult.Add(new Result(4593000, ResultSeverity.Submit, LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroup", "ReviewResultGroupLink"})));
            }
            if (this.ReviewResult != null)
            {
                oCheckRequiredIDsResult =
                           ((IComponent)this.ReviewResult).CheckRequiredIDs();
            }
            if(this.ReviewResult == null || ((IComponent)this.ReviewResult).IsNullRec || IsNull("REVRES") || !oCheckRequiredIDsResult.IsSuccess)
            {
                oResult = oResult.Add(oCheckRequiredIDsResult);
                oResult = oResult.Add(new Result(4593002, ResultSeverity.Submit, LoadLocalString("Component_ErrorRequired", new string[]{"ReviewResult", "ReviewResultGroupLink"})));
            }

            return oResult;
        }
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oCheckInDatabase = Result.Success;

            oResult = base.CheckChildrenInDatabase();
            if (this.FilterGroup != null)
            {
                oCheckInDatabase = ((IComponent)this.FilterGroup).CheckInDatabase();
                if (!oCheckInDatabase.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4593001, ResultSeverity.Submit, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FilterGroup" })));
                    oResult = oResult.Add(oCheckInDatabase);
                }
                else if (IsDirty("FILTERGRP") && 
                            !((IComponent)this.FilterGroup).IsEffective &&
                            ((IReadOnlyComponent)this.FilterGroup).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Submit, LoadLocalString("Component_ErrorNotEffective", new string[] { "FilterGroup" })));
                }
                else
                { this.FilterGroup = this.FilterGroup; }
            }
            if (this.ReviewResult != null)
            {
                oCheckInDatabase = ((IComponent)this.ReviewResult).CheckInDatabase();
                if (!oCheckInDatabase.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4593003, ResultSeverity.Submit, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReviewResult" })));
                    oResult = oResult.Add(oCheckInDatabase);
                }
                else if (IsDirty("REVRES") && 
                            !((IComponent)this.ReviewResult).IsEffective &&
                            ((IReadOnlyComponent)this.ReviewResult).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Submit, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReviewResult" })));
                }
                else
                { this.ReviewResult = this.ReviewResult; }
            }
            return oResult;
        }
#endregion // Routines

#region Generic field access routines

        // =============================================================
        //
        // Define fast routine to access a field directly
        // Use this routine if you know the name of the field 
        //   already and want the most performance
        //
        // =============================================================
        public override object GetDataValue(string name)
        {
            object result;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    result = _reviewResultGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    result = _reviewResultGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    result = _reviewResultGroupLinkBaseData.FILTERGRP;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    result = _reviewResultGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    result = _reviewResultGroupLinkBaseData.MODDTTM;
                    break;
                case "REVRES":
                    result = _reviewResultGroupLinkBaseData.REVRES;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }//GetDataValue

        // =============================================================
        //
        // This function returns a table of ALL possible FK relationships
        //    ( one table version )
        // It is static so you do not need an instance of the class
        //    to use it.
        //
        // =============================================================
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_REVRESGRP_FILTERGRP1"))
            {
                CRelation _FK_REVRESGRP_FILTERGRP1 = new CRelation();
                _FK_REVRESGRP_FILTERGRP1.Name = "FK_REVRESGRP_FILTERGRP";
                _FK_REVRESGRP_FILTERGRP1.FromProdFamAndTable = "CDR.BusinessLicense.LICREVRESGRPLINK";
                _FK_REVRESGRP_FILTERGRP1.FromKey = "FILTERGRP";
                _FK_REVRESGRP_FILTERGRP1.ToProdFamAndTable = "CDR.BusinessLicense.LICFILTERGRP";
                _FK_REVRESGRP_FILTERGRP1.ToKey = "LICFILTERGRPKEY";
                _FK_REVRESGRP_FILTERGRP1.CommonID = "ReviewResultLinks";
                oFKRelationships.Add("FK_REVRESGRP_FILTERGRP1", _FK_REVRESGRP_FILTERGRP1);
            }
            if (!oFKRelationships.ContainsKey("FK_REVRESGRP_REVRES1"))
            {
                CRelation _FK_REVRESGRP_REVRES1 = new CRelation();
                _FK_REVRESGRP_REVRES1.Name = "FK_REVRESGRP_REVRES";
                _FK_REVRESGRP_REVRES1.FromProdFamAndTable = "CDR.BusinessLicense.LICREVRESGRPLINK";
                _FK_REVRESGRP_REVRES1.FromKey = "REVRES";
                _FK_REVRESGRP_REVRES1.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEWRESULT";
                _FK_REVRESGRP_REVRES1.ToKey = "CODE";
                _FK_REVRESGRP_REVRES1.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_REVRESGRP_REVRES1", _FK_REVRESGRP_REVRES1);
            }

            return oResult;

        }//GetFKRelationships
        // =============================================================
        //
        // This function returns the ITable structure
        //
        // =============================================================
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Create new instance of schema table
                        oTable = new SchemaTable();
                        oTable.Name = "LICREVRESGRPLINK";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "ReviewResultGroupLink";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.ReviewResultGroupLink";
                        oTable.TableType = TableType.LinkTable;


                        // ADDBY COLUMN CONSTRUCTION
                        SchemaColumn _ADDBY = new SchemaColumn();
                        _ADDBY.Name = "ADDBY";
                        _ADDBY.CommonID = "AddedBy";
                        _ADDBY.DataType = "V";
                        _ADDBY.ParentObject = oTable;
                        _ADDBY.Length = 30;
                        _ADDBY.UseSearchOrder = 0;
                        _ADDBY.ShowSearchOrder = 0;
                        _ADDBY.DefaultValue = "";
                        _ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", _ADDBY);

                        // ADDDTTM COLUMN CONSTRUCTION
                        SchemaColumn _ADDDTTM = new SchemaColumn();
                        _ADDDTTM.Name = "ADDDTTM";
                        _ADDDTTM.CommonID = "AddedDateTime";
                        _ADDDTTM.DataType = "T";
                        _ADDDTTM.ParentObject = oTable;
                        _ADDDTTM.Length = 0;
                        _ADDDTTM.UseSearchOrder = 0;
                        _ADDDTTM.ShowSearchOrder = 0;
                        _ADDDTTM.DefaultValue = "GETDATE()";
                        _ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", _ADDDTTM);

                        // FILTERGRP COLUMN CONSTRUCTION
                        SchemaColumn _FILTERGRP = new SchemaColumn();
                        _FILTERGRP.Name = "FILTERGRP";
                        _FILTERGRP.CommonID = "FilterGroup";
                        _FILTERGRP.DataType = "I";
                        _FILTERGRP.ParentObject = oTable;
                        _FILTERGRP.Length = 0;
                        _FILTERGRP.UseSearchOrder = 0;
                        _FILTERGRP.ShowSearchOrder = 0;
                        _FILTERGRP.DefaultValue = "1";
                        _FILTERGRP.HasCheckConstraint = false;
                        _FILTERGRP.FKey = "CDR.BusinessLicense.LICFILTERGRP";
                        _FILTERGRP.FKeyAsCommonID = "CDR.BusinessLicense.FilterGroup";
                        _FILTERGRP.FKeyColName = "LICFILTERGRPKEY";
                        _FILTERGRP.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("FILTERGRP");
                        oTable.Columns.Add("FILTERGRP", _FILTERGRP);

                        // MODBY COLUMN CONSTRUCTION
                        SchemaColumn _MODBY = new SchemaColumn();
                        _MODBY.Name = "MODBY";
                        _MODBY.CommonID = "LastModifiedBy";
                        _MODBY.DataType = "V";
                        _MODBY.ParentObject = oTable;
                        _MODBY.Length = 30;
                        _MODBY.UseSearchOrder = 0;
                        _MODBY.ShowSearchOrder = 0;
                        _MODBY.DefaultValue = "";
                        _MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", _MODBY);

                        // MODDTTM COLUMN CONSTRUCTION
                        SchemaColumn _MODDTTM = new SchemaColumn();
                        _MODDTTM.Name = "MODDTTM";
                        _MODDTTM.CommonID = "LastModifiedDateTime";
                        _MODDTTM.DataType = "T";
                        _MODDTTM.ParentObject = oTable;
                        _MODDTTM.Length = 0;
                        _MODDTTM.UseSearchOrder = 0;
                        _MODDTTM.ShowSearchOrder = 0;
                        _MODDTTM.DefaultValue = "";
                        _MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", _MODDTTM);

                        // REVRES COLUMN CONSTRUCTION
                        SchemaColumn _REVRES = new SchemaColumn();
                        _REVRES.Name = "REVRES";
                        _REVRES.CommonID = "ReviewResult";
                        _REVRES.DataType = "V";
                        _REVRES.ParentObject = oTable;
                        _REVRES.Length = 10;
                        _REVRES.UseSearchOrder = 0;
                        _REVRES.ShowSearchOrder = 0;
                        _REVRES.DefaultValue = " ";
                        _REVRES.HasCheckConstraint = false;
                        _REVRES.FKey = "CDR.BusinessLicense.LICREVIEWRESULT";
                        _REVRES.FKeyAsCommonID = "CDR.BusinessLicense.ReviewResult";
                        _REVRES.FKeyColName = "CODE";
                        _REVRES.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("REVRES");
                        oTable.Columns.Add("REVRES", _REVRES);
                        m_SchemaTable = oTable;
                    }
                }
            }
            // Return the fully populated parent class reference
            oTable = m_SchemaTable;

            return oResult;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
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
        }
        // =============================================================
        //
        // Define fast routine to set a field directly
        // Use this routine if you know the name of the field 
        //   and the right data type before calling
        //   and want the most performance
        //
        // =============================================================
        public override Result SetDataValue(string name, Object value)
        {
            Result oResult = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _reviewResultGroupLinkBaseData.ADDBY)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("ADDBY");
                            _reviewResultGroupLinkBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _reviewResultGroupLinkBaseData.ADDBY);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewResultGroupLinkBaseData.ADDDTTM)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("ADDDTTM");
                            _reviewResultGroupLinkBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _reviewResultGroupLinkBaseData.ADDDTTM);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "FILTERGRP":
                    if (value is Int32)
                    {
                        if ((Int32)value != _reviewResultGroupLinkBaseData.FILTERGRP)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultGroupLinkBaseData.FILTERGRP = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _reviewResultGroupLinkBaseData.MODBY)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("MODBY");
                            _reviewResultGroupLinkBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _reviewResultGroupLinkBaseData.MODBY);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewResultGroupLinkBaseData.MODDTTM)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("MODDTTM");
                            _reviewResultGroupLinkBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _reviewResultGroupLinkBaseData.MODDTTM);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "REVRES":
                    if (value is string)
                    {
                        if ((string)value != _reviewResultGroupLinkBaseData.REVRES)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("REVRES");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultGroupLinkBaseData.REVRES = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("REVRES");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("REVRES");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }// switch
            return oResult;
        }//SetDataValue

        // =============================================================
        //
        // Define method to set a fields in the component to their
        // initial values.
        //
        // =============================================================
        public override void SetDefaultValues()
        {
            _reviewResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _reviewResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            _reviewResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _reviewResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

#endregion // Generic field access routines
    }//ReviewResultGroupLinkBase
#endregion    // End of the Component ReviewResultGroupLinkBase
}
