namespace Welririx.CDR.BusinessLicense {
    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    
    using Welririx.Core.Attributes;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    
    [GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class EndorsementActivityCollectionBase : ComponentCollection, IEndorsementActivityCollectionBase {

        private EndorsementActivityBase.EndorsementActivityBaseData _endorsementActivityBaseData = new EndorsementActivityBase.EndorsementActivityBaseData();

        public EndorsementActivityCollectionBase() {
            this.m_sTableName = "ENDRACTIVITY";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ENDRACTIVITYKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ACTIVITYKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ACTTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICENDRKEY", "APLICENDRKEY", "LICENDR"));
            SetDefaultValues();
        }

        public EndorsementActivityCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "ENDRACTIVITY";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ENDRACTIVITYKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ACTIVITYKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ACTTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICENDRKEY", "APLICENDRKEY", "LICENDR"));
            SetDefaultValues();
        }

        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.BusinessLicense.EndorsementActivity";
            }
        }
        
        public virtual int Endorsement {
            get {
                if (CanAutoLoad("APLICENDRKEY")) {
                    LoadByKey();
                }
                return _endorsementActivityBaseData.APLICENDRKEY;
            }
            set {
                if (CanAutoLoad("APLICENDRKEY")) {
                    LoadByKey();
                }
                bool _bValChanged = false;
                if ((_endorsementActivityBaseData.APLICENDRKEY != value)) {
                    _endorsementActivityBaseData.SetDirty("APLICENDRKEY");
                    _bValChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _endorsementActivityBaseData.SetNull("APLICENDRKEY");
                    _endorsementActivityBaseData.APLICENDRKEY = NullDefault.IntDefault;
                }
                else {
                    _endorsementActivityBaseData.SetNotNull("APLICENDRKEY");
                    _endorsementActivityBaseData.APLICENDRKEY = value;
                }
                if (_bValChanged) {
                    this.InternalOnPropertyChanged("APLICENDRKEY", _endorsementActivityBaseData.APLICENDRKEY);
                }
            }
        }
        
        public virtual int EndorsementActivityKey {
            get {
                return _endorsementActivityBaseData.ENDRACTIVITYKEY;
            }
            set {
                bool _bNotify = false;
                bool _bValChanged = false;
                if ((_endorsementActivityBaseData.ENDRACTIVITYKEY != value)) {
                    _endorsementActivityBaseData.SetDirty("ENDRACTIVITYKEY");
                    _bValChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    _bNotify = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _endorsementActivityBaseData.SetNull("ENDRACTIVITYKEY");
                    _endorsementActivityBaseData.ENDRACTIVITYKEY = NullDefault.IntDefault;
                }
                else {
                    _endorsementActivityBaseData.SetNotNull("ENDRACTIVITYKEY");
                    _endorsementActivityBaseData.ENDRACTIVITYKEY = value;
                }
                if (_bNotify) {
                    this.NotifyParent();
                }
                if (_bValChanged) {
                    this.InternalOnPropertyChanged("ENDRACTIVITYKEY", _endorsementActivityBaseData.ENDRACTIVITYKEY);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "CDR Licensing";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.EntireClass)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._endorsementActivityBaseData;
            }
        }
        
        public override object GetDataValue(string name) {
            object oValue = null;
            switch (name.ToUpper()) {
                case "APLICENDRKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _endorsementActivityBaseData.APLICENDRKEY;
                    break;
                case "ENDRACTIVITYKEY":
                    oValue = _endorsementActivityBaseData.ENDRACTIVITYKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static new Result GetSchemaTable(out SchemaTable oTable) {
            return EndorsementActivityBase.GetSchemaTable(out oTable);
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return GetSchemaTable(out oTable);
        }
        
        public override Result SetDataValue(string name, object value) {
            Result oReturn = Result.Success;
            switch (name.ToUpper()) {
                case "APLICENDRKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if ((((int)(value)) != _endorsementActivityBaseData.APLICENDRKEY)) {
                            _endorsementActivityBaseData.SetDirty("APLICENDRKEY");
                            _endorsementActivityBaseData.APLICENDRKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APLICENDRKEY", _endorsementActivityBaseData.APLICENDRKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _endorsementActivityBaseData.SetNull("APLICENDRKEY");
                        }
                        else {
                            _endorsementActivityBaseData.SetNotNull("APLICENDRKEY");
                        }
                    }
                    else {
                        oReturn = new Result(((long)(28011)), ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, 
                                    "System.Int32", 
                                    Convert.ToString(value)}));
                    }
                    break;
                case "ENDRACTIVITYKEY":
                    if ((value is int)) {
                        if ((((int)(value)) != _endorsementActivityBaseData.ENDRACTIVITYKEY)) {
                            _endorsementActivityBaseData.SetDirty("ENDRACTIVITYKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _endorsementActivityBaseData.ENDRACTIVITYKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("ENDRACTIVITYKEY", _endorsementActivityBaseData.ENDRACTIVITYKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _endorsementActivityBaseData.SetNull("ENDRACTIVITYKEY");
                        }
                        else {
                            _endorsementActivityBaseData.SetNotNull("ENDRACTIVITYKEY");
                        }
                    }
                    else {
                        oReturn = new Result(((long)(28011)), ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, 
                                    "System.Int32", 
                                    Convert.ToString(value)}));
                    }
                    break;
                default:
                    oReturn = base.SetDataValue(name, value);
                    break;
            }
            return oReturn;
        }
        
        public override void SetDefaultValues() {
            this._endorsementActivityBaseData.ACTIVITYKEY = NullDefault.IntDefault;
            this._endorsementActivityBaseData.ACTTYPE = NullDefault.ShortDefault;
            this._endorsementActivityBaseData.ADDBY = NullDefault.StringDefault;
            this._endorsementActivityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._endorsementActivityBaseData.APLICENDRKEY = NullDefault.IntDefault;
            this._endorsementActivityBaseData.ENDRACTIVITYKEY = NullDefault.IntDefault;
            this._endorsementActivityBaseData.MODBY = NullDefault.StringDefault;
            this._endorsementActivityBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
