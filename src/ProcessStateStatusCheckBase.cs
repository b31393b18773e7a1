namespace Welririx.CDR.BusinessLicense
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("Sample Component Generator 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateStatusCheckBase : Component, IProcessStateStatusCheckBase, IComponent, INonValidateComponent, ITransactable, IReadOnlyComponent, IDisposable, IXmlSerializable, IStateManager
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        private ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData();

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (IComponentData)this._processStateStatusCheckBaseData;
            }
        }

        public virtual ILicenseProcessState ProcessState
        {
            get
            {
                if (this.CanAutoLoad("APLICPROCESSSTATEKEY"))
                    this.LoadByKey();
                IComponent component = (IComponent)null;
                if (this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = 1;
                    this._processStateStatusCheckBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                }
                Result child = this.GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", ref component, true);
                if (child[0].Code == 30L)
                    ((ILicenseProcessStateBase)component).ProcessStateKey = this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY;
                else if (component != null)
                {
                    this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase)component).ProcessStateKey;
                    this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY);
                }
                return (ILicenseProcessState)component;
            }
            set
            {
                if (this.CanAutoLoad("APLICPROCESSSTATEKEY"))
                    this.LoadByKey();
                bool bChanged = false;
                if (value == null && this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY != NullDefault.IntDefault || value != null && this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY != ((ILicenseProcessStateBase)value).ProcessStateKey)
                {
                    this._processStateStatusCheckBaseData.SetDirty("APLICPROCESSSTATEKEY");
                    bChanged = true;
                }
                if (value == null || ((ILicenseProcessStateBase)value).ProcessStateKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState");
                    this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", (IComponent)value);
                    this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase)value).ProcessStateKey;
                }
                this._processStateStatusCheckBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY);
            }
        }

        public virtual int ProcessStateStatusCheckKey
        {
            get
            {
                return this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
            }
            set
            {
                bool isKeyChanged = false;
                bool bChanged = false;
                if (this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY != value)
                {
                    this._processStateStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                    bChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    isKeyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                    this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._processStateStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                    this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY = value;
                }
                if (isKeyChanged)
                    this.NotifyParent();
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY);
            }
        }

        public virtual string CheckTitle
        {
            get
            {
                if (this.CanAutoLoad("CHECKTITLE"))
                    this.LoadByKey();
                return this._processStateStatusCheckBaseData.CHECKTITLE;
            }
            set
            {
                if (this.CanAutoLoad("CHECKTITLE"))
                    this.LoadByKey();
                bool bChanged = false;
                if (this._processStateStatusCheckBaseData.CHECKTITLE != value)
                {
                    this._processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateStatusCheckBaseData.SetNull("CHECKTITLE");
                    this._processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
                }
                else
                {
                    this._processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
                    this._processStateStatusCheckBaseData.CHECKTITLE = value;
                }
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("CHECKTITLE", this._processStateStatusCheckBaseData.CHECKTITLE);
            }
        }

        public virtual LicenseProcessStateCheckType CheckType
        {
            get
            {
                if (this.CanAutoLoad("CHECKTYPE"))
                    this.LoadByKey();
                return (LicenseProcessStateCheckType)this._processStateStatusCheckBaseData.CHECKTYPE;
            }
            set
            {
                bool bChanged = false;
                if (this.CanAutoLoad("CHECKTYPE"))
                    this.LoadByKey();
                if (this._processStateStatusCheckBaseData.CHECKTYPE != (int)value)
                {
                    this._processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
                    bChanged = true;
                }
                if (value == LicenseProcessStateCheckType.Unknown)
                {
                    this._processStateStatusCheckBaseData.SetNull("CHECKTYPE");
                    this._processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
                }
                else
                {
                    this._processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
                    this._processStateStatusCheckBaseData.CHECKTYPE = (int)value;
                }
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("CHECKTYPE", this._processStateStatusCheckBaseData.CHECKTYPE);
            }
        }

        public virtual string DPDescription
        {
            get
            {
                if (this.CanAutoLoad("DPDESC"))
                    this.LoadByKey();
                return this._processStateStatusCheckBaseData.DPDESC;
            }
            set
            {
                if (this.CanAutoLoad("DPDESC"))
                    this.LoadByKey();
                bool bChanged = false;
                if (this._processStateStatusCheckBaseData.DPDESC != value)
                {
                    this._processStateStatusCheckBaseData.SetDirty("DPDESC");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateStatusCheckBaseData.SetNull("DPDESC");
                    this._processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
                }
                else
                {
                    this._processStateStatusCheckBaseData.SetNotNull("DPDESC");
                    this._processStateStatusCheckBaseData.DPDESC = value;
                }
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("DPDESC", this._processStateStatusCheckBaseData.DPDESC);
            }
        }

        public virtual IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks
        {
            get
            {
                IComponent component;
                if (this.GetChild("Welririx.CDR.BusinessLicense.ProcessStateConditionStatusCheckCollection", "ProcessStateConditionStatusChecks", out component)[0].Code == 30L)
                    ((IProcessStateConditionStatusCheckCollectionBase)component).ProcessStateStatusCheck = this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
                return (IProcessStateConditionStatusCheckCollection)component;
            }
        }

        public virtual IProcessStateEndorsementStatusCheckCollection ProcessStateEndorsementStatusChecks
        {
            get
            {
                IComponent component;
                if (this.GetChild("Welririx.CDR.BusinessLicense.ProcessStateEndorsementStatusCheckCollection", "ProcessStateEndorsementStatusChecks", out component)[0].Code == 30L)
                    ((IProcessStateEndorsementStatusCheckCollectionBase)component).ProcessStateStatusCheck = this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
                return (IProcessStateEndorsementStatusCheckCollection)component;
            }
        }

        public virtual IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusChecks
        {
            get
            {
                IComponent component;
                if (this.GetChild("Welririx.CDR.BusinessLicense.ProcessStateCaseStatusCheckCollection", "ProcessStateCaseStatusChecks", out component)[0].Code == 30L)
                    ((IProcessStateCaseStatusCheckCollectionBase)component).ProcessStateStatusCheckKey = this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
                return (IProcessStateCaseStatusCheckCollection)component;
            }
        }

        public virtual IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks
        {
            get
            {
                IComponent component;
                if (this.GetChild("Welririx.CDR.BusinessLicense.ProcessStateFeeStatusCheckCollection", "ProcessStateFeeStatusChecks", out component)[0].Code == 30L)
                    ((IProcessStateFeeStatusCheckCollectionBase)component).ProcessStateStatusCheck = this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
                return (IProcessStateFeeStatusCheckCollection)component;
            }
        }

        public virtual IProcessStateInspectionStatusCheckCollection ProcessStateInspectionStatusChecks
        {
            get
            {
                IComponent component;
                if (this.GetChild("Welririx.CDR.BusinessLicense.ProcessStateInspectionStatusCheckCollection", "ProcessStateInspectionStatusChecks", out component)[0].Code == 30L)
                    ((IProcessStateInspectionStatusCheckCollectionBase)component).ProcessStateStatusCheck = this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
                return (IProcessStateInspectionStatusCheckCollection)component;
            }
        }

        public virtual IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks
        {
            get
            {
                IComponent component;
                if (this.GetChild("Welririx.CDR.BusinessLicense.ProcessStateReviewStatusCheckCollection", "ProcessStateReviewStatusChecks", out component)[0].Code == 30L)
                    ((IProcessStateReviewStatusCheckCollectionBase)component).ProcessStateStatusCheck = this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
                return (IProcessStateReviewStatusCheckCollection)component;
            }
        }

        public virtual System.DateTime EffectiveDate
        {
            get
            {
                if (this.CanAutoLoad("EFFDATE"))
                    this.LoadByKey();
                return this._processStateStatusCheckBaseData.EFFDATE;
            }
            set
            {
                if (this.CanAutoLoad("EFFDATE"))
                    this.LoadByKey();
                bool bChanged = false;
                if (this._processStateStatusCheckBaseData.EFFDATE != value)
                {
                    this._processStateStatusCheckBaseData.SetDirty("EFFDATE");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateStatusCheckBaseData.SetNull("EFFDATE");
                    this._processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._processStateStatusCheckBaseData.SetNotNull("EFFDATE");
                    this._processStateStatusCheckBaseData.EFFDATE = value;
                }
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("EFFDATE", this._processStateStatusCheckBaseData.EFFDATE);
            }
        }

        public virtual System.DateTime ExpireDate
        {
            get
            {
                if (this.CanAutoLoad("EXPDATE"))
                    this.LoadByKey();
                return this._processStateStatusCheckBaseData.EXPDATE;
            }
            set
            {
                if (this.CanAutoLoad("EXPDATE"))
                    this.LoadByKey();
                bool bChanged = false;
                if (this._processStateStatusCheckBaseData.EXPDATE != value)
                {
                    this._processStateStatusCheckBaseData.SetDirty("EXPDATE");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateStatusCheckBaseData.SetNull("EXPDATE");
                    this._processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._processStateStatusCheckBaseData.SetNotNull("EXPDATE");
                    this._processStateStatusCheckBaseData.EXPDATE = value;
                }
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("EXPDATE", this._processStateStatusCheckBaseData.EXPDATE);
            }
        }

        public virtual bool IsInternalOnly
        {
            get
            {
                if (this.CanAutoLoad("INTERNALONLYFLAG"))
                    this.LoadByKey();
                return this._processStateStatusCheckBaseData.INTERNALONLYFLAG == "Y";
            }
            set
            {
                if (this.CanAutoLoad("INTERNALONLYFLAG"))
                    this.LoadByKey();
                bool bChanged = false;
                if (this._processStateStatusCheckBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
                {
                    this._processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
                    this._processStateStatusCheckBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    this._processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
                    this._processStateStatusCheckBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
                }
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("INTERNALONLYFLAG", this._processStateStatusCheckBaseData.INTERNALONLYFLAG);
            }
        }

        public virtual IEventHandler CheckEndorsementFormula
        {
            get
            {
                if (this.CanAutoLoad("CHECKENDRFRMLA"))
                    this.LoadByKey();
                IComponent component = (IComponent)null;
                if (this._processStateStatusCheckBaseData.CHECKENDRFRMLA == NullDefault.IntDefault)
                {
                    this._processStateStatusCheckBaseData.CHECKENDRFRMLA = 1;
                    this._processStateStatusCheckBaseData.SetNotNull("CHECKENDRFRMLA");
                }
                if (this.GetChild("Welririx.Core.EventHandler", "CheckEndorsementFormula", ref component, true)[0].Code == 30L)
                    ((IEventHandlerBase)(IEventHandler)component).HandlerKey = this._processStateStatusCheckBaseData.CHECKENDRFRMLA;
                else if (component != null)
                {
                    this._processStateStatusCheckBaseData.CHECKENDRFRMLA = ((IEventHandlerBase)(IEventHandler)component).HandlerKey;
                    this.InternalOnPropertyChanged("CHECKENDRFRMLA", this._processStateStatusCheckBaseData.CHECKENDRFRMLA);
                }
                return (IEventHandler)component;
            }
            set
            {
                if (this.CanAutoLoad("CHECKENDRFRMLA"))
                    this.LoadByKey();
                bool bChanged = false;
                if (value == null && this._processStateStatusCheckBaseData.CHECKENDRFRMLA != NullDefault.IntDefault || value != null && this._processStateStatusCheckBaseData.CHECKENDRFRMLA != ((IEventHandlerBase)value).HandlerKey)
                {
                    this._processStateStatusCheckBaseData.SetDirty("CHECKENDRFRMLA");
                    bChanged = true;
                }
                if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    this.RemoveChild("Welririx.Core.EventHandler", "CheckEndorsementFormula");
                    this._processStateStatusCheckBaseData.CHECKENDRFRMLA = 1;
                }
                else
                {
                    this.SetChild("Welririx.Core.EventHandler", "CheckEndorsementFormula", (IComponent)value);
                    this._processStateStatusCheckBaseData.CHECKENDRFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                this._processStateStatusCheckBaseData.SetNotNull("CHECKENDRFRMLA");
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("CHECKENDRFRMLA", this._processStateStatusCheckBaseData.CHECKENDRFRMLA);
            }
        }

        public virtual IEventHandler CheckFormula
        {
            get
            {
                if (this.CanAutoLoad("CHECKFRMLA"))
                    this.LoadByKey();
                IComponent component = (IComponent)null;
                if (this._processStateStatusCheckBaseData.CHECKFRMLA == NullDefault.IntDefault)
                {
                    this._processStateStatusCheckBaseData.CHECKFRMLA = 1;
                    this._processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                }
                if (this.GetChild("Welririx.Core.EventHandler", "CheckFormula", ref component, true)[0].Code == 30L)
                    ((IEventHandlerBase)(IEventHandler)component).HandlerKey = this._processStateStatusCheckBaseData.CHECKFRMLA;
                else if (component != null)
                {
                    this._processStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandlerBase)(IEventHandler)component).HandlerKey;
                    this.InternalOnPropertyChanged("CHECKFRMLA", this._processStateStatusCheckBaseData.CHECKFRMLA);
                }
                return (IEventHandler)component;
            }
            set
            {
                if (this.CanAutoLoad("CHECKFRMLA"))
                    this.LoadByKey();
                bool bChanged = false;
                if (value == null && this._processStateStatusCheckBaseData.CHECKFRMLA != NullDefault.IntDefault || value != null && this._processStateStatusCheckBaseData.CHECKFRMLA != ((IEventHandlerBase)value).HandlerKey)
                {
                    this._processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                    bChanged = true;
                }
                if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    this.RemoveChild("Welririx.Core.EventHandler", "CheckFormula");
                    this._processStateStatusCheckBaseData.CHECKFRMLA = 1;
                }
                else
                {
                    this.SetChild("Welririx.Core.EventHandler", "CheckFormula", (IComponent)value);
                    this._processStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                this._processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("CHECKFRMLA", this._processStateStatusCheckBaseData.CHECKFRMLA);
            }
        }

        public virtual string StandardOperatingProcedure
        {
            get
            {
                if (this.CanAutoLoad("STDOPPROC"))
                    this.LoadByKey();
                return this._processStateStatusCheckBaseData.STDOPPROC;
            }
            set
            {
                if (this.CanAutoLoad("STDOPPROC"))
                    this.LoadByKey();
                bool bChanged = false;
                if (this._processStateStatusCheckBaseData.STDOPPROC != value)
                {
                    this._processStateStatusCheckBaseData.SetDirty("STDOPPROC");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._processStateStatusCheckBaseData.SetNull("STDOPPROC");
                    this._processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
                }
                else
                {
                    this._processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
                    this._processStateStatusCheckBaseData.STDOPPROC = value;
                }
                if (!bChanged)
                    return;
                this.InternalOnPropertyChanged("STDOPPROC", this._processStateStatusCheckBaseData.STDOPPROC);
            }
        }

        public ProcessStateStatusCheckBase()
        {
            this.m_sTableName = "LICPROCSTATECHECK";
            this.KeyColumns.Add((IDataField)new DBRef(this.m_sTableName, "APLICPROCSTATECHKKEY"));
            this.ParentLinkages.Add((IForeignKey)new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));
            this.SetDefaultValues();
        }

        public ProcessStateStatusCheckBase(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
            this.m_sTableName = "LICPROCSTATECHECK";
            this.KeyColumns.Add((IDataField)new DBRef(this.m_sTableName, "APLICPROCSTATECHKKEY"));
            this.ParentLinkages.Add((IForeignKey)new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));
            this.SetDefaultValues();
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            ResourcePool relationPool = oFKRelationships;
            if (!relationPool.ContainsKey("FK_LPSC_CHKENDRFRML1"))
            {
                CRelation crelation1 = new CRelation();
                crelation1.Name = "FK_LPSC_CHKENDRFRML";
                crelation1.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHECK";
                crelation1.FromKey = "CHECKENDRFRMLA";
                crelation1.ToProdFamAndTable = "Core.EVENTHANDLER";
                crelation1.ToKey = "HANDLERKEY";
                crelation1.CommonID = "ProcessStateStatusChecks";
                relationPool.Add((object)"FK_LPSC_CHKENDRFRML1", (object)crelation1);
            }
            if (!relationPool.ContainsKey("FK_LPSC_CHKFRML1"))
            {
                CRelation crelation2 = new CRelation();
                crelation2.Name = "FK_LPSC_CHKFRML";
                crelation2.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHECK";
                crelation2.FromKey = "CHECKFRMLA";
                crelation2.ToProdFamAndTable = "Core.EVENTHANDLER";
                crelation2.ToKey = "HANDLERKEY";
                crelation2.CommonID = "ProcessStateStatusChecks";
                relationPool.Add((object)"FK_LPSC_CHKFRML1", (object)crelation2);
            }
            if (!relationPool.ContainsKey("FK_LPSC_APLICPROCESSSTATEKEY1"))
            {
                CRelation crelation3 = new CRelation();
                crelation3.Name = "FK_LPSC_APLICPROCESSSTATEKEY";
                crelation3.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCSTATECHECK";
                crelation3.FromKey = "APLICPROCESSSTATEKEY";
                crelation3.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                crelation3.ToKey = "APLICPROCESSSTATEKEY";
                crelation3.CommonID = "ProcessStateStatusChecks";
                relationPool.Add((object)"FK_LPSC_APLICPROCESSSTATEKEY1", (object)crelation3);
            }
            return result;
        }

        protected override Result CheckAllRequired()
        {
            Result oChildResult = Result.Success;
            Result oResult = base.CheckAllRequired();
            if (this.IsNull("CHECKTITLE"))
                oResult = oResult.Add(new Result(4122005L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "CheckTitle", "ProcessStateStatusCheck")));
            if (this.ProcessState != null)
                oChildResult = ((IComponent)this.ProcessState).CheckRequiredIDs();
            if (this.ProcessState == null || ((IComponent)this.ProcessState).IsNullRec || this.IsNull("APLICPROCESSSTATEKEY") || !oChildResult.IsSuccess)
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Result(4122000L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "ProcessState", "ProcessStateStatusCheck")));
            }
            if (this.IsNull("APLICPROCSTATECHKKEY") && this.ComponentStatus != ComponentProcessStatus.Added)
                oResult = oResult.Add(new Result(4122002L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "ProcessStateStatusCheckKey", "ProcessStateStatusCheck")));
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oChildResult = Result.Success;
            Result oResult = base.CheckChildrenInDatabase();
            if (this.CheckEndorsementFormula != null)
            {
                oChildResult = ((IComponent)this.CheckEndorsementFormula).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4122003L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "CheckEndorsementFormula")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("CHECKENDRFRMLA") && !((IComponent)this.CheckEndorsementFormula).IsEffective && ((IReadOnlyComponent)this.CheckEndorsementFormula).IsLoaded)
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "CheckEndorsementFormula")));
                else
                    this.CheckEndorsementFormula = this.CheckEndorsementFormula;
            }
            if (this.CheckFormula != null)
            {
                oChildResult = ((IComponent)this.CheckFormula).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4122004L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "CheckFormula")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("CHECKFRMLA") && !((IComponent)this.CheckFormula).IsEffective && ((IReadOnlyComponent)this.CheckFormula).IsLoaded)
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "CheckFormula")));
                else
                    this.CheckFormula = this.CheckFormula;
            }
            if (this.ProcessState != null)
            {
                oChildResult = ((IComponent)this.ProcessState).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4122001L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("APLICPROCESSSTATEKEY") && !((IComponent)this.ProcessState).IsEffective && ((IReadOnlyComponent)this.ProcessState).IsLoaded)
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
                else
                    this.ProcessState = this.ProcessState;
            }
            return oResult;
        }

        public override object GetDataValue(string name)
        {
            string upperName = name.ToUpper();
            object oValue;
            switch (upperName)
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.ADDDTTM;
                    break;
                case "APLICPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY;
                    break;
                case "APLICPROCSTATECHKKEY":
                    oValue = this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY;
                    break;
                case "CHECKENDRFRMLA":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.CHECKENDRFRMLA;
                    break;
                case "CHECKFRMLA":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.CHECKFRMLA;
                    break;
                case "CHECKTITLE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.CHECKTITLE;
                    break;
                case "CHECKTYPE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.CHECKTYPE;
                    break;
                case "DPDESC":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.DPDESC;
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.EXPDATE;
                    break;
                case "INTERNALONLYFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.INTERNALONLYFLAG;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.MODDTTM;
                    break;
                case "STDOPPROC":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    oValue = this._processStateStatusCheckBaseData.STDOPPROC;
                    break;
                case "STDOPPROC_SEARCH":
                    oValue = this._processStateStatusCheckBaseData.STDOPPROC_SEARCH;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (ProcessStateStatusCheckBase.m_SchemaTable == null)
            {
                lock (ProcessStateStatusCheckBase.m_SchemaTableSync)
                {
                    if (ProcessStateStatusCheckBase.m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "LICPROCSTATECHECK";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "ProcessStateStatusCheck";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.ProcessStateStatusCheck";
                        oTable.TableType = TableType.Data;
                        SchemaColumn oColumn1 = new SchemaColumn();
                        oColumn1.Name = "ADDBY";
                        oColumn1.CommonID = "AddedBy";
                        oColumn1.DataType = "V";
                        oColumn1.ParentObject = (SchemaObject)oTable;
                        oColumn1.Length = (short)30;
                        oColumn1.UseSearchOrder = (short)0;
                        oColumn1.ShowSearchOrder = (short)0;
                        oColumn1.DefaultValue = "";
                        oColumn1.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"ADDBY", (object)oColumn1);
                        SchemaColumn oColumn2 = new SchemaColumn();
                        oColumn2.Name = "ADDDTTM";
                        oColumn2.CommonID = "AddedDateTime";
                        oColumn2.DataType = "T";
                        oColumn2.ParentObject = (SchemaObject)oTable;
                        oColumn2.Length = (short)0;
                        oColumn2.UseSearchOrder = (short)0;
                        oColumn2.ShowSearchOrder = (short)0;
                        oColumn2.DefaultValue = "GETDATE()";
                        oColumn2.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"ADDDTTM", (object)oColumn2);
                        SchemaColumn oColumn3 = new SchemaColumn();
                        oColumn3.Name = "CHECKENDRFRMLA";
                        oColumn3.CommonID = "CheckEndorsementFormula";
                        oColumn3.DataType = "I";
                        oColumn3.ParentObject = (SchemaObject)oTable;
                        oColumn3.Length = (short)0;
                        oColumn3.UseSearchOrder = (short)0;
                        oColumn3.ShowSearchOrder = (short)0;
                        oColumn3.DefaultValue = "1";
                        oColumn3.HasCheckConstraint = false;
                        oColumn3.FKey = "Core.EVENTHANDLER";
                        oColumn3.FKeyAsCommonID = "Core.EventHandler";
                        oColumn3.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add((object)"CHECKENDRFRMLA", (object)oColumn3);
                        SchemaColumn oColumn4 = new SchemaColumn();
                        oColumn4.Name = "CHECKFRMLA";
                        oColumn4.CommonID = "CheckFormula";
                        oColumn4.DataType = "I";
                        oColumn4.ParentObject = (SchemaObject)oTable;
                        oColumn4.Length = (short)0;
                        oColumn4.UseSearchOrder = (short)0;
                        oColumn4.ShowSearchOrder = (short)0;
                        oColumn4.DefaultValue = "1";
                        oColumn4.HasCheckConstraint = false;
                        oColumn4.FKey = "Core.EVENTHANDLER";
                        oColumn4.FKeyAsCommonID = "Core.EventHandler";
                        oColumn4.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add((object)"CHECKFRMLA", (object)oColumn4);
                        SchemaColumn oColumn5 = new SchemaColumn();
                        oColumn5.Name = "CHECKTITLE";
                        oColumn5.CommonID = "CheckTitle";
                        oColumn5.DataType = "V";
                        oColumn5.ParentObject = (SchemaObject)oTable;
                        oColumn5.Length = (short)300;
                        oColumn5.UseSearchOrder = (short)0;
                        oColumn5.ShowSearchOrder = (short)0;
                        oColumn5.DefaultValue = "";
                        oColumn5.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"CHECKTITLE", (object)oColumn5);
                        SchemaColumn oColumn6 = new SchemaColumn();
                        oColumn6.Name = "CHECKTYPE";
                        oColumn6.CommonID = "CheckType";
                        oColumn6.DataType = "I";
                        oColumn6.ParentObject = (SchemaObject)oTable;
                        oColumn6.Length = (short)0;
                        oColumn6.UseSearchOrder = (short)0;
                        oColumn6.ShowSearchOrder = (short)0;
                        oColumn6.DefaultValue = "";
                        oColumn6.HasCheckConstraint = true;
                        oTable.Columns.Add((object)"CHECKTYPE", (object)oColumn6);
                        SchemaColumn oColumn7 = new SchemaColumn();
                        oColumn7.Name = "DPDESC";
                        oColumn7.CommonID = "DPDescription";
                        oColumn7.DataType = "V";
                        oColumn7.ParentObject = (SchemaObject)oTable;
                        oColumn7.Length = (short)300;
                        oColumn7.UseSearchOrder = (short)0;
                        oColumn7.ShowSearchOrder = (short)0;
                        oColumn7.DefaultValue = "";
                        oColumn7.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"DPDESC", (object)oColumn7);
                        SchemaColumn oColumn8 = new SchemaColumn();
                        oColumn8.Name = "EFFDATE";
                        oColumn8.CommonID = "EffectiveDate";
                        oColumn8.DataType = "T";
                        oColumn8.ParentObject = (SchemaObject)oTable;
                        oColumn8.Length = (short)0;
                        oColumn8.UseSearchOrder = (short)0;
                        oColumn8.ShowSearchOrder = (short)0;
                        oColumn8.DefaultValue = "";
                        oColumn8.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"EFFDATE", (object)oColumn8);
                        SchemaColumn oColumn9 = new SchemaColumn();
                        oColumn9.Name = "EXPDATE";
                        oColumn9.CommonID = "ExpireDate";
                        oColumn9.DataType = "T";
                        oColumn9.ParentObject = (SchemaObject)oTable;
                        oColumn9.Length = (short)0;
                        oColumn9.UseSearchOrder = (short)0;
                        oColumn9.ShowSearchOrder = (short)0;
                        oColumn9.DefaultValue = "";
                        oColumn9.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"EXPDATE", (object)oColumn9);
                        SchemaColumn oColumn10 = new SchemaColumn();
                        oColumn10.Name = "INTERNALONLYFLAG";
                        oColumn10.CommonID = "IsInternalOnly";
                        oColumn10.DataType = "V";
                        oColumn10.ParentObject = (SchemaObject)oTable;
                        oColumn10.Length = (short)1;
                        oColumn10.UseSearchOrder = (short)0;
                        oColumn10.ShowSearchOrder = (short)0;
                        oColumn10.DefaultValue = "";
                        oColumn10.HasCheckConstraint = true;
                        oTable.Columns.Add((object)"INTERNALONLYFLAG", (object)oColumn10);
                        SchemaColumn oColumn11 = new SchemaColumn();
                        oColumn11.Name = "MODBY";
                        oColumn11.CommonID = "LastModifiedBy";
                        oColumn11.DataType = "V";
                        oColumn11.ParentObject = (SchemaObject)oTable;
                        oColumn11.Length = (short)30;
                        oColumn11.UseSearchOrder = (short)0;
                        oColumn11.ShowSearchOrder = (short)0;
                        oColumn11.DefaultValue = "";
                        oColumn11.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"MODBY", (object)oColumn11);
                        SchemaColumn oColumn12 = new SchemaColumn();
                        oColumn12.Name = "MODDTTM";
                        oColumn12.CommonID = "LastModifiedDateTime";
                        oColumn12.DataType = "T";
                        oColumn12.ParentObject = (SchemaObject)oTable;
                        oColumn12.Length = (short)0;
                        oColumn12.UseSearchOrder = (short)0;
                        oColumn12.ShowSearchOrder = (short)0;
                        oColumn12.DefaultValue = "";
                        oColumn12.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"MODDTTM", (object)oColumn12);
                        SchemaColumn oColumn13 = new SchemaColumn();
                        oColumn13.Name = "APLICPROCESSSTATEKEY";
                        oColumn13.CommonID = "ProcessState";
                        oColumn13.DataType = "I";
                        oColumn13.ParentObject = (SchemaObject)oTable;
                        oColumn13.Length = (short)0;
                        oColumn13.UseSearchOrder = (short)0;
                        oColumn13.ShowSearchOrder = (short)0;
                        oColumn13.DefaultValue = "1";
                        oColumn13.HasCheckConstraint = false;
                        oColumn13.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
                        oColumn13.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
                        oColumn13.FKeyColName = "APLICPROCESSSTATEKEY";
                        oTable.Columns.Add((object)"APLICPROCESSSTATEKEY", (object)oColumn13);
                        SchemaColumn oColumn14 = new SchemaColumn();
                        oColumn14.Name = "APLICPROCSTATECHKKEY";
                        oColumn14.CommonID = "ProcessStateStatusCheckKey";
                        oColumn14.DataType = "I";
                        oColumn14.ParentObject = (SchemaObject)oTable;
                        oColumn14.Length = (short)0;
                        oColumn14.UseSearchOrder = (short)0;
                        oColumn14.ShowSearchOrder = (short)0;
                        oColumn14.DefaultValue = "";
                        oColumn14.HasCheckConstraint = false;
                        oColumn14.Key = "PRIMARY";
                        oColumn14.RefTable = "ZEQ_LICPROCSTATECHECK";
                        oTable.PrimaryKeyColl.Add((object)"APLICPROCSTATECHKKEY");
                        oTable.Columns.Add((object)"APLICPROCSTATECHKKEY", (object)oColumn14);
                        SchemaColumn oColumn15 = new SchemaColumn();
                        oColumn15.Name = "STDOPPROC";
                        oColumn15.CommonID = "StandardOperatingProcedure";
                        oColumn15.DataType = "L";
                        oColumn15.ParentObject = (SchemaObject)oTable;
                        oColumn15.Length = (short)0;
                        oColumn15.UseSearchOrder = (short)0;
                        oColumn15.ShowSearchOrder = (short)0;
                        oColumn15.DefaultValue = "";
                        oColumn15.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"STDOPPROC", (object)oColumn15);
                        SchemaColumn oColumn16 = new SchemaColumn();
                        oColumn16.Name = "STDOPPROC_SEARCH";
                        oColumn16.CommonID = "";
                        oColumn16.DataType = "V";
                        oColumn16.ParentObject = (SchemaObject)oTable;
                        oColumn16.Length = (short)2000;
                        oColumn16.UseSearchOrder = (short)0;
                        oColumn16.ShowSearchOrder = (short)0;
                        oColumn16.DefaultValue = "";
                        oColumn16.HasCheckConstraint = false;
                        oTable.Columns.Add((object)"STDOPPROC_SEARCH", (object)oColumn16);
                        ProcessStateStatusCheckBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = ProcessStateStatusCheckBase.m_SchemaTable;
            return result;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = (SchemaTable)null;
            result = ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ProcessStateCaseStatusChecks") == 0)
                return "CDR.BusinessLicense.ProcessStateCaseStatusCheck";
            if (sFKCommonID.CompareTo("ProcessStateConditionStatusChecks") == 0)
                return "CDR.BusinessLicense.ProcessStateConditionStatusCheck";
            if (sFKCommonID.CompareTo("ProcessStateEndorsementStatusChecks") == 0)
                return "CDR.BusinessLicense.ProcessStateEndorsementStatusCheck";
            if (sFKCommonID.CompareTo("ProcessStateFeeStatusChecks") == 0)
                return "CDR.BusinessLicense.ProcessStateFeeStatusCheck";
            if (sFKCommonID.CompareTo("ProcessStateInspectionStatusChecks") == 0)
                return "CDR.BusinessLicense.ProcessStateInspectionStatusCheck";
            return sFKCommonID.CompareTo("ProcessStateReviewStatusChecks") == 0 ? "CDR.BusinessLicense.ProcessStateReviewStatusCheck" : (string)null;
        }

        public override bool IsEffective
        {
            get
            {
                if ((!(this.ExpireDate == NullDefault.DateTimeDefault) ? (this.ExpireDate.Date >= DateTime.Now.Date ? 1 : 0) : 1) != 0 && (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date))
                    return true;
                return false;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string upperName = name.ToUpper();
            switch (upperName)
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._processStateStatusCheckBaseData.ADDBY)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("ADDBY");
                            this._processStateStatusCheckBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._processStateStatusCheckBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("ADDBY");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("ADDBY");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._processStateStatusCheckBaseData.ADDDTTM)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("ADDDTTM");
                            this._processStateStatusCheckBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._processStateStatusCheckBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("ADDDTTM");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("ADDDTTM");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "APLICPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("APLICPROCESSSTATEKEY");
                            this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = (int)value;
                            this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("APLICPROCESSSTATEKEY");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                case "APLICPROCSTATECHKKEY":
                    if (value is int)
                    {
                        if ((int)value != this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APLICPROCSTATECHKKEY", this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                case "CHECKENDRFRMLA":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != this._processStateStatusCheckBaseData.CHECKENDRFRMLA)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("CHECKENDRFRMLA");
                            this._processStateStatusCheckBaseData.CHECKENDRFRMLA = (int)value;
                            this.InternalOnPropertyChanged("CHECKENDRFRMLA", this._processStateStatusCheckBaseData.CHECKENDRFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("CHECKENDRFRMLA");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("CHECKENDRFRMLA");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                case "CHECKFRMLA":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != this._processStateStatusCheckBaseData.CHECKFRMLA)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                            this._processStateStatusCheckBaseData.CHECKFRMLA = (int)value;
                            this.InternalOnPropertyChanged("CHECKFRMLA", this._processStateStatusCheckBaseData.CHECKFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                case "CHECKTITLE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._processStateStatusCheckBaseData.CHECKTITLE)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
                            this._processStateStatusCheckBaseData.CHECKTITLE = (string)value;
                            this.InternalOnPropertyChanged("CHECKTITLE", this._processStateStatusCheckBaseData.CHECKTITLE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("CHECKTITLE");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "CHECKTYPE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is LicenseProcessStateCheckType)
                    {
                        this.SetProperty("CheckType", value);
                        break;
                    }
                    if (value is int)
                    {
                        if ((int)value != this._processStateStatusCheckBaseData.CHECKTYPE)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
                            this._processStateStatusCheckBaseData.CHECKTYPE = (int)value;
                            this.InternalOnPropertyChanged("CHECKTYPE", this._processStateStatusCheckBaseData.CHECKTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("CHECKTYPE");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                case "DPDESC":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._processStateStatusCheckBaseData.DPDESC)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("DPDESC");
                            this._processStateStatusCheckBaseData.DPDESC = (string)value;
                            this.InternalOnPropertyChanged("DPDESC", this._processStateStatusCheckBaseData.DPDESC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("DPDESC");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("DPDESC");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._processStateStatusCheckBaseData.EFFDATE)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("EFFDATE");
                            this._processStateStatusCheckBaseData.EFFDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EFFDATE", this._processStateStatusCheckBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("EFFDATE");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("EFFDATE");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._processStateStatusCheckBaseData.EXPDATE)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("EXPDATE");
                            this._processStateStatusCheckBaseData.EXPDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EXPDATE", this._processStateStatusCheckBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("EXPDATE");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("EXPDATE");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "INTERNALONLYFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._processStateStatusCheckBaseData.INTERNALONLYFLAG)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
                            this._processStateStatusCheckBaseData.INTERNALONLYFLAG = (string)value;
                            this.InternalOnPropertyChanged("INTERNALONLYFLAG", this._processStateStatusCheckBaseData.INTERNALONLYFLAG);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._processStateStatusCheckBaseData.MODBY)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("MODBY");
                            this._processStateStatusCheckBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._processStateStatusCheckBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("MODBY");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("MODBY");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._processStateStatusCheckBaseData.MODDTTM)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("MODDTTM");
                            this._processStateStatusCheckBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._processStateStatusCheckBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("MODDTTM");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("MODDTTM");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "STDOPPROC":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != this._processStateStatusCheckBaseData.STDOPPROC)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("STDOPPROC");
                            this._processStateStatusCheckBaseData.STDOPPROC = (string)value;
                            this.InternalOnPropertyChanged("STDOPPROC", this._processStateStatusCheckBaseData.STDOPPROC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("STDOPPROC");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "STDOPPROC_SEARCH":
                    if (value is string)
                    {
                        if ((string)value != this._processStateStatusCheckBaseData.STDOPPROC_SEARCH)
                        {
                            this._processStateStatusCheckBaseData.SetDirty("STDOPPROC_SEARCH");
                            this._processStateStatusCheckBaseData.STDOPPROC_SEARCH = (string)value;
                            this.InternalOnPropertyChanged("STDOPPROC", this._processStateStatusCheckBaseData.STDOPPROC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._processStateStatusCheckBaseData.SetNull("STDOPPROC_SEARCH");
                            break;
                        }
                        this._processStateStatusCheckBaseData.SetNotNull("STDOPPROC_SEARCH");
                        break;
                    }
                    result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            this._processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            this._processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._processStateStatusCheckBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
            this._processStateStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
            this._processStateStatusCheckBaseData.CHECKENDRFRMLA = NullDefault.IntDefault;
            this._processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
            this._processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
            this._processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
            this._processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
            this._processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            this._processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            this._processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        [System.CodeDom.Compiler.GeneratedCode("Sample Component Generator 8.4.0.0", "8.4.0.0")]
        public class ProcessStateStatusCheckBaseData : ComponentData<ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APLICPROCESSSTATEKEY;
            public int APLICPROCSTATECHKKEY;
            public int CHECKENDRFRMLA;
            public int CHECKFRMLA;
            public string CHECKTITLE;
            public int CHECKTYPE;
            public string DPDESC;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public string INTERNALONLYFLAG;
            public string MODBY;
            public DateTime MODDTTM;
            public string STDOPPROC;
            public string STDOPPROC_SEARCH;

            public ProcessStateStatusCheckBaseData()
              : base(16)
            {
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
                    case "APLICPROCESSSTATEKEY":
                        num = 2;
                        break;
                    case "APLICPROCSTATECHKKEY":
                        num = 3;
                        break;
                    case "CHECKENDRFRMLA":
                        num = 4;
                        break;
                    case "CHECKFRMLA":
                        num = 5;
                        break;
                    case "CHECKTITLE":
                        num = 6;
                        break;
                    case "CHECKTYPE":
                        num = 7;
                        break;
                    case "DPDESC":
                        num = 8;
                        break;
                    case "EFFDATE":
                        num = 9;
                        break;
                    case "EXPDATE":
                        num = 10;
                        break;
                    case "INTERNALONLYFLAG":
                        num = 11;
                        break;
                    case "MODBY":
                        num = 12;
                        break;
                    case "MODDTTM":
                        num = 13;
                        break;
                    case "STDOPPROC":
                        num = 14;
                        break;
                    case "STDOPPROC_SEARCH":
                        num = 15;
                        break;
                }
                return num;
            }

            protected override void Copy(ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData from, ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
                to.APLICPROCSTATECHKKEY = from.APLICPROCSTATECHKKEY;
                to.CHECKENDRFRMLA = from.CHECKENDRFRMLA;
                to.CHECKFRMLA = from.CHECKFRMLA;
                to.CHECKTITLE = from.CHECKTITLE;
                to.CHECKTYPE = from.CHECKTYPE;
                to.DPDESC = from.DPDESC;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STDOPPROC = from.STDOPPROC;
                to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
            }
        }
    }
}
