using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense {
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionTypeCollectionBase : Welririx.Core.Business.ComponentCollection, IInspectionTypeCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource {
        
        // Declare the internal data variable
        private InspectionTypeBase.InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBase.InspectionTypeBaseData();

        #region "Constructors"
        /// <summary>
        /// This method is the default constructor
        /// </summary>
        public InspectionTypeCollectionBase() {
            // Set the name of the table in the database
            m_sTableName = "LICINSPTYPE";
                
            this.KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPTYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            SetDefaultValues();

        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {
            // Set the name of the table in the database
            m_sTableName = "LICINSPTYPE";
                
            this.KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPTYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            SetDefaultValues();

        }

        #endregion

        #region "Properties"
        /// <summary>  
        /// This property simply returns the type of <see cref="Welririx.Core.Business.Component" /> represented by this <see cref="Welririx.Core.Business.ComponentCollection" />. 
        /// </summary>  
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.BusinessLicense.InspectionType";
            }
        }

        /// <summary>
        /// This method retrieves or sets the ADDCONDFRMLA attribute.
        /// </summary>
        public virtual int AddOnConditionFormula {
            set {
                if (CanAutoLoad("ADDCONDFRMLA")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.ADDCONDFRMLA != value) {
                    _inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
                    _inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                    _inspectionTypeBaseData.ADDCONDFRMLA = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
                }
            }
            get {
                if (CanAutoLoad("ADDCONDFRMLA")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.ADDCONDFRMLA;
            }
        }
        
        /// <summary>
        /// This method retrieves or sets the APLICPROCESSSTATEKEY attribute.
        /// </summary>
        public virtual int AddOnProcessState {
            set {
                if (CanAutoLoad("APLICPROCESSSTATEKEY")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.APLICPROCESSSTATEKEY != value) {
                    _inspectionTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
                    _inspectionTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                    _inspectionTypeBaseData.APLICPROCESSSTATEKEY = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _inspectionTypeBaseData.APLICPROCESSSTATEKEY);
                }
            }
            get {
                if (CanAutoLoad("APLICPROCESSSTATEKEY")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.APLICPROCESSSTATEKEY;
            }
        }
        
        /// <summary>
        /// This method retrieves or sets the ASSGNGRPFRMLA attribute.
        /// </summary>
        public virtual int AssignmentGroupFormula {
            set {
                if (CanAutoLoad("ASSGNGRPFRMLA")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.ASSGNGRPFRMLA != value) {
                    _inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
                    _inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                    _inspectionTypeBaseData.ASSGNGRPFRMLA = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
                }
            }
            get {
                if (CanAutoLoad("ASSGNGRPFRMLA")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.ASSGNGRPFRMLA;
            }
        }

        /// <summary>
        /// This method retrieves or sets the APLICINSPTYPEKEY attribute.
        /// </summary>
        public virtual int InspectionTypeKey {
            set {
                bool oldValueIsNull = false;
                bool propertyChangedRaised = false;
                if (_inspectionTypeBaseData.APLICINSPTYPEKEY != value) {
                    _inspectionTypeBaseData.SetDirty("APLICINSPTYPEKEY");
                    propertyChangedRaised = true;
                    IsValid = false;
                    IsLoaded = false;
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("APLICINSPTYPEKEY");
                    _inspectionTypeBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("APLICINSPTYPEKEY");
                    _inspectionTypeBaseData.APLICINSPTYPEKEY = value;
                }
                if (oldValueIsNull) {
                    NotifyParent();
                }
                if (propertyChangedRaised) {
                    this.InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeBaseData.APLICINSPTYPEKEY);
                }
            }
            get {
                return _inspectionTypeBaseData.APLICINSPTYPEKEY;
            }
        }
        
        /// <summary>
        /// This method retrieves or sets the APLICDEFNKEY attribute.
        /// </summary>
        public virtual int LicenseType {
            set {
                if (CanAutoLoad("APLICDEFNKEY")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.APLICDEFNKEY != value) {
                    _inspectionTypeBaseData.SetDirty("APLICDEFNKEY");
                    oldValueIsNull = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        InspectionTypeKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("APLICDEFNKEY");
                    _inspectionTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("APLICDEFNKEY");
                    _inspectionTypeBaseData.APLICDEFNKEY = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("APLICDEFNKEY", _inspectionTypeBaseData.APLICDEFNKEY);
                }
            }
            get {
                if (CanAutoLoad("APLICDEFNKEY")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.APLICDEFNKEY;
            }
        }
        
        /// <summary>
        /// This method retrieves or sets the MAXINSPFEETYPEKEY attribute.
        /// </summary>
        public virtual int MaximumInspectionFee {
            set {
                if (CanAutoLoad("MAXINSPFEETYPEKEY")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.MAXINSPFEETYPEKEY != value) {
                    _inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
                    _inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
                    _inspectionTypeBaseData.MAXINSPFEETYPEKEY = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
                }
            }
            get {
                if (CanAutoLoad("MAXINSPFEETYPEKEY")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
            }
        }
        
        /// <summary>
        /// This method retrieves or sets the MAXINSPFRMLA attribute.
        /// </summary>
        public virtual int MaximumInspectionFormula {
            set {
                if (CanAutoLoad("MAXINSPFRMLA")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.MAXINSPFRMLA != value) {
                    _inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
                    _inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
                    _inspectionTypeBaseData.MAXINSPFRMLA = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
                }
            }
            get {
                if (CanAutoLoad("MAXINSPFRMLA")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.MAXINSPFRMLA;
            }
        }
        
        /// <summary>
        /// This method retrieves or sets the REINSPFEE attribute.
        /// </summary>
        public virtual int ReInspectionFee {
            set {
                if (CanAutoLoad("REINSPFEE")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.REINSPFEE != value) {
                    _inspectionTypeBaseData.SetDirty("REINSPFEE");
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("REINSPFEE");
                    _inspectionTypeBaseData.REINSPFEE = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("REINSPFEE");
                    _inspectionTypeBaseData.REINSPFEE = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("REINSPFEE", _inspectionTypeBaseData.REINSPFEE);
                }
            }
            get {
                if (CanAutoLoad("REINSPFEE")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.REINSPFEE;
            }
        }
        
        /// <summary>
        /// This method retrieves or sets the REINSPFEEFRMLA attribute.
        /// </summary>
        public virtual int ReInspectionFeeFormula {
            set {
                if (CanAutoLoad("REINSPFEEFRMLA")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.REINSPFEEFRMLA != value) {
                    _inspectionTypeBaseData.SetDirty("REINSPFEEFRMLA");
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("REINSPFEEFRMLA");
                    _inspectionTypeBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");
                    _inspectionTypeBaseData.REINSPFEEFRMLA = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("REINSPFEEFRMLA", _inspectionTypeBaseData.REINSPFEEFRMLA);
                }
            }
            get {
                if (CanAutoLoad("REINSPFEEFRMLA")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.REINSPFEEFRMLA;
            }
        }
        
        /// <summary>
        /// This method retrieves or sets the INSPSCHEDCONDFRMLA attribute.
        /// </summary>
        public virtual int ScheduleConditionFormula {
            set {
                if (CanAutoLoad("INSPSCHEDCONDFRMLA")) {
                    LoadByKey();
                }
                bool oldValueIsNull = false;
                if (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != value) {
                    _inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
                    oldValueIsNull = true;
                }
                if (IsEmptyValue(value)) {
                    _inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
                    _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
                    _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = value;
                }
                if (oldValueIsNull) {
                    this.InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
                }
            }
            get {
                if (CanAutoLoad("INSPSCHEDCONDFRMLA")) {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
            }
        }

        /// <summary>
        /// Gets underlying license under which this Component has
        /// been exposed. For example, TRC, CDR, WEB, AMS etc.
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Licensing";
            }
        }

        /// <summary>
        /// Get at the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get
            {
                return(Welririx.Core.Business.IComponentData)_inspectionTypeBaseData;
            }
        }
        #endregion

        #region "Other Methods"
        /// <summary>
        /// This method retrieves a value in the data store by its name.
        /// </summary>
        public override object GetDataValue(string name) {
            object retVal = null;
            switch (name.ToUpper()) {
                case "ADDCONDFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.ADDCONDFRMLA;
                    break;
                case "APLICPROCESSSTATEKEY":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.APLICPROCESSSTATEKEY;
                    break;
                case "ASSGNGRPFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.ASSGNGRPFRMLA;
                    break;
                case "APLICINSPTYPEKEY":
                    retVal = _inspectionTypeBaseData.APLICINSPTYPEKEY;
                    break;
                case "APLICDEFNKEY":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.APLICDEFNKEY;
                    break;
                case "MAXINSPFEETYPEKEY":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
                    break;
                case "MAXINSPFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.MAXINSPFRMLA;
                    break;
                case "REINSPFEE":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.REINSPFEE;
                    break;
                case "REINSPFEEFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.REINSPFEEFRMLA;
                    break;
                case "INSPSCHEDCONDFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }
        
        /// <summary>
        /// This method returns a <see cref="System.Data.DataTable">DataTable</see> object filled with the schema
        /// information about the data store.
        /// </summary>
        /// <param name="oTable">The table object passed by reference that will be filled
        /// with schema information.</param>
        /// <returns>The result object that represents the success, warning, or error condition.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return InspectionTypeBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// This method returns a <see cref="System.Data.DataTable">DataTable</see> object filled with the schema
        /// information about the data store.
        /// </summary>
        /// <param name="oTable">The table object passed by reference that will be filled
        /// with schema information.</param>
        /// <returns>The result object that represents the success, warning, or error condition.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return InspectionTypeBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// This method sets a value in the data store by its name.
        /// </summary>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDCONDFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.ADDCONDFRMLA) {
                            _inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _inspectionTypeBaseData.ADDCONDFRMLA = ((int)(value));
                            this.InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "APLICPROCESSSTATEKEY":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.APLICPROCESSSTATEKEY) {
                            _inspectionTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
                            _inspectionTypeBaseData.APLICPROCESSSTATEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _inspectionTypeBaseData.APLICPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "ASSGNGRPFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.ASSGNGRPFRMLA) {
                            _inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                            _inspectionTypeBaseData.ASSGNGRPFRMLA = ((int)(value));
                            this.InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "APLICINSPTYPEKEY":
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.APLICINSPTYPEKEY) {
                            _inspectionTypeBaseData.SetDirty("APLICINSPTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionTypeBaseData.APLICINSPTYPEKEY = ((int)(value));
                            NotifyParent();
                            this.InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeBaseData.APLICINSPTYPEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("APLICINSPTYPEKEY");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("APLICINSPTYPEKEY");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "APLICDEFNKEY":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.APLICDEFNKEY) {
                            _inspectionTypeBaseData.SetDirty("APLICDEFNKEY");
                            IsValid = false;
                            _inspectionTypeBaseData.APLICDEFNKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APLICDEFNKEY", _inspectionTypeBaseData.APLICDEFNKEY);
                            if (IsEmptyValue(value)) {
                                SetDataValue("APLICINSPTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("APLICDEFNKEY");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("APLICDEFNKEY");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "MAXINSPFEETYPEKEY":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.MAXINSPFEETYPEKEY) {
                            _inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
                            _inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "MAXINSPFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.MAXINSPFRMLA) {
                            _inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
                            _inspectionTypeBaseData.MAXINSPFRMLA = ((int)(value));
                            this.InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "REINSPFEE":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.REINSPFEE) {
                            _inspectionTypeBaseData.SetDirty("REINSPFEE");
                            _inspectionTypeBaseData.REINSPFEE = ((int)(value));
                            this.InternalOnPropertyChanged("REINSPFEE", _inspectionTypeBaseData.REINSPFEE);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("REINSPFEE");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("REINSPFEE");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "REINSPFEEFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.REINSPFEEFRMLA) {
                            _inspectionTypeBaseData.SetDirty("REINSPFEEFRMLA");
                            _inspectionTypeBaseData.REINSPFEEFRMLA = ((int)(value));
                            this.InternalOnPropertyChanged("REINSPFEEFRMLA", _inspectionTypeBaseData.REINSPFEEFRMLA);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("REINSPFEEFRMLA");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                case "INSPSCHEDCONDFRMLA":
                    // Check to see if the Component can be loaded and load it
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is Int32) {
                        if (((int)value) != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA) {
                            _inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
                            _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((int)(value));
                            this.InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
                        }
                        if (IsEmptyValue(value)) {
                            _inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
                        }
                        else {
                            _inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
                        }
                    }
                    else { result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// This method sets the default value in the data store by calling SetNull().
        /// Some values will be overwritten to a non-null value since they are costant in the
        /// database and cannot be left alone.
        /// </summary>
        public override void SetDefaultValues() {
            _inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
            _inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
            _inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
            _inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
            _inspectionTypeBaseData.REINSPFEE = NullDefault.IntDefault;
            _inspectionTypeBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
