using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.CDR.BusinessLicense;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicenseProcessStateBase : Component, ILicenseProcessStateBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    {
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseProcessStateBaseData : ComponentData<LicenseProcessStateBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string ADDLICENSE;
            public int APLICDEFNKEY;
            public int APLICPROCESSSTATEKEY;
            public string CODE;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string COMPLETEDSTATEFLAG;
            public int DISPLAYORDER;
            public DateTime EFFDATE;
            public string ENDRSTAT;
            public int ENDRSTATDATE;
            public DateTime EXPDATE;
            public string INITIALSTATEFLAG;
            public string LICENSETYPE;
            public string LICEXPDATECALCREQD;
            public string LICNEXTRENEWDATECALCREQD;
            public string LICSTATUS;
            public string MODBY;
            public DateTime MODDTTM;
            public int NEXTSTATEFRMLA;
            public int NEXTSTATEKEY;
            public string SETSTATDATE;
            public string STAT;
            public int STATDATETYPE;
            public string USEDFORENDR;

            public LicenseProcessStateBaseData()
                : base(27)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int result;
                switch (name.ToUpper())
                {
                    default:
                        result = -1;
                        break;

                    case "ADDBY":
                        result = 0;
                        break;

                    case "ADDDTTM":
                        result = 1;
                        break;

                    case "ADDLICENSE":
                        result = 2;
                        break;

                    case "APLICDEFNKEY":
                        result = 3;
                        break;

                    case "APLICPROCESSSTATEKEY":
                        result = 4;
                        break;

                    case "CODE":
                        result = 5;
                        break;

                    case "COMMENTS":
                        result = 6;
                        break;

                    case "COMMENTS_SEARCH":
                        result = 7;
                        break;

                    case "COMPLETEDSTATEFLAG":
                        result = 8;
                        break;

                    case "DISPLAYORDER":
                        result = 9;
                        break;

                    case "EFFDATE":
                        result = 10;
                        break;

                    case "ENDRSTAT":
                        result = 11;
                        break;

                    case "ENDRSTATDATE":
                        result = 12;
                        break;

                    case "EXPDATE":
                        result = 13;
                        break;

                    case "INITIALSTATEFLAG":
                        result = 14;
                        break;

                    case "LICENSETYPE":
                        result = 15;
                        break;

                    case "LICEXPDATECALCREQD":
                        result = 16;
                        break;

                    case "LICNEXTRENEWDATECALCREQD":
                        result = 17;
                        break;

                    case "LICSTATUS":
                        result = 18;
                        break;

                    case "MODBY":
                        result = 19;
                        break;

                    case "MODDTTM":
                        result = 20;
                        break;

                    case "NEXTSTATEFRMLA":
                        result = 21;
                        break;

                    case "NEXTSTATEKEY":
                        result = 22;
                        break;

                    case "SETSTATDATE":
                        result = 23;
                        break;

                    case "STAT":
                        result = 24;
                        break;

                    case "STATDATETYPE":
                        result = 25;
                        break;

                    case "USEDFORENDR":
                        result = 26;
                        break;
                }
                return result;
            }

            protected override void Copy(LicenseProcessStateBaseData from, LicenseProcessStateBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDLICENSE = from.ADDLICENSE;
                to.APLICDEFNKEY = from.APLICDEFNKEY;
                to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
                to.CODE = from.CODE;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPLETEDSTATEFLAG = from.COMPLETEDSTATEFLAG;
                to.DISPLAYORDER = from.DISPLAYORDER;
                to.EFFDATE = from.EFFDATE;
                to.ENDRSTAT = from.ENDRSTAT;
                to.ENDRSTATDATE = from.ENDRSTATDATE;
                to.EXPDATE = from.EXPDATE;
                to.INITIALSTATEFLAG = from.INITIALSTATEFLAG;
                to.LICENSETYPE = from.LICENSETYPE;
                to.LICEXPDATECALCREQD = from.LICEXPDATECALCREQD;
                to.LICNEXTRENEWDATECALCREQD = from.LICNEXTRENEWDATECALCREQD;
                to.LICSTATUS = from.LICSTATUS;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTSTATEFRMLA = from.NEXTSTATEFRMLA;
                to.NEXTSTATEKEY = from.NEXTSTATEKEY;
                to.SETSTATDATE = from.SETSTATDATE;
                to.STAT = from.STAT;
                to.STATDATETYPE = from.STATDATETYPE;
                to.USEDFORENDR = from.USEDFORENDR;
            }
        }

        private LicenseProcessStateBaseData _licenseProcessStateBaseData = new LicenseProcessStateBaseData();
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        public LicenseProcessStateBase()
        {
            m_sTableName = "LICPROCESSSTATE";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCESSSTATEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));
            IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            SetDefaultValues();
        }

        public LicenseProcessStateBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "LICPROCESSSTATE";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCESSSTATEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));
            IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            SetDefaultValues();
        }

        public virtual bool AddLicenseForLicensedProfessional
        {
            get
            {
                if (CanAutoLoad("ADDLICENSE"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.ADDLICENSE == "Y";
            }
            set
            {
                if (CanAutoLoad("ADDLICENSE"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.ADDLICENSE != (value ? "Y" : "N"))
                {
                    _licenseProcessStateBaseData.SetDirty("ADDLICENSE");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("ADDLICENSE");
                    _licenseProcessStateBaseData.ADDLICENSE = "N";
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("ADDLICENSE");
                    _licenseProcessStateBaseData.ADDLICENSE = value ? "Y" : "N";
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("ADDLICENSE", _licenseProcessStateBaseData.ADDLICENSE);
                }
            }
        }

        public virtual IStatusCode BusinessLicenseStatus
        {
            get
            {
                if (CanAutoLoad("LICSTATUS"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_licenseProcessStateBaseData.LICSTATUS == NullDefault.StringDefault)
                {
                    _licenseProcessStateBaseData.LICSTATUS = " ";
                    _licenseProcessStateBaseData.SetNotNull("LICSTATUS");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus", ref component, true);
                if (result[0].Code == 30)
                {
                    ((IStatusCode)component).Code = _licenseProcessStateBaseData.LICSTATUS;
                }
                else if (component != null)
                {
                    _licenseProcessStateBaseData.LICSTATUS = ((IStatusCode)component).Code;
                    InternalOnPropertyChanged("LICSTATUS", _licenseProcessStateBaseData.LICSTATUS);
                }
                return (IStatusCode)component;
            }
            set
            {
                if (CanAutoLoad("LICSTATUS"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _licenseProcessStateBaseData.LICSTATUS != NullDefault.StringDefault) || (value != null && _licenseProcessStateBaseData.LICSTATUS != value.Code))
                {
                    _licenseProcessStateBaseData.SetDirty("LICSTATUS");
                    bChanged = true;
                }
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus");
                    _licenseProcessStateBaseData.LICSTATUS = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus", value);
                    _licenseProcessStateBaseData.LICSTATUS = value.Code;
                }
                _licenseProcessStateBaseData.SetNotNull("LICSTATUS");
                if (bChanged)
                {
                    InternalOnPropertyChanged("LICSTATUS", _licenseProcessStateBaseData.LICSTATUS);
                }
            }
        }

        public virtual string Code
        {
            get
            {
                if (CanAutoLoad("CODE"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.CODE;
            }
            set
            {
                if (CanAutoLoad("CODE"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.CODE != value)
                {
                    _licenseProcessStateBaseData.SetDirty("CODE");
                    bChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        ProcessStateKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("CODE");
                    _licenseProcessStateBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("CODE");
                    _licenseProcessStateBaseData.CODE = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("CODE", _licenseProcessStateBaseData.CODE);
                }
            }
        }

        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.COMMENTS != value)
                {
                    _licenseProcessStateBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("COMMENTS");
                    _licenseProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("COMMENTS");
                    _licenseProcessStateBaseData.COMMENTS = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", _licenseProcessStateBaseData.COMMENTS);
                }
            }
        }

        public virtual IConstraintCollection Constraints
        {
            get
            {
                Result result = GetChild("Welririx.CDR.BusinessLicense.ConstraintCollection", "Constraints", out IComponent component);
                if (result[0].Code == 30)
                {
                    ((IConstraintCollectionBase)component).Milestone = _licenseProcessStateBaseData.APLICPROCESSSTATEKEY;
                }
                return (IConstraintCollection)component;
            }
        }

        public virtual ILicenseProcessState DefaultNextState
        {
            get
            {
                if (CanAutoLoad("NEXTSTATEKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_licenseProcessStateBaseData.NEXTSTATEKEY == NullDefault.IntDefault)
                {
                    _licenseProcessStateBaseData.NEXTSTATEKEY = 1;
                    _licenseProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "DefaultNextState", ref component, true);
                if (result[0].Code == 30)
                {
                    ((ILicenseProcessState)component).ProcessStateKey = _licenseProcessStateBaseData.NEXTSTATEKEY;
                }
                else if (component != null)
                {
                    _licenseProcessStateBaseData.NEXTSTATEKEY = ((ILicenseProcessState)component).ProcessStateKey;
                    InternalOnPropertyChanged("NEXTSTATEKEY", _licenseProcessStateBaseData.NEXTSTATEKEY);
                }
                return (ILicenseProcessState)component;
            }
            set
            {
                if (CanAutoLoad("NEXTSTATEKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _licenseProcessStateBaseData.NEXTSTATEKEY != NullDefault.IntDefault) || (value != null && _licenseProcessStateBaseData.NEXTSTATEKEY != value.ProcessStateKey))
                {
                    _licenseProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                    bChanged = true;
                }
                if (value == null || value.ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "DefaultNextState");
                    _licenseProcessStateBaseData.NEXTSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "DefaultNextState", value);
                    _licenseProcessStateBaseData.NEXTSTATEKEY = value.ProcessStateKey;
                }
                _licenseProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("NEXTSTATEKEY", _licenseProcessStateBaseData.NEXTSTATEKEY);
                }
            }
        }

        public virtual int DisplayOrder
        {
            get
            {
                if (CanAutoLoad("DISPLAYORDER"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.DISPLAYORDER;
            }
            set
            {
                if (CanAutoLoad("DISPLAYORDER"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.DISPLAYORDER != value)
                {
                    _licenseProcessStateBaseData.SetDirty("DISPLAYORDER");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("DISPLAYORDER");
                    _licenseProcessStateBaseData.DISPLAYORDER = NullDefault.IntDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("DISPLAYORDER");
                    _licenseProcessStateBaseData.DISPLAYORDER = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("DISPLAYORDER", _licenseProcessStateBaseData.DISPLAYORDER);
                }
            }
        }

        public virtual DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.EFFDATE != value)
                {
                    _licenseProcessStateBaseData.SetDirty("EFFDATE");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("EFFDATE");
                    _licenseProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("EFFDATE");
                    _licenseProcessStateBaseData.EFFDATE = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("EFFDATE", _licenseProcessStateBaseData.EFFDATE);
                }
            }
        }

        public virtual IEndorsementProcessStateCollection Endorsements
        {
            get
            {
                Result result = GetChild("Welririx.CDR.BusinessLicense.EndorsementProcessStateCollection", "Endorsements", out IComponent component);
                if (result[0].Code == 30)
                {
                    ((IEndorsementProcessStateCollectionBase)component).ProcessState = _licenseProcessStateBaseData.APLICPROCESSSTATEKEY;
                }
                return (IEndorsementProcessStateCollection)component;
            }
        }

        public virtual LicenseEndorsementStatus EndorsementStatus
        {
            get
            {
                if (CanAutoLoad("ENDRSTAT"))
                {
                    LoadByKey();
                }
                string eNDRSTAT = _licenseProcessStateBaseData.ENDRSTAT;
                if (eNDRSTAT.Length == 0)
                {
                    return LicenseEndorsementStatus.NotSet;
                }
                return (LicenseEndorsementStatus)eNDRSTAT[0];
            }
            set
            {
                bool bChanged = false;
                if (CanAutoLoad("ENDRSTAT"))
                {
                    LoadByKey();
                }
                if (_licenseProcessStateBaseData.ENDRSTAT != ((char)value).ToString())
                {
                    _licenseProcessStateBaseData.SetDirty("ENDRSTAT");
                    bChanged = true;
                }
                if (value == LicenseEndorsementStatus.NotSet)
                {
                    _licenseProcessStateBaseData.SetNull("ENDRSTAT");
                    _licenseProcessStateBaseData.ENDRSTAT = NullDefault.StringDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("ENDRSTAT");
                    _licenseProcessStateBaseData.ENDRSTAT = ((char)value).ToString();
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("ENDRSTAT", _licenseProcessStateBaseData.ENDRSTAT);
                }
            }
        }

        public virtual LicenseEndorsementStatusDate EndorsementStatusDate
        {
            get
            {
                if (CanAutoLoad("ENDRSTATDATE"))
                {
                    LoadByKey();
                }
                return (LicenseEndorsementStatusDate)_licenseProcessStateBaseData.ENDRSTATDATE;
            }
            set
            {
                bool bChanged = false;
                if (CanAutoLoad("ENDRSTATDATE"))
                {
                    LoadByKey();
                }
                if (_licenseProcessStateBaseData.ENDRSTATDATE != (int)value)
                {
                    _licenseProcessStateBaseData.SetDirty("ENDRSTATDATE");
                    bChanged = true;
                }
                if (value == LicenseEndorsementStatusDate.StatusDate)
                {
                    _licenseProcessStateBaseData.SetNull("ENDRSTATDATE");
                    _licenseProcessStateBaseData.ENDRSTATDATE = NullDefault.IntDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("ENDRSTATDATE");
                    _licenseProcessStateBaseData.ENDRSTATDATE = (int)value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("ENDRSTATDATE", _licenseProcessStateBaseData.ENDRSTATDATE);
                }
            }
        }

        public virtual DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.EXPDATE != value)
                {
                    _licenseProcessStateBaseData.SetDirty("EXPDATE");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("EXPDATE");
                    _licenseProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("EXPDATE");
                    _licenseProcessStateBaseData.EXPDATE = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("EXPDATE", _licenseProcessStateBaseData.EXPDATE);
                }
            }
        }

        public virtual bool IsCompletedProcessState
        {
            get
            {
                if (CanAutoLoad("COMPLETEDSTATEFLAG"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.COMPLETEDSTATEFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("COMPLETEDSTATEFLAG"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.COMPLETEDSTATEFLAG != (value ? "Y" : "N"))
                {
                    _licenseProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
                    _licenseProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
                    _licenseProcessStateBaseData.COMPLETEDSTATEFLAG = value ? "Y" : "N";
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _licenseProcessStateBaseData.COMPLETEDSTATEFLAG);
                }
            }
        }

        public virtual bool IsInitialProcessState
        {
            get
            {
                if (CanAutoLoad("INITIALSTATEFLAG"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.INITIALSTATEFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("INITIALSTATEFLAG"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.INITIALSTATEFLAG != (value ? "Y" : "N"))
                {
                    _licenseProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("INITIALSTATEFLAG");
                    _licenseProcessStateBaseData.INITIALSTATEFLAG = "N";
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
                    _licenseProcessStateBaseData.INITIALSTATEFLAG = value ? "Y" : "N";
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("INITIALSTATEFLAG", _licenseProcessStateBaseData.INITIALSTATEFLAG);
                }
            }
        }

        public virtual bool IsLicenseExpirationDateCalculationRequired
        {
            get
            {
                if (CanAutoLoad("LICEXPDATECALCREQD"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.LICEXPDATECALCREQD == "Y";
            }
            set
            {
                if (CanAutoLoad("LICEXPDATECALCREQD"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.LICEXPDATECALCREQD != (value ? "Y" : "N"))
                {
                    _licenseProcessStateBaseData.SetDirty("LICEXPDATECALCREQD");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("LICEXPDATECALCREQD");
                    _licenseProcessStateBaseData.LICEXPDATECALCREQD = "N";
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("LICEXPDATECALCREQD");
                    _licenseProcessStateBaseData.LICEXPDATECALCREQD = value ? "Y" : "N";
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("LICEXPDATECALCREQD", _licenseProcessStateBaseData.LICEXPDATECALCREQD);
                }
            }
        }

        public virtual bool IsLicenseNextRenewalDateCalculationRequired
        {
            get
            {
                if (CanAutoLoad("LICNEXTRENEWDATECALCREQD"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD == "Y";
            }
            set
            {
                if (CanAutoLoad("LICNEXTRENEWDATECALCREQD"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD != (value ? "Y" : "N"))
                {
                    _licenseProcessStateBaseData.SetDirty("LICNEXTRENEWDATECALCREQD");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("LICNEXTRENEWDATECALCREQD");
                    _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = "N";
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("LICNEXTRENEWDATECALCREQD");
                    _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = value ? "Y" : "N";
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("LICNEXTRENEWDATECALCREQD", _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD);
                }
            }
        }

        public virtual bool IsUsedForEndorsement
        {
            get
            {
                if (CanAutoLoad("USEDFORENDR"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.USEDFORENDR == "Y";
            }
            set
            {
                if (CanAutoLoad("USEDFORENDR"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.USEDFORENDR != (value ? "Y" : "N"))
                {
                    _licenseProcessStateBaseData.SetDirty("USEDFORENDR");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("USEDFORENDR");
                    _licenseProcessStateBaseData.USEDFORENDR = "N";
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("USEDFORENDR");
                    _licenseProcessStateBaseData.USEDFORENDR = value ? "Y" : "N";
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("USEDFORENDR", _licenseProcessStateBaseData.USEDFORENDR);
                }
            }
        }

        public virtual IInspectionTypeCollection LicenseInspectionTypes
        {
            get
            {
                Result result = GetChild("Welririx.CDR.BusinessLicense.InspectionTypeCollection", "LicenseInspectionTypes", out IComponent component);
                if (result[0].Code == 30)
                {
                    ((IInspectionTypeCollectionBase)component).AddOnProcessState = _licenseProcessStateBaseData.APLICPROCESSSTATEKEY;
                }
                return (IInspectionTypeCollection)component;
            }
        }

        public virtual LicenseStatus LicenseStatus
        {
            get
            {
                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }
                string sTAT = _licenseProcessStateBaseData.STAT;
                if (sTAT.Length == 0)
                {
                    return LicenseStatus.NotSet;
                }
                return (LicenseStatus)sTAT[0];
            }
            set
            {
                bool bChanged = false;
                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }
                if (_licenseProcessStateBaseData.STAT != ((char)value).ToString())
                {
                    _licenseProcessStateBaseData.SetDirty("STAT");
                    bChanged = true;
                }
                if (value == LicenseStatus.NotSet)
                {
                    _licenseProcessStateBaseData.SetNull("STAT");
                    _licenseProcessStateBaseData.STAT = NullDefault.StringDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("STAT");
                    _licenseProcessStateBaseData.STAT = ((char)value).ToString();
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("STAT", _licenseProcessStateBaseData.STAT);
                }
            }
        }

        public virtual LicenseStatusDate LicenseStatusDateType
        {
            get
            {
                if (CanAutoLoad("STATDATETYPE"))
                {
                    LoadByKey();
                }
                return (LicenseStatusDate)_licenseProcessStateBaseData.STATDATETYPE;
            }
            set
            {
                bool bChanged = false;
                if (CanAutoLoad("STATDATETYPE"))
                {
                    LoadByKey();
                }
                if (_licenseProcessStateBaseData.STATDATETYPE != (int)value)
                {
                    _licenseProcessStateBaseData.SetDirty("STATDATETYPE");
                    bChanged = true;
                }
                if (value == LicenseStatusDate.StatusDate)
                {
                    _licenseProcessStateBaseData.SetNull("STATDATETYPE");
                    _licenseProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("STATDATETYPE");
                    _licenseProcessStateBaseData.STATDATETYPE = (int)value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("STATDATETYPE", _licenseProcessStateBaseData.STATDATETYPE);
                }
            }
        }

        public virtual ILicenseType LicenseType
        {
            get
            {
                if (CanAutoLoad("APLICDEFNKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_licenseProcessStateBaseData.APLICDEFNKEY == NullDefault.IntDefault)
                {
                    _licenseProcessStateBaseData.APLICDEFNKEY = 1;
                    _licenseProcessStateBaseData.SetNotNull("APLICDEFNKEY");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref component, true);
                if (result[0].Code == 30)
                {
                    ((ILicenseType)component).LicenseTypeKey = _licenseProcessStateBaseData.APLICDEFNKEY;
                }
                else if (component != null)
                {
                    _licenseProcessStateBaseData.APLICDEFNKEY = ((ILicenseType)component).LicenseTypeKey;
                    InternalOnPropertyChanged("APLICDEFNKEY", _licenseProcessStateBaseData.APLICDEFNKEY);
                }
                return (ILicenseType)component;
            }
            set
            {
                if (CanAutoLoad("APLICDEFNKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _licenseProcessStateBaseData.APLICDEFNKEY != NullDefault.IntDefault) || (value != null && _licenseProcessStateBaseData.APLICDEFNKEY != value.LicenseTypeKey))
                {
                    _licenseProcessStateBaseData.SetDirty("APLICDEFNKEY");
                    bChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        ProcessStateKey = NullDefault.IntDefault;
                    }
                }
                if (value == null || value.LicenseTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");
                    _licenseProcessStateBaseData.APLICDEFNKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", value);
                    _licenseProcessStateBaseData.APLICDEFNKEY = value.LicenseTypeKey;
                }
                _licenseProcessStateBaseData.SetNotNull("APLICDEFNKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("APLICDEFNKEY", _licenseProcessStateBaseData.APLICDEFNKEY);
                }
            }
        }

        public virtual IEventHandler NextStateFormula
        {
            get
            {
                if (CanAutoLoad("NEXTSTATEFRMLA"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_licenseProcessStateBaseData.NEXTSTATEFRMLA == NullDefault.IntDefault)
                {
                    _licenseProcessStateBaseData.NEXTSTATEFRMLA = 1;
                    _licenseProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                }
                result = GetChild("Welririx.Core.EventHandler", "NextStateFormula", ref component, true);
                if (result[0].Code == 30)
                {
                    ((IEventHandler)component).HandlerKey = _licenseProcessStateBaseData.NEXTSTATEFRMLA;
                }
                else if (component != null)
                {
                    _licenseProcessStateBaseData.NEXTSTATEFRMLA = ((IEventHandler)component).HandlerKey;
                    InternalOnPropertyChanged("NEXTSTATEFRMLA", _licenseProcessStateBaseData.NEXTSTATEFRMLA);
                }
                return (IEventHandler)component;
            }
            set
            {
                if (CanAutoLoad("NEXTSTATEFRMLA"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _licenseProcessStateBaseData.NEXTSTATEFRMLA != NullDefault.IntDefault) || (value != null && _licenseProcessStateBaseData.NEXTSTATEFRMLA != value.HandlerKey))
                {
                    _licenseProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                    bChanged = true;
                }
                if (value == null || value.HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "NextStateFormula");
                    _licenseProcessStateBaseData.NEXTSTATEFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "NextStateFormula", value);
                    _licenseProcessStateBaseData.NEXTSTATEFRMLA = value.HandlerKey;
                }
                _licenseProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                if (bChanged)
                {
                    InternalOnPropertyChanged("NEXTSTATEFRMLA", _licenseProcessStateBaseData.NEXTSTATEFRMLA);
                }
            }
        }

        public virtual int ProcessStateKey
        {
            get
            {
                return _licenseProcessStateBaseData.APLICPROCESSSTATEKEY;
            }
            set
            {
                bool isKeyChanged = false;
                bool bChanged = false;
                if (_licenseProcessStateBaseData.APLICPROCESSSTATEKEY != value)
                {
                    _licenseProcessStateBaseData.SetDirty("APLICPROCESSSTATEKEY");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isKeyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("APLICPROCESSSTATEKEY");
                    _licenseProcessStateBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                    _licenseProcessStateBaseData.APLICPROCESSSTATEKEY = value;
                }
                if (isKeyChanged)
                {
                    NotifyParent();
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _licenseProcessStateBaseData.APLICPROCESSSTATEKEY);
                }
            }
        }

        public virtual IProcessStateStatusCheckCollection ProcessStateStatusChecks
        {
            get
            {
                Result result = GetChild("Welririx.CDR.BusinessLicense.ProcessStateStatusCheckCollection", "ProcessStateStatusChecks", out IComponent component);
                if (result[0].Code == 30)
                {
                    ((IProcessStateStatusCheckCollectionBase)component).ProcessState = _licenseProcessStateBaseData.APLICPROCESSSTATEKEY;
                }
                return (IProcessStateStatusCheckCollection)component;
            }
        }

        public virtual IContractorLicenseType ProfessionalLicenseType
        {
            get
            {
                if (CanAutoLoad("LICENSETYPE"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_licenseProcessStateBaseData.LICENSETYPE == NullDefault.StringDefault)
                {
                    _licenseProcessStateBaseData.LICENSETYPE = " ";
                    _licenseProcessStateBaseData.SetNotNull("LICENSETYPE");
                }
                result = GetChild("Welririx.Resources.ContractorLicenseType", "ProfessionalLicenseType", ref component, true);
                if (result[0].Code == 30)
                {
                    ((IContractorLicenseType)component).Code = _licenseProcessStateBaseData.LICENSETYPE;
                }
                else if (component != null)
                {
                    _licenseProcessStateBaseData.LICENSETYPE = ((IContractorLicenseType)component).Code;
                    InternalOnPropertyChanged("LICENSETYPE", _licenseProcessStateBaseData.LICENSETYPE);
                }
                return (IContractorLicenseType)component;
            }
            set
            {
                if (CanAutoLoad("LICENSETYPE"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _licenseProcessStateBaseData.LICENSETYPE != NullDefault.StringDefault) || (value != null && _licenseProcessStateBaseData.LICENSETYPE != value.Code))
                {
                    _licenseProcessStateBaseData.SetDirty("LICENSETYPE");
                    bChanged = true;
                }
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.Resources.ContractorLicenseType", "ProfessionalLicenseType");
                    _licenseProcessStateBaseData.LICENSETYPE = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.ContractorLicenseType", "ProfessionalLicenseType", value);
                    _licenseProcessStateBaseData.LICENSETYPE = value.Code;
                }
                _licenseProcessStateBaseData.SetNotNull("LICENSETYPE");
                if (bChanged)
                {
                    InternalOnPropertyChanged("LICENSETYPE", _licenseProcessStateBaseData.LICENSETYPE);
                }
            }
        }

        public virtual IReviewTypeCollection ReviewTypes
        {
            get
            {
                Result result = GetChild("Welririx.CDR.BusinessLicense.ReviewTypeCollection", "ReviewTypes", out IComponent component);
                if (result[0].Code == 30)
                {
                    ((IReviewTypeCollectionBase)component).AddOnProcessState = _licenseProcessStateBaseData.APLICPROCESSSTATEKEY;
                }
                return (IReviewTypeCollection)component;
            }
        }

        public virtual bool SetStatusDateOnce
        {
            get
            {
                if (CanAutoLoad("SETSTATDATE"))
                {
                    LoadByKey();
                }
                return _licenseProcessStateBaseData.SETSTATDATE == "Y";
            }
            set
            {
                if (CanAutoLoad("SETSTATDATE"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_licenseProcessStateBaseData.SETSTATDATE != (value ? "Y" : "N"))
                {
                    _licenseProcessStateBaseData.SetDirty("SETSTATDATE");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _licenseProcessStateBaseData.SetNull("SETSTATDATE");
                    _licenseProcessStateBaseData.SETSTATDATE = "N";
                }
                else
                {
                    _licenseProcessStateBaseData.SetNotNull("SETSTATDATE");
                    _licenseProcessStateBaseData.SETSTATDATE = value ? "Y" : "N";
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("SETSTATDATE", _licenseProcessStateBaseData.SETSTATDATE);
                }
            }
        }

        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
                {
                    return true;
                }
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

        [ClientVisibility(ClientVisibility.VisibilityLevel.STANDARD)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _licenseProcessStateBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result oChildResult = Result.Success;
            result = base.CheckAllRequired();
            if (LicenseType != null)
            {
                oChildResult = LicenseType.CheckRequiredIDs();
            }
            if (LicenseType == null || LicenseType.IsNullRec || IsNull("APLICDEFNKEY") || !oChildResult.IsSuccess)
            {
                result = result.Add(oChildResult);
                result = result.Add(new Result(4101000L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorRequired", new string[2]
                {
                    "LicenseType",
                    "LicenseProcessState"
                })));
            }
            if (IsNull("APLICPROCESSSTATEKEY") && ComponentStatus != ComponentProcessStatus.add)
            {
                result = result.Add(new Result(4101002L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorRequired", new string[2]
                {
                    "ProcessStateKey",
                    "LicenseProcessState"
                })));
            }
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result oChildResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (BusinessLicenseStatus != null)
            {
                oChildResult = BusinessLicenseStatus.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    result = result.Add(new Result(4101004L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1]
                    {
                        "BusinessLicenseStatus"
                    })));
                    result = result.Add(oChildResult);
                }
                else if (IsDirty("LICSTATUS") && !BusinessLicenseStatus.IsEffective && BusinessLicenseStatus.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[1]
                    {
                        "BusinessLicenseStatus"
                    })));
                }
                else
                {
                    BusinessLicenseStatus = BusinessLicenseStatus;
                }
            }
            if (DefaultNextState != null)
            {
                oChildResult = DefaultNextState.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    result = result.Add(new Result(4101006L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1]
                    {
                        "DefaultNextState"
                    })));
                    result = result.Add(oChildResult);
                }
                else if (IsDirty("NEXTSTATEKEY") && !DefaultNextState.IsEffective && DefaultNextState.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[1]
                    {
                        "DefaultNextState"
                    })));
                }
                else
                {
                    DefaultNextState = DefaultNextState;
                }
            }
            if (LicenseType != null)
            {
                oChildResult = LicenseType.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    result = result.Add(new Result(4101001L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1]
                    {
                        "LicenseType"
                    })));
                    result = result.Add(oChildResult);
                }
                else if (IsDirty("APLICDEFNKEY") && !LicenseType.IsEffective && LicenseType.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[1]
                    {
                        "LicenseType"
                    })));
                }
                else
                {
                    LicenseType = LicenseType;
                }
            }
            if (NextStateFormula != null)
            {
                oChildResult = NextStateFormula.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    result = result.Add(new Result(4101005L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1]
                    {
                        "NextStateFormula"
                    })));
                    result = result.Add(oChildResult);
                }
                else if (IsDirty("NEXTSTATEFRMLA") && !NextStateFormula.IsEffective && NextStateFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[1]
                    {
                        "NextStateFormula"
                    })));
                }
                else
                {
                    NextStateFormula = NextStateFormula;
                }
            }
            if (ProfessionalLicenseType != null)
            {
                oChildResult = ProfessionalLicenseType.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    result = result.Add(new Result(4101003L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", new string[1]
                    {
                        "ProfessionalLicenseType"
                    })));
                    result = result.Add(oChildResult);
                }
                else if (IsDirty("LICENSETYPE") && !ProfessionalLicenseType.IsEffective && ProfessionalLicenseType.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", new string[1]
                    {
                        "ProfessionalLicenseType"
                    })));
                }
                else
                {
                    ProfessionalLicenseType = ProfessionalLicenseType;
                }
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.ADDDTTM;
                    break;

                case "ADDLICENSE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.ADDLICENSE;
                    break;

                case "APLICDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.APLICDEFNKEY;
                    break;

                case "APLICPROCESSSTATEKEY":
                    result = _licenseProcessStateBaseData.APLICPROCESSSTATEKEY;
                    break;

                case "CODE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.CODE;
                    break;

                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.COMMENTS;
                    break;

                case "COMMENTS_SEARCH":
                    result = _licenseProcessStateBaseData.COMMENTS_SEARCH;
                    break;

                case "COMPLETEDSTATEFLAG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.COMPLETEDSTATEFLAG;
                    break;

                case "DISPLAYORDER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.DISPLAYORDER;
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.EFFDATE;
                    break;

                case "ENDRSTAT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.ENDRSTAT;
                    break;

                case "ENDRSTATDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.ENDRSTATDATE;
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.EXPDATE;
                    break;

                case "INITIALSTATEFLAG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.INITIALSTATEFLAG;
                    break;

                case "LICENSETYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.LICENSETYPE;
                    break;

                case "LICEXPDATECALCREQD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.LICEXPDATECALCREQD;
                    break;

                case "LICNEXTRENEWDATECALCREQD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD;
                    break;

                case "LICSTATUS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.LICSTATUS;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.MODDTTM;
                    break;

                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.NEXTSTATEFRMLA;
                    break;

                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.NEXTSTATEKEY;
                    break;

                case "SETSTATDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.SETSTATDATE;
                    break;

                case "STAT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.STAT;
                    break;

                case "STATDATETYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.STATDATETYPE;
                    break;

                case "USEDFORENDR":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _licenseProcessStateBaseData.USEDFORENDR;
                    break;

                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result success = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_LICPROCESSSTATE_STATUS1"))
            {
                CRelation cRelation = new CRelation();
                cRelation.Name = "FK_LICPROCESSSTATE_STATUS";
                cRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cRelation.FromKey = "LICSTATUS";
                cRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICSTATUSCODE";
                cRelation.ToKey = "CODE";
                cRelation.CommonID = "LicenseProcessStateStatusCode";
                oFKRelationships.Add("FK_LICPROCESSSTATE_STATUS1", cRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_LICPROCESSSTATE_NXTSTKEY1"))
            {
                CRelation cRelation2 = new CRelation();
                cRelation2.Name = "FK_LICPROCESSSTATE_NXTSTKEY";
                cRelation2.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cRelation2.FromKey = "NEXTSTATEKEY";
                cRelation2.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cRelation2.ToKey = "APLICPROCESSSTATEKEY";
                cRelation2.CommonID = "LicenseProcessStates";
                oFKRelationships.Add("FK_LICPROCESSSTATE_NXTSTKEY1", cRelation2);
            }
            if (!oFKRelationships.ContainsKey("FK_LICPROCESSSTATE_LICDFNKEY1"))
            {
                CRelation cRelation3 = new CRelation();
                cRelation3.Name = "FK_LICPROCESSSTATE_LICDFNKEY";
                cRelation3.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cRelation3.FromKey = "APLICDEFNKEY";
                cRelation3.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                cRelation3.ToKey = "APLICDEFNKEY";
                cRelation3.CommonID = "LicenseProcessStates";
                oFKRelationships.Add("FK_LICPROCESSSTATE_LICDFNKEY1", cRelation3);
            }
            if (!oFKRelationships.ContainsKey("FK_LICPROCESSSTATE_NXTSTFRML1"))
            {
                CRelation cRelation4 = new CRelation();
                cRelation4.Name = "FK_LICPROCESSSTATE_NXTSTFRML";
                cRelation4.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cRelation4.FromKey = "NEXTSTATEFRMLA";
                cRelation4.ToProdFamAndTable = "Core.EVENTHANDLER";
                cRelation4.ToKey = "HANDLERKEY";
                cRelation4.CommonID = "LicenseProcessStates";
                oFKRelationships.Add("FK_LICPROCESSSTATE_NXTSTFRML1", cRelation4);
            }
            if (!oFKRelationships.ContainsKey("FK_LICPROCESSSTATE_LICTYPE1"))
            {
                CRelation cRelation5 = new CRelation();
                cRelation5.Name = "FK_LICPROCESSSTATE_LICTYPE";
                cRelation5.FromProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cRelation5.FromKey = "LICENSETYPE";
                cRelation5.ToProdFamAndTable = "Resources.LICENSETYPE";
                cRelation5.ToKey = "CODE";
                cRelation5.CommonID = "LicenseProcessStates";
                oFKRelationships.Add("FK_LICPROCESSSTATE_LICTYPE1", cRelation5);
            }
            return success;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "LICPROCESSSTATE";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "LicenseProcessState";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseProcessState";
                        oTable.TableType = TableType.Child;
                        SchemaColumn schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "ADDBY";
                        schemaColumn.CommonID = "AddedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", schemaColumn);
                        SchemaColumn schemaColumn2 = new SchemaColumn();
                        schemaColumn2.Name = "ADDDTTM";
                        schemaColumn2.CommonID = "AddedDateTime";
                        schemaColumn2.DataType = "T";
                        schemaColumn2.ParentObject = oTable;
                        schemaColumn2.Length = 0;
                        schemaColumn2.UseSearchOrder = 0;
                        schemaColumn2.ShowSearchOrder = 0;
                        schemaColumn2.DefaultValue = "GETDATE()";
                        schemaColumn2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", schemaColumn2);
                        SchemaColumn schemaColumn3 = new SchemaColumn();
                        schemaColumn3.Name = "ADDLICENSE";
                        schemaColumn3.CommonID = "AddLicenseForLicensedProfessional";
                        schemaColumn3.DataType = "V";
                        schemaColumn3.ParentObject = oTable;
                        schemaColumn3.Length = 1;
                        schemaColumn3.UseSearchOrder = 0;
                        schemaColumn3.ShowSearchOrder = 0;
                        schemaColumn3.DefaultValue = "N";
                        schemaColumn3.HasCheckConstraint = true;
                        oTable.Columns.Add("ADDLICENSE", schemaColumn3);
                        SchemaColumn schemaColumn4 = new SchemaColumn();
                        schemaColumn4.Name = "LICSTATUS";
                        schemaColumn4.CommonID = "BusinessLicenseStatus";
                        schemaColumn4.DataType = "V";
                        schemaColumn4.ParentObject = oTable;
                        schemaColumn4.Length = 10;
                        schemaColumn4.UseSearchOrder = 0;
                        schemaColumn4.ShowSearchOrder = 0;
                        schemaColumn4.DefaultValue = " ";
                        schemaColumn4.HasCheckConstraint = false;
                        schemaColumn4.FKey = "CDR.BusinessLicense.LICSTATUSCODE";
                        schemaColumn4.FKeyAsCommonID = "CDR.BusinessLicense.StatusCode";
                        schemaColumn4.FKeyColName = "CODE";
                        oTable.Columns.Add("LICSTATUS", schemaColumn4);
                        SchemaColumn schemaColumn5 = new SchemaColumn();
                        schemaColumn5.Name = "CODE";
                        schemaColumn5.CommonID = "Code";
                        schemaColumn5.DataType = "V";
                        schemaColumn5.ParentObject = oTable;
                        schemaColumn5.Length = 30;
                        schemaColumn5.UseSearchOrder = 1;
                        schemaColumn5.ShowSearchOrder = 1;
                        schemaColumn5.DefaultValue = "";
                        schemaColumn5.HasCheckConstraint = false;
                        schemaColumn5.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Code");
                        oTable.Columns.Add("CODE", schemaColumn5);
                        SchemaColumn schemaColumn6 = new SchemaColumn();
                        schemaColumn6.Name = "COMMENTS";
                        schemaColumn6.CommonID = "Comments";
                        schemaColumn6.DataType = "L";
                        schemaColumn6.ParentObject = oTable;
                        schemaColumn6.Length = 0;
                        schemaColumn6.UseSearchOrder = 0;
                        schemaColumn6.ShowSearchOrder = 4;
                        schemaColumn6.DefaultValue = "";
                        schemaColumn6.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", schemaColumn6);
                        SchemaColumn schemaColumn7 = new SchemaColumn();
                        schemaColumn7.Name = "COMMENTS_SEARCH";
                        schemaColumn7.CommonID = "";
                        schemaColumn7.DataType = "V";
                        schemaColumn7.ParentObject = oTable;
                        schemaColumn7.Length = 2000;
                        schemaColumn7.UseSearchOrder = 0;
                        schemaColumn7.ShowSearchOrder = 0;
                        schemaColumn7.DefaultValue = "";
                        schemaColumn7.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", schemaColumn7);
                        SchemaColumn schemaColumn8 = new SchemaColumn();
                        schemaColumn8.Name = "NEXTSTATEKEY";
                        schemaColumn8.CommonID = "DefaultNextState";
                        schemaColumn8.DataType = "I";
                        schemaColumn8.ParentObject = oTable;
                        schemaColumn8.Length = 0;
                        schemaColumn8.UseSearchOrder = 0;
                        schemaColumn8.ShowSearchOrder = 0;
                        schemaColumn8.DefaultValue = "1";
                        schemaColumn8.HasCheckConstraint = false;
                        schemaColumn8.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
                        schemaColumn8.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
                        schemaColumn8.FKeyColName = "APLICPROCESSSTATEKEY";
                        oTable.Columns.Add("NEXTSTATEKEY", schemaColumn8);
                        SchemaColumn schemaColumn9 = new SchemaColumn();
                        schemaColumn9.Name = "DISPLAYORDER";
                        schemaColumn9.CommonID = "DisplayOrder";
                        schemaColumn9.DataType = "I";
                        schemaColumn9.ParentObject = oTable;
                        schemaColumn9.Length = 0;
                        schemaColumn9.UseSearchOrder = 0;
                        schemaColumn9.ShowSearchOrder = 0;
                        schemaColumn9.DefaultValue = "0";
                        schemaColumn9.HasCheckConstraint = false;
                        oTable.Columns.Add("DISPLAYORDER", schemaColumn9);
                        SchemaColumn schemaColumn10 = new SchemaColumn();
                        schemaColumn10.Name = "EFFDATE";
                        schemaColumn10.CommonID = "EffectiveDate";
                        schemaColumn10.DataType = "T";
                        schemaColumn10.ParentObject = oTable;
                        schemaColumn10.Length = 0;
                        schemaColumn10.UseSearchOrder = 0;
                        schemaColumn10.ShowSearchOrder = 2;
                        schemaColumn10.DefaultValue = "";
                        schemaColumn10.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", schemaColumn10);
                        SchemaColumn schemaColumn11 = new SchemaColumn();
                        schemaColumn11.Name = "ENDRSTAT";
                        schemaColumn11.CommonID = "EndorsementStatus";
                        schemaColumn11.DataType = "V";
                        schemaColumn11.ParentObject = oTable;
                        schemaColumn11.Length = 1;
                        schemaColumn11.UseSearchOrder = 0;
                        schemaColumn11.ShowSearchOrder = 0;
                        schemaColumn11.DefaultValue = "";
                        schemaColumn11.HasCheckConstraint = true;
                        oTable.Columns.Add("ENDRSTAT", schemaColumn11);
                        SchemaColumn schemaColumn12 = new SchemaColumn();
                        schemaColumn12.Name = "ENDRSTATDATE";
                        schemaColumn12.CommonID = "EndorsementStatusDate";
                        schemaColumn12.DataType = "I";
                        schemaColumn12.ParentObject = oTable;
                        schemaColumn12.Length = 0;
                        schemaColumn12.UseSearchOrder = 0;
                        schemaColumn12.ShowSearchOrder = 0;
                        schemaColumn12.DefaultValue = "";
                        schemaColumn12.HasCheckConstraint = true;
                        oTable.Columns.Add("ENDRSTATDATE", schemaColumn12);
                        SchemaColumn schemaColumn13 = new SchemaColumn();
                        schemaColumn13.Name = "EXPDATE";
                        schemaColumn13.CommonID = "ExpireDate";
                        schemaColumn13.DataType = "T";
                        schemaColumn13.ParentObject = oTable;
                        schemaColumn13.Length = 0;
                        schemaColumn13.UseSearchOrder = 0;
                        schemaColumn13.ShowSearchOrder = 3;
                        schemaColumn13.DefaultValue = "";
                        schemaColumn13.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", schemaColumn13);
                        SchemaColumn schemaColumn14 = new SchemaColumn();
                        schemaColumn14.Name = "COMPLETEDSTATEFLAG";
                        schemaColumn14.CommonID = "IsCompletedProcessState";
                        schemaColumn14.DataType = "V";
                        schemaColumn14.ParentObject = oTable;
                        schemaColumn14.Length = 1;
                        schemaColumn14.UseSearchOrder = 0;
                        schemaColumn14.ShowSearchOrder = 0;
                        schemaColumn14.DefaultValue = "N";
                        schemaColumn14.HasCheckConstraint = true;
                        oTable.Columns.Add("COMPLETEDSTATEFLAG", schemaColumn14);
                        SchemaColumn schemaColumn15 = new SchemaColumn();
                        schemaColumn15.Name = "INITIALSTATEFLAG";
                        schemaColumn15.CommonID = "IsInitialProcessState";
                        schemaColumn15.DataType = "V";
                        schemaColumn15.ParentObject = oTable;
                        schemaColumn15.Length = 1;
                        schemaColumn15.UseSearchOrder = 0;
                        schemaColumn15.ShowSearchOrder = 0;
                        schemaColumn15.DefaultValue = "N";
                        schemaColumn15.HasCheckConstraint = true;
                        oTable.Columns.Add("INITIALSTATEFLAG", schemaColumn15);
                        SchemaColumn schemaColumn16 = new SchemaColumn();
                        schemaColumn16.Name = "LICEXPDATECALCREQD";
                        schemaColumn16.CommonID = "IsLicenseExpirationDateCalculationRequired";
                        schemaColumn16.DataType = "V";
                        schemaColumn16.ParentObject = oTable;
                        schemaColumn16.Length = 1;
                        schemaColumn16.UseSearchOrder = 0;
                        schemaColumn16.ShowSearchOrder = 0;
                        schemaColumn16.DefaultValue = "N";
                        schemaColumn16.HasCheckConstraint = true;
                        oTable.Columns.Add("LICEXPDATECALCREQD", schemaColumn16);
                        SchemaColumn schemaColumn17 = new SchemaColumn();
                        schemaColumn17.Name = "LICNEXTRENEWDATECALCREQD";
                        schemaColumn17.CommonID = "IsLicenseNextRenewalDateCalculationRequired";
                        schemaColumn17.DataType = "V";
                        schemaColumn17.ParentObject = oTable;
                        schemaColumn17.Length = 1;
                        schemaColumn17.UseSearchOrder = 0;
                        schemaColumn17.ShowSearchOrder = 0;
                        schemaColumn17.DefaultValue = "N";
                        schemaColumn17.HasCheckConstraint = true;
                        oTable.Columns.Add("LICNEXTRENEWDATECALCREQD", schemaColumn17);
                        SchemaColumn schemaColumn18 = new SchemaColumn();
                        schemaColumn18.Name = "USEDFORENDR";
                        schemaColumn18.CommonID = "IsUsedForEndorsement";
                        schemaColumn18.DataType = "V";
                        schemaColumn18.ParentObject = oTable;
                        schemaColumn18.Length = 1;
                        schemaColumn18.UseSearchOrder = 0;
                        schemaColumn18.ShowSearchOrder = 0;
                        schemaColumn18.DefaultValue = "N";
                        schemaColumn18.HasCheckConstraint = true;
                        oTable.Columns.Add("USEDFORENDR", schemaColumn18);
                        SchemaColumn schemaColumn19 = new SchemaColumn();
                        schemaColumn19.Name = "MODBY";
                        schemaColumn19.CommonID = "LastModifiedBy";
                        schemaColumn19.DataType = "V";
                        schemaColumn19.ParentObject = oTable;
                        schemaColumn19.Length = 30;
                        schemaColumn19.UseSearchOrder = 0;
                        schemaColumn19.ShowSearchOrder = 0;
                        schemaColumn19.DefaultValue = "";
                        schemaColumn19.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", schemaColumn19);
                        SchemaColumn schemaColumn20 = new SchemaColumn();
                        schemaColumn20.Name = "MODDTTM";
                        schemaColumn20.CommonID = "LastModifiedDateTime";
                        schemaColumn20.DataType = "T";
                        schemaColumn20.ParentObject = oTable;
                        schemaColumn20.Length = 0;
                        schemaColumn20.UseSearchOrder = 0;
                        schemaColumn20.ShowSearchOrder = 0;
                        schemaColumn20.DefaultValue = "";
                        schemaColumn20.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", schemaColumn20);
                        SchemaColumn schemaColumn21 = new SchemaColumn();
                        schemaColumn21.Name = "STAT";
                        schemaColumn21.CommonID = "LicenseStatus";
                        schemaColumn21.DataType = "V";
                        schemaColumn21.ParentObject = oTable;
                        schemaColumn21.Length = 1;
                        schemaColumn21.UseSearchOrder = 0;
                        schemaColumn21.ShowSearchOrder = 0;
                        schemaColumn21.DefaultValue = "";
                        schemaColumn21.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT", schemaColumn21);
                        SchemaColumn schemaColumn22 = new SchemaColumn();
                        schemaColumn22.Name = "STATDATETYPE";
                        schemaColumn22.CommonID = "LicenseStatusDateType";
                        schemaColumn22.DataType = "I";
                        schemaColumn22.ParentObject = oTable;
                        schemaColumn22.Length = 0;
                        schemaColumn22.UseSearchOrder = 0;
                        schemaColumn22.ShowSearchOrder = 0;
                        schemaColumn22.DefaultValue = "";
                        schemaColumn22.HasCheckConstraint = true;
                        oTable.Columns.Add("STATDATETYPE", schemaColumn22);
                        SchemaColumn schemaColumn23 = new SchemaColumn();
                        schemaColumn23.Name = "APLICDEFNKEY";
                        schemaColumn23.CommonID = "LicenseType";
                        schemaColumn23.DataType = "I";
                        schemaColumn23.ParentObject = oTable;
                        schemaColumn23.Length = 0;
                        schemaColumn23.UseSearchOrder = 0;
                        schemaColumn23.ShowSearchOrder = 0;
                        schemaColumn23.DefaultValue = "1";
                        schemaColumn23.HasCheckConstraint = false;
                        schemaColumn23.FKey = "CDR.BusinessLicense.LICTYPE";
                        schemaColumn23.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
                        schemaColumn23.FKeyColName = "APLICDEFNKEY";
                        schemaColumn23.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("LicenseType");
                        oTable.Columns.Add("APLICDEFNKEY", schemaColumn23);
                        SchemaColumn schemaColumn24 = new SchemaColumn();
                        schemaColumn24.Name = "NEXTSTATEFRMLA";
                        schemaColumn24.CommonID = "NextStateFormula";
                        schemaColumn24.DataType = "I";
                        schemaColumn24.ParentObject = oTable;
                        schemaColumn24.Length = 0;
                        schemaColumn24.UseSearchOrder = 0;
                        schemaColumn24.ShowSearchOrder = 0;
                        schemaColumn24.DefaultValue = "1";
                        schemaColumn24.HasCheckConstraint = false;
                        schemaColumn24.FKey = "Core.EVENTHANDLER";
                        schemaColumn24.FKeyAsCommonID = "Core.EventHandler";
                        schemaColumn24.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("NEXTSTATEFRMLA", schemaColumn24);
                        SchemaColumn schemaColumn25 = new SchemaColumn();
                        schemaColumn25.Name = "APLICPROCESSSTATEKEY";
                        schemaColumn25.CommonID = "ProcessStateKey";
                        schemaColumn25.DataType = "I";
                        schemaColumn25.ParentObject = oTable;
                        schemaColumn25.Length = 0;
                        schemaColumn25.UseSearchOrder = 0;
                        schemaColumn25.ShowSearchOrder = 0;
                        schemaColumn25.DefaultValue = "";
                        schemaColumn25.HasCheckConstraint = false;
                        schemaColumn25.Key = "PRIMARY";
                        schemaColumn25.RefTable = "ZEQ_LICPROCESSSTATE";
                        oTable.PrimaryKeyColl.Add("APLICPROCESSSTATEKEY");
                        oTable.Columns.Add("APLICPROCESSSTATEKEY", schemaColumn25);
                        SchemaColumn schemaColumn26 = new SchemaColumn();
                        schemaColumn26.Name = "LICENSETYPE";
                        schemaColumn26.CommonID = "ProfessionalLicenseType";
                        schemaColumn26.DataType = "V";
                        schemaColumn26.ParentObject = oTable;
                        schemaColumn26.Length = 10;
                        schemaColumn26.UseSearchOrder = 0;
                        schemaColumn26.ShowSearchOrder = 0;
                        schemaColumn26.DefaultValue = " ";
                        schemaColumn26.HasCheckConstraint = false;
                        schemaColumn26.FKey = "Resources.LICENSETYPE";
                        schemaColumn26.FKeyAsCommonID = "Resources.ContractorLicenseType";
                        schemaColumn26.FKeyColName = "CODE";
                        oTable.Columns.Add("LICENSETYPE", schemaColumn26);
                        SchemaColumn schemaColumn27 = new SchemaColumn();
                        schemaColumn27.Name = "SETSTATDATE";
                        schemaColumn27.CommonID = "SetStatusDateOnce";
                        schemaColumn27.DataType = "V";
                        schemaColumn27.ParentObject = oTable;
                        schemaColumn27.Length = 1;
                        schemaColumn27.UseSearchOrder = 0;
                        schemaColumn27.ShowSearchOrder = 0;
                        schemaColumn27.DefaultValue = "N";
                        schemaColumn27.HasCheckConstraint = true;
                        oTable.Columns.Add("SETSTATDATE", schemaColumn27);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("Constraints") == 0)
            {
                return "CDR.BusinessLicense.Constraint";
            }
            if (sFKCommonID.CompareTo("Endorsements") == 0)
            {
                return "CDR.BusinessLicense.EndorsementProcessState";
            }
            if (sFKCommonID.CompareTo("LicenseInspectionTypes") == 0)
            {
                return "CDR.BusinessLicense.InspectionType";
            }
            if (sFKCommonID.CompareTo("ProcessStateStatusChecks") == 0)
            {
                return "CDR.BusinessLicense.ProcessStateStatusCheck";
            }
            if (sFKCommonID.CompareTo("ReviewTypes") == 0)
            {
                return "CDR.BusinessLicense.ReviewType";
            }
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result theSchemaTable = Result.Success;
            oTable = null;
            theSchemaTable = GetSchemaTable(out oTable);
            if (theSchemaTable.IsSuccess)
            {
                theSchemaTable = AppendParentClassColumnsToSchema(ref oTable);
            }
            return theSchemaTable;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.ADDBY)
                        {
                            _licenseProcessStateBaseData.SetDirty("ADDBY");
                            _licenseProcessStateBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _licenseProcessStateBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _licenseProcessStateBaseData.ADDDTTM)
                        {
                            _licenseProcessStateBaseData.SetDirty("ADDDTTM");
                            _licenseProcessStateBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _licenseProcessStateBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.DateTime",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "ADDLICENSE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.ADDLICENSE)
                        {
                            _licenseProcessStateBaseData.SetDirty("ADDLICENSE");
                            _licenseProcessStateBaseData.ADDLICENSE = (string)value;
                            InternalOnPropertyChanged("ADDLICENSE", _licenseProcessStateBaseData.ADDLICENSE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("ADDLICENSE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("ADDLICENSE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "APLICDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _licenseProcessStateBaseData.APLICDEFNKEY)
                        {
                            _licenseProcessStateBaseData.SetDirty("APLICDEFNKEY");
                            IsValid = false;
                            _licenseProcessStateBaseData.APLICDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APLICDEFNKEY", _licenseProcessStateBaseData.APLICDEFNKEY);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("APLICPROCESSSTATEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("APLICDEFNKEY");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("APLICDEFNKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.Int32",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "APLICPROCESSSTATEKEY":
                    if (value is int)
                    {
                        if ((int)value != _licenseProcessStateBaseData.APLICPROCESSSTATEKEY)
                        {
                            _licenseProcessStateBaseData.SetDirty("APLICPROCESSSTATEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _licenseProcessStateBaseData.APLICPROCESSSTATEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _licenseProcessStateBaseData.APLICPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("APLICPROCESSSTATEKEY");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.Int32",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "CODE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.CODE)
                        {
                            _licenseProcessStateBaseData.SetDirty("CODE");
                            IsValid = false;
                            _licenseProcessStateBaseData.CODE = (string)value;
                            InternalOnPropertyChanged("CODE", _licenseProcessStateBaseData.CODE);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("APLICPROCESSSTATEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.COMMENTS)
                        {
                            _licenseProcessStateBaseData.SetDirty("COMMENTS");
                            _licenseProcessStateBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _licenseProcessStateBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.COMMENTS_SEARCH)
                        {
                            _licenseProcessStateBaseData.SetDirty("COMMENTS_SEARCH");
                            _licenseProcessStateBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _licenseProcessStateBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "COMPLETEDSTATEFLAG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.COMPLETEDSTATEFLAG)
                        {
                            _licenseProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
                            _licenseProcessStateBaseData.COMPLETEDSTATEFLAG = (string)value;
                            InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _licenseProcessStateBaseData.COMPLETEDSTATEFLAG);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "DISPLAYORDER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _licenseProcessStateBaseData.DISPLAYORDER)
                        {
                            _licenseProcessStateBaseData.SetDirty("DISPLAYORDER");
                            _licenseProcessStateBaseData.DISPLAYORDER = (int)value;
                            InternalOnPropertyChanged("DISPLAYORDER", _licenseProcessStateBaseData.DISPLAYORDER);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("DISPLAYORDER");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("DISPLAYORDER");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.Int32",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _licenseProcessStateBaseData.EFFDATE)
                        {
                            _licenseProcessStateBaseData.SetDirty("EFFDATE");
                            _licenseProcessStateBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _licenseProcessStateBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.DateTime",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "ENDRSTAT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is LicenseEndorsementStatus)
                    {
                        SetProperty("EndorsementStatus", value);
                    }
                    else if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.ENDRSTAT)
                        {
                            _licenseProcessStateBaseData.SetDirty("ENDRSTAT");
                            _licenseProcessStateBaseData.ENDRSTAT = (string)value;
                            InternalOnPropertyChanged("ENDRSTAT", _licenseProcessStateBaseData.ENDRSTAT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("ENDRSTAT");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("ENDRSTAT");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "ENDRSTATDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is LicenseEndorsementStatusDate)
                    {
                        SetProperty("EndorsementStatusDate", value);
                    }
                    else if (value is int)
                    {
                        if ((int)value != _licenseProcessStateBaseData.ENDRSTATDATE)
                        {
                            _licenseProcessStateBaseData.SetDirty("ENDRSTATDATE");
                            _licenseProcessStateBaseData.ENDRSTATDATE = (int)value;
                            InternalOnPropertyChanged("ENDRSTATDATE", _licenseProcessStateBaseData.ENDRSTATDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("ENDRSTATDATE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("ENDRSTATDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.Int32",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _licenseProcessStateBaseData.EXPDATE)
                        {
                            _licenseProcessStateBaseData.SetDirty("EXPDATE");
                            _licenseProcessStateBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _licenseProcessStateBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.DateTime",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "INITIALSTATEFLAG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.INITIALSTATEFLAG)
                        {
                            _licenseProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
                            _licenseProcessStateBaseData.INITIALSTATEFLAG = (string)value;
                            InternalOnPropertyChanged("INITIALSTATEFLAG", _licenseProcessStateBaseData.INITIALSTATEFLAG);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("INITIALSTATEFLAG");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "LICENSETYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.LICENSETYPE)
                        {
                            _licenseProcessStateBaseData.SetDirty("LICENSETYPE");
                            _licenseProcessStateBaseData.LICENSETYPE = (string)value;
                            InternalOnPropertyChanged("LICENSETYPE", _licenseProcessStateBaseData.LICENSETYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("LICENSETYPE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("LICENSETYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "LICEXPDATECALCREQD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.LICEXPDATECALCREQD)
                        {
                            _licenseProcessStateBaseData.SetDirty("LICEXPDATECALCREQD");
                            _licenseProcessStateBaseData.LICEXPDATECALCREQD = (string)value;
                            InternalOnPropertyChanged("LICEXPDATECALCREQD", _licenseProcessStateBaseData.LICEXPDATECALCREQD);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("LICEXPDATECALCREQD");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("LICEXPDATECALCREQD");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "LICNEXTRENEWDATECALCREQD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD)
                        {
                            _licenseProcessStateBaseData.SetDirty("LICNEXTRENEWDATECALCREQD");
                            _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = (string)value;
                            InternalOnPropertyChanged("LICNEXTRENEWDATECALCREQD", _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("LICNEXTRENEWDATECALCREQD");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("LICNEXTRENEWDATECALCREQD");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "LICSTATUS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.LICSTATUS)
                        {
                            _licenseProcessStateBaseData.SetDirty("LICSTATUS");
                            _licenseProcessStateBaseData.LICSTATUS = (string)value;
                            InternalOnPropertyChanged("LICSTATUS", _licenseProcessStateBaseData.LICSTATUS);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("LICSTATUS");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("LICSTATUS");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.MODBY)
                        {
                            _licenseProcessStateBaseData.SetDirty("MODBY");
                            _licenseProcessStateBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _licenseProcessStateBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _licenseProcessStateBaseData.MODDTTM)
                        {
                            _licenseProcessStateBaseData.SetDirty("MODDTTM");
                            _licenseProcessStateBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _licenseProcessStateBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.DateTime",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _licenseProcessStateBaseData.NEXTSTATEFRMLA)
                        {
                            _licenseProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                            _licenseProcessStateBaseData.NEXTSTATEFRMLA = (int)value;
                            InternalOnPropertyChanged("NEXTSTATEFRMLA", _licenseProcessStateBaseData.NEXTSTATEFRMLA);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.Int32",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _licenseProcessStateBaseData.NEXTSTATEKEY)
                        {
                            _licenseProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                            _licenseProcessStateBaseData.NEXTSTATEKEY = (int)value;
                            InternalOnPropertyChanged("NEXTSTATEKEY", _licenseProcessStateBaseData.NEXTSTATEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("NEXTSTATEKEY");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.Int32",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "SETSTATDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.SETSTATDATE)
                        {
                            _licenseProcessStateBaseData.SetDirty("SETSTATDATE");
                            _licenseProcessStateBaseData.SETSTATDATE = (string)value;
                            InternalOnPropertyChanged("SETSTATDATE", _licenseProcessStateBaseData.SETSTATDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("SETSTATDATE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("SETSTATDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "STAT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is LicenseStatus)
                    {
                        SetProperty("LicenseStatus", value);
                    }
                    else if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.STAT)
                        {
                            _licenseProcessStateBaseData.SetDirty("STAT");
                            _licenseProcessStateBaseData.STAT = (string)value;
                            InternalOnPropertyChanged("STAT", _licenseProcessStateBaseData.STAT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("STAT");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "STATDATETYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is LicenseStatusDate)
                    {
                        SetProperty("LicenseStatusDateType", value);
                    }
                    else if (value is int)
                    {
                        if ((int)value != _licenseProcessStateBaseData.STATDATETYPE)
                        {
                            _licenseProcessStateBaseData.SetDirty("STATDATETYPE");
                            _licenseProcessStateBaseData.STATDATETYPE = (int)value;
                            InternalOnPropertyChanged("STATDATETYPE", _licenseProcessStateBaseData.STATDATETYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("STATDATETYPE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("STATDATETYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.Int32",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                case "USEDFORENDR":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _licenseProcessStateBaseData.USEDFORENDR)
                        {
                            _licenseProcessStateBaseData.SetDirty("USEDFORENDR");
                            _licenseProcessStateBaseData.USEDFORENDR = (string)value;
                            InternalOnPropertyChanged("USEDFORENDR", _licenseProcessStateBaseData.USEDFORENDR);
                        }
                        if (IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("USEDFORENDR");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("USEDFORENDR");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            _licenseProcessStateBaseData.ADDBY = NullDefault.StringDefault;
            _licenseProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseProcessStateBaseData.ADDLICENSE = "N";
            _licenseProcessStateBaseData.APLICDEFNKEY = NullDefault.IntDefault;
            _licenseProcessStateBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
            _licenseProcessStateBaseData.CODE = NullDefault.StringDefault;
            _licenseProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
            _licenseProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
            _licenseProcessStateBaseData.DISPLAYORDER = 0;
            _licenseProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _licenseProcessStateBaseData.ENDRSTAT = NullDefault.StringDefault;
            _licenseProcessStateBaseData.ENDRSTATDATE = NullDefault.IntDefault;
            _licenseProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _licenseProcessStateBaseData.INITIALSTATEFLAG = "N";
            _licenseProcessStateBaseData.LICENSETYPE = NullDefault.StringDefault;
            _licenseProcessStateBaseData.LICEXPDATECALCREQD = "N";
            _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = "N";
            _licenseProcessStateBaseData.LICSTATUS = NullDefault.StringDefault;
            _licenseProcessStateBaseData.MODBY = NullDefault.StringDefault;
            _licenseProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _licenseProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
            _licenseProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
            _licenseProcessStateBaseData.SETSTATDATE = "N";
            _licenseProcessStateBaseData.STAT = NullDefault.StringDefault;
            _licenseProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
            _licenseProcessStateBaseData.USEDFORENDR = "N";
            base.SetDefaultValues();
        }
    }
}
