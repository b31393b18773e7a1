/*
 * Maps one row of the LICINSPTYPE table onto a business component: a nested holder class keeps the
 * 23 column values, and the typed properties, the name-based GetDataValue and SetDataValue pair
 * and the validation overrides all read and write that single holder. Most reads and writes first
 * let the base class load the row by key through CanAutoLoad and LoadByKey; setters then mark
 * columns dirty, null or not null and raise a change notification only when the stored value
 * changed. Nine integer columns link to other components through GetChild and SetChild, and three
 * read-only properties return child collections seeded with this row's primary key. INSPTYPE,
 * DESCRIPT and APLICDEFNKEY identify a record, so changing them invalidates the component and
 * emptying one clears the key. Static members describe the foreign keys and build one shared
 * schema description of the table on first use.
 */
namespace Welririx.CDR.BusinessLicense {
    using System;
    using System.Resources;
    using System.Xml.Serialization;
    using System.Linq;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;


    #region InspectionTypeBase Component class
    /// <summary>
    /// The Inspection Type component defines inspection types which can be associated with licenses.
    /// </summary>
    /// <remarks>
    /// <para>An inspection type defines the data that will be stored for an inspection of that type</para>
    /// <para>Inspection types are declared and stored in the table LICINSPTYPE</para>
    /// </remarks> 
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypeBase : Component, IInspectionTypeBase {

        /// <summary>
        /// Schema description shared by every instance and every subclass; it stays null until the
        /// first GetSchemaTable call builds it, and from then on that same object is handed out to
        /// all callers.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        #region Business Data private variable

        /// <summary>
        /// Holds one LICINSPTYPE row as public fields, one per column. The base ComponentData
        /// receives the column count 23, and GetColumnIndex numbers the columns 0 to 22 in the same
        /// alphabetical order in which the fields are declared and copied. Adding a column means
        /// touching the field list, the count, the index switch and Copy together.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeBaseData : ComponentData<InspectionTypeBase.InspectionTypeBaseData> {
            public string ADDBY;
            /// <summary>
            /// Like the other formula columns, this holds the key of a linked event handler. The
            /// typed property stores 1 here when the key is unset or the link is removed.
            /// </summary>
            public int ADDCONDFRMLA;
            public DateTime ADDDTTM;
            public int APLICDEFNKEY;
            /// <summary>
            /// Primary key of the row; the three collection properties pass it to their children as
            /// the InspectionType filter.
            /// </summary>
            public int APLICINSPTYPEKEY;
            public int APLICPROCESSSTATEKEY;
            public int ASSGNGRPFRMLA;
            public string COMMENTS;
            /// <summary>
            /// No typed property exposes this column; it is read and written only through
            /// GetDataValue and SetDataValue, and neither of them auto-loads before touching it.
            /// </summary>
            public string COMMENTS_SEARCH;
            public string DESCRIPT;
            public string DPDESC;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public int INSPSCHEDCONDFRMLA;
            public string INSPTYPE;
            /// <summary>
            /// Text flag: the IsInternalOnly property writes Y or N and reads true only for Y,
            /// while SetDataValue stores whatever string it is given.
            /// </summary>
            public string INTERNALONLYFLAG;
            public int MAXINSPFEETYPEKEY;
            public int MAXINSPFRMLA;
            public string MODBY;
            public DateTime MODDTTM;
            /// <summary>
            /// Declared as short, so SetDataValue accepts only a boxed short for ORD; a boxed int
            /// is rejected.
            /// </summary>
            public short ORD;
            public int REINSPFEE;
            public int REINSPFEEFRMLA;
            /// <summary>
            /// The count passed to the base must equal the number of fields above and the highest
            /// GetColumnIndex result plus one.
            /// </summary>
            public InspectionTypeBaseData() : base(23) { }

            /// <summary>
            /// Returns the position of a column. The name is upper-cased first, so the lookup
            /// ignores case: "insptype" becomes INSPTYPE and yields 14, and "ord" yields 20. Any
            /// name not listed yields -1, and a null name throws on ToUpper.
            /// </summary>
            public override int GetColumnIndex(string name) {
                int iReturn = -1;

                switch (name.ToUpper()) {
                    case "ADDBY":
                        iReturn = 0;
                        break;
                    case "ADDCONDFRMLA":
                        iReturn = 1;
                        break;
                    case "ADDDTTM":
                        iReturn = 2;
                        break;
                    case "APLICDEFNKEY":
                        iReturn = 3;
                        break;
                    case "APLICINSPTYPEKEY":
                        iReturn = 4;
                        break;
                    case "APLICPROCESSSTATEKEY":
                        iReturn = 5;
                        break;
                    case "ASSGNGRPFRMLA":
                        iReturn = 6;
                        break;
                    case "COMMENTS":
                        iReturn = 7;
                        break;
                    case "COMMENTS_SEARCH":
                        iReturn = 8;
                        break;
                    case "DESCRIPT":
                        iReturn = 9;
                        break;
                    case "DPDESC":
                        iReturn = 10;
                        break;
                    case "EFFDATE":
                        iReturn = 11;
                        break;
                    case "EXPDATE":
                        iReturn = 12;
                        break;
                    case "INSPSCHEDCONDFRMLA":
                        iReturn = 13;
                        break;
                    case "INSPTYPE":
                        iReturn = 14;
                        break;
                    case "INTERNALONLYFLAG":
                        iReturn = 15;
                        break;
                    case "MAXINSPFEETYPEKEY":
                        iReturn = 16;
                        break;
                    case "MAXINSPFRMLA":
                        iReturn = 17;
                        break;
                    case "MODBY":
                        iReturn = 18;
                        break;
                    case "MODDTTM":
                        iReturn = 19;
                        break;
                    case "ORD":
                        iReturn = 20;
                        break;
                    case "REINSPFEE":
                        iReturn = 21;
                        break;
                    case "REINSPFEEFRMLA":
                        iReturn = 22;
                        break;
                }

                return iReturn;
            }

            /// <summary>
            /// Copies every column from one holder to another by plain assignment. Strings and
            /// DateTimes are assigned by reference or value as the language does, so a column added
            /// to the class and missed here silently stays behind in copies.
            /// </summary>
            protected override void Copy(InspectionTypeBaseData from, InspectionTypeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICDEFNKEY = from.APLICDEFNKEY;
                to.APLICINSPTYPEKEY = from.APLICINSPTYPEKEY;
                to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
                to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.DESCRIPT = from.DESCRIPT;
                to.DPDESC = from.DPDESC;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INSPSCHEDCONDFRMLA = from.INSPSCHEDCONDFRMLA;
                to.INSPTYPE = from.INSPTYPE;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MAXINSPFEETYPEKEY = from.MAXINSPFEETYPEKEY;
                to.MAXINSPFRMLA = from.MAXINSPFRMLA;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ORD = from.ORD;
                to.REINSPFEE = from.REINSPFEE;
                to.REINSPFEEFRMLA = from.REINSPFEEFRMLA;
            }
        }

        /// <summary>
        /// The one row holder behind every property, GetDataValue, SetDataValue and
        /// UnderlyingDataStore. It is created empty and put into its null-marker state by
        /// SetDefaultValues, which both constructors call.
        /// </summary>
        private InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBaseData();
        #endregion

        #region Construction

        /// <summary>
        /// Registers the table name before anything else, because every DBRef and parent linkage
        /// below is built from m_sTableName or names columns of that table.
        /// </summary>
        public InspectionTypeBase() {
            m_sTableName = "LICINSPTYPE";
            // APLICINSPTYPEKEY is the single key column, matching the column GetSchemaTable marks
            // PRIMARY.
            KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPTYPEKEY"));
            // INSPTYPE, DESCRIPT and APLICDEFNKEY together identify a record. GetSchemaTable marks
            // the same three UNIQUE, and their setters invalidate the component and clear the key
            // when they are emptied.
            IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));

            #region  Set up object relational mappings
            // Each linkage pairs a local column with the same-named column of a parent table: one
            // to the process-state table, one to the license-type table.
            ParentLinkages.Add(new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));
            ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));

            #endregion
            // Runs after the mappings so every column field starts at its null marker.
            SetDefaultValues();
        }

        /// <summary>
        /// Construction path used when deserializing. After the base constructor runs it repeats
        /// the same table, key, identifying-column and parent registrations as the default
        /// constructor, then calls SetDefaultValues, which overwrites every column field of the row
        /// holder.
        /// </summary>
        public InspectionTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            m_sTableName = "LICINSPTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));

            #region  Set up object relational mappings
            ParentLinkages.Add(new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));
            ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));

            #endregion

            // Set default value of the member
            SetDefaultValues();
        }
        #endregion

        #region Properties

        /// <summary>
        /// AddOnConditionFormula Property : Type IEventHandler
        /// </summary>
        public virtual IEventHandler AddOnConditionFormula {
            // Resolves the linked event handler for ADDCONDFRMLA. After a possible auto-load, a
            // key still at the integer null marker is replaced with 1 and flagged not null, then
            // GetChild supplies the child. A child reported as not loaded receives this row's key;
            // an existing child instead pushes its own key back into the column.
            get {
                // Key property values
                if (CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault) {
                    _inspectionTypeBaseData.ADDCONDFRMLA = 1;
                    _inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }

                // The child is passed by reference and filled in by GetChild; the result's first
                // entry tells whether that child still needs its key set.
                loResult = GetChild("Welririx.Core.EventHandler","AddOnConditionFormula",ref loChild, true);
                // Only the code of entry 0 of the result is inspected; any other outcome falls
                // through to the copy-back branch.
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IEventHandler)loChild).HandlerKey = _inspectionTypeBaseData.ADDCONDFRMLA;
                }
                else if (loChild != null)
                {
                   // When a child exists its key overrides the stored column, and a change
                   // notification is raised every time this branch runs, even when the key is
                   // unchanged.
                   _inspectionTypeBaseData.ADDCONDFRMLA = ((IEventHandler)loChild).HandlerKey;
                   InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
                }
                // Returns whatever GetChild placed in loChild, cast to the interface; that can be
                // null.
                return (IEventHandler)loChild;
            }
            
            // Links or unlinks the event handler. The column is marked dirty when a null value
            // meets a stored key other than the null marker, or when the handler's key differs
            // from the stored one. Example: stored 5 and a handler with key 5 gives no dirty flag
            // and no event; stored 5 and null gives both.
            set {
				// Key property values
                if (CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.ADDCONDFRMLA != value.HandlerKey)
                {
                    _inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
                    modified = true;
                }
                
                // A handler whose key is 0 is treated exactly like null: the child is removed and
                // the column falls back to 1.
                if (value == null || value.HandlerKey == 0) 
                {
                    RemoveChild("Welririx.Core.EventHandler","AddOnConditionFormula");
                    _inspectionTypeBaseData.ADDCONDFRMLA = 1;
                }
                else        
                {
					// The handler is stored as the child first, then its key is copied into the
					// column so both agree.
					SetChild("Welririx.Core.EventHandler","AddOnConditionFormula", value);
                    _inspectionTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
                }
                // Both branches leave a real key or 1 in the column, so it is always flagged not
                // null here.
                _inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA"); 
                if (modified)
                {
                    // Unlike the getter, the setter raises the event only when a change was
                    // detected above.
                    InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
                }
            }
            
        }

        /// <summary>
        /// AddOnProcessState Property : Type ILicenseProcessState
        /// </summary>
        public virtual ILicenseProcessState AddOnProcessState {
            // Same resolution as AddOnConditionFormula, but for the linked process state: the key
            // lives in APLICPROCESSSTATEKEY and is read and written through ProcessStateKey. This
            // column is also one of the two parent linkages registered by the constructors.
            get {
                // Key property values
                if (CanAutoLoad("APLICPROCESSSTATEKEY")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.APLICPROCESSSTATEKEY == NullDefault.IntDefault) {
                    // An unset process-state key becomes 1 before the child is requested, matching
                    // the schema default.
                    _inspectionTypeBaseData.APLICPROCESSSTATEKEY = 1;
                    _inspectionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                }

                loResult = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState","AddOnProcessState",ref loChild, true);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((ILicenseProcessState)loChild).ProcessStateKey = _inspectionTypeBaseData.APLICPROCESSSTATEKEY;
                }
                else if (loChild != null)
                {
                   // An existing child's ProcessStateKey overwrites the column, and the change
                   // event fires on each such read.
                   _inspectionTypeBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessState)loChild).ProcessStateKey;
                   InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _inspectionTypeBaseData.APLICPROCESSSTATEKEY);
                }
                return (ILicenseProcessState)loChild;
            }
            
            // Mirrors the AddOnConditionFormula setter: the dirty test compares against
            // ProcessStateKey, and null or a state whose key is 0 removes the child and stores 1.
            set {
				// Key property values
                if (CanAutoLoad("APLICPROCESSSTATEKEY")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.APLICPROCESSSTATEKEY != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.APLICPROCESSSTATEKEY != value.ProcessStateKey)
                {
                    _inspectionTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
                    modified = true;
                }
                
                // A process state with key 0 unlinks just as null does.
                if (value == null || value.ProcessStateKey == 0) 
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState","AddOnProcessState");
                    _inspectionTypeBaseData.APLICPROCESSSTATEKEY = 1;
                }
                else        
                {
					SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState","AddOnProcessState", value);
                    // The column takes the linked state's key; the event below fires only if the
                    // earlier comparison found a difference.
                    _inspectionTypeBaseData.APLICPROCESSSTATEKEY = value.ProcessStateKey;
                }
                _inspectionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY"); 
                if (modified)
                {
                    InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _inspectionTypeBaseData.APLICPROCESSSTATEKEY);
                }
            }
            
        }

        /// <summary>
        /// AssignmentGroupFormula Property : Type IEventHandler
        /// </summary>
        public virtual IEventHandler AssignmentGroupFormula {
            // Resolves the event handler stored in ASSGNGRPFRMLA with the same seeding and
            // copy-back steps as the other formula properties.
            get {
                // Key property values
                if (CanAutoLoad("ASSGNGRPFRMLA")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault) {
                    // An unset key becomes 1 before GetChild runs, matching the schema default for
                    // this column.
                    _inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
                    _inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                }

                loResult = GetChild("Welririx.Core.EventHandler","AssignmentGroupFormula",ref loChild, true);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IEventHandler)loChild).HandlerKey = _inspectionTypeBaseData.ASSGNGRPFRMLA;
                }
                else if (loChild != null)
                {
                   // The loaded handler's key replaces the column value and a change event is
                   // raised for it.
                   _inspectionTypeBaseData.ASSGNGRPFRMLA = ((IEventHandler)loChild).HandlerKey;
                   InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
                }
                return (IEventHandler)loChild;
            }
            
            // Same link and unlink rules as the other event-handler setters, applied to
            // ASSGNGRPFRMLA; a handler key of 0 unlinks and stores 1.
            set {
				// Key property values
                if (CanAutoLoad("ASSGNGRPFRMLA")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.ASSGNGRPFRMLA != value.HandlerKey)
                {
                    _inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                    modified = true;
                }
                
                if (value == null || value.HandlerKey == 0) 
                {
                    RemoveChild("Welririx.Core.EventHandler","AssignmentGroupFormula");
                    _inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
                }
                else        
                {
					SetChild("Welririx.Core.EventHandler","AssignmentGroupFormula", value);
                    _inspectionTypeBaseData.ASSGNGRPFRMLA = value.HandlerKey;
                }
                _inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA"); 
                if (modified)
                {
                    InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
                }
            }
            
        }

        /// <summary>
        /// Code Property : Type String
        /// </summary>
        public virtual String Code {
            // Returns the raw INSPTYPE text after a possible auto-load; a code that was never set
            // or was emptied holds NullDefault.StringDefault.
            get {
                // Key property values
                if (CanAutoLoad("INSPTYPE")) { LoadByKey(); };

                return _inspectionTypeBaseData.INSPTYPE;
            }
            
            // Code is an identifying column, so a change invalidates the component. Emptying it
            // also clears InspectionTypeKey through that property's setter, which marks the key
            // dirty, sets IsLoaded false and notifies the parent before this setter stores the new
            // code.
            set {
				// Key property values
                if (CanAutoLoad("INSPTYPE")) { LoadByKey(); };

                bool modified = false;
                // C# string inequality compares content, so assigning an equal string creates no
                // dirty flag or event.
                if (_inspectionTypeBaseData.INSPTYPE != value) {
                    _inspectionTypeBaseData.SetDirty("INSPTYPE");
                    modified = true;
                    // flag this row as invalid if it is a unique component identifier                     
                    IsValid = false;

                    // The user is trying to change the component ID, 
                    // So we have to update the APLICINSPTYPEKEY since the ID and key should point to the same record in the DB.
                    if (Component.IsEmptyValue(value))
                    {
                       //  setting the ID to null, then the Key should also be reset to null.
                       InspectionTypeKey = NullDefault.IntDefault;
                    }
                }
                
                // Empty input is replaced with NullDefault.StringDefault and the column flagged
                // null; any other text is stored as given and flagged not null. The null flag is
                // updated even when nothing changed.
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("INSPTYPE");
                    _inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("INSPTYPE");
                    _inspectionTypeBaseData.INSPTYPE = value;
                }
                
                if (modified)
                {
                    // The event carries the stored value, which for empty input is the null marker
                    // rather than the argument.
                    InternalOnPropertyChanged("INSPTYPE", _inspectionTypeBaseData.INSPTYPE);
                }
            }
            
        }

        /// <summary>
        /// Comments Property : Type String
        /// </summary>
        public virtual String Comments {
            // Returns the stored comment text after a possible auto-load.
            get {
                // Key property values
                if (CanAutoLoad("COMMENTS")) { LoadByKey(); };

                return _inspectionTypeBaseData.COMMENTS;
            }
            
            // Plain text column with no identity role: only dirty tracking, the null marker for
            // empty input and the change event apply.
            set {
				// Key property values
                if (CanAutoLoad("COMMENTS")) { LoadByKey(); };

                bool modified = false;
                if (_inspectionTypeBaseData.COMMENTS != value) {
                    _inspectionTypeBaseData.SetDirty("COMMENTS");
                    modified = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("COMMENTS");
                    _inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("COMMENTS");
                    _inspectionTypeBaseData.COMMENTS = value;
                }
                
                if (modified)
                {
                    InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
                }
            }
            
        }

        /// <summary>
        /// Description Property : Type String
        /// </summary>
        public virtual String Description {
            // Returns the DESCRIPT text after a possible auto-load.
            get {
                // Key property values
                if (CanAutoLoad("DESCRIPT")) { LoadByKey(); };

                return _inspectionTypeBaseData.DESCRIPT;
            }
            
            // Description is identifying, just like Code: any change sets IsValid to false, and
            // emptying it first resets InspectionTypeKey to the integer null marker through that
            // property.
            set {
				// Key property values
                if (CanAutoLoad("DESCRIPT")) { LoadByKey(); };

                bool modified = false;
                if (_inspectionTypeBaseData.DESCRIPT != value) {
                    _inspectionTypeBaseData.SetDirty("DESCRIPT");
                    modified = true;
                    // flag this row as invalid if it is a unique component identifier                     
                    IsValid = false;

                    // The user is trying to change the component ID, 
                    // So we have to update the APLICINSPTYPEKEY since the ID and key should point to the same record in the DB.
                    if (Component.IsEmptyValue(value))
                    {
                       //  setting the ID to null, then the Key should also be reset to null.
                       InspectionTypeKey = NullDefault.IntDefault;
                    }
                }
                
                // Empty descriptions are stored as NullDefault.StringDefault with the column
                // flagged null, which CheckAllRequired later reports as a missing required value.
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("DESCRIPT");
                    _inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("DESCRIPT");
                    _inspectionTypeBaseData.DESCRIPT = value;
                }
                
                if (modified)
                {
                    InternalOnPropertyChanged("DESCRIPT", _inspectionTypeBaseData.DESCRIPT);
                }
            }
            
        }

        /// <summary>
        /// DynamicPORTALDescription Property : Type String
        /// </summary>
        public virtual String DynamicPORTALDescription {
            // Returns the DPDESC text after a possible auto-load.
            get {
                // Key property values
                if (CanAutoLoad("DPDESC")) { LoadByKey(); };

                return _inspectionTypeBaseData.DPDESC;
            }
            
            // Same handling as Comments: no identity role, empty input becomes the string null
            // marker.
            set {
				// Key property values
                if (CanAutoLoad("DPDESC")) { LoadByKey(); };

                bool modified = false;
                if (_inspectionTypeBaseData.DPDESC != value) {
                    _inspectionTypeBaseData.SetDirty("DPDESC");
                    modified = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("DPDESC");
                    _inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("DPDESC");
                    _inspectionTypeBaseData.DPDESC = value;
                }
                
                if (modified)
                {
                    InternalOnPropertyChanged("DPDESC", _inspectionTypeBaseData.DPDESC);
                }
            }
            
        }

        /// <summary>
        /// EffectiveDate Property : Type DateTime
        /// </summary>
        public virtual DateTime EffectiveDate {
            // IsEffective reads this property, so evaluating effectiveness can also trigger an
            // auto-load.
            get {
                // Key property values
                if (CanAutoLoad("EFFDATE")) { LoadByKey(); };

                return _inspectionTypeBaseData.EFFDATE;
            }
            
            // Empty dates are stored as NullDefault.DateTimeDefault, the same marker IsEffective
            // treats as no effective date at all.
            set {
				// Key property values
                if (CanAutoLoad("EFFDATE")) { LoadByKey(); };

                bool modified = false;
                if (_inspectionTypeBaseData.EFFDATE != value) {
                    _inspectionTypeBaseData.SetDirty("EFFDATE");
                    modified = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("EFFDATE");
                    _inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("EFFDATE");
                    _inspectionTypeBaseData.EFFDATE = value;
                }
                
                if (modified)
                {
                    InternalOnPropertyChanged("EFFDATE", _inspectionTypeBaseData.EFFDATE);
                }
            }
            
        }

        /// <summary>
        /// ExpireDate Property : Type DateTime
        /// </summary>
        public virtual DateTime ExpireDate {
            // Returns the expiry date; IsEffective reads it twice through this getter.
            get {
                // Key property values
                if (CanAutoLoad("EXPDATE")) { LoadByKey(); };

                return _inspectionTypeBaseData.EXPDATE;
            }
            
            // Empty input stores NullDefault.DateTimeDefault and flags the column null, which
            // IsEffective interprets as no expiry.
            set {
				// Key property values
                if (CanAutoLoad("EXPDATE")) { LoadByKey(); };

                bool modified = false;
                if (_inspectionTypeBaseData.EXPDATE != value) {
                    _inspectionTypeBaseData.SetDirty("EXPDATE");
                    modified = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("EXPDATE");
                    _inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("EXPDATE");
                    _inspectionTypeBaseData.EXPDATE = value;
                }
                
                if (modified)
                {
                    InternalOnPropertyChanged("EXPDATE", _inspectionTypeBaseData.EXPDATE);
                }
            }
            
        }

        /// <summary>
        /// FeeTypes Property : Type IFeeInspectionTypeLinkCollection
        /// </summary>
        public virtual IFeeInspectionTypeLinkCollection FeeTypes {
            // Returns the fee-type link collection. Unlike the single-link properties, no
            // auto-load is attempted and GetChild fills an out parameter; a collection reported as
            // not loaded is given this row's primary key as its InspectionType, so the key should
            // be set before the first read.
            get {
                // Key property values
                IComponent loTChild;
                Result loResult = GetChild("Welririx.CDR.BusinessLicense.FeeInspectionTypeLinkCollection","FeeTypes",out loTChild);
                // Only a collection that still needs loading is seeded; an already loaded one is
                // returned as it is.
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IFeeInspectionTypeLinkCollection)loTChild).InspectionType = _inspectionTypeBaseData.APLICINSPTYPEKEY;
                }
                return (IFeeInspectionTypeLinkCollection)loTChild;
            }
            
        }

        /// <summary>
        /// FilterGroupLinks Property : Type IInspectionTypeGroupLinkCollection
        /// </summary>
        public virtual IInspectionTypeGroupLinkCollection FilterGroupLinks {
            // Returns the group-link collection, seeded with APLICINSPTYPEKEY on first creation,
            // the same way as FeeTypes.
            get {
                // Key property values
                IComponent loTChild;
                Result loResult = GetChild("Welririx.CDR.BusinessLicense.InspectionTypeGroupLinkCollection","FilterGroupLinks",out loTChild);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IInspectionTypeGroupLinkCollection)loTChild).InspectionType = _inspectionTypeBaseData.APLICINSPTYPEKEY;
                }
                return (IInspectionTypeGroupLinkCollection)loTChild;
            }
            
        }

        /// <summary>
        /// InspectionDetailTypes Property : Type IInspectionDetailTypeCollection
        /// </summary>
        public virtual IInspectionDetailTypeCollection InspectionDetailTypes {
            // Returns the detail-type collection, seeded with APLICINSPTYPEKEY when GetChild
            // reports it as not loaded.
            get {
                // Key property values
                IComponent loTChild;
                Result loResult = GetChild("Welririx.CDR.BusinessLicense.InspectionDetailTypeCollection","InspectionDetailTypes",out loTChild);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IInspectionDetailTypeCollection)loTChild).InspectionType = _inspectionTypeBaseData.APLICINSPTYPEKEY;
                }
                return (IInspectionDetailTypeCollection)loTChild;
            }
            
        }

        /// <summary>
        ///  InspectionTypeKey Property : Type Int
        /// </summary>
        public virtual Int32 InspectionTypeKey {
            // Reads the primary key field directly, with no CanAutoLoad check, unlike the other
            // column getters.
            get {
                return _inspectionTypeBaseData.APLICINSPTYPEKEY;
            }
            
            // Changing the key marks the column dirty, the component invalid and not loaded,
            // stores the value and notifies the parent; assigning the same value only refreshes
            // the null flag. Example: setting 42 over the null marker stores 42, flags it not
            // null, calls NotifyParent and raises the event.
            set {
				bool bUpdateParent = false;
                bool modified = false;
                if (_inspectionTypeBaseData.APLICINSPTYPEKEY != value) {
                    _inspectionTypeBaseData.SetDirty("APLICINSPTYPEKEY");
                    modified = true;
                    // flag this row as invalid if it is a unique component identifier                     
                    IsValid = false;

                    // flag that parent component should not be loaded if the key is modified
                    IsLoaded = false;
                    bUpdateParent = true;
                }
                
                // Code, Description and LicenseType pass NullDefault.IntDefault here when emptied;
                // Component.IsEmptyValue decides whether that value counts as empty, and an empty
                // key is flagged null.
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("APLICINSPTYPEKEY");
                    _inspectionTypeBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("APLICINSPTYPEKEY");
                    _inspectionTypeBaseData.APLICINSPTYPEKEY = value;
                }
                
                // Runs after the value is stored, so the parent sees the new key.
                if (bUpdateParent) NotifyParent();
                if (modified)
                {
                    InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeBaseData.APLICINSPTYPEKEY);
                }
            }
            
        }

        /// <summary>
        /// IsInternalOnly Property : Type Bool
        /// </summary>
        public virtual Boolean IsInternalOnly {
            // True only when the stored flag is exactly "Y"; "N", the string null marker or any
            // other text yields false.
            get {
                // Key property values
                if (CanAutoLoad("INTERNALONLYFLAG")) { LoadByKey(); };

                return _inspectionTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            
            // Compares the stored text with the "Y" or "N" the boolean maps to, so any stored text
            // other than those two counts as a change.
            set {
				// Key property values
                if (CanAutoLoad("INTERNALONLYFLAG")) { LoadByKey(); };

                bool modified = false;
                if (_inspectionTypeBaseData.INTERNALONLYFLAG != (value ? "Y": "N")) {
                    _inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    modified = true;
                }
                
                // If Component.IsEmptyValue reports the boolean as empty, the column is flagged
                // null yet still holds "N".
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _inspectionTypeBaseData.INTERNALONLYFLAG = "N";
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    // The boolean is always stored as a single letter, fitting the one-character
                    // schema column.
                    _inspectionTypeBaseData.INTERNALONLYFLAG = value ? "Y": "N";
                }
                
                if (modified)
                {
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _inspectionTypeBaseData.INTERNALONLYFLAG);
                }
            }
            
        }

        /// <summary>
        /// LicenseType Property : Type ILicenseType
        /// </summary>
        public virtual ILicenseType LicenseType {
            // Resolves the linked license type through LicenseTypeKey; an unset APLICDEFNKEY
            // becomes 1 first, and seeding and copy-back follow the formula properties.
            get {
                // Key property values
                if (CanAutoLoad("APLICDEFNKEY")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.APLICDEFNKEY == NullDefault.IntDefault) {
                    // Writes 1 into an identifying column during a read; SetNotNull follows so the
                    // column no longer counts as null.
                    _inspectionTypeBaseData.APLICDEFNKEY = 1;
                    _inspectionTypeBaseData.SetNotNull("APLICDEFNKEY");
                }

                loResult = GetChild("Welririx.CDR.BusinessLicense.LicenseType","LicenseType",ref loChild, true);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((ILicenseType)loChild).LicenseTypeKey = _inspectionTypeBaseData.APLICDEFNKEY;
                }
                else if (loChild != null)
                {
                   // The loaded license type's key replaces APLICDEFNKEY, with a change event on
                   // every such read.
                   _inspectionTypeBaseData.APLICDEFNKEY = ((ILicenseType)loChild).LicenseTypeKey;
                   InternalOnPropertyChanged("APLICDEFNKEY", _inspectionTypeBaseData.APLICDEFNKEY);
                }
                return (ILicenseType)loChild;
            }
            
            // LicenseType is also an identifying column, so a detected change sets IsValid to
            // false, and when Component.IsEmptyValue reports the value empty, InspectionTypeKey is
            // cleared before the child is removed.
            set {
				// Key property values
                if (CanAutoLoad("APLICDEFNKEY")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.APLICDEFNKEY != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.APLICDEFNKEY != value.LicenseTypeKey)
                {
                    _inspectionTypeBaseData.SetDirty("APLICDEFNKEY");
                    modified = true;
                    // flag this row as invalid if it is a unique component identifier                     
                    IsValid = false;

                    // The user is trying to change the component ID, 
                    // So we have to update the APLICINSPTYPEKEY since the ID and key should point to the same record in the DB.
                    if (Component.IsEmptyValue(value))
                    {
                       //  The ID was changed to an empty ID, then the Key should also be reset to null.
                       InspectionTypeKey = NullDefault.IntDefault;
                    }
                }
                
                // A license type whose key is 0 unlinks just like null, leaving 1 in APLICDEFNKEY.
                if (value == null || value.LicenseTypeKey == 0) 
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseType","LicenseType");
                    _inspectionTypeBaseData.APLICDEFNKEY = 1;
                }
                else        
                {
					SetChild("Welririx.CDR.BusinessLicense.LicenseType","LicenseType", value);
                    // Copies the linked license type's key; this is the value GetSchemaTable's
                    // UNIQUE constraint on APLICDEFNKEY applies to.
                    _inspectionTypeBaseData.APLICDEFNKEY = value.LicenseTypeKey;
                }
                _inspectionTypeBaseData.SetNotNull("APLICDEFNKEY"); 
                if (modified)
                {
                    InternalOnPropertyChanged("APLICDEFNKEY", _inspectionTypeBaseData.APLICDEFNKEY);
                }
            }
            
        }

        /// <summary>
        /// MaximumInspectionFee Property : Type IFeeType
        /// </summary>
        public virtual IFeeType MaximumInspectionFee {
            // Resolves the fee type held in MAXINSPFEETYPEKEY through FeeTypeKey, with the same
            // null-to-1 substitution before GetChild.
            get {
                // Key property values
                if (CanAutoLoad("MAXINSPFEETYPEKEY")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.MAXINSPFEETYPEKEY == NullDefault.IntDefault) {
                    _inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
                    _inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
                }

                loResult = GetChild("Welririx.CDR.BusinessLicense.FeeType","MaximumInspectionFee",ref loChild, true);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IFeeType)loChild).FeeTypeKey = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
                }
                else if (loChild != null)
                {
                   _inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((IFeeType)loChild).FeeTypeKey;
                   InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
                }
                return (IFeeType)loChild;
            }
            
            // Same link rules as the other reference setters, keyed by FeeTypeKey; null or a fee
            // type with key 0 removes the child and stores 1.
            set {
				// Key property values
                if (CanAutoLoad("MAXINSPFEETYPEKEY")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.MAXINSPFEETYPEKEY != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.MAXINSPFEETYPEKEY != value.FeeTypeKey)
                {
                    _inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
                    modified = true;
                }
                
                if (value == null || value.FeeTypeKey == 0) 
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.FeeType","MaximumInspectionFee");
                    _inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
                }
                else        
                {
					SetChild("Welririx.CDR.BusinessLicense.FeeType","MaximumInspectionFee", value);
                    _inspectionTypeBaseData.MAXINSPFEETYPEKEY = value.FeeTypeKey;
                }
                _inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY"); 
                if (modified)
                {
                    InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
                }
            }
            
        }

        /// <summary>
        /// MaximumInspectionFormula Property : Type IEventHandler
        /// </summary>
        public virtual IEventHandler MaximumInspectionFormula {
            // Resolves the event handler stored in MAXINSPFRMLA, following the
            // AddOnConditionFormula pattern.
            get {
                // Key property values
                if (CanAutoLoad("MAXINSPFRMLA")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.MAXINSPFRMLA == NullDefault.IntDefault) {
                    _inspectionTypeBaseData.MAXINSPFRMLA = 1;
                    _inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
                }

                loResult = GetChild("Welririx.Core.EventHandler","MaximumInspectionFormula",ref loChild, true);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IEventHandler)loChild).HandlerKey = _inspectionTypeBaseData.MAXINSPFRMLA;
                }
                else if (loChild != null)
                {
                   _inspectionTypeBaseData.MAXINSPFRMLA = ((IEventHandler)loChild).HandlerKey;
                   InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
                }
                return (IEventHandler)loChild;
            }
            
            // Links or unlinks the handler for MAXINSPFRMLA; a key of 0 or null unlinks and stores
            // 1, and the event fires only after a detected change.
            set {
				// Key property values
                if (CanAutoLoad("MAXINSPFRMLA")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.MAXINSPFRMLA != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.MAXINSPFRMLA != value.HandlerKey)
                {
                    _inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
                    modified = true;
                }
                
                if (value == null || value.HandlerKey == 0) 
                {
                    RemoveChild("Welririx.Core.EventHandler","MaximumInspectionFormula");
                    _inspectionTypeBaseData.MAXINSPFRMLA = 1;
                }
                else        
                {
					SetChild("Welririx.Core.EventHandler","MaximumInspectionFormula", value);
                    _inspectionTypeBaseData.MAXINSPFRMLA = value.HandlerKey;
                }
                _inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA"); 
                if (modified)
                {
                    InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
                }
            }
            
        }

        /// <summary>
        /// ReInspectionFee Property : Type IFeeType
        /// </summary>
        public virtual IFeeType ReInspectionFee {
            // Resolves the fee type stored in REINSPFEE through FeeTypeKey, replacing an unset key
            // with 1 before GetChild.
            get {
                // Key property values
                if (CanAutoLoad("REINSPFEE")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.REINSPFEE == NullDefault.IntDefault) {
                    _inspectionTypeBaseData.REINSPFEE = 1;
                    _inspectionTypeBaseData.SetNotNull("REINSPFEE");
                }

                loResult = GetChild("Welririx.CDR.BusinessLicense.FeeType","ReInspectionFee",ref loChild, true);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IFeeType)loChild).FeeTypeKey = _inspectionTypeBaseData.REINSPFEE;
                }
                else if (loChild != null)
                {
                   _inspectionTypeBaseData.REINSPFEE = ((IFeeType)loChild).FeeTypeKey;
                   InternalOnPropertyChanged("REINSPFEE", _inspectionTypeBaseData.REINSPFEE);
                }
                return (IFeeType)loChild;
            }
            
            // Same rules as MaximumInspectionFee, applied to REINSPFEE.
            set {
				// Key property values
                if (CanAutoLoad("REINSPFEE")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.REINSPFEE != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.REINSPFEE != value.FeeTypeKey)
                {
                    _inspectionTypeBaseData.SetDirty("REINSPFEE");
                    modified = true;
                }
                
                if (value == null || value.FeeTypeKey == 0) 
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.FeeType","ReInspectionFee");
                    _inspectionTypeBaseData.REINSPFEE = 1;
                }
                else        
                {
					SetChild("Welririx.CDR.BusinessLicense.FeeType","ReInspectionFee", value);
                    _inspectionTypeBaseData.REINSPFEE = value.FeeTypeKey;
                }
                _inspectionTypeBaseData.SetNotNull("REINSPFEE"); 
                if (modified)
                {
                    InternalOnPropertyChanged("REINSPFEE", _inspectionTypeBaseData.REINSPFEE);
                }
            }
            
        }

        /// <summary>
        /// ReInspectionFeeFormula Property : Type IEventHandler
        /// </summary>
        public virtual IEventHandler ReInspectionFeeFormula {
            // Resolves the event handler stored in REINSPFEEFRMLA with the shared seeding and
            // copy-back steps.
            get {
                // Key property values
                if (CanAutoLoad("REINSPFEEFRMLA")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.REINSPFEEFRMLA == NullDefault.IntDefault) {
                    _inspectionTypeBaseData.REINSPFEEFRMLA = 1;
                    _inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");
                }

                loResult = GetChild("Welririx.Core.EventHandler","ReInspectionFeeFormula",ref loChild, true);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IEventHandler)loChild).HandlerKey = _inspectionTypeBaseData.REINSPFEEFRMLA;
                }
                else if (loChild != null)
                {
                   _inspectionTypeBaseData.REINSPFEEFRMLA = ((IEventHandler)loChild).HandlerKey;
                   InternalOnPropertyChanged("REINSPFEEFRMLA", _inspectionTypeBaseData.REINSPFEEFRMLA);
                }
                return (IEventHandler)loChild;
            }
            
            // Links or unlinks the handler for REINSPFEEFRMLA; a handler key of 0 counts as no
            // handler.
            set {
				// Key property values
                if (CanAutoLoad("REINSPFEEFRMLA")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.REINSPFEEFRMLA != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.REINSPFEEFRMLA != value.HandlerKey)
                {
                    _inspectionTypeBaseData.SetDirty("REINSPFEEFRMLA");
                    modified = true;
                }
                
                if (value == null || value.HandlerKey == 0) 
                {
                    RemoveChild("Welririx.Core.EventHandler","ReInspectionFeeFormula");
                    _inspectionTypeBaseData.REINSPFEEFRMLA = 1;
                }
                else        
                {
					SetChild("Welririx.Core.EventHandler","ReInspectionFeeFormula", value);
                    _inspectionTypeBaseData.REINSPFEEFRMLA = value.HandlerKey;
                }
                _inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA"); 
                if (modified)
                {
                    InternalOnPropertyChanged("REINSPFEEFRMLA", _inspectionTypeBaseData.REINSPFEEFRMLA);
                }
            }
            
        }

        /// <summary>
        /// ScheduleConditionFormula Property : Type IEventHandler
        /// </summary>
        public virtual IEventHandler ScheduleConditionFormula {
            // Resolves the event handler stored in INSPSCHEDCONDFRMLA in the same way as the other
            // formula links.
            get {
                // Key property values
                if (CanAutoLoad("INSPSCHEDCONDFRMLA")) { LoadByKey(); };

                // Get the child object
                Result loResult = null;
                IComponent loChild = null;

                // Set to null if it is null.
                if (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA == NullDefault.IntDefault) {
                    _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
                    _inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
                }

                loResult = GetChild("Welririx.Core.EventHandler","ScheduleConditionFormula",ref loChild, true);
                if (loResult[0].Code == (long)ErrorCode.ChildNotLoaded)
                {
                   ((IEventHandler)loChild).HandlerKey = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
                }
                else if (loChild != null)
                {
                   _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((IEventHandler)loChild).HandlerKey;
                   InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
                }
                return (IEventHandler)loChild;
            }
            
            // Links or unlinks the handler for INSPSCHEDCONDFRMLA; null and key 0 both remove the
            // child and store 1.
            set {
				// Key property values
                if (CanAutoLoad("INSPSCHEDCONDFRMLA")) { LoadByKey(); };

                // Remove the link if the child is null or does not exist in the database.
                bool modified = false;
                if (value == null && (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != NullDefault.IntDefault) || 
                    value != null && _inspectionTypeBaseData.INSPSCHEDCONDFRMLA != value.HandlerKey)
                {
                    _inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
                    modified = true;
                }
                
                if (value == null || value.HandlerKey == 0) 
                {
                    RemoveChild("Welririx.Core.EventHandler","ScheduleConditionFormula");
                    _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
                }
                else        
                {
					SetChild("Welririx.Core.EventHandler","ScheduleConditionFormula", value);
                    _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = value.HandlerKey;
                }
                _inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA"); 
                if (modified)
                {
                    InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
                }
            }
            
        }

        /// <summary>
        /// SchedulingOrder Property : Type Short
        /// </summary>
        public virtual Int16 SchedulingOrder {
            // Returns the stored ORD value after a possible auto-load.
            get {
                // Key property values
                if (CanAutoLoad("ORD")) { LoadByKey(); };

                return _inspectionTypeBaseData.ORD;
            }
            
            // Empty values become NullDefault.ShortDefault with the column flagged null; any other
            // short is stored as given.
            set {
				// Key property values
                if (CanAutoLoad("ORD")) { LoadByKey(); };

                bool modified = false;
                if (_inspectionTypeBaseData.ORD != value) {
                    _inspectionTypeBaseData.SetDirty("ORD");
                    modified = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("ORD");
                    _inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
                    
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("ORD");
                    _inspectionTypeBaseData.ORD = value;
                }
                
                if (modified)
                {
                    InternalOnPropertyChanged("ORD", _inspectionTypeBaseData.ORD);
                }
            }
            
        }

        #endregion	//Properties

        #region method overrides

        #region IsEffective
        /// <summary>
        /// Computes if the component is in effect based on effective date and expiry date.
        /// </summary>
        /// <returns>bool</returns>
        public override bool IsEffective {
            // Compares both dates by calendar day against the local current date, skipping any
            // date equal to NullDefault.DateTimeDefault. Example: ExpireDate yesterday returns
            // false at once; no expiry and EffectiveDate tomorrow returns false; both dates today
            // returns true; neither date set returns true.
            get {
                if (ExpireDate != NullDefault.DateTimeDefault) //Date fields are being used
                {
                    // Expiry is inclusive: a record expiring today is still effective.
                    if (!(ExpireDate.Date >= DateTime.Now.Date))
                    {
                        return false;
                    }
                }
                if (EffectiveDate != NullDefault.DateTimeDefault) //Date fields are being used
                {
                    // The effective date is inclusive too: a record becoming effective today
                    // counts as effective.
                    return EffectiveDate.Date <= DateTime.Now.Date;
                }
                return true;
            }
        }
        #endregion

        #region LicenseSystem
        /// <summary>
        /// Returns the License system. 
        /// </summary>
        public override string SystemLicense {
			// Returns a fixed license-system name string.
			get { return "CDR Licensing"; }
        }
        #endregion

        #region UnderlyingDataStore
        /// <summary>
        /// Returns the underlying business data store object for an instance.
        /// </summary>
        /// <remarks>
        /// Provides access to the underlying business data store object instance variable. This method should not be used
        /// by customer code.
        /// </remarks>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Infrastructure)]
        public override IComponentData UnderlyingDataStore 
        {
            get 
            {
                // Exposes the same row holder used by the properties; writing its fields directly
                // skips the dirty, null and change handling done in this class.
                return _inspectionTypeBaseData;
            }
        }
        #endregion


        #region CheckAllRequired
        /// <summary>
        /// performs required checks for properties that have been implemented in code
        /// </summary>
        protected override Result CheckAllRequired() 
        {
            // Starts from the base class checks, then adds one correctable error for each of Code
            // and Description whose column is flagged null; both are checked, so two errors can be
            // returned together.
            Result loLastResult = Result.Success;

            loLastResult = base.CheckAllRequired();

            #region check INSPTYPE
            if (IsNull("INSPTYPE")) 
            {
                // The message comes from the Component_ErrorRequired resource filled with the
                // property name and the component name.
                loLastResult = loLastResult.Add(new Result(4114006, ResultSeverity.Error_Correctable,LoadLocalString("Component_ErrorRequired", new string[2] {"Code", "InspectionType"})));
            }
            #endregion

            #region check DESCRIPT
            if (IsNull("DESCRIPT")) 
            {
                // Description is checked with its own result code, separate from the Code check.
                loLastResult = loLastResult.Add(new Result(4114004, ResultSeverity.Error_Correctable,LoadLocalString("Component_ErrorRequired", new string[2] {"Description", "InspectionType"})));
            }
			#endregion
            return loLastResult;
        }
        #endregion

        #region CheckChildrenInDatabase
        /// <summary>
        /// Overrides checking component child objects are valid in database
        /// </summary>
        protected override Result CheckChildrenInDatabase() {
            // For each of the nine linked components that is present, checks it with
            // CheckInDatabase and accumulates every problem into one result instead of stopping at
            // the first. Each getter is evaluated several times per check and may auto-load or
            // rerun GetChild.
            Result loLastResult = base.CheckChildrenInDatabase();
            Result loTempResult = Result.Success;
            #region check AddOnConditionFormula
            if (AddOnConditionFormula != null)
            {
                // The child's own database check decides which of the three branches below
                // applies.
                loTempResult = (AddOnConditionFormula).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					// A failed lookup adds an invalid-record error naming the property, followed
					// by the child's own failure result.
					loLastResult = loLastResult.Add(new Result(4114000, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "AddOnConditionFormula" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded)
                {
               		// Not-effective is reported only when this link column is dirty and the child
               		// is loaded, so an unchanged link to an expired handler passes validation.
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"AddOnConditionFormula"})));
				}
				else
				{
					// Assigning the property to itself runs the setter, which stores the child
					// again and copies its current key into the column; a differing key makes the
					// column dirty.
					AddOnConditionFormula = AddOnConditionFormula;
				}

            }
            #endregion

            #region check AddOnProcessState
            // Same three-way check for the linked process state, using its own invalid-record
            // code.
            if (AddOnProcessState != null)
            {
                loTempResult = (AddOnProcessState).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					loLastResult = loLastResult.Add(new Result(4114002, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "AddOnProcessState" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("APLICPROCESSSTATEKEY") && !AddOnProcessState.IsEffective && AddOnProcessState.IsLoaded)
                {
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"AddOnProcessState"})));
				}
				else
				{
					// Self-assignment re-runs the AddOnProcessState setter, realigning
					// APLICPROCESSSTATEKEY with the child's key.
					AddOnProcessState = AddOnProcessState;
				}

            }
            #endregion

            #region check AssignmentGroupFormula
            // Same check for the assignment-group handler.
            if (AssignmentGroupFormula != null)
            {
                loTempResult = (AssignmentGroupFormula).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					loLastResult = loLastResult.Add(new Result(4114003, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "AssignmentGroupFormula" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("ASSGNGRPFRMLA") && !AssignmentGroupFormula.IsEffective && AssignmentGroupFormula.IsLoaded)
                {
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"AssignmentGroupFormula"})));
				}
				else
				{
					AssignmentGroupFormula = AssignmentGroupFormula;
				}

            }
            #endregion

            #region check LicenseType
            // Same check for the license type; because APLICDEFNKEY is identifying, the
            // self-assignment below can set IsValid to false when the child's key differs from the
            // stored one.
            if (LicenseType != null)
            {
                loTempResult = (LicenseType).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					loLastResult = loLastResult.Add(new Result(4114001, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "LicenseType" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("APLICDEFNKEY") && !LicenseType.IsEffective && LicenseType.IsLoaded)
                {
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"LicenseType"})));
				}
				else
				{
					LicenseType = LicenseType;
				}

            }
            #endregion

            #region check MaximumInspectionFee
            // Same check for the maximum-inspection fee type.
            if (MaximumInspectionFee != null)
            {
                loTempResult = (MaximumInspectionFee).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					loLastResult = loLastResult.Add(new Result(4114007, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "MaximumInspectionFee" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("MAXINSPFEETYPEKEY") && !MaximumInspectionFee.IsEffective && MaximumInspectionFee.IsLoaded)
                {
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"MaximumInspectionFee"})));
				}
				else
				{
					MaximumInspectionFee = MaximumInspectionFee;
				}

            }
            #endregion

            #region check MaximumInspectionFormula
            // Same check for the maximum-inspection formula.
            if (MaximumInspectionFormula != null)
            {
                loTempResult = (MaximumInspectionFormula).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					loLastResult = loLastResult.Add(new Result(4114008, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "MaximumInspectionFormula" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("MAXINSPFRMLA") && !MaximumInspectionFormula.IsEffective && MaximumInspectionFormula.IsLoaded)
                {
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"MaximumInspectionFormula"})));
				}
				else
				{
					MaximumInspectionFormula = MaximumInspectionFormula;
				}

            }
            #endregion

            #region check ReInspectionFee
            // Same check for the re-inspection fee type.
            if (ReInspectionFee != null)
            {
                loTempResult = (ReInspectionFee).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					loLastResult = loLastResult.Add(new Result(4114009, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "ReInspectionFee" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("REINSPFEE") && !ReInspectionFee.IsEffective && ReInspectionFee.IsLoaded)
                {
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"ReInspectionFee"})));
				}
				else
				{
					ReInspectionFee = ReInspectionFee;
				}

            }
            #endregion

            #region check ReInspectionFeeFormula
            // Same check for the re-inspection fee formula.
            if (ReInspectionFeeFormula != null)
            {
                loTempResult = (ReInspectionFeeFormula).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					loLastResult = loLastResult.Add(new Result(4114010, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "ReInspectionFeeFormula" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("REINSPFEEFRMLA") && !ReInspectionFeeFormula.IsEffective && ReInspectionFeeFormula.IsLoaded)
                {
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"ReInspectionFeeFormula"})));
				}
				else
				{
					ReInspectionFeeFormula = ReInspectionFeeFormula;
				}

            }
            #endregion

            #region check ScheduleConditionFormula
            // Same check for the schedule-condition formula; it is the last of the nine.
            if (ScheduleConditionFormula != null)
            {
                loTempResult = (ScheduleConditionFormula).CheckInDatabase();
				if (!loTempResult.IsSuccess)
				{
					loLastResult = loLastResult.Add(new Result(4114005, ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorInvalidRecord", new string[1] { "ScheduleConditionFormula" })));
					loLastResult = loLastResult.Add(loTempResult);
				}
                else if (IsDirty("INSPSCHEDCONDFRMLA") && !ScheduleConditionFormula.IsEffective && ScheduleConditionFormula.IsLoaded)
                {
               		loLastResult = loLastResult.Add(new Result(2029, Core.ResultSeverity.Error_Correctable, LoadLocalString("Component_ErrorNotEffective", new string[1] {"ScheduleConditionFormula"})));
				}
				else
				{
					ScheduleConditionFormula = ScheduleConditionFormula;
				}

            }
            #endregion
            // Returns the base result combined with every error added above; success only if
            // nothing was added anywhere.
            return loLastResult;
        }
        #endregion

        #region GetDataValue
        /// <summary>
        /// Override base method to return the value of a column, switching to human readable format if needed
        /// </summary>
        public override object GetDataValue(string name) 
        {
            // Looks a column up by its upper-cased name and returns the raw stored value boxed,
            // after a possible auto-load; CanAutoLoad receives the name as passed, not
            // upper-cased. INTERNALONLYFLAG comes back as its Y or N text, not as a boolean, and
            // names not listed go to the base class.
            object lReturn = null;
			string sColumn = name.ToUpper();
			switch (sColumn) 
			{
				case "ADDBY":
					// A person who created the record
					// Varchar (30)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					// Formula that must evaluate to true for this inspection type to be added to an inspection
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					// A date when this record is created
					// DateTime (8)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.ADDDTTM;
					break;
				case "APLICDEFNKEY":
					// Key to APLICDEFN table. Identifies to which license type this guide belongs.
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.APLICDEFNKEY;
					break;
				case "APLICINSPTYPEKEY":
					// A unique numeric key for the table LICINSPTYPE used as a primary key
					// Int  (4)
					lReturn = _inspectionTypeBaseData.APLICINSPTYPEKEY;
					break;
				case "APLICPROCESSSTATEKEY":
					// Key to the LICPROCESSSTATE table. Indicates if this item needs to have meet a specified process state.
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.APLICPROCESSSTATEKEY;
					break;
				case "ASSGNGRPFRMLA":
					// This is the key to the formula that will be evaluated to calculate the default group that is assigned to this inspection type in an inspection schedule or inspection.  It will be evaluated against the license.
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.ASSGNGRPFRMLA;
					break;
				case "COMMENTS":
					// Any special comments pertaining to this inspection type.
					// Long/Memo (0)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					// Any special comments pertaining to this inspection type.
					// Varchar (2000)
					lReturn = _inspectionTypeBaseData.COMMENTS_SEARCH;
					// Returned without auto-loading, so a row not yet loaded gives the current
					// field content.
					break;
				case "DESCRIPT":
					// Description of this type of inspection
					// Varchar (300)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.DESCRIPT;
					break;
				case "DPDESC":
					// Description of this type of inspection
					// Varchar (300)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.DPDESC;
					break;
				case "EFFDATE":
					// Effective Date of the inspection type
					// DateTime (8)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					// Expiry date of the inspection type
					// DateTime (8)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.EXPDATE;
					break;
				case "INSPSCHEDCONDFRMLA":
					// Key to an event handler that when evaluated determines whether the inspection type can be linked to a license
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
					break;
				case "INSPTYPE":
					// The unique identifier for this inspection type
					// Varchar (10)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.INSPTYPE;
					break;
				case "INTERNALONLYFLAG":
					// Indicates whether the inspection type is internal only
					// Varchar (1)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					// Returns the raw text, unlike IsInternalOnly, which turns it into a boolean.
					lReturn = _inspectionTypeBaseData.INTERNALONLYFLAG;
					break;
				case "MAXINSPFEETYPEKEY":
					// Key to LICFEETYPE table where the fee type code is specified for the maximum number of inspections of a given type
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
					break;
				case "MAXINSPFRMLA":
					// This is the key to the formula that will be evaluated to calculate the maximum number of the Event Types that can be scheduled in an inspection, it will determine if the Event Type can be added to an inspection
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.MAXINSPFRMLA;
					break;
				case "MODBY":
					// A person who modified the record
					// Varchar (30)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					// A date when this record is modified
					// DateTime (8)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.MODDTTM;
					break;
				case "ORD":
					// The order in which inspection types should be processed on the form
					// Smallint (2)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.ORD;
					break;
				case "REINSPFEE":
					// Key to the LICFEETYPE table where the fee type code is specified for re-inspections.
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.REINSPFEE;
					break;
				case "REINSPFEEFRMLA":
					// This is the key to the formula that will be evaluated to calculate the inspection fee for a reinspection or event type
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }                   
					lReturn = _inspectionTypeBaseData.REINSPFEEFRMLA;
					break;

				default :
					// Column names outside this table are resolved by the base class.
					lReturn = base.GetDataValue(name);
					break;
			}
			return lReturn;
        }
        #endregion

        #region GetFKRelationships

        /// <summary>
        /// Returns a static collection of foreign key relationships.
        /// </summary>
        /// <param name="oFKRelationships">Returns the relationship collection.</param>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            // Adds eight foreign-key descriptions to the caller's pool, each under its constraint
            // name with "1" appended and only if that entry is absent, so repeated calls add no
            // duplicates. The pool is filled in place and the result is always success.
            Result loReturn = Result.Success;

            #region FK_LICINSPTYPE_ADDCONDFRMLA

            // The pool key carries a trailing "1" while loR.Name does not; both must be changed
            // together when renaming a constraint.
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_ADDCONDFRMLA1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_ADDCONDFRMLA";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "ADDCONDFRMLA";
                // Event-handler links point at HANDLERKEY of the core event-handler table; five of
                // the eight relations target it.
                loR.ToProdFamAndTable = "Core.EVENTHANDLER";
                loR.ToKey = "HANDLERKEY";
                // Six relations use this CommonID, the two re-inspection relations use
                // "InspectionTypes", and the schedule-condition relation uses
                // "ScheduleConditionFormula".
                loR.CommonID = "LicenseInspectionTypes";
                oFKRelationships.Add("FK_LICINSPTYPE_ADDCONDFRMLA1", loR);
            }
            #endregion

            #region FK_LICINSPTYPE_PROCSTATEKEY
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_PROCSTATEKEY1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_PROCSTATEKEY";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "APLICPROCESSSTATEKEY";
                loR.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                loR.ToKey = "APLICPROCESSSTATEKEY";
                loR.CommonID = "LicenseInspectionTypes";
                oFKRelationships.Add("FK_LICINSPTYPE_PROCSTATEKEY1", loR);
            }
            #endregion

            #region FK_LICINSPTYPE_ASSGNGRPFRML
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_ASSGNGRPFRML1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_ASSGNGRPFRML";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "ASSGNGRPFRMLA";
                loR.ToProdFamAndTable = "Core.EVENTHANDLER";
                loR.ToKey = "HANDLERKEY";
                loR.CommonID = "LicenseInspectionTypes";
                oFKRelationships.Add("FK_LICINSPTYPE_ASSGNGRPFRML1", loR);
            }
            #endregion

            #region FK_LICINSPTYPE_APLICDEFNKEY
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_APLICDEFNKEY1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_APLICDEFNKEY";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "APLICDEFNKEY";
                loR.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                loR.ToKey = "APLICDEFNKEY";
                loR.CommonID = "LicenseInspectionTypes";
                oFKRelationships.Add("FK_LICINSPTYPE_APLICDEFNKEY1", loR);
            }
            #endregion

            #region FK_LICINSPTYPE_MAXINSPFEETYPE
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_MAXINSPFEETYPE1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_MAXINSPFEETYPE";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "MAXINSPFEETYPEKEY";
                loR.ToProdFamAndTable = "CDR.BusinessLicense.LICFEETYPE";
                // Fee-type links target APLICFEETYPEKEY, not a column named like the local one.
                loR.ToKey = "APLICFEETYPEKEY";
                loR.CommonID = "LicenseInspectionTypes";
                oFKRelationships.Add("FK_LICINSPTYPE_MAXINSPFEETYPE1", loR);
            }
            #endregion

            #region FK_LICINSPTYPE_MAXINSPFRMLA
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_MAXINSPFRMLA1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_MAXINSPFRMLA";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "MAXINSPFRMLA";
                loR.ToProdFamAndTable = "Core.EVENTHANDLER";
                loR.ToKey = "HANDLERKEY";
                loR.CommonID = "LicenseInspectionTypes";
                oFKRelationships.Add("FK_LICINSPTYPE_MAXINSPFRMLA1", loR);
            }
            #endregion

            #region FK_LICINSPTYPE_REINSPFEETYPE
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_REINSPFEETYPE1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_REINSPFEETYPE";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "REINSPFEE";
                loR.ToProdFamAndTable = "CDR.BusinessLicense.LICFEETYPE";
                loR.ToKey = "APLICFEETYPEKEY";
                loR.CommonID = "InspectionTypes";
                oFKRelationships.Add("FK_LICINSPTYPE_REINSPFEETYPE1", loR);
            }
            #endregion

            #region FK_LICINSPTYPE_REINSPFRMLA
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_REINSPFRMLA1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_REINSPFRMLA";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "REINSPFEEFRMLA";
                loR.ToProdFamAndTable = "Core.EVENTHANDLER";
                loR.ToKey = "HANDLERKEY";
                loR.CommonID = "InspectionTypes";
                oFKRelationships.Add("FK_LICINSPTYPE_REINSPFRMLA1", loR);
            }
            #endregion

            #region FK_LICINSPTYPE_INSCHCNDFRMLA
            if (!oFKRelationships.ContainsKey("FK_LICINSPTYPE_INSCHCNDFRMLA1"))
            {
                CRelation loR = new CRelation();
                loR.Name = "FK_LICINSPTYPE_INSCHCNDFRMLA";
                loR.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                loR.FromKey = "INSPSCHEDCONDFRMLA";
                loR.ToProdFamAndTable = "Core.EVENTHANDLER";
                loR.ToKey = "HANDLERKEY";
                loR.CommonID = "ScheduleConditionFormula";
                oFKRelationships.Add("FK_LICINSPTYPE_INSCHCNDFRMLA1", loR);
            }
            #endregion

            // Nothing above can change this value, so callers only need the filled pool.
            return loReturn;
        }

        #endregion
        #region GetSchemaTable
        /// <summary>
        /// Lock object guarding the one-time build of m_SchemaTable.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// Returns the schema information for the current component.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable) 
        {
			// Double-checked locking: the unlocked null test avoids the lock once the table
			// exists, and the second test inside the lock stops two threads that both saw null
			// from building it twice. Every caller, including subclasses through
			// GetTheSchemaTable, receives the same object, so any change made to it is seen by all
			// of them.
			Result loLastResult = Result.Success;
            if (m_SchemaTable == null) 
            {
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null) 
					{
						#region Create the data store schema
						// The table is built in the out parameter and assigned to the static field
						// only after every column has been added.
						oTable = new SchemaTable();
						oTable.Name = "LICINSPTYPE";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "InspectionType";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.InspectionType";
						oTable.TableType = TableType.Configuration;

						#region ADDBY
						SchemaColumn loADDBY = new SchemaColumn();
						loADDBY.Name = "ADDBY";
						loADDBY.CommonID = "AddedBy";
						loADDBY.DataType = "V";
						loADDBY.ParentObject = oTable;
						loADDBY.Length = 30;
						loADDBY.UseSearchOrder = 0;
						loADDBY.ShowSearchOrder = 0;
                        loADDBY.DefaultValue = "";
                        loADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", loADDBY);
						#endregion
						#region ADDDTTM
						SchemaColumn loADDDTTM = new SchemaColumn();
						loADDDTTM.Name = "ADDDTTM";
						loADDDTTM.CommonID = "AddedDateTime";
						loADDDTTM.DataType = "T";
						loADDDTTM.ParentObject = oTable;
						loADDDTTM.Length = 0;
						loADDDTTM.UseSearchOrder = 0;
						loADDDTTM.ShowSearchOrder = 0;
                        // ADDDTTM's default is the GETDATE() expression rather than a literal
                        // value.
                        loADDDTTM.DefaultValue = "GETDATE()";
                        loADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", loADDDTTM);
						#endregion
						#region ADDCONDFRMLA
						SchemaColumn loADDCONDFRMLA = new SchemaColumn();
						loADDCONDFRMLA.Name = "ADDCONDFRMLA";
						loADDCONDFRMLA.CommonID = "AddOnConditionFormula";
						loADDCONDFRMLA.DataType = "I";
						loADDCONDFRMLA.ParentObject = oTable;
						loADDCONDFRMLA.Length = 0;
						loADDCONDFRMLA.UseSearchOrder = 0;
						loADDCONDFRMLA.ShowSearchOrder = 0;
						// Reference columns get the default "1", the same value the typed
						// properties store when a key is unset or a link is removed.
						loADDCONDFRMLA.DefaultValue = "1";
						loADDCONDFRMLA.HasCheckConstraint = false;
						loADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
                        loADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
                        loADDCONDFRMLA.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("ADDCONDFRMLA", loADDCONDFRMLA);
						#endregion
						#region APLICPROCESSSTATEKEY
						SchemaColumn loAPLICPROCESSSTATEKEY = new SchemaColumn();
						loAPLICPROCESSSTATEKEY.Name = "APLICPROCESSSTATEKEY";
						loAPLICPROCESSSTATEKEY.CommonID = "AddOnProcessState";
						loAPLICPROCESSSTATEKEY.DataType = "I";
						loAPLICPROCESSSTATEKEY.ParentObject = oTable;
						loAPLICPROCESSSTATEKEY.Length = 0;
						loAPLICPROCESSSTATEKEY.UseSearchOrder = 0;
						loAPLICPROCESSSTATEKEY.ShowSearchOrder = 0;
						loAPLICPROCESSSTATEKEY.DefaultValue = "1";
						loAPLICPROCESSSTATEKEY.HasCheckConstraint = false;
						loAPLICPROCESSSTATEKEY.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
                        loAPLICPROCESSSTATEKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
                        loAPLICPROCESSSTATEKEY.FKeyColName = "APLICPROCESSSTATEKEY";
                        oTable.Columns.Add("APLICPROCESSSTATEKEY", loAPLICPROCESSSTATEKEY);
						#endregion
						#region ASSGNGRPFRMLA
						SchemaColumn loASSGNGRPFRMLA = new SchemaColumn();
						loASSGNGRPFRMLA.Name = "ASSGNGRPFRMLA";
						loASSGNGRPFRMLA.CommonID = "AssignmentGroupFormula";
						loASSGNGRPFRMLA.DataType = "I";
						loASSGNGRPFRMLA.ParentObject = oTable;
						loASSGNGRPFRMLA.Length = 0;
						loASSGNGRPFRMLA.UseSearchOrder = 0;
						loASSGNGRPFRMLA.ShowSearchOrder = 0;
						loASSGNGRPFRMLA.DefaultValue = "1";
						loASSGNGRPFRMLA.HasCheckConstraint = false;
						loASSGNGRPFRMLA.FKey = "Core.EVENTHANDLER";
                        loASSGNGRPFRMLA.FKeyAsCommonID = "Core.EventHandler";
                        loASSGNGRPFRMLA.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("ASSGNGRPFRMLA", loASSGNGRPFRMLA);
						#endregion
						#region INSPTYPE
						SchemaColumn loINSPTYPE = new SchemaColumn();
						loINSPTYPE.Name = "INSPTYPE";
						loINSPTYPE.CommonID = "Code";
						loINSPTYPE.DataType = "V";
						loINSPTYPE.ParentObject = oTable;
						loINSPTYPE.Length = 10;
						// INSPTYPE is the only column with a nonzero use-search order and comes
						// first in the show order, followed by EffectiveDate 2, ExpireDate 3 and
						// Comments 4.
						loINSPTYPE.UseSearchOrder = 1;
						loINSPTYPE.ShowSearchOrder = 1;
						loINSPTYPE.DefaultValue = "";
						loINSPTYPE.HasCheckConstraint = false;
						// The three UNIQUE columns are added to UniqueConstraintColl by their
						// property names and are the same three registered as identifying columns
						// in the constructors.
						loINSPTYPE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("INSPTYPE", loINSPTYPE);
						#endregion
						#region COMMENTS
						SchemaColumn loCOMMENTS = new SchemaColumn();
						loCOMMENTS.Name = "COMMENTS";
						loCOMMENTS.CommonID = "Comments";
						loCOMMENTS.DataType = "L";
						loCOMMENTS.ParentObject = oTable;
						loCOMMENTS.Length = 0;
						loCOMMENTS.UseSearchOrder = 0;
						loCOMMENTS.ShowSearchOrder = 4;
						loCOMMENTS.DefaultValue = "";
						loCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", loCOMMENTS);
						#endregion
						#region COMMENTS_SEARCH
						SchemaColumn loCOMMENTS_SEARCH = new SchemaColumn();
						loCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						// COMMENTS_SEARCH gets an empty CommonID; no typed property exposes it.
						loCOMMENTS_SEARCH.CommonID = "";
						loCOMMENTS_SEARCH.DataType = "V";
						loCOMMENTS_SEARCH.ParentObject = oTable;
						loCOMMENTS_SEARCH.Length = 2000;
						loCOMMENTS_SEARCH.UseSearchOrder = 0;
						loCOMMENTS_SEARCH.ShowSearchOrder = 0;
						loCOMMENTS_SEARCH.DefaultValue = "";
						loCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", loCOMMENTS_SEARCH);
						#endregion
						#region DESCRIPT
						SchemaColumn loDESCRIPT = new SchemaColumn();
						loDESCRIPT.Name = "DESCRIPT";
						loDESCRIPT.CommonID = "Description";
						loDESCRIPT.DataType = "V";
						loDESCRIPT.ParentObject = oTable;
						loDESCRIPT.Length = 300;
						loDESCRIPT.UseSearchOrder = 0;
						loDESCRIPT.ShowSearchOrder = 0;
						loDESCRIPT.DefaultValue = "";
						loDESCRIPT.HasCheckConstraint = false;
						loDESCRIPT.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT", loDESCRIPT);
						#endregion
						#region DPDESC
						SchemaColumn loDPDESC = new SchemaColumn();
						loDPDESC.Name = "DPDESC";
						loDPDESC.CommonID = "DynamicPORTALDescription";
						loDPDESC.DataType = "V";
						loDPDESC.ParentObject = oTable;
						loDPDESC.Length = 300;
						loDPDESC.UseSearchOrder = 0;
						loDPDESC.ShowSearchOrder = 0;
						loDPDESC.DefaultValue = "";
						loDPDESC.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", loDPDESC);
						#endregion
						#region EFFDATE
						SchemaColumn loEFFDATE = new SchemaColumn();
						loEFFDATE.Name = "EFFDATE";
						loEFFDATE.CommonID = "EffectiveDate";
						loEFFDATE.DataType = "T";
						loEFFDATE.ParentObject = oTable;
						loEFFDATE.Length = 0;
						loEFFDATE.UseSearchOrder = 0;
						loEFFDATE.ShowSearchOrder = 2;
						loEFFDATE.DefaultValue = "";
						loEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", loEFFDATE);
						#endregion
						#region EXPDATE
						SchemaColumn loEXPDATE = new SchemaColumn();
						loEXPDATE.Name = "EXPDATE";
						loEXPDATE.CommonID = "ExpireDate";
						loEXPDATE.DataType = "T";
						loEXPDATE.ParentObject = oTable;
						loEXPDATE.Length = 0;
						loEXPDATE.UseSearchOrder = 0;
						loEXPDATE.ShowSearchOrder = 3;
						loEXPDATE.DefaultValue = "";
						loEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", loEXPDATE);
						#endregion
						#region APLICINSPTYPEKEY
						SchemaColumn loAPLICINSPTYPEKEY = new SchemaColumn();
						loAPLICINSPTYPEKEY.Name = "APLICINSPTYPEKEY";
						loAPLICINSPTYPEKEY.CommonID = "InspectionTypeKey";
						loAPLICINSPTYPEKEY.DataType = "I";
						loAPLICINSPTYPEKEY.ParentObject = oTable;
						loAPLICINSPTYPEKEY.Length = 0;
						loAPLICINSPTYPEKEY.UseSearchOrder = 0;
						loAPLICINSPTYPEKEY.ShowSearchOrder = 0;
						loAPLICINSPTYPEKEY.DefaultValue = "";
						loAPLICINSPTYPEKEY.HasCheckConstraint = false;
						// The only PRIMARY column, also added to PrimaryKeyColl.
						loAPLICINSPTYPEKEY.Key = "PRIMARY";
						loAPLICINSPTYPEKEY.RefTable = "ZEQ_LICINSPTYPE";
						oTable.PrimaryKeyColl.Add("APLICINSPTYPEKEY");
						oTable.Columns.Add("APLICINSPTYPEKEY", loAPLICINSPTYPEKEY);
						#endregion
						#region INTERNALONLYFLAG
						SchemaColumn loINTERNALONLYFLAG = new SchemaColumn();
						loINTERNALONLYFLAG.Name = "INTERNALONLYFLAG";
						loINTERNALONLYFLAG.CommonID = "IsInternalOnly";
						loINTERNALONLYFLAG.DataType = "V";
						loINTERNALONLYFLAG.ParentObject = oTable;
						loINTERNALONLYFLAG.Length = 1;
						loINTERNALONLYFLAG.UseSearchOrder = 0;
						loINTERNALONLYFLAG.ShowSearchOrder = 0;
						loINTERNALONLYFLAG.DefaultValue = "";
						// INTERNALONLYFLAG is the only column marked with a check constraint; the
						// IsInternalOnly setter writes only Y or N, while SetDataValue stores any
						// string it receives.
						loINTERNALONLYFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("INTERNALONLYFLAG", loINTERNALONLYFLAG);
						#endregion
						#region MODBY
						SchemaColumn loMODBY = new SchemaColumn();
						loMODBY.Name = "MODBY";
						loMODBY.CommonID = "LastModifiedBy";
						loMODBY.DataType = "V";
						loMODBY.ParentObject = oTable;
						loMODBY.Length = 30;
						loMODBY.UseSearchOrder = 0;
						loMODBY.ShowSearchOrder = 0;
                        loMODBY.DefaultValue = "";
                        loMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", loMODBY);
						#endregion
						#region MODDTTM
						SchemaColumn loMODDTTM = new SchemaColumn();
						loMODDTTM.Name = "MODDTTM";
						loMODDTTM.CommonID = "LastModifiedDateTime";
						loMODDTTM.DataType = "T";
						loMODDTTM.ParentObject = oTable;
						loMODDTTM.Length = 0;
						loMODDTTM.UseSearchOrder = 0;
						loMODDTTM.ShowSearchOrder = 0;
                        loMODDTTM.DefaultValue = "";
                        loMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", loMODDTTM);
						#endregion
						#region APLICDEFNKEY
						SchemaColumn loAPLICDEFNKEY = new SchemaColumn();
						loAPLICDEFNKEY.Name = "APLICDEFNKEY";
						loAPLICDEFNKEY.CommonID = "LicenseType";
						loAPLICDEFNKEY.DataType = "I";
						loAPLICDEFNKEY.ParentObject = oTable;
						loAPLICDEFNKEY.Length = 0;
						loAPLICDEFNKEY.UseSearchOrder = 0;
						loAPLICDEFNKEY.ShowSearchOrder = 0;
						loAPLICDEFNKEY.DefaultValue = "1";
						loAPLICDEFNKEY.HasCheckConstraint = false;
						loAPLICDEFNKEY.FKey = "CDR.BusinessLicense.LICTYPE";
                        loAPLICDEFNKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
                        loAPLICDEFNKEY.FKeyColName = "APLICDEFNKEY";
                        // APLICDEFNKEY is both a foreign key and a UNIQUE column, which is why the
                        // LicenseType setter handles it as an identifier.
                        loAPLICDEFNKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("LicenseType");
						oTable.Columns.Add("APLICDEFNKEY", loAPLICDEFNKEY);
						#endregion
						#region MAXINSPFEETYPEKEY
						SchemaColumn loMAXINSPFEETYPEKEY = new SchemaColumn();
						loMAXINSPFEETYPEKEY.Name = "MAXINSPFEETYPEKEY";
						loMAXINSPFEETYPEKEY.CommonID = "MaximumInspectionFee";
						loMAXINSPFEETYPEKEY.DataType = "I";
						loMAXINSPFEETYPEKEY.ParentObject = oTable;
						loMAXINSPFEETYPEKEY.Length = 0;
						loMAXINSPFEETYPEKEY.UseSearchOrder = 0;
						loMAXINSPFEETYPEKEY.ShowSearchOrder = 0;
						loMAXINSPFEETYPEKEY.DefaultValue = "1";
						loMAXINSPFEETYPEKEY.HasCheckConstraint = false;
						loMAXINSPFEETYPEKEY.FKey = "CDR.BusinessLicense.LICFEETYPE";
                        loMAXINSPFEETYPEKEY.FKeyAsCommonID = "CDR.BusinessLicense.FeeType";
                        loMAXINSPFEETYPEKEY.FKeyColName = "APLICFEETYPEKEY";
                        oTable.Columns.Add("MAXINSPFEETYPEKEY", loMAXINSPFEETYPEKEY);
						#endregion
						#region MAXINSPFRMLA
						SchemaColumn loMAXINSPFRMLA = new SchemaColumn();
						loMAXINSPFRMLA.Name = "MAXINSPFRMLA";
						loMAXINSPFRMLA.CommonID = "MaximumInspectionFormula";
						loMAXINSPFRMLA.DataType = "I";
						loMAXINSPFRMLA.ParentObject = oTable;
						loMAXINSPFRMLA.Length = 0;
						loMAXINSPFRMLA.UseSearchOrder = 0;
						loMAXINSPFRMLA.ShowSearchOrder = 0;
						loMAXINSPFRMLA.DefaultValue = "1";
						loMAXINSPFRMLA.HasCheckConstraint = false;
						loMAXINSPFRMLA.FKey = "Core.EVENTHANDLER";
                        loMAXINSPFRMLA.FKeyAsCommonID = "Core.EventHandler";
                        loMAXINSPFRMLA.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("MAXINSPFRMLA", loMAXINSPFRMLA);
						#endregion
						#region REINSPFEE
						SchemaColumn loREINSPFEE = new SchemaColumn();
						loREINSPFEE.Name = "REINSPFEE";
						loREINSPFEE.CommonID = "ReInspectionFee";
						loREINSPFEE.DataType = "I";
						loREINSPFEE.ParentObject = oTable;
						loREINSPFEE.Length = 0;
						loREINSPFEE.UseSearchOrder = 0;
						loREINSPFEE.ShowSearchOrder = 0;
						loREINSPFEE.DefaultValue = "1";
						loREINSPFEE.HasCheckConstraint = false;
						loREINSPFEE.FKey = "CDR.BusinessLicense.LICFEETYPE";
                        loREINSPFEE.FKeyAsCommonID = "CDR.BusinessLicense.FeeType";
                        loREINSPFEE.FKeyColName = "APLICFEETYPEKEY";
                        oTable.Columns.Add("REINSPFEE", loREINSPFEE);
						#endregion
						#region REINSPFEEFRMLA
						SchemaColumn loREINSPFEEFRMLA = new SchemaColumn();
						loREINSPFEEFRMLA.Name = "REINSPFEEFRMLA";
						loREINSPFEEFRMLA.CommonID = "ReInspectionFeeFormula";
						loREINSPFEEFRMLA.DataType = "I";
						loREINSPFEEFRMLA.ParentObject = oTable;
						loREINSPFEEFRMLA.Length = 0;
						loREINSPFEEFRMLA.UseSearchOrder = 0;
						loREINSPFEEFRMLA.ShowSearchOrder = 0;
						loREINSPFEEFRMLA.DefaultValue = "1";
						loREINSPFEEFRMLA.HasCheckConstraint = false;
						loREINSPFEEFRMLA.FKey = "Core.EVENTHANDLER";
                        loREINSPFEEFRMLA.FKeyAsCommonID = "Core.EventHandler";
                        loREINSPFEEFRMLA.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("REINSPFEEFRMLA", loREINSPFEEFRMLA);
						#endregion
						#region INSPSCHEDCONDFRMLA
						SchemaColumn loINSPSCHEDCONDFRMLA = new SchemaColumn();
						loINSPSCHEDCONDFRMLA.Name = "INSPSCHEDCONDFRMLA";
						loINSPSCHEDCONDFRMLA.CommonID = "ScheduleConditionFormula";
						loINSPSCHEDCONDFRMLA.DataType = "I";
						loINSPSCHEDCONDFRMLA.ParentObject = oTable;
						loINSPSCHEDCONDFRMLA.Length = 0;
						loINSPSCHEDCONDFRMLA.UseSearchOrder = 0;
						loINSPSCHEDCONDFRMLA.ShowSearchOrder = 0;
						loINSPSCHEDCONDFRMLA.DefaultValue = "1";
						loINSPSCHEDCONDFRMLA.HasCheckConstraint = false;
						loINSPSCHEDCONDFRMLA.FKey = "Core.EVENTHANDLER";
                        loINSPSCHEDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
                        loINSPSCHEDCONDFRMLA.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("INSPSCHEDCONDFRMLA", loINSPSCHEDCONDFRMLA);
						#endregion
						#region ORD
						SchemaColumn loORD = new SchemaColumn();
						loORD.Name = "ORD";
						loORD.CommonID = "SchedulingOrder";
						loORD.DataType = "S";
						loORD.ParentObject = oTable;
						loORD.Length = 0;
						loORD.UseSearchOrder = 0;
						loORD.ShowSearchOrder = 0;
                        loORD.DefaultValue = "";
                        loORD.HasCheckConstraint = false;
                        oTable.Columns.Add("ORD", loORD);
						#endregion

						// Assigned only after all columns have been added.
						m_SchemaTable = oTable;
						#endregion 
					}
				}
			}
            // Both the building path and the cached path return the shared table through this
            // assignment.
            oTable = m_SchemaTable;
            return loLastResult;
        }

        #endregion
        #region GetTableNameOfChildCollection
        /// <summary>
        /// Returns the actual table name referenced by a child component 
        /// Collection ( as specified by the Common ID).
        /// </summary>
        /// <remarks>
        /// For collections which could possibly map to multiple databases, the first supported one is returned.
        /// Since all table names should be unique, the return should not need any extra information.
        /// </remarks>
        /// <param name = "sFKCommonID">The common ID of the foreign key linking the child</param>
        /// <returns>the name of the table in the database</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
			// Maps the three child-collection common IDs, the ones used by FeeTypes,
			// InspectionDetailTypes and FilterGroupLinks, to qualified table names. CompareTo is
			// case-sensitive, an unknown ID returns null, and a null ID throws.
			if ( sFKCommonID.CompareTo("FeeTypes") == 0)
			{
				return "CDR.BusinessLicense.FeeInspectionTypeLink";
			}
			
			if ( sFKCommonID.CompareTo("InspectionDetailTypes") == 0)
			{
				return "CDR.BusinessLicense.InspectionDetailType";
			}
			
			if ( sFKCommonID.CompareTo("FilterGroupLinks") == 0)
			{
				return "CDR.BusinessLicense.InspectionTypeGroupLink";
			}
			



            return null;
        }

        #endregion
        #region GetTheSchemaTable
        /// <summary>
        /// <para>Returns the header level schema information for the current table class.</para>
        /// <para> This should be overriden by each subclass to add table and column extended properties and client logic.</para>
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) 
        {

            // Starts from the shared static schema and lets the base append parent-class columns
            // only if that succeeded; oTable is set to null first so it is assigned on every path.
            Result loLastResult = Result.Success;
            oTable = null;

            loLastResult = GetSchemaTable(out oTable);
            if(loLastResult.IsSuccess == true)
            {
                loLastResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return loLastResult;

        }
        #endregion

        #region SetDataValue
        /// <summary>
        /// Assigns a value to the value of a column , switching to human readable format if needed
        /// <returns>Result</returns>
        /// </summary>
        public override Result SetDataValue(string name, object value) 
        {
			// Name-based writer for any column, including those without typed properties. Each
			// case checks the runtime type with is and, on a mismatch, returns a fatal 28011
			// result without touching the row; for example ORD given the int 5 fails, since only a
			// boxed short fits. On a match the raw value is stored even when empty, and the null
			// flag follows Component.IsEmptyValue.
			Result loReturn = Result.Success;
			string sColumn = name.ToUpper();
			switch (sColumn) 
			{
                case "ADDBY":
					// A person who created the record
					// Varchar (30)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					// Null fails this type test, so a null value for a string column returns the
					// invalid-value result instead of clearing it.
					if (value is System.String) 
					{
						if((System.String)value != _inspectionTypeBaseData.ADDBY) 
						{
							_inspectionTypeBaseData.SetDirty("ADDBY");
							_inspectionTypeBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _inspectionTypeBaseData.ADDBY);
						}
						
						// The null flag is refreshed even when the value did not change.
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("ADDBY");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("ADDBY");
						}
						
					}
					else 
					{
						// The message names the column, the expected type and the value as
						// Convert.ToString renders it.
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                // Unlike the AddOnConditionFormula setter, this stores only the integer: the
                // linked child is not touched and 0 is not replaced with 1.
                case "ADDCONDFRMLA":
					// Formula that must evaluate to true for this inspection type to be added to an inspection
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.ADDCONDFRMLA) 
						{
							_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_inspectionTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                case "ADDDTTM":
					// A date when this record is created
					// DateTime (8)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is DateTime) 
					{
						if((DateTime)value != _inspectionTypeBaseData.ADDDTTM) 
						{
							_inspectionTypeBaseData.SetDirty("ADDDTTM");
							_inspectionTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionTypeBaseData.ADDDTTM);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("ADDDTTM");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("ADDDTTM");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
                // Identifying column: a change sets IsValid to false, and an empty value
                // recursively clears the primary key through the APLICINSPTYPEKEY case.
                case "APLICDEFNKEY":
					// Key to APLICDEFN table. Identifies to which license type this guide belongs.
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.APLICDEFNKEY) 
						{
							_inspectionTypeBaseData.SetDirty("APLICDEFNKEY");
							// flag this row as invalid if it is a unique property
	                        IsValid = false;
							_inspectionTypeBaseData.APLICDEFNKEY = (int)value;
							InternalOnPropertyChanged("APLICDEFNKEY", _inspectionTypeBaseData.APLICDEFNKEY);
							// The user is trying to change the component ID, 
							// So we have to update the APLICINSPTYPEKEY since the ID and key should point to the same record in the DB.
							if (Component.IsEmptyValue(value))
							{
								// Recursive call that, for a key not already at the marker, marks
								// it dirty, sets IsValid and IsLoaded false, notifies the parent
								// and raises its own event.
								SetDataValue("APLICINSPTYPEKEY", NullDefault.IntDefault);
							}
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("APLICDEFNKEY");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("APLICDEFNKEY");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                // No auto-load for the key itself, matching the InspectionTypeKey property.
                case "APLICINSPTYPEKEY":
					// A unique numeric key for the table LICINSPTYPE used as a primary key
					// Int  (4)
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.APLICINSPTYPEKEY) 
						{
							_inspectionTypeBaseData.SetDirty("APLICINSPTYPEKEY");
							// flag this row as invalid if it is a unique property
	                        IsValid = false;
							// flag that parent component should not be loaded if the key is modified
							IsLoaded = false;
							_inspectionTypeBaseData.APLICINSPTYPEKEY = (int)value;
							// NotifyParent runs after the new key is stored and before the change
							// event, the same order as in the property setter.
							NotifyParent();
							InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeBaseData.APLICINSPTYPEKEY);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("APLICINSPTYPEKEY");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("APLICINSPTYPEKEY");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                // Stores the process-state key only; the AddOnProcessState child is not updated
                // here.
                case "APLICPROCESSSTATEKEY":
					// Key to the LICPROCESSSTATE table. Indicates if this item needs to have meet a specified process state.
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.APLICPROCESSSTATEKEY) 
						{
							_inspectionTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
							_inspectionTypeBaseData.APLICPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _inspectionTypeBaseData.APLICPROCESSSTATEKEY);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                case "ASSGNGRPFRMLA":
					// This is the key to the formula that will be evaluated to calculate the default group that is assigned to this inspection type in an inspection schedule or inspection.  It will be evaluated against the license.
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.ASSGNGRPFRMLA) 
						{
							_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							_inspectionTypeBaseData.ASSGNGRPFRMLA = (int)value;
							InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                case "COMMENTS":
					// Any special comments pertaining to this inspection type.
					// Long/Memo (0)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is System.String) 
					{
						if((System.String)value != _inspectionTypeBaseData.COMMENTS) 
						{
							_inspectionTypeBaseData.SetDirty("COMMENTS");
							_inspectionTypeBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("COMMENTS");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("COMMENTS");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                // The search column is written without auto-loading, as in GetDataValue.
                case "COMMENTS_SEARCH":
					// Any special comments pertaining to this inspection type.
					// Varchar (2000)
					if (value is String) 
					{
						if((string)value != _inspectionTypeBaseData.COMMENTS_SEARCH) 
						{
							_inspectionTypeBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionTypeBaseData.COMMENTS_SEARCH = (String)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("COMMENTS_SEARCH");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                // Identifying column with the same invalidation and key-clearing steps as
                // APLICDEFNKEY; an empty string is stored as given rather than replaced with the
                // null marker as the Description setter does.
                case "DESCRIPT":
					// Description of this type of inspection
					// Varchar (300)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is System.String) 
					{
						if((System.String)value != _inspectionTypeBaseData.DESCRIPT) 
						{
							_inspectionTypeBaseData.SetDirty("DESCRIPT");
							// flag this row as invalid if it is a unique property
	                        IsValid = false;
							_inspectionTypeBaseData.DESCRIPT = (System.String)value;
							InternalOnPropertyChanged("DESCRIPT", _inspectionTypeBaseData.DESCRIPT);
							// The user is trying to change the component ID, 
							// So we have to update the APLICINSPTYPEKEY since the ID and key should point to the same record in the DB.
							if (Component.IsEmptyValue(value))
							{
								// Clears the primary key through the recursive APLICINSPTYPEKEY
								// case.
								SetDataValue("APLICINSPTYPEKEY", NullDefault.IntDefault);
							}
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("DESCRIPT");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("DESCRIPT");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                case "DPDESC":
					// Description of this type of inspection
					// Varchar (300)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is System.String) 
					{
						if((System.String)value != _inspectionTypeBaseData.DPDESC) 
						{
							_inspectionTypeBaseData.SetDirty("DPDESC");
							_inspectionTypeBaseData.DPDESC = (System.String)value;
							InternalOnPropertyChanged("DPDESC", _inspectionTypeBaseData.DPDESC);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("DPDESC");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("DPDESC");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                case "EFFDATE":
					// Effective Date of the inspection type
					// DateTime (8)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is DateTime) 
					{
						if((DateTime)value != _inspectionTypeBaseData.EFFDATE) 
						{
							_inspectionTypeBaseData.SetDirty("EFFDATE");
							_inspectionTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _inspectionTypeBaseData.EFFDATE);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("EFFDATE");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("EFFDATE");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
                case "EXPDATE":
					// Expiry date of the inspection type
					// DateTime (8)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is DateTime) 
					{
						if((DateTime)value != _inspectionTypeBaseData.EXPDATE) 
						{
							_inspectionTypeBaseData.SetDirty("EXPDATE");
							_inspectionTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionTypeBaseData.EXPDATE);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("EXPDATE");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("EXPDATE");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
                case "INSPSCHEDCONDFRMLA":
					// Key to an event handler that when evaluated determines whether the inspection type can be linked to a license
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA) 
						{
							_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
							_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                // The code column follows the same identifying-column steps; an emptied code also
                // resets the key.
                case "INSPTYPE":
					// The unique identifier for this inspection type
					// Varchar (10)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is System.String) 
					{
						if((System.String)value != _inspectionTypeBaseData.INSPTYPE) 
						{
							_inspectionTypeBaseData.SetDirty("INSPTYPE");
							// flag this row as invalid if it is a unique property
	                        IsValid = false;
							_inspectionTypeBaseData.INSPTYPE = (System.String)value;
							InternalOnPropertyChanged("INSPTYPE", _inspectionTypeBaseData.INSPTYPE);
							// The user is trying to change the component ID, 
							// So we have to update the APLICINSPTYPEKEY since the ID and key should point to the same record in the DB.
							if (Component.IsEmptyValue(value))
							{
								// Recursive key reset, as in the DESCRIPT and APLICDEFNKEY cases.
								SetDataValue("APLICINSPTYPEKEY", NullDefault.IntDefault);
							}
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("INSPTYPE");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("INSPTYPE");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                // Accepts any string, not only Y or N; IsInternalOnly later reads true only for
                // "Y".
                case "INTERNALONLYFLAG":
					// Indicates whether the inspection type is internal only
					// Varchar (1)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is System.String) 
					{
						if((System.String)value != _inspectionTypeBaseData.INTERNALONLYFLAG) 
						{
							_inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");
							_inspectionTypeBaseData.INTERNALONLYFLAG = (System.String)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _inspectionTypeBaseData.INTERNALONLYFLAG);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                case "MAXINSPFEETYPEKEY":
					// Key to LICFEETYPE table where the fee type code is specified for the maximum number of inspections of a given type
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.MAXINSPFEETYPEKEY) 
						{
							_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
							_inspectionTypeBaseData.MAXINSPFEETYPEKEY = (int)value;
							InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                case "MAXINSPFRMLA":
					// This is the key to the formula that will be evaluated to calculate the maximum number of the Event Types that can be scheduled in an inspection, it will determine if the Event Type can be added to an inspection
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.MAXINSPFRMLA) 
						{
							_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
							_inspectionTypeBaseData.MAXINSPFRMLA = (int)value;
							InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                case "MODBY":
					// A person who modified the record
					// Varchar (30)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is System.String) 
					{
						if((System.String)value != _inspectionTypeBaseData.MODBY) 
						{
							_inspectionTypeBaseData.SetDirty("MODBY");
							_inspectionTypeBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _inspectionTypeBaseData.MODBY);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("MODBY");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("MODBY");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                case "MODDTTM":
					// A date when this record is modified
					// DateTime (8)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is DateTime) 
					{
						if((DateTime)value != _inspectionTypeBaseData.MODDTTM) 
						{
							_inspectionTypeBaseData.SetDirty("MODDTTM");
							_inspectionTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionTypeBaseData.MODDTTM);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("MODDTTM");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("MODDTTM");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
                case "ORD":
					// The order in which inspection types should be processed on the form
					// Smallint (2)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					// Requires a boxed short; callers passing an int literal must cast it first.
					if (value is short) 
					{
						if((short)value != _inspectionTypeBaseData.ORD) 
						{
							_inspectionTypeBaseData.SetDirty("ORD");
							_inspectionTypeBaseData.ORD = (short)value;
							InternalOnPropertyChanged("ORD", _inspectionTypeBaseData.ORD);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("ORD");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("ORD");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int16", Convert.ToString(value)}));
					}
					break;
                case "REINSPFEE":
					// Key to the LICFEETYPE table where the fee type code is specified for re-inspections.
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.REINSPFEE) 
						{
							_inspectionTypeBaseData.SetDirty("REINSPFEE");
							_inspectionTypeBaseData.REINSPFEE = (int)value;
							InternalOnPropertyChanged("REINSPFEE", _inspectionTypeBaseData.REINSPFEE);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("REINSPFEE");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("REINSPFEE");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                case "REINSPFEEFRMLA":
					// This is the key to the formula that will be evaluated to calculate the inspection fee for a reinspection or event type
					// Int  (4)
					if (CanAutoLoad(name)) { LoadByKey(); }					
					if (value is int) 
					{
						if((int)value != _inspectionTypeBaseData.REINSPFEEFRMLA) 
						{
							_inspectionTypeBaseData.SetDirty("REINSPFEEFRMLA");
							_inspectionTypeBaseData.REINSPFEEFRMLA = (int)value;
							InternalOnPropertyChanged("REINSPFEEFRMLA", _inspectionTypeBaseData.REINSPFEEFRMLA);
						}
						
						if(Component.IsEmptyValue(value)) 
						{
							_inspectionTypeBaseData.SetNull("REINSPFEEFRMLA");
						}
						else 
						{
							_inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");
						}
						
					}
					else 
					{
						loReturn = new Result(28011, ResultSeverity.Error_Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                
				default :
					// Column names outside this table are passed to the base class, and its result
					// is returned unchanged.
					loReturn = base.SetDataValue(name, value);
					break;
			}
			return loReturn;
		}
		#endregion
		#region SetDefaultValues
		/// <summary>
		/// Initialize class variables to their default values
		/// </summary>
		public override void SetDefaultValues() 
		{
            // Puts every column field at its type's null marker, then lets the base class reset
            // its own state. Fields are assigned directly, so no dirty flags or change events
            // result.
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
            // The flag starts at the string null marker, so IsInternalOnly reads false until "Y"
            // is stored.
            _inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
            _inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
            _inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
            _inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
            _inspectionTypeBaseData.REINSPFEE = NullDefault.IntDefault;
            _inspectionTypeBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;
			// The base reset runs after this class's fields are set.
			base.SetDefaultValues();

		}
		#endregion

        #endregion // Method overrides

    }	// End of InspectionTypeBase class
    #endregion
}
