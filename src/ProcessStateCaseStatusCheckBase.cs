namespace Welririx.CDR.BusinessLicense
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateCaseStatusCheckBase : Component, IProcessStateCaseStatusCheckBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        private ProcessStateCaseStatusCheckBaseData _processStateCaseStatusCheckBaseData = new ProcessStateCaseStatusCheckBaseData();
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        public const string TABLE_NAME = "LICPROCSTATECHKCASE";
        public static class ColumnNames
        {
            public const string APLICPROCSTATECHKKEY = "APLICPROCSTATECHKKEY";
            public const string LICPROCSTATECHKCASEKEY = "LICPROCSTATECHKCASEKEY";
        }
        public static class PropertyNames
        {
            public const string APLICPROCSTATECHKKEY = "APLICPROCSTATECHKKEY";
            public const string LICPROCSTATECHKCASEKEY = "LICPROCSTATECHKCASEKEY";
        }

        public ProcessStateCaseStatusCheckBase()
        {
            this.m_sTableName = "LICPROCSTATECHKCASE";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "LICPROCSTATECHKCASEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
            this.SetDefaultValues();
        }

        public ProcessStateCaseStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "LICPROCSTATECHKCASE";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "LICPROCSTATECHKCASEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
            this.SetDefaultValues();
        }

        public virtual string CaseInfoStatus
        {
            get
            {
                if (base.CanAutoLoad("CASEINFOSTATUS"))
                {
                    base.LoadByKey();
                }
                return this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
            }
            set
            {
                if (base.CanAutoLoad("CASEINFOSTATUS"))
                {
                    base.LoadByKey();
                }
                bool changed = false;
                if (this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS != value)
                {
                    this._processStateCaseStatusCheckBaseData.SetDirty("CASEINFOSTATUS");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateCaseStatusCheckBaseData.SetNull("CASEINFOSTATUS");
                    this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
                }
                else
                {
                    this._processStateCaseStatusCheckBaseData.SetNotNull("CASEINFOSTATUS");
                    this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("CASEINFOSTATUS", this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS);
                }
            }
        }

        public virtual int ProcessStateCaseStatusCheckKey
        {
            get
            {
                return this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY;
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                if (this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY != value)
                {
                    this._processStateCaseStatusCheckBaseData.SetDirty("LICPROCSTATECHKCASEKEY");
                    changed = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateCaseStatusCheckBaseData.SetNull("LICPROCSTATECHKCASEKEY");
                    this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._processStateCaseStatusCheckBaseData.SetNotNull("LICPROCSTATECHKCASEKEY");
                    this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY = value;
                }
                if (notifyParent)
                {
                    base.NotifyParent();
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("LICPROCSTATECHKCASEKEY", this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY);
                }
            }
        }

        public virtual IProcessStateStatusCheck ProcessStateStatusCheckKey
        {
            get
            {
                if (base.CanAutoLoad("APLICPROCSTATECHKKEY"))
                {
                    base.LoadByKey();
                }
                Result result = null;
                IComponent child = null;
                if (this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY == NullDefault.IntDefault)
                {
                    this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = 1;
                    this._processStateCaseStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                }
                result = base.GetChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", ref child, true);
                if (result[0].Code == 30L)
                {
                    ((IProcessStateStatusCheckBase)child).ProcessStateStatusCheckKey = this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY;
                }
                else if (child != null)
                {
                    this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)child).ProcessStateStatusCheckKey;
                    base.InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY);
                }
                return (IProcessStateStatusCheck)child;
            }
            set
            {
                if (base.CanAutoLoad("APLICPROCSTATECHKKEY"))
                {
                    base.LoadByKey();
                }
                bool changed = false;
                if (((value == null) && (this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY != NullDefault.IntDefault)) || ((value != null) && (this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey)))
                {
                    this._processStateCaseStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                    changed = true;
                }
                if ((value == null) || (((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0))
                {
                    base.RemoveChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck", "ProcessStateStatusCheckKey");
                    this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", (IComponent)value);
                    this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
                }
                this._processStateCaseStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                if (changed)
                {
                    base.InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._processStateCaseStatusCheckBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if (this.ProcessStateStatusCheckKey != null)
            {
                oChildResult = this.ProcessStateStatusCheckKey.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(7214000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ProcessStateStatusCheckKey" })));
                    oResult = oResult.Add(oChildResult);
                    return oResult;
                }
                if (this.IsDirty("APLICPROCSTATECHKKEY") && (!this.ProcessStateStatusCheckKey.IsEffective && this.ProcessStateStatusCheckKey.IsLoaded))
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "ProcessStateStatusCheckKey" })));
                    return oResult;
                }
                this.ProcessStateStatusCheckKey = this.ProcessStateStatusCheckKey;
            }
            return oResult;
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    oValue = this._processStateCaseStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    oValue = this._processStateCaseStatusCheckBaseData.ADDDTTM;
                    break;
                case "APLICPROCSTATECHKKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    oValue = this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY;
                    break;
                case "CASEINFOSTATUS":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    oValue = this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
                    break;
                case "LICPROCSTATECHKCASEKEY":
                    oValue = this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    oValue = this._processStateCaseStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    oValue = this._processStateCaseStatusCheckBaseData.MODDTTM;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_LICPROCSTATECHKCASE_STAT1"))
            {
                CRelation relation = new CRelation();
                relation.Name = "FK_LICPROCSTATECHKCASE_STAT";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHKCASE";
                relation.FromKey = "APLICPROCSTATECHKKEY";
                relation.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHECK";
                relation.ToKey = "APLICPROCSTATECHKKEY";
                relation.CommonID = "ProcessStateCaseStatusChecks";
                oFKRelationships.Add("FK_LICPROCSTATECHKCASE_STAT1", relation);
            }
            return oResult;
        }

        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "LICPROCSTATECHKCASE";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "ProcessStateCaseStatusCheck";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.ProcessStateCaseStatusCheck";
                        oTable.TableType = TableType.POSSE;
                        Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        Welririx.Core.Data.SchemaColumn column2 = new Welririx.Core.Data.SchemaColumn();
                        column2.Name = "ADDDTTM";
                        column2.CommonID = "AddedDateTime";
                        column2.DataType = "T";
                        column2.ParentObject = oTable;
                        column2.Length = 0;
                        column2.UseSearchOrder = 0;
                        column2.ShowSearchOrder = 0;
                        column2.DefaultValue = "GETDATE()";
                        column2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column2);
                        Welririx.Core.Data.SchemaColumn column3 = new Welririx.Core.Data.SchemaColumn();
                        column3.Name = "CASEINFOSTATUS";
                        column3.CommonID = "CaseInfoStatus";
                        column3.DataType = "V";
                        column3.ParentObject = oTable;
                        column3.Length = 10;
                        column3.UseSearchOrder = 0;
                        column3.ShowSearchOrder = 0;
                        column3.DefaultValue = "";
                        column3.HasCheckConstraint = false;
                        oTable.Columns.Add("CASEINFOSTATUS", column3);
                        Welririx.Core.Data.SchemaColumn column4 = new Welririx.Core.Data.SchemaColumn();
                        column4.Name = "MODBY";
                        column4.CommonID = "LastModifiedBy";
                        column4.DataType = "V";
                        column4.ParentObject = oTable;
                        column4.Length = 30;
                        column4.UseSearchOrder = 0;
                        column4.ShowSearchOrder = 0;
                        column4.DefaultValue = "";
                        column4.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column4);
                        Welririx.Core.Data.SchemaColumn column5 = new Welririx.Core.Data.SchemaColumn();
                        column5.Name = "MODDTTM";
                        column5.CommonID = "LastModifiedDateTime";
                        column5.DataType = "T";
                        column5.ParentObject = oTable;
                        column5.Length = 0;
                        column5.UseSearchOrder = 0;
                        column5.ShowSearchOrder = 0;
                        column5.DefaultValue = "";
                        column5.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column5);
                        Welririx.Core.Data.SchemaColumn column6 = new Welririx.Core.Data.SchemaColumn();
                        column6.Name = "LICPROCSTATECHKCASEKEY";
                        column6.CommonID = "ProcessStateCaseStatusCheckKey";
                        column6.DataType = "I";
                        column6.ParentObject = oTable;
                        column6.Length = 0;
                        column6.UseSearchOrder = 0;
                        column6.ShowSearchOrder = 0;
                        column6.DefaultValue = "";
                        column6.HasCheckConstraint = false;
                        column6.Key = "PRIMARY";
                        column6.RefTable = "ZEQ_LICPROCSTATECHKCASE";
                        oTable.PrimaryKeyColl.Add("LICPROCSTATECHKCASEKEY");
                        oTable.Columns.Add("LICPROCSTATECHKCASEKEY", column6);
                        Welririx.Core.Data.SchemaColumn column7 = new Welririx.Core.Data.SchemaColumn();
                        column7.Name = "APLICPROCSTATECHKKEY";
                        column7.CommonID = "ProcessStateStatusCheckKey";
                        column7.DataType = "I";
                        column7.ParentObject = oTable;
                        column7.Length = 0;
                        column7.UseSearchOrder = 0;
                        column7.ShowSearchOrder = 0;
                        column7.DefaultValue = "1";
                        column7.HasCheckConstraint = false;
                        column7.FKey = "CDR.BusinessLicense.LICPROCSTATECHECK";
                        column7.FKeyAsCommonID = "CDR.BusinessLicense.ProcessStateStatusCheck";
                        column7.FKeyColName = "APLICPROCSTATECHKKEY";
                        oTable.Columns.Add("APLICPROCSTATECHKKEY", column7);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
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

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            string str = name.ToUpper();
            switch (str)
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._processStateCaseStatusCheckBaseData.ADDBY)
                        {
                            this._processStateCaseStatusCheckBaseData.SetDirty("ADDBY");
                            this._processStateCaseStatusCheckBaseData.ADDBY = (string) value;
                            base.InternalOnPropertyChanged("ADDBY", this._processStateCaseStatusCheckBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateCaseStatusCheckBaseData.SetNull("ADDBY");
                            return oResult;
                        }
                        this._processStateCaseStatusCheckBaseData.SetNotNull("ADDBY");
                        return oResult;
                    }
                    oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    return oResult;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._processStateCaseStatusCheckBaseData.ADDDTTM)
                        {
                            this._processStateCaseStatusCheckBaseData.SetDirty("ADDDTTM");
                            this._processStateCaseStatusCheckBaseData.ADDDTTM = (DateTime) value;
                            base.InternalOnPropertyChanged("ADDDTTM", this._processStateCaseStatusCheckBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateCaseStatusCheckBaseData.SetNull("ADDDTTM");
                            return oResult;
                        }
                        this._processStateCaseStatusCheckBaseData.SetNotNull("ADDDTTM");
                        return oResult;
                    }
                    oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    return oResult;
                case "APLICPROCSTATECHKKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY)
                        {
                            this._processStateCaseStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                            this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = (int) value;
                            base.InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateCaseStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                            return oResult;
                        }
                        this._processStateCaseStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                        return oResult;
                    }
                    oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    return oResult;
                case "CASEINFOSTATUS":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS)
                        {
                            this._processStateCaseStatusCheckBaseData.SetDirty("CASEINFOSTATUS");
                            this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = (string) value;
                            base.InternalOnPropertyChanged("CASEINFOSTATUS", this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateCaseStatusCheckBaseData.SetNull("CASEINFOSTATUS");
                            return oResult;
                        }
                        this._processStateCaseStatusCheckBaseData.SetNotNull("CASEINFOSTATUS");
                        return oResult;
                    }
                    oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    return oResult;
                case "LICPROCSTATECHKCASEKEY":
                    if (value is int)
                    {
                        if (((int) value) != this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY)
                        {
                            this._processStateCaseStatusCheckBaseData.SetDirty("LICPROCSTATECHKCASEKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY = (int) value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("LICPROCSTATECHKCASEKEY", this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateCaseStatusCheckBaseData.SetNull("LICPROCSTATECHKCASEKEY");
                            return oResult;
                        }
                        this._processStateCaseStatusCheckBaseData.SetNotNull("LICPROCSTATECHKCASEKEY");
                        return oResult;
                    }
                    oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    return oResult;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._processStateCaseStatusCheckBaseData.MODBY)
                        {
                            this._processStateCaseStatusCheckBaseData.SetDirty("MODBY");
                            this._processStateCaseStatusCheckBaseData.MODBY = (string) value;
                            base.InternalOnPropertyChanged("MODBY", this._processStateCaseStatusCheckBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateCaseStatusCheckBaseData.SetNull("MODBY");
                            return oResult;
                        }
                        this._processStateCaseStatusCheckBaseData.SetNotNull("MODBY");
                        return oResult;
                    }
                    oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    return oResult;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._processStateCaseStatusCheckBaseData.MODDTTM)
                        {
                            this._processStateCaseStatusCheckBaseData.SetDirty("MODDTTM");
                            this._processStateCaseStatusCheckBaseData.MODDTTM = (DateTime) value;
                            base.InternalOnPropertyChanged("MODDTTM", this._processStateCaseStatusCheckBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateCaseStatusCheckBaseData.SetNull("MODDTTM");
                            return oResult;
                        }
                        this._processStateCaseStatusCheckBaseData.SetNotNull("MODDTTM");
                        return oResult;
                    }
                    oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    return oResult;
                default:
                    return base.SetDataValue(name, value);
            }
        }

        public override void SetDefaultValues()
        {
            this._processStateCaseStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            this._processStateCaseStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
            this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
            this._processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY = NullDefault.IntDefault;
            this._processStateCaseStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            this._processStateCaseStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateCaseStatusCheckBaseData : ComponentData<ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APLICPROCSTATECHKKEY;
            public string CASEINFOSTATUS;
            public int LICPROCSTATECHKCASEKEY;
            public string MODBY;
            public DateTime MODDTTM;

            public ProcessStateCaseStatusCheckBaseData() : base(7)
            {
            }

            protected override void Copy(ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData from, ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICPROCSTATECHKKEY = from.APLICPROCSTATECHKKEY;
                to.CASEINFOSTATUS = from.CASEINFOSTATUS;
                to.LICPROCSTATECHKCASEKEY = from.LICPROCSTATECHKCASEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

            public override int GetColumnIndex(string name)
            {
                int num = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        num = 0;
                        break;
                    case "ADDDTTM":
                        num = 1;
                        break;
                    case "APLICPROCSTATECHKKEY":
                        num = 2;
                        break;
                    case "CASEINFOSTATUS":
                        num = 3;
                        break;
                    case "LICPROCSTATECHKCASEKEY":
                        num = 4;
                        break;
                    case "MODBY":
                        num = 5;
                        break;
                    case "MODDTTM":
                        num = 6;
                        break;
                }
                return num;
            }
        }
    }
}
