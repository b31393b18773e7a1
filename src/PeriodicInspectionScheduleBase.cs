namespace Welririx.CDR.BusinessLicense
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    using Welririx.Resources;
    using System;

    /// <summary>
    /// Periodic Inspection Schedule Base class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PeriodicInspectionScheduleBase : Welririx.Core.Business.Component, IPeriodicInspectionScheduleBase
    {
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PeriodicInspectionScheduleBaseData : Welririx.Core.Business.ComponentData<Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData>
        {
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public Int32 APLICINSPKEY;
            public Int32 APLICINSPTYPEKEY;
            public Int32 APLICKEY;
            public Int32 APLICPERDINSPKEY;
            public Int32 APLICPERDINSPSUKEY;
            public System.String ASSIGNTO;
            public System.String AUTOASSIGNED;
            public System.String COMMENTS;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public System.String HOLD;
            public System.DateTime LASTSCHEDULED;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            public System.DateTime NEXTSCHEDULED;
            public Int32 TIMESCHEDKEY;

            #region Constructors and Destructor
            #region PeriodicInspectionScheduleBaseData - Constructor
            /// <summary>
            /// Initializes a new instance of the PeriodicInspectionScheduleBaseData object.
            /// </summary>
            public PeriodicInspectionScheduleBaseData()
                : base(18)
            {
            }

            #endregion
            #endregion

            /// <summary>
            /// Copies the contents of the parameter to this dataobject
            /// </summary>
            /// <param name="from"></param>
            /// <param name="to"></param>
            protected override void Copy(Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData from, Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICINSPKEY = from.APLICINSPKEY;
                to.APLICINSPTYPEKEY = from.APLICINSPTYPEKEY;
                to.APLICKEY = from.APLICKEY;
                to.APLICPERDINSPKEY = from.APLICPERDINSPKEY;
                to.APLICPERDINSPSUKEY = from.APLICPERDINSPSUKEY;
                to.ASSIGNTO = from.ASSIGNTO;
                to.AUTOASSIGNED = from.AUTOASSIGNED;
                to.COMMENTS = from.COMMENTS;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.HOLD = from.HOLD;
                to.LASTSCHEDULED = from.LASTSCHEDULED;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTSCHEDULED = from.NEXTSCHEDULED;
                to.TIMESCHEDKEY = from.TIMESCHEDKEY;
            }
 
            /// <summary>
            /// Returns the index for the column specified
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public override int GetColumnIndex(string name)
            {
                int iReturnValue = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        {
                            iReturnValue = 0;

                            break;
                        }
                    case "ADDDTTM":
                        {
                            iReturnValue = 1;

                            break;
                        }
                    case "APLICINSPKEY":
                        {
                            iReturnValue = 2;

                            break;
                        }
                    case "APLICINSPTYPEKEY":
                        {
                            iReturnValue = 3;

                            break;
                        }
                    case "APLICKEY":
                        {
                            iReturnValue = 4;

                            break;
                        }
                    case "APLICPERDINSPKEY":
                        {
                            iReturnValue = 5;

                            break;
                        }
                    case "APLICPERDINSPSUKEY":
                        {
                            iReturnValue = 6;

                            break;
                        }
                    case "ASSIGNTO":
                        {
                            iReturnValue = 7;

                            break;
                        }
                    case "AUTOASSIGNED":
                        {
                            iReturnValue = 8;

                            break;
                        }
                    case "COMMENTS":
                        {
                            iReturnValue = 9;

                            break;
                        }
                    case "EFFDATE":
                        {
                            iReturnValue = 10;

                            break;
                        }
                    case "EXPDATE":
                        {
                            iReturnValue = 11;

                            break;
                        }
                    case "HOLD":
                        {
                            iReturnValue = 12;

                            break;
                        }
                    case "LASTSCHEDULED":
                        {
                            iReturnValue = 13;

                            break;
                        }
                    case "MODBY":
                        {
                            iReturnValue = 14;

                            break;
                        }
                    case "MODDTTM":
                        {
                            iReturnValue = 15;

                            break;
                        }
                    case "NEXTSCHEDULED":
                        {
                            iReturnValue = 16;

                            break;
                        }
                    case "TIMESCHEDKEY":
                        {
                            iReturnValue = 17;

                            break;
                        }
                }
                return iReturnValue;
            }
        }
        private PeriodicInspectionScheduleBaseData _periodicInspectionScheduleBaseData = new PeriodicInspectionScheduleBaseData();
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        #region Constructors and Destructor
        #region PeriodicInspectionScheduleBase - Constructor
        /// <summary>
        /// Initializes a new instance of the PeriodicInspectionScheduleBase object.
        /// </summary>
        public PeriodicInspectionScheduleBase()
        {
            m_sTableName = "LICPERIODICINSPSCHED";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
            SetDefaultValues();
        }

        #endregion
        #region PeriodicInspectionScheduleBase - Constructor
        /// <summary>
        /// Initializes a new instance of the PeriodicInspectionScheduleBase object.
        /// Intended for internal use by serialization.
        /// </summary>
        public PeriodicInspectionScheduleBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "LICPERIODICINSPSCHED";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
            SetDefaultValues();
        }

        #endregion
        #endregion

        #region Properties
        #region AssignTo
        /// <summary>
        /// Assign To's basic message details 
        /// Employee ID to assign the inspection schedule to
        /// </summary>
        /// <value>Welririx.Resources.IEmployee</value>
        public virtual IEmployee AssignTo
        {
            get
            {
                if (CanAutoLoad("ASSIGNTO"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result eRes = null;
                Welririx.Core.Business.IComponent oAssignTo = null;
                if (_periodicInspectionScheduleBaseData.ASSIGNTO == NullDefault.StringDefault)
                {
                    _periodicInspectionScheduleBaseData.ASSIGNTO = " ";
                    _periodicInspectionScheduleBaseData.SetNotNull("ASSIGNTO");
                }
                eRes = GetChild("Welririx.Resources.Employee", "AssignTo", ref oAssignTo, true);
                if (eRes[0].Code == 30)
                {
                    ((IEmployeeBase)oAssignTo).EmployeeID = _periodicInspectionScheduleBaseData.ASSIGNTO;
                }
                else if (oAssignTo != null)
                {
                    _periodicInspectionScheduleBaseData.ASSIGNTO = ((IEmployeeBase)oAssignTo).EmployeeID;
                    InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO);
                }

                return (IEmployee)oAssignTo;
            }
            set
            {
                if (CanAutoLoad("ASSIGNTO"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (value == null && _periodicInspectionScheduleBaseData.ASSIGNTO != NullDefault.StringDefault ||
                    value != null && _periodicInspectionScheduleBaseData.ASSIGNTO != ((IEmployeeBase)value).EmployeeID)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("ASSIGNTO");
                    notify = true;
                }
                if(value == null|| ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "AssignTo");
                    _periodicInspectionScheduleBaseData.ASSIGNTO = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee","AssignTo",(IComponent)value);
                    _periodicInspectionScheduleBaseData.ASSIGNTO = ((IEmployeeBase)value).EmployeeID;
                }
                _periodicInspectionScheduleBaseData.SetNotNull("ASSIGNTO");
                if (notify)
                {
                    InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO);
                }
            }
        }
        #endregion
        #region Comments
        /// <summary>
        /// Comments
        /// Comments about the inspection schedule
        /// </summary>
        /// <value>String</value>
        public virtual String Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                return _periodicInspectionScheduleBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (_periodicInspectionScheduleBaseData.COMMENTS != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("COMMENTS");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("COMMENTS");
                    _periodicInspectionScheduleBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("COMMENTS");
                    _periodicInspectionScheduleBaseData.COMMENTS = value;
                }
                if (notify)
                {
                    InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleBaseData.COMMENTS);
                }
            }
        }
        #endregion
        #region EffectiveDate
        /// <summary>
        /// Effective Date
        /// Effective date for periodic inspection schedule
        /// </summary>
        /// <value>DateTime</value>
        public virtual DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }

                return _periodicInspectionScheduleBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (_periodicInspectionScheduleBaseData.EFFDATE != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("EFFDATE");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("EFFDATE");
                    _periodicInspectionScheduleBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("EFFDATE");
                    _periodicInspectionScheduleBaseData.EFFDATE = value;
                }
                if (notify)
                {
                    InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleBaseData.EFFDATE);
                }
            }
        }
        #endregion
        #region ExpireDate
        /// <summary>
        /// Expiration Date
        /// Expiration Date for periodic inspection schedule
        /// </summary>
        /// <value>DateTime</value>
        public virtual DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }

                return _periodicInspectionScheduleBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (_periodicInspectionScheduleBaseData.EXPDATE != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("EXPDATE");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("EXPDATE");
                    _periodicInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("EXPDATE");
                    _periodicInspectionScheduleBaseData.EXPDATE = value;
                }
                if (notify)
                {
                    InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleBaseData.EXPDATE);
                }
            }
        }
        #endregion
        #region InspectionType
        /// <summary>
        /// Inspection type's basic message details 
        /// Inspection type 
        /// </summary>
        /// <value>Welririx.CDR.BusinessLicense.IInspectionType</value>
        public virtual IInspectionType InspectionType
        {
            get
            {
                if (CanAutoLoad("APLICINSPTYPEKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result eRes = null;
                Welririx.Core.Business.IComponent oInspectionType = null;
                if (_periodicInspectionScheduleBaseData.APLICINSPTYPEKEY == NullDefault.IntDefault)
                {
                    _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = 1;
                    _periodicInspectionScheduleBaseData.SetNotNull("APLICINSPTYPEKEY");
                }
                eRes = GetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", ref oInspectionType, true);
                if (eRes[0].Code == 30)
                {
                    ((IInspectionTypeBase)oInspectionType).InspectionTypeKey = _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY;
                }
                else if (oInspectionType != null)
                {
                    _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = ((IInspectionTypeBase)oInspectionType).InspectionTypeKey;
                    InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY);
                }

                return (IInspectionType)oInspectionType;
            }
            set
            {
                if (CanAutoLoad("APLICINSPTYPEKEY"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (value == null && _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY != NullDefault.IntDefault ||
                    value != null && _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("APLICINSPTYPEKEY");
                    notify = true;
                }
                if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType");
                    _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", (IComponent)value);
                    _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
                }
                _periodicInspectionScheduleBaseData.SetNotNull("APLICINSPTYPEKEY");
                if (notify)
                {
                    InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY);
                }
            }
        }
        #endregion
        #region IsAutoAssigned
        /// <summary>
        /// Is The Schedule Auto Assigned?
        /// Initial value represents whether or not the schedule is Auto Assigned?
        /// </summary>
        /// <value>Boolean</value>
        public virtual bool IsAutoAssigned
        {
            get
            {
                if (CanAutoLoad("AUTOASSIGNED"))
                {
                    LoadByKey();
                }

                return _periodicInspectionScheduleBaseData.AUTOASSIGNED == "Y";
            }
            set
            {
                if (CanAutoLoad("AUTOASSIGNED"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (_periodicInspectionScheduleBaseData.AUTOASSIGNED != (value ? "Y" : "N"))
                {
                    _periodicInspectionScheduleBaseData.SetDirty("AUTOASSIGNED");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("AUTOASSIGNED");
                    _periodicInspectionScheduleBaseData.AUTOASSIGNED = "N";
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("AUTOASSIGNED");
                    _periodicInspectionScheduleBaseData.AUTOASSIGNED = value ? "Y" : "N";
                }
                if (notify)
                {
                    InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleBaseData.AUTOASSIGNED);
                }
            }
        }
        #endregion
        #region IsHold
        /// <summary>
        /// Is The Schedule On Hold?
        /// Whether or not the schedule is on hold?
        /// </summary>
        /// <value>Boolean</value>
        public virtual bool IsHold
        {
            get
            {
                if (CanAutoLoad("HOLD"))
                {
                    LoadByKey();
                }

                return _periodicInspectionScheduleBaseData.HOLD == "Y";
            }
            set
            {
                if (CanAutoLoad("HOLD"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (_periodicInspectionScheduleBaseData.HOLD != (value ? "Y" : "N"))
                {
                    _periodicInspectionScheduleBaseData.SetDirty("HOLD");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("HOLD");
                    _periodicInspectionScheduleBaseData.HOLD = "N";
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("HOLD");
                    _periodicInspectionScheduleBaseData.HOLD = value ? "Y" : "N";
                }
                if (notify)
                {
                    InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleBaseData.HOLD);
                }
            }
        }
        #endregion
        #region LastInspection
        /// <summary>
        /// LastInspection
        /// Last Inspection Done with Respect to the schedule.
        /// </summary>
        /// <value>Int32</value>
        public virtual Int32 LastInspection
        {
            get
            {
                if (CanAutoLoad("APLICINSPKEY"))
                {
                    LoadByKey();
                }

                return _periodicInspectionScheduleBaseData.APLICINSPKEY;
            }
            set
            {
                if (CanAutoLoad("APLICINSPKEY"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (_periodicInspectionScheduleBaseData.APLICINSPKEY != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("APLICINSPKEY");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("APLICINSPKEY");
                    _periodicInspectionScheduleBaseData.APLICINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("APLICINSPKEY");
                    _periodicInspectionScheduleBaseData.APLICINSPKEY = value;
                }
                if (notify)
                {
                    InternalOnPropertyChanged("APLICINSPKEY", _periodicInspectionScheduleBaseData.APLICINSPKEY);
                }
            }
        }
        #endregion
        #region LastScheduled
        /// <summary>
        /// Last Scheduled 
        /// Last scheduled date for this schedule
        /// </summary>
        /// <value>DateTime</value>
        public virtual DateTime LastScheduled
        {
            get
            {
                if (CanAutoLoad("LASTSCHEDULED"))
                {
                    LoadByKey();
                }

                return _periodicInspectionScheduleBaseData.LASTSCHEDULED;
            }
            set
            {
                if (CanAutoLoad("LASTSCHEDULED"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (_periodicInspectionScheduleBaseData.LASTSCHEDULED != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("LASTSCHEDULED");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("LASTSCHEDULED");
                    _periodicInspectionScheduleBaseData.LASTSCHEDULED = NullDefault.DateTimeDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("LASTSCHEDULED");
                    _periodicInspectionScheduleBaseData.LASTSCHEDULED = value;
                }
                if (notify)
                {
                    InternalOnPropertyChanged("LASTSCHEDULED", _periodicInspectionScheduleBaseData.LASTSCHEDULED);
                }
            }
        }
        #endregion
        #region LicenseApplication
        /// <summary>
        /// License Application's basic message details 
        /// License Application Associated with this record
        /// </summary>
        /// <value>Welririx.CDR.BusinessLicense.ILicenseApplication</value>
        public virtual ILicenseApplication LicenseApplication
        {
            get
            {
                if (CanAutoLoad("APLICKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result eRes = null;
                Welririx.Core.Business.IComponent oLicenseApplication = null;
                if (_periodicInspectionScheduleBaseData.APLICKEY == NullDefault.IntDefault)
                {
                    _periodicInspectionScheduleBaseData.APLICKEY = 1;
                    _periodicInspectionScheduleBaseData.SetNotNull("APLICKEY");
                }
                eRes = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref oLicenseApplication, true);
                if (eRes[0].Code == 30)
                {
                    ((ILicenseApplicationBase)oLicenseApplication).LicenseKey = _periodicInspectionScheduleBaseData.APLICKEY;
                }
                else if (oLicenseApplication != null)
                {
                    _periodicInspectionScheduleBaseData.APLICKEY = ((ILicenseApplicationBase)oLicenseApplication).LicenseKey;
                    InternalOnPropertyChanged("APLICKEY", _periodicInspectionScheduleBaseData.APLICKEY);
                }

                return (ILicenseApplication)oLicenseApplication;
            }
            set
            {
                if (CanAutoLoad("APLICKEY"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (value == null && _periodicInspectionScheduleBaseData.APLICKEY != NullDefault.IntDefault ||
                    value != null && _periodicInspectionScheduleBaseData.APLICKEY != ((ILicenseApplicationBase)value).LicenseKey)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("APLICKEY");
                    notify = true;
                }
                if (value == null || ((ILicenseApplicationBase)value).LicenseKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication");
                    _periodicInspectionScheduleBaseData.APLICKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", (IComponent)value);
                    _periodicInspectionScheduleBaseData.APLICKEY = ((ILicenseApplicationBase)value).LicenseKey;
                }
                _periodicInspectionScheduleBaseData.SetNotNull("APLICKEY");
                if (notify)
                {
                    InternalOnPropertyChanged("APLICKEY", _periodicInspectionScheduleBaseData.APLICKEY);
                }
            }
        }
        #endregion
        #region NextScheduled
        /// <summary>
        /// Next Scheduled
        /// Next scheduled date for this schedule
        /// </summary>
        /// <value>DateTime</value>
        public virtual DateTime NextScheduled
        {
            get
            {
                if (CanAutoLoad("NEXTSCHEDULED"))
                {
                    LoadByKey();
                }

                return _periodicInspectionScheduleBaseData.NEXTSCHEDULED;
            }
            set
            {
                if (CanAutoLoad("NEXTSCHEDULED"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (_periodicInspectionScheduleBaseData.NEXTSCHEDULED != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("NEXTSCHEDULED");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("NEXTSCHEDULED");
                    _periodicInspectionScheduleBaseData.NEXTSCHEDULED = NullDefault.DateTimeDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("NEXTSCHEDULED");
                    _periodicInspectionScheduleBaseData.NEXTSCHEDULED = value;
                }
                if (notify)
                {
                    InternalOnPropertyChanged("NEXTSCHEDULED", _periodicInspectionScheduleBaseData.NEXTSCHEDULED);
                }
            }
        }
        #endregion
        #region PeriodicInspectionScheduleKey
        /// <summary>
        /// Periodic Inspection Schedule Key
        /// Primary key of the Periodic Inspection Schedule where not null.
        /// </summary>
        /// <value>Int32</value>
        public virtual Int32 PeriodicInspectionScheduleKey
        {
            get
            {
                // CanAutoLoad not called because it is a primary Key and the object 
                // should already be loaded.

                return _periodicInspectionScheduleBaseData.APLICPERDINSPKEY;
            }
            set
            {
                bool notify = false;
                bool isKeyPropertyChanged = false;

                if (_periodicInspectionScheduleBaseData.APLICPERDINSPKEY != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("APLICPERDINSPKEY");
                    isKeyPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("APLICPERDINSPKEY");
                    _periodicInspectionScheduleBaseData.APLICPERDINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("APLICPERDINSPKEY");
                    _periodicInspectionScheduleBaseData.APLICPERDINSPKEY = value;
                }
                if (notify)
                {
                    NotifyParent();
                }
                if (isKeyPropertyChanged)
                {
                    InternalOnPropertyChanged("APLICPERDINSPKEY", _periodicInspectionScheduleBaseData.APLICPERDINSPKEY);
                }
            }
        }
        #endregion
        #region PeriodicInspectionScheduleSetup
        /// <summary>
        /// Periodic Inspection Schedule's basic message details 
        /// Periodic Inspection Schedule Setup defined for the schedule
        /// </summary>
        /// <value>Welririx.CDR.BusinessLicense.IPeriodicInspectionScheduleSetup</value>
        public virtual IPeriodicInspectionScheduleSetup PeriodicInspectionScheduleSetup
        {
            get
            {
                if (CanAutoLoad("APLICPERDINSPSUKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result eRes = null;
                Welririx.Core.Business.IComponent oPeriodicInspectionScheduleSetup = null;
                if (_periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY == NullDefault.IntDefault)
                {
                    _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY = 1;
                    _periodicInspectionScheduleBaseData.SetNotNull("APLICPERDINSPSUKEY");
                }
                eRes = GetChild("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetup", "PeriodicInspectionScheduleSetup", ref oPeriodicInspectionScheduleSetup, true);
                if (eRes[0].Code == 30)
                {
                    ((IPeriodicInspectionScheduleSetupBase)oPeriodicInspectionScheduleSetup).PeriodicInspectionScheduleSetupKey = _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY;
                }
                else if (oPeriodicInspectionScheduleSetup != null)
                {
                    _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY = ((IPeriodicInspectionScheduleSetupBase)oPeriodicInspectionScheduleSetup).PeriodicInspectionScheduleSetupKey;
                    InternalOnPropertyChanged("APLICPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY);
                }

                return (IPeriodicInspectionScheduleSetup)oPeriodicInspectionScheduleSetup;
            }
            set
            {
                if (CanAutoLoad("APLICPERDINSPSUKEY"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (value == null && _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY != NullDefault.IntDefault ||
                    value != null && _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY != ((IPeriodicInspectionScheduleSetupBase)value).PeriodicInspectionScheduleSetupKey)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("APLICPERDINSPSUKEY");
                    notify = true;
                }
                if (value == null || ((IPeriodicInspectionScheduleSetupBase)value).PeriodicInspectionScheduleSetupKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetup", "PeriodicInspectionScheduleSetup");
                    _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetup", "PeriodicInspectionScheduleSetup", (IComponent)value);
                    _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY = ((IPeriodicInspectionScheduleSetupBase)value).PeriodicInspectionScheduleSetupKey;
                }
                _periodicInspectionScheduleBaseData.SetNotNull("APLICPERDINSPSUKEY");
                if (notify)
                {
                    InternalOnPropertyChanged("APLICPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY);
                }
            }
        }
        #endregion
        #region TimeSchedule
        /// <summary>
        /// TimeSchedule's basic message details 
        /// Time Information For Inspection
        /// </summary>
        /// <value>Welririx.Resources.ITimeSchedule</value>
        public virtual ITimeSchedule TimeSchedule
        {
            get
            {
                if (CanAutoLoad("TIMESCHEDKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result eRes = null;
                Welririx.Core.Business.IComponent oTimeSchedule = null;
                if (_periodicInspectionScheduleBaseData.TIMESCHEDKEY == NullDefault.IntDefault)
                {
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = 1;
                    _periodicInspectionScheduleBaseData.SetNotNull("TIMESCHEDKEY");
                }
                eRes = GetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", ref oTimeSchedule, true);
                if (eRes[0].Code == 30)
                {
                    ((ITimeScheduleBase)oTimeSchedule).TimeScheduleKey = _periodicInspectionScheduleBaseData.TIMESCHEDKEY;
                }
                else if (oTimeSchedule != null)
                {
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = ((ITimeScheduleBase)oTimeSchedule).TimeScheduleKey;
                    InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY);
                }

                return (ITimeSchedule)oTimeSchedule;
            }
            set
            {
                if (CanAutoLoad("TIMESCHEDKEY"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (value == null && _periodicInspectionScheduleBaseData.TIMESCHEDKEY != NullDefault.IntDefault ||
                    value != null && _periodicInspectionScheduleBaseData.TIMESCHEDKEY != ((ITimeScheduleBase)value).TimeScheduleKey)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("TIMESCHEDKEY");
                    notify = true;
                }
                if (value == null || ((ITimeScheduleBase)value).TimeScheduleKey == 0)
                {
                    RemoveChild("Welririx.Resources.TimeSchedule", "TimeSchedule");
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", (IComponent)value);
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = ((ITimeScheduleBase)value).TimeScheduleKey;
                }
                _periodicInspectionScheduleBaseData.SetNotNull("TIMESCHEDKEY");
                if (notify)
                {
                    InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY);
                }
            }
        }
        #endregion
        #region IsEffective
        /// <summary>
        /// Returns a value indicating whether the current component is
        /// effective based on its Effective date and Expiration date.
        /// </summary>
        /// <value>Boolean</value>
        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date))
                    return true;
                else
                    return false;
            }
        }
        #endregion
        #region SystemLicense
        /// <summary>
        /// Returns the name of the system license under which the business object was created
        /// </summary>
        /// <value>System.String</value>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }
        #endregion
        #region UnderlyingDataStore
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _periodicInspectionScheduleBaseData;
            }
        }
        #endregion 
        #endregion
        #region  Methods
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result eLocalResult = null;
            Welririx.Core.Result eReturnValue = Welririx.Core.Result.Success;

            // Required columns check
            eLocalResult = base.CheckAllRequired();
            eReturnValue = eLocalResult;

            return eReturnValue;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result eReturnValue = Welririx.Core.Result.Success;
            Welririx.Core.Result eLocalResult = Welririx.Core.Result.Success;

            eReturnValue = base.CheckChildrenInDatabase();

            if (AssignTo != null)
            {
                eLocalResult = ((IComponent)AssignTo).CheckInDatabase();
                if (!eLocalResult.IsSuccess)
                {
                    eReturnValue = eReturnValue.Add(new Result(6285003, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "AssignTo")));
                    eReturnValue = eReturnValue.Add(eLocalResult);
                }
                else if (IsDirty("ASSIGNTO") && !((IComponent)AssignTo).IsEffective && ((IReadOnlyComponent)AssignTo).IsLoaded)
                {
                    eReturnValue = eReturnValue.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "AssignTo")));
                }
                else
                {
                    // do the assignment to mark the component as dirty.
                    AssignTo = AssignTo;
                }
            }
            if (InspectionType != null)
            {
                eLocalResult = ((IComponent)InspectionType).CheckInDatabase();
                if (!eLocalResult.IsSuccess)
                {
                    eReturnValue = eReturnValue.Add(new Result(6285000, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
                    eReturnValue = eReturnValue.Add(eLocalResult);
                }
                else if (IsDirty("APLICINSPTYPEKEY") && !((IComponent)InspectionType).IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
                {
                    eReturnValue = eReturnValue.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
                }
                else
                {
                    // do the assignment to mark the component as dirty.
                    InspectionType = InspectionType;
                }
            }
            if (LicenseApplication != null)
            {
                eLocalResult = ((IComponent)LicenseApplication).CheckInDatabase();
                if (!eLocalResult.IsSuccess)
                {
                    eReturnValue = eReturnValue.Add(new Result(6285001, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "LicenseApplication")));
                    eReturnValue = eReturnValue.Add(eLocalResult);
                }
                else if (IsDirty("APLICKEY") && !((IComponent)LicenseApplication).IsEffective && ((IReadOnlyComponent)LicenseApplication).IsLoaded)
                {
                    eReturnValue = eReturnValue.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "LicenseApplication")));
                }
                else
                {
                    // do the assignment to mark the component as dirty.
                    LicenseApplication = LicenseApplication;
                }
            }
            if (PeriodicInspectionScheduleSetup != null)
            {
                eLocalResult = ((IComponent)PeriodicInspectionScheduleSetup).CheckInDatabase();
                if (!eLocalResult.IsSuccess)
                {
                    eReturnValue = eReturnValue.Add(new Result(6285002, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "PeriodicInspectionScheduleSetup")));
                    eReturnValue = eReturnValue.Add(eLocalResult);
                }
                else if (IsDirty("APLICPERDINSPSUKEY") && !((IComponent)PeriodicInspectionScheduleSetup).IsEffective && ((IReadOnlyComponent)PeriodicInspectionScheduleSetup).IsLoaded)
                {
                    eReturnValue = eReturnValue.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "PeriodicInspectionScheduleSetup")));
                }
                else
                {
                    // do the assignment to mark the component as dirty.
                    PeriodicInspectionScheduleSetup = PeriodicInspectionScheduleSetup;
                }
            }
            if (TimeSchedule != null)
            {
                eLocalResult = ((IComponent)TimeSchedule).CheckInDatabase();
                if (!eLocalResult.IsSuccess)
                {
                    eReturnValue = eReturnValue.Add(new Result(6285004, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "TimeSchedule")));
                    eReturnValue = eReturnValue.Add(eLocalResult);
                }
                else if (IsDirty("TIMESCHEDKEY") && !((IComponent)TimeSchedule).IsEffective && ((IReadOnlyComponent)TimeSchedule).IsLoaded)
                {
                    eReturnValue = eReturnValue.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "TimeSchedule")));
                }
                else
                {
                    // do the assignment to mark the component as dirty.
                    TimeSchedule = TimeSchedule;
                }
            }

            return eReturnValue;
        }

        public override object GetDataValue(string name)
        {
            object oReturnValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.ADDBY;

                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.ADDDTTM;

                        break;
                    }
                case "APLICINSPKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.APLICINSPKEY;

                        break;
                    }
                case "APLICINSPTYPEKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY;

                        break;
                    }
                case "APLICKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.APLICKEY;

                        break;
                    }
                case "APLICPERDINSPKEY":
                    {
                        // no need to load since this is a primary key
                        oReturnValue = _periodicInspectionScheduleBaseData.APLICPERDINSPKEY;
                        break;
                    }
                case "APLICPERDINSPSUKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY;

                        break;
                    }
                case "ASSIGNTO":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.ASSIGNTO;

                        break;
                    }
                case "AUTOASSIGNED":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.AUTOASSIGNED;

                        break;
                    }
                case "COMMENTS":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.COMMENTS;

                        break;
                    }
                case "EFFDATE":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.EFFDATE;

                        break;
                    }
                case "EXPDATE":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.EXPDATE;

                        break;
                    }
                case "HOLD":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.HOLD;

                        break;
                    }
                case "LASTSCHEDULED":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.LASTSCHEDULED;

                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.MODBY;

                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.MODDTTM;

                        break;
                    }
                case "NEXTSCHEDULED":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.NEXTSCHEDULED;

                        break;
                    }
                case "TIMESCHEDKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        oReturnValue = _periodicInspectionScheduleBaseData.TIMESCHEDKEY;

                        break;
                    }
				default:
                    {
                        oReturnValue = base.GetDataValue(name);

                        break;
                    }
            }
            return oReturnValue;
        }

        /// <summary>
        /// Gets all the Foreign Keys in the table.
        /// &lt;Param Name="oFKRelationships"&gt; is the RelationPool containing Foreign Key.Relations in this table.
        /// </summary>
        /// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result eReturnValue = Result.Success;

            if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSCHED_AT1"))
            {
                CRelation oFK_LICPERIODICINSPSCHED_AT = new CRelation();
                oFK_LICPERIODICINSPSCHED_AT.Name = "FK_LICPERIODICINSPSCHED_AT";
                oFK_LICPERIODICINSPSCHED_AT.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSCHED";
                oFK_LICPERIODICINSPSCHED_AT.FromKey = "ASSIGNTO";
                oFK_LICPERIODICINSPSCHED_AT.ToProdFamAndTable = "Resources.EMPLOYEE";
                oFK_LICPERIODICINSPSCHED_AT.ToKey = "EMPID";
                oFK_LICPERIODICINSPSCHED_AT.CommonID = "AssignTo";
                oFKRelationships.Add("FK_LICPERIODICINSPSCHED_AT1", oFK_LICPERIODICINSPSCHED_AT);
            }
            if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSCHED_IT1"))
            {
                CRelation oFK_LICPERIODICINSPSCHED_IT = new CRelation();
                oFK_LICPERIODICINSPSCHED_IT.Name = "FK_LICPERIODICINSPSCHED_IT";
                oFK_LICPERIODICINSPSCHED_IT.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSCHED";
                oFK_LICPERIODICINSPSCHED_IT.FromKey = "APLICINSPTYPEKEY";
                oFK_LICPERIODICINSPSCHED_IT.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                oFK_LICPERIODICINSPSCHED_IT.ToKey = "APLICINSPTYPEKEY";
                oFK_LICPERIODICINSPSCHED_IT.CommonID = "InspectionType";
                oFKRelationships.Add("FK_LICPERIODICINSPSCHED_IT1", oFK_LICPERIODICINSPSCHED_IT);
            }
            if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSCHED_APLIC1"))
            {
                CRelation oFK_LICPERIODICINSPSCHED_APLIC = new CRelation();
                oFK_LICPERIODICINSPSCHED_APLIC.Name = "FK_LICPERIODICINSPSCHED_APLIC";
                oFK_LICPERIODICINSPSCHED_APLIC.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSCHED";
                oFK_LICPERIODICINSPSCHED_APLIC.FromKey = "APLICKEY";
                oFK_LICPERIODICINSPSCHED_APLIC.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oFK_LICPERIODICINSPSCHED_APLIC.ToKey = "APLICKEY";
                oFK_LICPERIODICINSPSCHED_APLIC.CommonID = "PeriodicInspections";
                oFKRelationships.Add("FK_LICPERIODICINSPSCHED_APLIC1", oFK_LICPERIODICINSPSCHED_APLIC);
            }
            if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSCHED_PISU1"))
            {
                CRelation oFK_LICPERIODICINSPSCHED_PISU = new CRelation();
                oFK_LICPERIODICINSPSCHED_PISU.Name = "FK_LICPERIODICINSPSCHED_PISU";
                oFK_LICPERIODICINSPSCHED_PISU.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSCHED";
                oFK_LICPERIODICINSPSCHED_PISU.FromKey = "APLICPERDINSPSUKEY";
                oFK_LICPERIODICINSPSCHED_PISU.ToProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSU";
                oFK_LICPERIODICINSPSCHED_PISU.ToKey = "APLICPERDINSPSUKEY";
                oFK_LICPERIODICINSPSCHED_PISU.CommonID = "SetupKey";
                oFKRelationships.Add("FK_LICPERIODICINSPSCHED_PISU1", oFK_LICPERIODICINSPSCHED_PISU);
            }
            if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSCHED_TS1"))
            {
                CRelation oFK_LICPERIODICINSPSCHED_TS = new CRelation();
                oFK_LICPERIODICINSPSCHED_TS.Name = "FK_LICPERIODICINSPSCHED_TS";
                oFK_LICPERIODICINSPSCHED_TS.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSCHED";
                oFK_LICPERIODICINSPSCHED_TS.FromKey = "TIMESCHEDKEY";
                oFK_LICPERIODICINSPSCHED_TS.ToProdFamAndTable = "Resources.TIMESCHEDULE";
                oFK_LICPERIODICINSPSCHED_TS.ToKey = "TIMESCHEDKEY";
                oFK_LICPERIODICINSPSCHED_TS.CommonID = "TimeSchedule";
                oFKRelationships.Add("FK_LICPERIODICINSPSCHED_TS1", oFK_LICPERIODICINSPSCHED_TS);
            }

            return eReturnValue;
        }

        /// <summary>
        /// Gets the Schema of the table.
        /// &lt;Param Name="oTable"&gt; is the container for the table schema.
        /// </summary>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result eReturnValue = Result.Success;
            #region Schema Declaration
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "LICPERIODICINSPSCHED";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "PeriodicInspectionSchedule";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.PeriodicInspectionSchedule";
                        oTable.TableType = TableType.Table | TableType.Base;
                        #region Column ADDBY
                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder =  0 ;
                        oADDBY.ShowSearchOrder =  0 ;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);
                        #endregion
                        #region Column ADDDTTM
                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0; ;
                        oADDDTTM.UseSearchOrder =  0 ;
                        oADDDTTM.ShowSearchOrder =  0 ;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);
                        #endregion
                        #region Column ASSIGNTO
                        SchemaColumn oASSIGNTO = new SchemaColumn();
                        oASSIGNTO.Name = "ASSIGNTO";
                        oASSIGNTO.CommonID = "AssignTo";
                        oASSIGNTO.DataType = "V";
                        oASSIGNTO.ParentObject = oTable;
                        oASSIGNTO.Length = 12;
                        oASSIGNTO.UseSearchOrder =  0 ;
                        oASSIGNTO.ShowSearchOrder =  0 ;
                        oASSIGNTO.DefaultValue = " ";
                        oASSIGNTO.HasCheckConstraint = false;
                        oASSIGNTO.FKey = "Resources.EMPLOYEE";
                        oASSIGNTO.FKeyAsCommonID = "Resources.Employee";
                        oASSIGNTO.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNTO", oASSIGNTO);
                        #endregion
                        #region Column COMMENTS
                        SchemaColumn oCOMMENTS = new SchemaColumn();
                        oCOMMENTS.Name = "COMMENTS";
                        oCOMMENTS.CommonID = "Comments";
                        oCOMMENTS.DataType = "N";
                        oCOMMENTS.ParentObject = oTable;
                        oCOMMENTS.Length = 0; ;
                        oCOMMENTS.UseSearchOrder =  0 ;
                        oCOMMENTS.ShowSearchOrder =  0 ;
                        oCOMMENTS.DefaultValue = "";
                        oCOMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oCOMMENTS);
                        #endregion
                        #region Column EFFDATE
                        SchemaColumn oEFFDATE = new SchemaColumn();
                        oEFFDATE.Name = "EFFDATE";
                        oEFFDATE.CommonID = "EffectiveDate";
                        oEFFDATE.DataType = "T";
                        oEFFDATE.ParentObject = oTable;
                        oEFFDATE.Length = 0; ;
                        oEFFDATE.UseSearchOrder =  0 ;
                        oEFFDATE.ShowSearchOrder =  0 ;
                        oEFFDATE.DefaultValue = "";
                        oEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATE);
                        #endregion
                        #region Column EXPDATE
                        SchemaColumn oEXPDATE = new SchemaColumn();
                        oEXPDATE.Name = "EXPDATE";
                        oEXPDATE.CommonID = "ExpireDate";
                        oEXPDATE.DataType = "T";
                        oEXPDATE.ParentObject = oTable;
                        oEXPDATE.Length = 0; ;
                        oEXPDATE.UseSearchOrder =  0 ;
                        oEXPDATE.ShowSearchOrder =  0 ;
                        oEXPDATE.DefaultValue = "";
                        oEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATE);
                        #endregion
                        #region Column APLICINSPTYPEKEY
                        SchemaColumn oAPLICINSPTYPEKEY = new SchemaColumn();
                        oAPLICINSPTYPEKEY.Name = "APLICINSPTYPEKEY";
                        oAPLICINSPTYPEKEY.CommonID = "InspectionType";
                        oAPLICINSPTYPEKEY.DataType = "I";
                        oAPLICINSPTYPEKEY.ParentObject = oTable;
                        oAPLICINSPTYPEKEY.Length = 0; ;
                        oAPLICINSPTYPEKEY.UseSearchOrder =  0 ;
                        oAPLICINSPTYPEKEY.ShowSearchOrder =  0 ;
                        oAPLICINSPTYPEKEY.DefaultValue = "1";
                        oAPLICINSPTYPEKEY.HasCheckConstraint = false;
                        oAPLICINSPTYPEKEY.FKey = "CDR.BusinessLicense.LICINSPTYPE";
                        oAPLICINSPTYPEKEY.FKeyAsCommonID = "CDR.BusinessLicense.InspectionType";
                        oAPLICINSPTYPEKEY.FKeyColName = "APLICINSPTYPEKEY";
                        oTable.Columns.Add("APLICINSPTYPEKEY", oAPLICINSPTYPEKEY);
                        #endregion
                        #region Column AUTOASSIGNED
                        SchemaColumn oAUTOASSIGNED = new SchemaColumn();
                        oAUTOASSIGNED.Name = "AUTOASSIGNED";
                        oAUTOASSIGNED.CommonID = "IsAutoAssigned";
                        oAUTOASSIGNED.DataType = "V";
                        oAUTOASSIGNED.ParentObject = oTable;
                        oAUTOASSIGNED.Length = 1;
                        oAUTOASSIGNED.UseSearchOrder =  0 ;
                        oAUTOASSIGNED.ShowSearchOrder =  0 ;
                        oAUTOASSIGNED.DefaultValue = "";
                        oAUTOASSIGNED.HasCheckConstraint = true;
                        oTable.Columns.Add("AUTOASSIGNED", oAUTOASSIGNED);
                        #endregion
                        #region Column HOLD
                        SchemaColumn oHOLD = new SchemaColumn();
                        oHOLD.Name = "HOLD";
                        oHOLD.CommonID = "IsHold";
                        oHOLD.DataType = "V";
                        oHOLD.ParentObject = oTable;
                        oHOLD.Length = 1;
                        oHOLD.UseSearchOrder =  0 ;
                        oHOLD.ShowSearchOrder =  0 ;
                        oHOLD.DefaultValue = "";
                        oHOLD.HasCheckConstraint = true;
                        oTable.Columns.Add("HOLD", oHOLD);
                        #endregion
                        #region Column APLICINSPKEY
                        SchemaColumn oAPLICINSPKEY = new SchemaColumn();
                        oAPLICINSPKEY.Name = "APLICINSPKEY";
                        oAPLICINSPKEY.CommonID = "LastInspection";
                        oAPLICINSPKEY.DataType = "I";
                        oAPLICINSPKEY.ParentObject = oTable;
                        oAPLICINSPKEY.Length = 0; ;
                        oAPLICINSPKEY.UseSearchOrder =  0 ;
                        oAPLICINSPKEY.ShowSearchOrder =  0 ;
                        oAPLICINSPKEY.DefaultValue = "";
                        oAPLICINSPKEY.HasCheckConstraint = false;
                        oTable.Columns.Add("APLICINSPKEY", oAPLICINSPKEY);
                        #endregion
                        #region Column MODBY
                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder =  0 ;
                        oMODBY.ShowSearchOrder =  0 ;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);
                        #endregion
                        #region Column MODDTTM
                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0; ;
                        oMODDTTM.UseSearchOrder =  0 ;
                        oMODDTTM.ShowSearchOrder =  0 ;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);
                        #endregion
                        #region Column LASTSCHEDULED
                        SchemaColumn oLASTSCHEDULED = new SchemaColumn();
                        oLASTSCHEDULED.Name = "LASTSCHEDULED";
                        oLASTSCHEDULED.CommonID = "LastScheduled";
                        oLASTSCHEDULED.DataType = "T";
                        oLASTSCHEDULED.ParentObject = oTable;
                        oLASTSCHEDULED.Length = 0; ;
                        oLASTSCHEDULED.UseSearchOrder =  0 ;
                        oLASTSCHEDULED.ShowSearchOrder =  0 ;
                        oLASTSCHEDULED.DefaultValue = "";
                        oLASTSCHEDULED.HasCheckConstraint = false;
                        oTable.Columns.Add("LASTSCHEDULED", oLASTSCHEDULED);
                        #endregion
                        #region Column APLICKEY
                        SchemaColumn oAPLICKEY = new SchemaColumn();
                        oAPLICKEY.Name = "APLICKEY";
                        oAPLICKEY.CommonID = "LicenseApplication";
                        oAPLICKEY.DataType = "I";
                        oAPLICKEY.ParentObject = oTable;
                        oAPLICKEY.Length = 0; ;
                        oAPLICKEY.UseSearchOrder =  0 ;
                        oAPLICKEY.ShowSearchOrder =  0 ;
                        oAPLICKEY.DefaultValue = "1";
                        oAPLICKEY.HasCheckConstraint = false;
                        oAPLICKEY.FKey = "CDR.BusinessLicense.LICAPPL";
                        oAPLICKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
                        oAPLICKEY.FKeyColName = "APLICKEY";
                        oTable.Columns.Add("APLICKEY", oAPLICKEY);
                        #endregion
                        #region Column NEXTSCHEDULED
                        SchemaColumn oNEXTSCHEDULED = new SchemaColumn();
                        oNEXTSCHEDULED.Name = "NEXTSCHEDULED";
                        oNEXTSCHEDULED.CommonID = "NextScheduled";
                        oNEXTSCHEDULED.DataType = "T";
                        oNEXTSCHEDULED.ParentObject = oTable;
                        oNEXTSCHEDULED.Length = 0; ;
                        oNEXTSCHEDULED.UseSearchOrder =  0 ;
                        oNEXTSCHEDULED.ShowSearchOrder =  0 ;
                        oNEXTSCHEDULED.DefaultValue = "";
                        oNEXTSCHEDULED.HasCheckConstraint = false;
                        oTable.Columns.Add("NEXTSCHEDULED", oNEXTSCHEDULED);
                        #endregion
                        #region Column APLICPERDINSPKEY
                        SchemaColumn oAPLICPERDINSPKEY = new SchemaColumn();
                        oAPLICPERDINSPKEY.Name = "APLICPERDINSPKEY";
                        oAPLICPERDINSPKEY.CommonID = "PeriodicInspectionScheduleKey";
                        oAPLICPERDINSPKEY.DataType = "I";
                        oAPLICPERDINSPKEY.ParentObject = oTable;
                        oAPLICPERDINSPKEY.Length = 0; ;
                        oAPLICPERDINSPKEY.UseSearchOrder =  0 ;
                        oAPLICPERDINSPKEY.ShowSearchOrder =  0 ;
                        oAPLICPERDINSPKEY.DefaultValue = "";
                        oAPLICPERDINSPKEY.HasCheckConstraint = false;
                        oAPLICPERDINSPKEY.Key = "PRIMARY";
                        oAPLICPERDINSPKEY.RefTable = "ZEQ_LICPERIODICINSPSCHED";
                        oTable.PrimaryKeyColl.Add("APLICPERDINSPKEY");
                        oTable.Columns.Add("APLICPERDINSPKEY", oAPLICPERDINSPKEY);
                        #endregion
                        #region Column APLICPERDINSPSUKEY
                        SchemaColumn oAPLICPERDINSPSUKEY = new SchemaColumn();
                        oAPLICPERDINSPSUKEY.Name = "APLICPERDINSPSUKEY";
                        oAPLICPERDINSPSUKEY.CommonID = "PeriodicInspectionScheduleSetup";
                        oAPLICPERDINSPSUKEY.DataType = "I";
                        oAPLICPERDINSPSUKEY.ParentObject = oTable;
                        oAPLICPERDINSPSUKEY.Length = 0; ;
                        oAPLICPERDINSPSUKEY.UseSearchOrder =  0 ;
                        oAPLICPERDINSPSUKEY.ShowSearchOrder =  0 ;
                        oAPLICPERDINSPSUKEY.DefaultValue = "1";
                        oAPLICPERDINSPSUKEY.HasCheckConstraint = false;
                        oAPLICPERDINSPSUKEY.FKey = "CDR.BusinessLicense.LICPERIODICINSPSU";
                        oAPLICPERDINSPSUKEY.FKeyAsCommonID = "CDR.BusinessLicense.PeriodicInspectionScheduleSetup";
                        oAPLICPERDINSPSUKEY.FKeyColName = "APLICPERDINSPSUKEY";
                        oTable.Columns.Add("APLICPERDINSPSUKEY", oAPLICPERDINSPSUKEY);
                        #endregion
                        #region Column TIMESCHEDKEY
                        SchemaColumn oTIMESCHEDKEY = new SchemaColumn();
                        oTIMESCHEDKEY.Name = "TIMESCHEDKEY";
                        oTIMESCHEDKEY.CommonID = "TimeSchedule";
                        oTIMESCHEDKEY.DataType = "I";
                        oTIMESCHEDKEY.ParentObject = oTable;
                        oTIMESCHEDKEY.Length = 0; ;
                        oTIMESCHEDKEY.UseSearchOrder =  0 ;
                        oTIMESCHEDKEY.ShowSearchOrder =  0 ;
                        oTIMESCHEDKEY.DefaultValue = "1";
                        oTIMESCHEDKEY.HasCheckConstraint = false;
                        oTIMESCHEDKEY.FKey = "Resources.TIMESCHEDULE";
                        oTIMESCHEDKEY.FKeyAsCommonID = "Resources.TimeSchedule";
                        oTIMESCHEDKEY.FKeyColName = "TIMESCHEDKEY";
                        oTable.Columns.Add("TIMESCHEDKEY", oTIMESCHEDKEY);
                        #endregion
 
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            #endregion
            return eReturnValue;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result eReturnValue = Welririx.Core.Result.Success;

            oTable = null;
            eReturnValue = PeriodicInspectionScheduleBase.GetSchemaTable(out oTable);

            if (eReturnValue.IsSuccess)
            {
                // Adds any parent class columns to the schema.
                eReturnValue = AppendParentClassColumnsToSchema(ref oTable);
            }

            return eReturnValue;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result eReturnValue = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _periodicInspectionScheduleBaseData.ADDBY)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("ADDBY");
                                _periodicInspectionScheduleBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _periodicInspectionScheduleBaseData.ADDBY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is DateTime)
                        {
                            if ((DateTime)value != _periodicInspectionScheduleBaseData.ADDDTTM)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("ADDDTTM");
                                _periodicInspectionScheduleBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _periodicInspectionScheduleBaseData.ADDDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }

                        break;
                    }
                case "APLICINSPKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is int)
                        {
                            if ((int)value != _periodicInspectionScheduleBaseData.APLICINSPKEY)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("APLICINSPKEY");
                                _periodicInspectionScheduleBaseData.APLICINSPKEY = (int)value;
                                InternalOnPropertyChanged("APLICINSPKEY", _periodicInspectionScheduleBaseData.APLICINSPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("APLICINSPKEY");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("APLICINSPKEY");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }

                        break;
                    }
                case "APLICINSPTYPEKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is int)
                        {
                            if ((int)value != _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("APLICINSPTYPEKEY");
                                _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = (int)value;
                                InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("APLICINSPTYPEKEY");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("APLICINSPTYPEKEY");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }

                        break;
                    }
                case "APLICKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is int)
                        {
                            if ((int)value != _periodicInspectionScheduleBaseData.APLICKEY)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("APLICKEY");
                                _periodicInspectionScheduleBaseData.APLICKEY = (int)value;
                                InternalOnPropertyChanged("APLICKEY", _periodicInspectionScheduleBaseData.APLICKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("APLICKEY");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("APLICKEY");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }

                        break;
                    }
                case "APLICPERDINSPKEY":
                    {
                        if (value is int)
                        {
                            if ((int)value != _periodicInspectionScheduleBaseData.APLICPERDINSPKEY)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("APLICPERDINSPKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _periodicInspectionScheduleBaseData.APLICPERDINSPKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("APLICPERDINSPKEY", _periodicInspectionScheduleBaseData.APLICPERDINSPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("APLICPERDINSPKEY");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("APLICPERDINSPKEY");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }

                        break;
                    }
                case "APLICPERDINSPSUKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is int)
                        {
                            if ((int)value != _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("APLICPERDINSPSUKEY");
                                _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY = (int)value;
                                InternalOnPropertyChanged("APLICPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("APLICPERDINSPSUKEY");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("APLICPERDINSPSUKEY");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }

                        break;
                    }
                case "ASSIGNTO":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _periodicInspectionScheduleBaseData.ASSIGNTO)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("ASSIGNTO");
                                _periodicInspectionScheduleBaseData.ASSIGNTO = (string)value;
                                InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("ASSIGNTO");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("ASSIGNTO");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
                case "AUTOASSIGNED":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _periodicInspectionScheduleBaseData.AUTOASSIGNED)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("AUTOASSIGNED");
                                _periodicInspectionScheduleBaseData.AUTOASSIGNED = (string)value;
                                InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleBaseData.AUTOASSIGNED);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("AUTOASSIGNED");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("AUTOASSIGNED");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
                case "COMMENTS":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _periodicInspectionScheduleBaseData.COMMENTS)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("COMMENTS");
                                _periodicInspectionScheduleBaseData.COMMENTS = (string)value;
                                InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleBaseData.COMMENTS);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("COMMENTS");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("COMMENTS");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
                case "EFFDATE":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is DateTime)
                        {
                            if ((DateTime)value != _periodicInspectionScheduleBaseData.EFFDATE)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("EFFDATE");
                                _periodicInspectionScheduleBaseData.EFFDATE = (DateTime)value;
                                InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleBaseData.EFFDATE);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("EFFDATE");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("EFFDATE");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }

                        break;
                    }
                case "EXPDATE":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is DateTime)
                        {
                            if ((DateTime)value != _periodicInspectionScheduleBaseData.EXPDATE)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("EXPDATE");
                                _periodicInspectionScheduleBaseData.EXPDATE = (DateTime)value;
                                InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleBaseData.EXPDATE);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("EXPDATE");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("EXPDATE");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }

                        break;
                    }
                case "HOLD":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _periodicInspectionScheduleBaseData.HOLD)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("HOLD");
                                _periodicInspectionScheduleBaseData.HOLD = (string)value;
                                InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleBaseData.HOLD);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("HOLD");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("HOLD");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
                case "LASTSCHEDULED":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is DateTime)
                        {
                            if ((DateTime)value != _periodicInspectionScheduleBaseData.LASTSCHEDULED)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("LASTSCHEDULED");
                                _periodicInspectionScheduleBaseData.LASTSCHEDULED = (DateTime)value;
                                InternalOnPropertyChanged("LASTSCHEDULED", _periodicInspectionScheduleBaseData.LASTSCHEDULED);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("LASTSCHEDULED");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("LASTSCHEDULED");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }

                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _periodicInspectionScheduleBaseData.MODBY)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("MODBY");
                                _periodicInspectionScheduleBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _periodicInspectionScheduleBaseData.MODBY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is DateTime)
                        {
                            if ((DateTime)value != _periodicInspectionScheduleBaseData.MODDTTM)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("MODDTTM");
                                _periodicInspectionScheduleBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _periodicInspectionScheduleBaseData.MODDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }

                        break;
                    }
                case "NEXTSCHEDULED":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is DateTime)
                        {
                            if ((DateTime)value != _periodicInspectionScheduleBaseData.NEXTSCHEDULED)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("NEXTSCHEDULED");
                                _periodicInspectionScheduleBaseData.NEXTSCHEDULED = (DateTime)value;
                                InternalOnPropertyChanged("NEXTSCHEDULED", _periodicInspectionScheduleBaseData.NEXTSCHEDULED);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("NEXTSCHEDULED");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("NEXTSCHEDULED");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }

                        break;
                    }
                case "TIMESCHEDKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is int)
                        {
                            if ((int)value != _periodicInspectionScheduleBaseData.TIMESCHEDKEY)
                            {
                                _periodicInspectionScheduleBaseData.SetDirty("TIMESCHEDKEY");
                                _periodicInspectionScheduleBaseData.TIMESCHEDKEY = (int)value;
                                InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _periodicInspectionScheduleBaseData.SetNull("TIMESCHEDKEY");
                            }
                            else
                            {
                                _periodicInspectionScheduleBaseData.SetNotNull("TIMESCHEDKEY");
                            }
                        }
                        else
                        {
                            eReturnValue = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }

                        break;
                    }
                default:
                    {
                        eReturnValue = base.SetDataValue(name, value);

                        break;
                    }
            }
            return eReturnValue;
        }

        /// <summary>
        /// Sets the default values for all the columns into the local database
        /// </summary>
        public override void SetDefaultValues()
        {
            _periodicInspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.APLICINSPKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.APLICKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.APLICPERDINSPKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.ASSIGNTO = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.AUTOASSIGNED = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.COMMENTS = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.HOLD = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.LASTSCHEDULED = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.MODBY = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.NEXTSCHEDULED = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.TIMESCHEDKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
        #endregion
    }
}
