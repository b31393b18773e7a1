/*
 * Adds the child-component and lookup-code properties of the license application, plus two
 * validation passes run before commit or query. Each property reads and writes a key or code field
 * on the shared _licenseApplicationBaseData record and fetches the matching child through
 * GetChild, SetChild or RemoveChild. The single-value properties first call LoadByKey when
 * CanAutoLoad allows, so the field holds its stored value before it is compared or replaced.
 * CheckAllRequired and CheckChildrenInDatabase start from the base class result and append a
 * Critical Result for each failed rule, so callers get every problem at once instead of only the
 * first.
 */
namespace Welririx.CDR.BusinessLicense
{
    using System.Data.Common;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.CodeDom.Compiler;

    using AssetManagement;
    using AssetManagement.Building;
    using Attachments;
    using CDR;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Configuration;
    using Welririx.Core.Data;
    using Welririx.Core.Exceptions;
    using Welririx.Core.Data.Query;
    using Welririx.Core.Data.SprocBuilder;
    using Welririx.Resources;

    /// <summary>
    /// This is the Base implementation for the LicenseApplication Component
    /// class.
    /// </summary>
    public abstract partial class LicenseApplicationBase : Welririx.Core.Business.Component, ILicenseApplicationBase
    {
        #region Component Properties
        
        /// <summary>
        /// The BusinessLicense.IParentChildRelationshipCollection component
        /// indicated by the underlying data store.
        /// </summary>
        public virtual IParentChildRelationshipCollection ParentRelationships 
        { 
            // Lazily gets the parent relationship collection from the component's child store;
            // there is no setter, so the collection object is only changed through its own
            // members.
            get
            {
                IComponent component;
                // The out overload takes no preset component and no extra flag, unlike the ref
                // overload used by Priority and ProcessState below.
                Result res = GetChild(
                    "Welririx.CDR.BusinessLicense.ParentChildRelationshipCollection",
                    "ParentRelationships", out component);
                
                // Only when the first entry of the result carries code 30 is the collection's
                // ChildApplication back-reference written from this record's APLICKEY, which ties
                // its rows to this application.
                if(res[0].Code == 30)
                {
                    ((IParentChildRelationshipCollectionBase)((IParentChildRelationshipCollection)component)).ChildApplication = _licenseApplicationBaseData.APLICKEY;                    
                }
                
                // The cast follows the type name given to GetChild; a component of another type
                // would throw InvalidCastException here.
                return (IParentChildRelationshipCollection)component;
            }
        }
        
        /// <summary>
        /// The BusinessLicense.PeriodicInspectionScheduleCollection component
        /// indicated by the underlying data store.
        /// </summary>
        public virtual IPeriodicInspectionScheduleCollection PeriodicInspections 
        { 
            // Same lookup pattern as ParentRelationships, but the back-reference written on code
            // 30 is the collection's LicenseApplication property.
            get
            {
                IComponent component;
                Result res = GetChild(
                    "Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleCollection",
                    "PeriodicInspections", out component);
                
                // The key copied is APLICKEY, so a new application that has no key yet passes that
                // field's current value, whatever it is, to the collection.
                if(res[0].Code == 30)
                {
                    ((IPeriodicInspectionScheduleCollectionBase)((IPeriodicInspectionScheduleCollection)component)).LicenseApplication = _licenseApplicationBaseData.APLICKEY;                    
                }
                
                return (IPeriodicInspectionScheduleCollection)component;
            }
        }
        
        /// <summary>
        /// The BusinessLicense.Priority component indicated by the underlying
        /// data store.
        /// </summary>
        public virtual IPriority Priority 
        { 
            // Returns the priority lookup component named by the PRI code field, and keeps PRI and
            // the child in step in whichever direction the lookup result calls for.
            get
            {
                // Determine if I need to load the record so whoever
                // does this gets the right exceptions
                if (CanAutoLoad("PRI"))
                {
                    LoadByKey();
                }
                
                Result res = null;
                IComponent component = null;
                // A PRI still at the string null default is replaced by a single space and marked
                // not-null, so the lookup always runs with a concrete code and a later save writes
                // a space instead of a null.
                if (_licenseApplicationBaseData.PRI == NullDefault.StringDefault)
                {
                    _licenseApplicationBaseData.PRI = " ";
                    _licenseApplicationBaseData.SetNotNull("PRI");
                }
                
                // The ref overload starts from a null component and passes true; whatever GetChild
                // returns through component decides which branch below runs.
                res = GetChild(
                    "Welririx.CDR.BusinessLicense.Priority",
                    "Priority", ref component, true);
                
                // On result code 30 the child takes its code from PRI; otherwise, if a component
                // came back, PRI takes the child's code instead. For example, PRI " " with a
                // returned child whose Code is "H" leaves PRI as "H" and raises a change for PRI.
                if(res[0].Code == 30)
                {
                    ((IComponentCode)((IPriority)component)).Code = _licenseApplicationBaseData.PRI;
                }
                else if (component != null)
                {
                    _licenseApplicationBaseData.PRI = ((IComponentCode)((IPriority)component)).Code;
                    // This notification is raised whenever a component is returned, even when the
                    // copied code equals the one already stored.
                    InternalOnPropertyChanged("PRI", _licenseApplicationBaseData.PRI);
                }
                
                return (IPriority)component;
            }
            // Assigning a priority marks PRI dirty only when the code really changes, then either
            // attaches or removes the child and stores the code.
            set
            {
                // Determine if I need to load the record so whoever
                // does this gets the right exceptions
                if (CanAutoLoad("PRI"))
                {
                    LoadByKey();
                }
                
                // The flag lets the change notification be raised once, after PRI already holds
                // its final value.
                bool raiseDataChanged = false;
                
                // The dirty test runs against the value loaded above. For example, PRI "L" with an
                // assigned priority whose Code is "H" marks PRI dirty, while assigning a priority
                // with Code "L" again leaves it clean and raises no event.
                if ((value == null && _licenseApplicationBaseData.PRI != NullDefault.StringDefault) ||
                    (value != null && _licenseApplicationBaseData.PRI != value.Code))
                {
                    _licenseApplicationBaseData.SetDirty("PRI");
                
                    raiseDataChanged = true;
                }
                // A null priority and a priority whose Code is empty are both treated as clearing
                // the field: the child is detached and PRI goes back to the single-space
                // placeholder the getter also uses.
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.Priority", "Priority");

                    _licenseApplicationBaseData.PRI = " ";
                }
                else
                {
                    // SetChild stores the given instance, so later reads of Priority through
                    // GetChild can return this same component.
                    SetChild("Welririx.CDR.BusinessLicense.Priority", "Priority", value);
                    
                    _licenseApplicationBaseData.PRI = value.Code;
                }
                
                // Both branches leave PRI marked not-null, because the cleared state is stored as
                // a space and not as a database null.
                _licenseApplicationBaseData.SetNotNull("PRI");
                if(raiseDataChanged)
                {
                    InternalOnPropertyChanged("PRI", _licenseApplicationBaseData.PRI);
                }
            }
        }
        
        /// <summary>
        /// The BusinessLicense.LicenseProcessState component indicated by
        /// the underlying data store.
        /// </summary>
        public virtual ILicenseProcessState ProcessState 
        { 
            // Returns the process state component named by the integer APLICPROCESSSTATEKEY, with
            // the same two-way sync as Priority but with 1 as the fallback key.
            get
            {
                // Determine if I need to load the record so whoever
                // does this gets the right exceptions
                if (CanAutoLoad("APLICPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                
                Result res = null;
                IComponent component = null;
                // An unset key at the integer null default becomes 1 and is marked not-null before
                // the lookup, so a new application starts with key 1.
                if (_licenseApplicationBaseData.APLICPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _licenseApplicationBaseData.APLICPROCESSSTATEKEY = 1;
                    _licenseApplicationBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                }
                
                res = GetChild(
                    "Welririx.CDR.BusinessLicense.LicenseProcessState",
                    "ProcessState", ref component, true);
                
                // On result code 30 the returned state receives the stored key; otherwise a
                // returned component's ProcessStateKey overwrites the field. For example, a stored
                // 1 and a returned state with key 4 leave the field at 4 and raise a change for
                // APLICPROCESSSTATEKEY.
                if(res[0].Code == 30)
                {
                    ((ILicenseProcessStateBase)((ILicenseProcessState)component)).ProcessStateKey = _licenseApplicationBaseData.APLICPROCESSSTATEKEY;
                }
                else if (component != null)
                {
                    _licenseApplicationBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase)((ILicenseProcessState)component)).ProcessStateKey;
                    InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _licenseApplicationBaseData.APLICPROCESSSTATEKEY);
                }
                
                return (ILicenseProcessState)component;
            }
            // Assigning a state marks the key dirty only when it differs from the stored key, then
            // attaches or removes the child.
            set
            {
                // Determine if I need to load the record so whoever
                // does this gets the right exceptions
                if (CanAutoLoad("APLICPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                
                bool raiseDataChanged = false;
                
                // For example, a stored key of 2 and an assigned state with key 5 marks the field
                // dirty, SetChild attaches the state, 5 is stored and one change event follows.
                if ((value == null && _licenseApplicationBaseData.APLICPROCESSSTATEKEY != NullDefault.IntDefault) ||
                    (value != null && _licenseApplicationBaseData.APLICPROCESSSTATEKEY != value.ProcessStateKey))
                {
                    _licenseApplicationBaseData.SetDirty("APLICPROCESSSTATEKEY");
                
                    raiseDataChanged = true;
                }
                // A null state and a state whose key is 0 both detach the child and reset the
                // field to 1, the same value the getter gives an unset key, never to 0 or the null
                // default.
                if (value == null || value.ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState");

                    _licenseApplicationBaseData.APLICPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", value);
                    
                    _licenseApplicationBaseData.APLICPROCESSSTATEKEY = value.ProcessStateKey;
                }
                
                // The key is always marked not-null after assignment, since clearing stores 1 and
                // not a null.
                _licenseApplicationBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                if(raiseDataChanged)
                {
                    InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _licenseApplicationBaseData.APLICPROCESSSTATEKEY);
                }
            }
        }
        
        /// <summary>
        /// The BusinessLicense.IReviewCollection component indicated by the
        /// underlying data store.
        /// </summary>
        public virtual IReviewCollection Reviews 
        { 
            // Same lookup pattern as ParentRelationships; on code 30 the review collection's
            // LicenseApplication is set from APLICKEY.
            get
            {
                IComponent component;
                Result res = GetChild(
                    "Welririx.CDR.BusinessLicense.ReviewCollection",
                    "Reviews", out component);
                
                if(res[0].Code == 30)
                {
                    ((IReviewCollectionBase)((IReviewCollection)component)).LicenseApplication = _licenseApplicationBaseData.APLICKEY;                    
                }
                
                return (IReviewCollection)component;
            }
        }
        
        /// <summary>
        /// The BusinessLicense.IStatusLogCollection component indicated by the
        /// underlying data store.
        /// </summary>
        public virtual IStatusLogCollection StatusLogs 
        { 
            // Same lookup pattern; here the status log collection's back-reference property is
            // named License, not LicenseApplication.
            get
            {
                IComponent component;
                Result res = GetChild(
                    "Welririx.CDR.BusinessLicense.StatusLogCollection",
                    "StatusLogs", out component);
                
                if(res[0].Code == 30)
                {
                    ((IStatusLogCollectionBase)((IStatusLogCollection)component)).License = _licenseApplicationBaseData.APLICKEY;                    
                }
                
                return (IStatusLogCollection)component;
            }
        }
        
        /// <summary>
        /// The BusinessLicense.ISupervisorApprovalCollection component
        /// indicated by the underlying data store.
        /// </summary>
        public virtual ISupervisorApprovalCollection SupervisorApprovals 
        { 
            // Same lookup pattern; on code 30 the supervisor approval collection's
            // LicenseApplication is set from APLICKEY.
            get
            {
                IComponent component;
                Result res = GetChild(
                    "Welririx.CDR.BusinessLicense.SupervisorApprovalCollection",
                    "SupervisorApprovals", out component);
                
                if(res[0].Code == 30)
                {
                    ((ISupervisorApprovalCollectionBase)((ISupervisorApprovalCollection)component)).LicenseApplication = _licenseApplicationBaseData.APLICKEY;                    
                }
                
                return (ISupervisorApprovalCollection)component;
            }
        }
        
        /// <summary>
        /// Wraps the TYPEOFBUS DataStore field.
        /// </summary>
        public virtual LicenseBusinessType TypeOfBusiness
        {
            // TYPEOFBUS is stored as an int and cast to the enum on read, so any stored number,
            // including one with no matching member, comes back without an error.
            get
            {
                // Determine if I need to load the record so whoever
                // does this gets the right exceptions
                if (CanAutoLoad("TYPEOFBUS"))
                {
                    LoadByKey();
                }
                return (LicenseBusinessType)_licenseApplicationBaseData.TYPEOFBUS;
            }
            set
            {
                // Unlike the component setters, the flag here is declared before the auto-load;
                // the result is the same because nothing reads the field in between.
                bool raiseDataChanged = false;
                
                // Determine if I need to load the record so whoever
                // does this gets the right exceptions
                if (CanAutoLoad("TYPEOFBUS"))
                {
                    LoadByKey();
                }
                
                // Check to see if the datastore needs to be updated
                if (_licenseApplicationBaseData.TYPEOFBUS != (int)value)
                {
                    // The comparison uses the enum's integer value, so assigning the value already
                    // stored leaves the field clean and raises no event.
                    _licenseApplicationBaseData.SetDirty("TYPEOFBUS");
                    
                    raiseDataChanged = true;
                }
                // NullLicenseBusinessType is the only value written as a real database null: the
                // field is flagged null and holds the integer null default.
                if (value == LicenseBusinessType.NullLicenseBusinessType)
                {
                    _licenseApplicationBaseData.SetNull("TYPEOFBUS");
                    _licenseApplicationBaseData.TYPEOFBUS = NullDefault.IntDefault;
                }
                else
                {
                    _licenseApplicationBaseData.SetNotNull("TYPEOFBUS");
                    // Any other member is stored as its integer value and marked not-null.
                    _licenseApplicationBaseData.TYPEOFBUS = (int)value;
                }
                if(raiseDataChanged)
                {
                    // The event carries the raw integer that was stored, not the enum value.
                    InternalOnPropertyChanged("TYPEOFBUS", _licenseApplicationBaseData.TYPEOFBUS);
                }
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the System where this component is defined
        /// </summary>
        public override string SystemLicense { get { return "CDR Licensing"; } }

        /// <summary>
        /// Provides information about the underlying data store for this
        /// component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.SupportOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            { 
                // Hands out the shared data record that every property here reads and writes, so
                // changes made through it skip the dirty tracking and events of the setters.
                return _licenseApplicationBaseData;
            }
        }
        #endregion

        #region Overriden Methods
        
        /// <summary>
        /// Checks the status of all required collections, lists, components
        /// and properties.
        /// </summary>
        /// <returns>
        /// An overall result with detailed results for all required fields,
        /// collections, lists and components indicating whether the item is
        /// ready to be committed or queried from the database.
        /// </returns>
        protected override Result CheckAllRequired()
        {
            // Both locals start as Success; res is then replaced by the base class checks, and
            // each failed rule below is appended to it.
            Result res = Result.Success;
            Result tmp = Result.Success;
            res = base.CheckAllRequired();
            if (this.Application != null)
            {
                // CheckRequiredIDs checks the referenced application's own identifying fields; its
                // result is kept in tmp for the test below.
                tmp = this.Application.CheckRequiredIDs();
            }
            // The application reference counts as missing when it is a null record, when APKEY is
            // null on this record or when its ID check failed; the detailed ID result goes in
            // first, then a Critical required error naming Application.
            if (this.Application.IsNullRec || IsNull("APKEY") || !tmp.IsSuccess)
            {
                res = res.Add(tmp);
                res = res.Add(new Result(470238379622931L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"Application", "LicenseApplication"})));
            }

            if (this.Licensee != null)
            {
                // The licensee is checked the same way against its key field CNTCTKEY.
                tmp = this.Licensee.CheckRequiredIDs();
            }
            if (this.Licensee.IsNullRec || IsNull("CNTCTKEY") || !tmp.IsSuccess)
            {
                res = res.Add(tmp);
                res = res.Add(new Result(470238379622932L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"Licensee", "LicenseApplication"})));
            }

            // APLICKEY may be null only while the component is being inserted; for any other
            // process status a null key is reported as a required error.
            if (IsNull("APLICKEY") && this.ComponentStatus != ComponentProcessStatus.Insert)
            {
                res = res.Add(new Result(470238379622933L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseKey", "LicenseApplication"})));
            }

            // The license number is required in every status, including insert.
            if (IsNull("LICENSENO"))
            {
                res = res.Add(new Result(470238379622934L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseNumber", "LicenseApplication"})));
            }

            if (this.LicenseType != null)
            {
                // The license type reference is checked like Application and Licensee, against
                // APLICDEFNKEY.
                tmp = this.LicenseType.CheckRequiredIDs();
            }
            if (this.LicenseType.IsNullRec || IsNull("APLICDEFNKEY") || !tmp.IsSuccess)
            {
                res = res.Add(tmp);
                res = res.Add(new Result(470238379622935L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseType", "LicenseApplication"})));
            }
            
            // The result holds the base checks plus one entry, or an ID result and an entry, for
            // each failed rule, so callers can inspect IsSuccess or list every reason.
            return res;
        }
        
        /// <summary>
        /// Checks that any related components that are loaded or specified
        /// are loaded properly and are the current effectivity for this
        /// component.
        /// </summary>
        /// <returns>
        /// An overall result with detailed results for any Lists, Collections
        /// or Components indicating whether the item CheckInDatabase() passed.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            // Each referenced component that is present is checked in the same way, and every
            // failure is appended instead of stopping the pass.
            Result res = Result.Success;
            Result tmp = Result.Success;
            res = base.CheckChildrenInDatabase();
            if (Address != null)
            {
                // CheckInDatabase is asked of the address component itself; only a non-null
                // address is checked, so an unset reference passes here and is left to the
                // required-field checks.
                tmp = Address.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    // On failure the summary error naming the component comes first, followed by
                    // the detailed result from the child.
                    res = res.Add(new Result(470238379622936L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Address"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("ADDRKEY") && !Address.IsEffective && Address.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Address"})));
                }
                else
                {
                    // Passing the component back through its own setter runs the setter's sync
                    // logic again; for Priority and ProcessState, whose setters are shown above,
                    // that means SetChild plus rewriting the key field, with a change event only
                    // if the key differs.
                    Address = Address;
                }
            }

            if (Application != null)
            {
                // The application reference follows the same three-way check, using APKEY as its
                // dirty field.
                tmp = Application.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622937L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Application"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("APKEY") && !Application.IsEffective && Application.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Application"})));
                }
                else
                {
                    Application = Application;
                }
            }

            if (Asset != null)
            {
                // The asset reference uses COMPKEY as its dirty field.
                tmp = Asset.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622938L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("COMPKEY") && !Asset.IsEffective && Asset.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})));
                }
                else
                {
                    Asset = Asset;
                }
            }

            if (BuildingFloor != null)
            {
                // The building floor and room references use BLDGFLOOR and BLDGROOM as their dirty
                // fields.
                tmp = BuildingFloor.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622939L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingFloor"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("BLDGFLOOR") && !BuildingFloor.IsEffective && BuildingFloor.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingFloor"})));
                }
                else
                {
                    BuildingFloor = BuildingFloor;
                }
            }

            if (BuildingRoom != null)
            {
                tmp = BuildingRoom.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622940L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingRoom"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("BLDGROOM") && !BuildingRoom.IsEffective && BuildingRoom.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingRoom"})));
                }
                else
                {
                    BuildingRoom = BuildingRoom;
                }
            }

            if (BusinessLicenseStatus != null)
            {
                // The license status reference uses LICSTATUS as its dirty field.
                tmp = BusinessLicenseStatus.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622941L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BusinessLicenseStatus"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("LICSTATUS") && !BusinessLicenseStatus.IsEffective && BusinessLicenseStatus.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"BusinessLicenseStatus"})));
                }
                else
                {
                    BusinessLicenseStatus = BusinessLicenseStatus;
                }
            }

            if (Capacity != null)
            {
                // The capacity reference uses CAPACITY as its dirty field.
                tmp = Capacity.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622942L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Capacity"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("CAPACITY") && !Capacity.IsEffective && Capacity.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Capacity"})));
                }
                else
                {
                    Capacity = Capacity;
                }
            }

            if (InactivatedBy != null)
            {
                // The user references for inactivation, issue, last renewal and license entry use
                // INACTVBY, ISSBY, LSTRNWBY and LICENSEBY as their dirty fields.
                tmp = InactivatedBy.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622943L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InactivatedBy"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("INACTVBY") && !InactivatedBy.IsEffective && InactivatedBy.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"InactivatedBy"})));
                }
                else
                {
                    InactivatedBy = InactivatedBy;
                }
            }

            if (IssuedBy != null)
            {
                tmp = IssuedBy.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622944L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"IssuedBy"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("ISSBY") && !IssuedBy.IsEffective && IssuedBy.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"IssuedBy"})));
                }
                else
                {
                    IssuedBy = IssuedBy;
                }
            }

            if (LastRenewalBy != null)
            {
                tmp = LastRenewalBy.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622945L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LastRenewalBy"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("LSTRNWBY") && !LastRenewalBy.IsEffective && LastRenewalBy.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"LastRenewalBy"})));
                }
                else
                {
                    LastRenewalBy = LastRenewalBy;
                }
            }

            if (LicenseAddedBy != null)
            {
                tmp = LicenseAddedBy.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622946L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseAddedBy"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("LICENSEBY") && !LicenseAddedBy.IsEffective && LicenseAddedBy.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseAddedBy"})));
                }
                else
                {
                    LicenseAddedBy = LicenseAddedBy;
                }
            }

            if (LicenseCategory != null)
            {
                // The license category reference uses LICENSECAT as its dirty field.
                tmp = LicenseCategory.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622947L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseCategory"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("LICENSECAT") && !LicenseCategory.IsEffective && LicenseCategory.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseCategory"})));
                }
                else
                {
                    LicenseCategory = LicenseCategory;
                }
            }

            if (Licensee != null)
            {
                // The licensee is checked here for existence and effectivity, in addition to the
                // required-ID check in CheckAllRequired.
                tmp = Licensee.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622948L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Licensee"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("CNTCTKEY") && !Licensee.IsEffective && Licensee.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Licensee"})));
                }
                else
                {
                    Licensee = Licensee;
                }
            }

            if (LicenseType != null)
            {
                // The license type reference uses APLICDEFNKEY as its dirty field.
                tmp = LicenseType.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622949L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseType"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("APLICDEFNKEY") && !LicenseType.IsEffective && LicenseType.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseType"})));
                }
                else
                {
                    LicenseType = LicenseType;
                }
            }

            // Each read of Priority in this block runs its getter again, which can auto-load the
            // record, turn a null PRI into a space and call GetChild again.
            if (Priority != null)
            {
                tmp = Priority.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622950L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Priority"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("PRI") && !Priority.IsEffective && Priority.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Priority"})));
                }
                else
                {
                    Priority = Priority;
                }
            }

            // Reading ProcessState can likewise set an unset key to 1 before the state is checked,
            // so this pass can change the record's data.
            if (ProcessState != null)
            {
                tmp = ProcessState.CheckInDatabase();
                if (!tmp.IsSuccess)    
                {
                    res = res.Add(new Result(470238379622951L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProcessState"})));
                    res = res.Add(tmp);        
                }
                else if (IsDirty("APLICPROCESSSTATEKEY") && !ProcessState.IsEffective && ProcessState.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProcessState"})));
                }
                else
                {
                    ProcessState = ProcessState;
                }
            }
            // Returns the base result plus every child failure found; an application with no
            // referenced children set returns the base result unchanged.
            return res;
        }
        #endregion
    }
}
