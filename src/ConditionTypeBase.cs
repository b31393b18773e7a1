namespace Welririx.CDR.BusinessLicense {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Collections;
    using Welririx.Core.Data;
    using Welririx.Core.Security;

    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ConditionTypeBase: Component, IConditionTypeBase, ITransactable {

        protected static SchemaTable m_SchemaTable;
        private static Object m_SchemaTableSync = new Object();
        private ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBaseData();
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ConditionTypeBaseData: ComponentData<ConditionTypeBaseData> {
            public string ADDBY;
            public int ADDCONDFRMLA;
            public DateTime ADDDTTM;
            public int APLICCONDTYPEKEY;
            public int APLICDEFNKEY;
            public int APLICPROCESSSTATEKEY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string CONDTYPE;
            public string DESCRIPT;
            public string DPDESC;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public string INTERNALONLYFLAG;
            public string MODBY;
            public DateTime MODDTTM;
            public string SUPREQD;

            public ConditionTypeBaseData(): base(17) {
            }

            public override int GetColumnIndex(string name) {
                int retVal = -1;
                switch (name.ToUpper()){
                    case "ADDBY":
                        retVal = 0;
                        break;
                    case "ADDCONDFRMLA":
                        retVal = 1;
                        break;
                    case "ADDDTTM":
                        retVal = 2;
                        break;
                    case "APLICCONDTYPEKEY":
                        retVal = 3;
                        break;
                    case "APLICDEFNKEY":
                        retVal = 4;
                        break;
                    case "APLICPROCESSSTATEKEY":
                        retVal = 5;
                        break;
                    case "COMMENTS":
                        retVal = 6;
                        break;
                    case "COMMENTS_SEARCH":
                        retVal = 7;
                        break;
                    case "CONDTYPE":
                        retVal = 8;
                        break;
                    case "DESCRIPT":
                        retVal = 9;
                        break;
                    case "DPDESC":
                        retVal = 10;
                        break;
                    case "EFFDATE":
                        retVal = 11;
                        break;
                    case "EXPDATE":
                        retVal = 12;
                        break;
                    case "INTERNALONLYFLAG":
                        retVal = 13;
                        break;
                    case "MODBY":
                        retVal = 14;
                        break;
                    case "MODDTTM":
                        retVal = 15;
                        break;
                    case "SUPREQD":
                        retVal = 16;
                        break;
               }

                return retVal;
            }


            protected override void Copy(ConditionTypeBaseData from, ConditionTypeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICCONDTYPEKEY = from.APLICCONDTYPEKEY;
                to.APLICDEFNKEY = from.APLICDEFNKEY;
                to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.CONDTYPE = from.CONDTYPE;
                to.DESCRIPT = from.DESCRIPT;
                to.DPDESC = from.DPDESC;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SUPREQD = from.SUPREQD;
            }
        }

        public ConditionTypeBase() {
            m_sTableName = "LICCONDTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICCONDTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            SetDefaultValues();
        }




        public ConditionTypeBase(SerializationInfo info, StreamingContext context): base(info, context) {
            m_sTableName = "LICCONDTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICCONDTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            SetDefaultValues();
        }

        public virtual IEventHandler AddOnConditionFormula {
            get {
                if (CanAutoLoad("ADDCONDFRMLA")) {
                    LoadByKey();
                }

                 Result result = null;
                 IComponent item = null;
                 if (_conditionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault) {
                     _conditionTypeBaseData.ADDCONDFRMLA = 1;
                     _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                 }

                result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref item, true);
                if (result[0].Code == 30) {
                    ((IEventHandlerBase) ((IEventHandler) item)).HandlerKey = _conditionTypeBaseData.ADDCONDFRMLA;
                }
                else if (item is object) {
                    _conditionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase) ((IEventHandler) item)).HandlerKey;
                    InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
                }
                return (IEventHandler) item;
            }
            set {
                if (CanAutoLoad("ADDCONDFRMLA")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if ((value == null && _conditionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault)
                 || ( value != null && _conditionTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase) value).HandlerKey)) {
                     _conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
                    bValueChanged = true;
                }

                if ((value == null) || (((IEventHandlerBase) value).HandlerKey == 0)) {
                    RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _conditionTypeBaseData.ADDCONDFRMLA = 1;
                }
                else {
                    SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
                    _conditionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase) value).HandlerKey;
                }
                _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                if (bValueChanged) {
                    InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
                }
            }
        }



        public virtual ILicenseProcessState AddOnProcessState {
            get {
                if (CanAutoLoad("APLICPROCESSSTATEKEY")) {
                    LoadByKey();
                }

                 Result result = null;
                 IComponent item = null;
                 if (_conditionTypeBaseData.APLICPROCESSSTATEKEY == NullDefault.IntDefault) {
                     _conditionTypeBaseData.APLICPROCESSSTATEKEY = 1;
                     _conditionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                 }

                result = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState", ref item, true);
                if (result[0].Code == 30) {
                    ((ILicenseProcessStateBase) ((ILicenseProcessState) item)).ProcessStateKey = _conditionTypeBaseData.APLICPROCESSSTATEKEY;
                }
                else if (item is object) {
                    _conditionTypeBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase) ((ILicenseProcessState) item)).ProcessStateKey;
                    InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _conditionTypeBaseData.APLICPROCESSSTATEKEY);
                }
                return (ILicenseProcessState) item;
            }
            set {
                if (CanAutoLoad("APLICPROCESSSTATEKEY")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if ((value == null && _conditionTypeBaseData.APLICPROCESSSTATEKEY != NullDefault.IntDefault)
                 || ( value != null && _conditionTypeBaseData.APLICPROCESSSTATEKEY != ((ILicenseProcessStateBase) value).ProcessStateKey)) {
                     _conditionTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
                    bValueChanged = true;
                }

                if ((value == null) || (((ILicenseProcessStateBase) value).ProcessStateKey == 0)) {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState");
                    _conditionTypeBaseData.APLICPROCESSSTATEKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState", value);
                    _conditionTypeBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase) value).ProcessStateKey;
                }
                _conditionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                if (bValueChanged) {
                    InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _conditionTypeBaseData.APLICPROCESSSTATEKEY);
                }
            }
        }



        public virtual string Code {
            get {
                if (CanAutoLoad("CONDTYPE")) {
                    LoadByKey();
                }

                return _conditionTypeBaseData.CONDTYPE;
            }
            set {
                if (CanAutoLoad("CONDTYPE")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if (_conditionTypeBaseData.CONDTYPE != value) {
                     _conditionTypeBaseData.SetDirty("CONDTYPE");
                    bValueChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ConditionTypeKey = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value)) {
                     _conditionTypeBaseData.SetNull("CONDTYPE");
                     _conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
                }
                else {
                     _conditionTypeBaseData.SetNotNull("CONDTYPE");
                     _conditionTypeBaseData.CONDTYPE = value;
                }
                if (bValueChanged) {
                     InternalOnPropertyChanged("CONDTYPE", _conditionTypeBaseData.CONDTYPE);
                }
            }
        }




        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }

                return _conditionTypeBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if (_conditionTypeBaseData.COMMENTS != value) {
                     _conditionTypeBaseData.SetDirty("COMMENTS");
                    bValueChanged = true;
                }

                if (IsEmptyValue(value)) {
                     _conditionTypeBaseData.SetNull("COMMENTS");
                     _conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                     _conditionTypeBaseData.SetNotNull("COMMENTS");
                     _conditionTypeBaseData.COMMENTS = value;
                }
                if (bValueChanged) {
                     InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
                }
            }
        }




        public virtual int ConditionTypeKey {
            get {
                return _conditionTypeBaseData.APLICCONDTYPEKEY;
            }
            set {
                bool bKeyChanged = false;
                bool bValueChanged = false;
                if (_conditionTypeBaseData.APLICCONDTYPEKEY != value) {
                      _conditionTypeBaseData.SetDirty("APLICCONDTYPEKEY");
                    bValueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bKeyChanged = true;
                }


                if (IsEmptyValue(value)) {
                      _conditionTypeBaseData.SetNull("APLICCONDTYPEKEY");
                      _conditionTypeBaseData.APLICCONDTYPEKEY = NullDefault.IntDefault;
                }
                else {
                      _conditionTypeBaseData.SetNotNull("APLICCONDTYPEKEY");
                      _conditionTypeBaseData.APLICCONDTYPEKEY = value;
                }
                if (bKeyChanged) {
                    NotifyParent();
                }
                if (bValueChanged) {
                    InternalOnPropertyChanged("APLICCONDTYPEKEY", _conditionTypeBaseData.APLICCONDTYPEKEY);
                }
            }
        }



        public virtual string Description {
            get {
                if (CanAutoLoad("DESCRIPT")) {
                    LoadByKey();
                }

                return _conditionTypeBaseData.DESCRIPT;
            }
            set {
                if (CanAutoLoad("DESCRIPT")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if (_conditionTypeBaseData.DESCRIPT != value) {
                     _conditionTypeBaseData.SetDirty("DESCRIPT");
                    bValueChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ConditionTypeKey = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value)) {
                     _conditionTypeBaseData.SetNull("DESCRIPT");
                     _conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else {
                     _conditionTypeBaseData.SetNotNull("DESCRIPT");
                     _conditionTypeBaseData.DESCRIPT = value;
                }
                if (bValueChanged) {
                     InternalOnPropertyChanged("DESCRIPT", _conditionTypeBaseData.DESCRIPT);
                }
            }
        }




        public virtual string DynamicPORTALDescription {
            get {
                if (CanAutoLoad("DPDESC")) {
                    LoadByKey();
                }

                return _conditionTypeBaseData.DPDESC;
            }
            set {
                if (CanAutoLoad("DPDESC")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if (_conditionTypeBaseData.DPDESC != value) {
                     _conditionTypeBaseData.SetDirty("DPDESC");
                    bValueChanged = true;
                }

                if (IsEmptyValue(value)) {
                     _conditionTypeBaseData.SetNull("DPDESC");
                     _conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
                }
                else {
                     _conditionTypeBaseData.SetNotNull("DPDESC");
                     _conditionTypeBaseData.DPDESC = value;
                }
                if (bValueChanged) {
                     InternalOnPropertyChanged("DPDESC", _conditionTypeBaseData.DPDESC);
                }
            }
        }




        public virtual DateTime EffectiveDate {
            get {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }

                return _conditionTypeBaseData.EFFDATE;
            }
            set {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if (_conditionTypeBaseData.EFFDATE != value) {
                     _conditionTypeBaseData.SetDirty("EFFDATE");
                    bValueChanged = true;
                }

                if (IsEmptyValue(value)) {
                     _conditionTypeBaseData.SetNull("EFFDATE");
                     _conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else {
                     _conditionTypeBaseData.SetNotNull("EFFDATE");
                     _conditionTypeBaseData.EFFDATE = value;
                }
                if (bValueChanged) {
                     InternalOnPropertyChanged("EFFDATE", _conditionTypeBaseData.EFFDATE);
                }
            }
        }



        public virtual DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }

                return _conditionTypeBaseData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if (_conditionTypeBaseData.EXPDATE != value) {
                     _conditionTypeBaseData.SetDirty("EXPDATE");
                    bValueChanged = true;
                }

                if (IsEmptyValue(value)) {
                     _conditionTypeBaseData.SetNull("EXPDATE");
                     _conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else {
                     _conditionTypeBaseData.SetNotNull("EXPDATE");
                     _conditionTypeBaseData.EXPDATE = value;
                }
                if (bValueChanged) {
                     InternalOnPropertyChanged("EXPDATE", _conditionTypeBaseData.EXPDATE);
                }
            }
        }



        public virtual bool IsInternalOnly {
            get {
                if (CanAutoLoad("INTERNALONLYFLAG")) {
                    LoadByKey();
                }

                return _conditionTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            set {
                if (CanAutoLoad("INTERNALONLYFLAG")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if (_conditionTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N")) {
                     _conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    bValueChanged = true;
                }

                if (IsEmptyValue(value)) {
                     _conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
                     _conditionTypeBaseData.INTERNALONLYFLAG = "N";
                }
                else {
                     _conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                     _conditionTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
                }
                if (bValueChanged) {
                     InternalOnPropertyChanged("INTERNALONLYFLAG", _conditionTypeBaseData.INTERNALONLYFLAG);
                }
            }
        }



        public virtual bool IsSupervisorApprovalRequired {
            get {
                if (CanAutoLoad("SUPREQD")) {
                    LoadByKey();
                }

                return _conditionTypeBaseData.SUPREQD == "Y";
            }
            set {
                if (CanAutoLoad("SUPREQD")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if (_conditionTypeBaseData.SUPREQD != (value ? "Y" : "N")) {
                     _conditionTypeBaseData.SetDirty("SUPREQD");
                    bValueChanged = true;
                }

                if (IsEmptyValue(value)) {
                     _conditionTypeBaseData.SetNull("SUPREQD");
                     _conditionTypeBaseData.SUPREQD = "N";
                }
                else {
                     _conditionTypeBaseData.SetNotNull("SUPREQD");
                     _conditionTypeBaseData.SUPREQD = value ? "Y" : "N";
                }
                if (bValueChanged) {
                     InternalOnPropertyChanged("SUPREQD", _conditionTypeBaseData.SUPREQD);
                }
            }
        }





        public virtual ILicenseType LicenseType {
            get {
                if (CanAutoLoad("APLICDEFNKEY")) {
                    LoadByKey();
                }

                 Result result = null;
                 IComponent item = null;
                 if (_conditionTypeBaseData.APLICDEFNKEY == NullDefault.IntDefault) {
                     _conditionTypeBaseData.APLICDEFNKEY = 1;
                     _conditionTypeBaseData.SetNotNull("APLICDEFNKEY");
                 }

                result = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref item, true);
                if (result[0].Code == 30) {
                    ((ILicenseTypeBase) ((ILicenseType) item)).LicenseTypeKey = _conditionTypeBaseData.APLICDEFNKEY;
                }
                else if (item is object) {
                    _conditionTypeBaseData.APLICDEFNKEY = ((ILicenseTypeBase) ((ILicenseType) item)).LicenseTypeKey;
                    InternalOnPropertyChanged("APLICDEFNKEY", _conditionTypeBaseData.APLICDEFNKEY);
                }
                return (ILicenseType) item;
            }
            set {
                if (CanAutoLoad("APLICDEFNKEY")) {
                    LoadByKey();
                }

                bool bValueChanged = false;
                if ((value == null && _conditionTypeBaseData.APLICDEFNKEY != NullDefault.IntDefault)
                 || ( value != null && _conditionTypeBaseData.APLICDEFNKEY != ((ILicenseTypeBase) value).LicenseTypeKey)) {
                     _conditionTypeBaseData.SetDirty("APLICDEFNKEY");
                    bValueChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ConditionTypeKey = NullDefault.IntDefault;
                    }
                }

                if ((value == null) || (((ILicenseTypeBase) value).LicenseTypeKey == 0)) {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");
                    _conditionTypeBaseData.APLICDEFNKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", value);
                    _conditionTypeBaseData.APLICDEFNKEY = ((ILicenseTypeBase) value).LicenseTypeKey;
                }
                _conditionTypeBaseData.SetNotNull("APLICDEFNKEY");
                if (bValueChanged) {
                    InternalOnPropertyChanged("APLICDEFNKEY", _conditionTypeBaseData.APLICDEFNKEY);
                }
            }
        }




        public override bool IsEffective {
            get {
                if (ExpireDate != NullDefault.DateTimeDefault)
                {
                    if (ExpireDate.Date < DateTime.Now.Date)
                        return false;
                }

                if (EffectiveDate != NullDefault.DateTimeDefault)
                {
                    return (EffectiveDate.Date <= DateTime.Now.Date);
                }
                else
                {
                    return true;
                }
            }
        }

        public override string SystemLicense {
            get {
                return "CDR Licensing";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateNoClient)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _conditionTypeBaseData;
            }
        }




        protected override Result CheckAllRequired() {
             Result result = Result.Success;
            result = base.CheckAllRequired();
            if (IsNull("CONDTYPE")) {
                result = result.Add(new Result(4102003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Code", "ConditionType"})));
            }
            if (IsNull("DESCRIPT")) {
                result = result.Add(new Result(4102004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Description", "ConditionType"})));
            }
            return result;
        }


        protected override Result CheckChildrenInDatabase() {
            Result retResult = Result.Success;
            Result tempResult = Result.Success;
            retResult = base.CheckChildrenInDatabase();
            if (AddOnConditionFormula is object) {
                tempResult = AddOnConditionFormula.CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    retResult = retResult.Add(new Result(4102000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnConditionFormula"})));
                    retResult = retResult.Add(tempResult);
                }
                else if (IsDirty("ADDCONDFRMLA") && (AddOnConditionFormula.IsEffective == false) && (AddOnConditionFormula.IsLoaded == true)) {
                    retResult = retResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnConditionFormula"})));
                }
                else {
                    AddOnConditionFormula = AddOnConditionFormula;
                }
            }
            if (AddOnProcessState is object) {
                tempResult = AddOnProcessState.CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    retResult = retResult.Add(new Result(4102002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnProcessState"})));
                    retResult = retResult.Add(tempResult);
                }
                else if (IsDirty("APLICPROCESSSTATEKEY") && (AddOnProcessState.IsEffective == false) && (AddOnProcessState.IsLoaded == true)) {
                    retResult = retResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnProcessState"})));
                }
                else {
                    AddOnProcessState = AddOnProcessState;
                }
            }
            if (LicenseType is object) {
                tempResult = LicenseType.CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    retResult = retResult.Add(new Result(4102001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LicenseType"})));
                    retResult = retResult.Add(tempResult);
                }
                else if (IsDirty("APLICDEFNKEY") && (LicenseType.IsEffective == false) && (LicenseType.IsLoaded == true)) {
                    retResult = retResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"LicenseType"})));
                }
                else {
                    LicenseType = LicenseType;
                }
            }
            return retResult;
        }


        public override Object GetDataValue(string name) {
             Object returnValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.ADDBY;
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.ADDDTTM;
                    break;
                case "APLICCONDTYPEKEY":
                    returnValue = _conditionTypeBaseData.APLICCONDTYPEKEY;
                    break;
                case "APLICDEFNKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.APLICDEFNKEY;
                    break;
                case "APLICPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.APLICPROCESSSTATEKEY;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    returnValue = _conditionTypeBaseData.COMMENTS_SEARCH;
                    break;
                case "CONDTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.CONDTYPE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.DESCRIPT;
                    break;
                case "DPDESC":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.DPDESC;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.EXPDATE;
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.INTERNALONLYFLAG;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.MODDTTM;
                    break;
                case "SUPREQD":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _conditionTypeBaseData.SUPREQD;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }

            return returnValue;
        }


        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
             Result retResult = Result.Success;
            CRelation oRelation = null;
            if (!oFKRelationships.ContainsKey("FK_LICCONDTYPE_ADDCONDFRMLA1")) {
                 oRelation = new CRelation();
                 oRelation.Name = "FK_LICCONDTYPE_ADDCONDFRMLA";
                 oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICCONDTYPE";
                 oRelation.FromKey = "ADDCONDFRMLA";
                 oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                 oRelation.ToKey = "HANDLERKEY";
                 oRelation.CommonID = "LicenseConditionTypes";
                 oFKRelationships.Add("FK_LICCONDTYPE_ADDCONDFRMLA1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_LICCONDTYPE_PROCSTATEKEY1")) {
                 oRelation = new CRelation();
                 oRelation.Name = "FK_LICCONDTYPE_PROCSTATEKEY";
                 oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICCONDTYPE";
                 oRelation.FromKey = "APLICPROCESSSTATEKEY";
                 oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                 oRelation.ToKey = "APLICPROCESSSTATEKEY";
                 oRelation.CommonID = "LicenseConditionTypes";
                 oFKRelationships.Add("FK_LICCONDTYPE_PROCSTATEKEY1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_LICCONDTYPE_APLICDEFNKEY1")) {
                 oRelation = new CRelation();
                 oRelation.Name = "FK_LICCONDTYPE_APLICDEFNKEY";
                 oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICCONDTYPE";
                 oRelation.FromKey = "APLICDEFNKEY";
                 oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                 oRelation.ToKey = "APLICDEFNKEY";
                 oRelation.CommonID = "LicenseConditionTypes";
                 oFKRelationships.Add("FK_LICCONDTYPE_APLICDEFNKEY1", oRelation);
            }
            return retResult;
        }


        public static Result GetSchemaTable(out SchemaTable oTable) {
             Result result = Result.Success;
            if (m_SchemaTable == null) {
                lock(m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                         oTable = new SchemaTable();

                        oTable.Name = "LICCONDTYPE";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "ConditionType";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.ConditionType";
                        oTable.TableType = TableType.MasterTable;

                        var oCol1=new SchemaColumn();
                        oCol1.Name = "ADDBY";
                        oCol1.CommonID = "AddedBy";
                        oCol1.DataType = "V";
                        oCol1.ParentObject = oTable;
                        oCol1.Length = (short)( 30);
                        oCol1.UseSearchOrder = (short)( 0);
                        oCol1.ShowSearchOrder = (short)( 0);
                        oCol1.DefaultValue = "";
                        oCol1.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDBY", oCol1);

                        var oCol2=new SchemaColumn();
                        oCol2.Name = "ADDDTTM";
                        oCol2.CommonID = "AddedDateTime";
                        oCol2.DataType = "T";
                        oCol2.ParentObject = oTable;
                        oCol2.Length = (short)( 0);
                        oCol2.UseSearchOrder = (short)( 0);
                        oCol2.ShowSearchOrder = (short)( 0);
                        oCol2.DefaultValue = "GETDATE()";
                        oCol2.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDDTTM", oCol2);

                        var oCol3=new SchemaColumn();
                        oCol3.Name = "ADDCONDFRMLA";
                        oCol3.CommonID = "AddOnConditionFormula";
                        oCol3.DataType = "I";
                        oCol3.ParentObject = oTable;
                        oCol3.Length = (short)( 0);
                        oCol3.UseSearchOrder = (short)( 0);
                        oCol3.ShowSearchOrder = (short)( 0);
                        oCol3.DefaultValue = "1";
                        oCol3.HasCheckConstraint = false;
                        oCol3.FKey = "Core.EVENTHANDLER";
                        oCol3.FKeyAsCommonID = "Core.EventHandler";
                        oCol3.FKeyColName = "HANDLERKEY";

                        oTable.Columns.Add("ADDCONDFRMLA", oCol3);

                        var oCol4=new SchemaColumn();
                        oCol4.Name = "APLICPROCESSSTATEKEY";
                        oCol4.CommonID = "AddOnProcessState";
                        oCol4.DataType = "I";
                        oCol4.ParentObject = oTable;
                        oCol4.Length = (short)( 0);
                        oCol4.UseSearchOrder = (short)( 0);
                        oCol4.ShowSearchOrder = (short)( 0);
                        oCol4.DefaultValue = "1";
                        oCol4.HasCheckConstraint = false;
                        oCol4.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
                        oCol4.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
                        oCol4.FKeyColName = "APLICPROCESSSTATEKEY";

                        oTable.Columns.Add("APLICPROCESSSTATEKEY", oCol4);

                        var oCol5=new SchemaColumn();
                        oCol5.Name = "CONDTYPE";
                        oCol5.CommonID = "Code";
                        oCol5.DataType = "V";
                        oCol5.ParentObject = oTable;
                        oCol5.Length = (short)( 10);
                        oCol5.UseSearchOrder = (short)( 0);
                        oCol5.ShowSearchOrder = (short)( 0);
                        oCol5.DefaultValue = "";
                        oCol5.HasCheckConstraint = false;
                        oCol5.Key = "UNIQUE";

                        oTable.UniqueConstraintColl.Add("Code");
                        oTable.Columns.Add("CONDTYPE", oCol5);

                        var oCol6=new SchemaColumn();
                        oCol6.Name = "COMMENTS";
                        oCol6.CommonID = "Comments";
                        oCol6.DataType = "L";
                        oCol6.ParentObject = oTable;
                        oCol6.Length = (short)( 0);
                        oCol6.UseSearchOrder = (short)( 0);
                        oCol6.ShowSearchOrder = (short)( 0);
                        oCol6.DefaultValue = "";
                        oCol6.HasCheckConstraint = false;

                        oTable.Columns.Add("COMMENTS", oCol6);

                        var oCol7=new SchemaColumn();
                        oCol7.Name = "COMMENTS_SEARCH";
                        oCol7.CommonID = "";
                        oCol7.DataType = "V";
                        oCol7.ParentObject = oTable;
                        oCol7.Length = (short)( 2000);
                        oCol7.UseSearchOrder = (short)( 0);
                        oCol7.ShowSearchOrder = (short)( 0);
                        oCol7.DefaultValue = "";
                        oCol7.HasCheckConstraint = false;

                        oTable.Columns.Add("COMMENTS_SEARCH", oCol7);

                        var oCol8=new SchemaColumn();
                        oCol8.Name = "APLICCONDTYPEKEY";
                        oCol8.CommonID = "ConditionTypeKey";
                        oCol8.DataType = "I";
                        oCol8.ParentObject = oTable;
                        oCol8.Length = (short)( 0);
                        oCol8.UseSearchOrder = (short)( 0);
                        oCol8.ShowSearchOrder = (short)( 0);
                        oCol8.DefaultValue = "";
                        oCol8.HasCheckConstraint = false;
                        oCol8.Key = "PRIMARY";
                        oCol8.RefTable = "ZEQ_LICCONDTYPE";

                        oTable.PrimaryKeyColl.Add("APLICCONDTYPEKEY");
                        oTable.Columns.Add("APLICCONDTYPEKEY", oCol8);

                        var oCol9=new SchemaColumn();
                        oCol9.Name = "DESCRIPT";
                        oCol9.CommonID = "Description";
                        oCol9.DataType = "V";
                        oCol9.ParentObject = oTable;
                        oCol9.Length = (short)( 300);
                        oCol9.UseSearchOrder = (short)( 0);
                        oCol9.ShowSearchOrder = (short)( 0);
                        oCol9.DefaultValue = "";
                        oCol9.HasCheckConstraint = false;
                        oCol9.Key = "UNIQUE";

                        oTable.UniqueConstraintColl.Add("Description");
                        oTable.Columns.Add("DESCRIPT", oCol9);

                        var oCol10=new SchemaColumn();
                        oCol10.Name = "DPDESC";
                        oCol10.CommonID = "DynamicPORTALDescription";
                        oCol10.DataType = "V";
                        oCol10.ParentObject = oTable;
                        oCol10.Length = (short)( 300);
                        oCol10.UseSearchOrder = (short)( 0);
                        oCol10.ShowSearchOrder = (short)( 0);
                        oCol10.DefaultValue = "";
                        oCol10.HasCheckConstraint = false;

                        oTable.Columns.Add("DPDESC", oCol10);

                        var oCol11=new SchemaColumn();
                        oCol11.Name = "EFFDATE";
                        oCol11.CommonID = "EffectiveDate";
                        oCol11.DataType = "T";
                        oCol11.ParentObject = oTable;
                        oCol11.Length = (short)( 0);
                        oCol11.UseSearchOrder = (short)( 0);
                        oCol11.ShowSearchOrder = (short)( 0);
                        oCol11.DefaultValue = "";
                        oCol11.HasCheckConstraint = false;

                        oTable.Columns.Add("EFFDATE", oCol11);

                        var oCol12=new SchemaColumn();
                        oCol12.Name = "EXPDATE";
                        oCol12.CommonID = "ExpireDate";
                        oCol12.DataType = "T";
                        oCol12.ParentObject = oTable;
                        oCol12.Length = (short)( 0);
                        oCol12.UseSearchOrder = (short)( 0);
                        oCol12.ShowSearchOrder = (short)( 0);
                        oCol12.DefaultValue = "";
                        oCol12.HasCheckConstraint = false;

                        oTable.Columns.Add("EXPDATE", oCol12);

                        var oCol13=new SchemaColumn();
                        oCol13.Name = "INTERNALONLYFLAG";
                        oCol13.CommonID = "IsInternalOnly";
                        oCol13.DataType = "V";
                        oCol13.ParentObject = oTable;
                        oCol13.Length = (short)( 1);
                        oCol13.UseSearchOrder = (short)( 0);
                        oCol13.ShowSearchOrder = (short)( 0);
                        oCol13.DefaultValue = "";
                        oCol13.HasCheckConstraint = true;

                        oTable.Columns.Add("INTERNALONLYFLAG", oCol13);

                        var oCol14=new SchemaColumn();
                        oCol14.Name = "SUPREQD";
                        oCol14.CommonID = "IsSupervisorApprovalRequired";
                        oCol14.DataType = "V";
                        oCol14.ParentObject = oTable;
                        oCol14.Length = (short)( 1);
                        oCol14.UseSearchOrder = (short)( 0);
                        oCol14.ShowSearchOrder = (short)( 0);
                        oCol14.DefaultValue = "";
                        oCol14.HasCheckConstraint = true;

                        oTable.Columns.Add("SUPREQD", oCol14);

                        var oCol15=new SchemaColumn();
                        oCol15.Name = "MODBY";
                        oCol15.CommonID = "LastModifiedBy";
                        oCol15.DataType = "V";
                        oCol15.ParentObject = oTable;
                        oCol15.Length = (short)( 30);
                        oCol15.UseSearchOrder = (short)( 0);
                        oCol15.ShowSearchOrder = (short)( 0);
                        oCol15.DefaultValue = "";
                        oCol15.HasCheckConstraint = false;

                        oTable.Columns.Add("MODBY", oCol15);

                        var oCol16=new SchemaColumn();
                        oCol16.Name = "MODDTTM";
                        oCol16.CommonID = "LastModifiedDateTime";
                        oCol16.DataType = "T";
                        oCol16.ParentObject = oTable;
                        oCol16.Length = (short)( 0);
                        oCol16.UseSearchOrder = (short)( 0);
                        oCol16.ShowSearchOrder = (short)( 0);
                        oCol16.DefaultValue = "";
                        oCol16.HasCheckConstraint = false;

                        oTable.Columns.Add("MODDTTM", oCol16);

                        var oCol17=new SchemaColumn();
                        oCol17.Name = "APLICDEFNKEY";
                        oCol17.CommonID = "LicenseType";
                        oCol17.DataType = "I";
                        oCol17.ParentObject = oTable;
                        oCol17.Length = (short)( 0);
                        oCol17.UseSearchOrder = (short)( 0);
                        oCol17.ShowSearchOrder = (short)( 0);
                        oCol17.DefaultValue = "1";
                        oCol17.HasCheckConstraint = false;
                        oCol17.FKey = "CDR.BusinessLicense.LICTYPE";
                        oCol17.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
                        oCol17.FKeyColName = "APLICDEFNKEY";
                        oCol17.Key = "UNIQUE";

                        oTable.UniqueConstraintColl.Add("LicenseType");
                        oTable.Columns.Add("APLICDEFNKEY", oCol17);

                        m_SchemaTable = oTable;

                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }


        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
             Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }


        public override Result SetDataValue(string name, Object value) {
             Result returnValue = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.ADDBY) {
                            _conditionTypeBaseData.SetDirty("ADDBY");
                            _conditionTypeBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", _conditionTypeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("ADDBY");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if (((int) value) != _conditionTypeBaseData.ADDCONDFRMLA) {
                            _conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _conditionTypeBaseData.ADDCONDFRMLA = (int) value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        if (((DateTime) value) != _conditionTypeBaseData.ADDDTTM) {
                            _conditionTypeBaseData.SetDirty("ADDDTTM");
                            _conditionTypeBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _conditionTypeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "APLICCONDTYPEKEY":
                    if (value is int) {
                        if (((int) value) != _conditionTypeBaseData.APLICCONDTYPEKEY) {
                            _conditionTypeBaseData.SetDirty("APLICCONDTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _conditionTypeBaseData.APLICCONDTYPEKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICCONDTYPEKEY", _conditionTypeBaseData.APLICCONDTYPEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("APLICCONDTYPEKEY");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("APLICCONDTYPEKEY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APLICDEFNKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if (((int) value) != _conditionTypeBaseData.APLICDEFNKEY) {
                            _conditionTypeBaseData.SetDirty("APLICDEFNKEY");
                            IsValid = false;
                            _conditionTypeBaseData.APLICDEFNKEY = (int) value;
                            InternalOnPropertyChanged("APLICDEFNKEY", _conditionTypeBaseData.APLICDEFNKEY);
                            if (IsEmptyValue(value)) {
                                SetDataValue("APLICCONDTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("APLICDEFNKEY");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("APLICDEFNKEY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APLICPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if (((int) value) != _conditionTypeBaseData.APLICPROCESSSTATEKEY) {
                            _conditionTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
                            _conditionTypeBaseData.APLICPROCESSSTATEKEY = (int) value;
                            InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _conditionTypeBaseData.APLICPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.COMMENTS) {
                            _conditionTypeBaseData.SetDirty("COMMENTS");
                            _conditionTypeBaseData.COMMENTS = (string) value;
                            InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("COMMENTS");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.COMMENTS_SEARCH) {
                            _conditionTypeBaseData.SetDirty("COMMENTS_SEARCH");
                            _conditionTypeBaseData.COMMENTS_SEARCH = (string) value;
                            InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "CONDTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.CONDTYPE) {
                            _conditionTypeBaseData.SetDirty("CONDTYPE");
                            IsValid = false;
                            _conditionTypeBaseData.CONDTYPE = (string) value;
                            InternalOnPropertyChanged("CONDTYPE", _conditionTypeBaseData.CONDTYPE);
                            if (IsEmptyValue(value)) {
                                SetDataValue("APLICCONDTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("CONDTYPE");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("CONDTYPE");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.DESCRIPT) {
                            _conditionTypeBaseData.SetDirty("DESCRIPT");
                            IsValid = false;
                            _conditionTypeBaseData.DESCRIPT = (string) value;
                            InternalOnPropertyChanged("DESCRIPT", _conditionTypeBaseData.DESCRIPT);
                            if (IsEmptyValue(value)) {
                                SetDataValue("APLICCONDTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("DESCRIPT");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "DPDESC":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.DPDESC) {
                            _conditionTypeBaseData.SetDirty("DPDESC");
                            _conditionTypeBaseData.DPDESC = (string) value;
                            InternalOnPropertyChanged("DPDESC", _conditionTypeBaseData.DPDESC);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("DPDESC");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("DPDESC");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        if (((DateTime) value) != _conditionTypeBaseData.EFFDATE) {
                            _conditionTypeBaseData.SetDirty("EFFDATE");
                            _conditionTypeBaseData.EFFDATE = (DateTime) value;
                            InternalOnPropertyChanged("EFFDATE", _conditionTypeBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("EFFDATE");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        if (((DateTime) value) != _conditionTypeBaseData.EXPDATE) {
                            _conditionTypeBaseData.SetDirty("EXPDATE");
                            _conditionTypeBaseData.EXPDATE = (DateTime) value;
                            InternalOnPropertyChanged("EXPDATE", _conditionTypeBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("EXPDATE");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.INTERNALONLYFLAG) {
                            _conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _conditionTypeBaseData.INTERNALONLYFLAG = (string) value;
                            InternalOnPropertyChanged("INTERNALONLYFLAG", _conditionTypeBaseData.INTERNALONLYFLAG);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.MODBY) {
                            _conditionTypeBaseData.SetDirty("MODBY");
                            _conditionTypeBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", _conditionTypeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("MODBY");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        if (((DateTime) value) != _conditionTypeBaseData.MODDTTM) {
                            _conditionTypeBaseData.SetDirty("MODDTTM");
                            _conditionTypeBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _conditionTypeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "SUPREQD":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string) value) != _conditionTypeBaseData.SUPREQD) {
                            _conditionTypeBaseData.SetDirty("SUPREQD");
                            _conditionTypeBaseData.SUPREQD = (string) value;
                            InternalOnPropertyChanged("SUPREQD", _conditionTypeBaseData.SUPREQD);
                        }
                        if (IsEmptyValue(value)) {
                            _conditionTypeBaseData.SetNull("SUPREQD");
                        }
                        else {
                            _conditionTypeBaseData.SetNotNull("SUPREQD");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;

        }

        public override void SetDefaultValues() {
            _conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
            _conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.APLICCONDTYPEKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
            _conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
            _conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _conditionTypeBaseData.MODBY = NullDefault.StringDefault;
            _conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
  }


}
