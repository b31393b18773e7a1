using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
    #region Generated Collection

    // REFERENCE FILES - BEGIN
    // REFERENCE:   CDR/Server/Components/LicenseReviewAssignmentBase.cs
    // REFERENCE FILES - END

    /// <summary>
    /// (LicenseReviewAssignment - Business component collection class)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class LicenseReviewAssignmentCollectionBase : ComponentCollection, ILicenseReviewAssignmentCollectionBase
    {
        private LicenseReviewAssignmentBase.LicenseReviewAssignmentBaseData _licenseReviewAssignmentBaseData = new LicenseReviewAssignmentBase.LicenseReviewAssignmentBaseData();

        ///<summary>
        /// The default constructor.
        ///</summary>
        public LicenseReviewAssignmentCollectionBase()
        {
            this.m_sTableName = "LICRVWASSIGNMENT";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSGNKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNAREA"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNGROUP"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "LICTYPEKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "REVIEWTYPEKEY"));
            SetDefaultValues();
        }

        ///<summary>
        /// The serialization constructor.
        ///</summary>
        public LicenseReviewAssignmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "LICRVWASSIGNMENT";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSGNKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNAREA"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNGROUP"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "LICTYPEKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "REVIEWTYPEKEY"));
            SetDefaultValues();
        }

        #region Properties and Attributes

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.BusinessLicense.LicenseReviewAssignment";
            }
        }
                // Attributes.


        public virtual int AssignmentGroup
        {
            get
            {
                if (this.CanAutoLoad("ASSGNGROUP")) this.LoadByKey();
                return _licenseReviewAssignmentBaseData.ASSGNGROUP;
            }

            set
            {
                if (this.CanAutoLoad("ASSGNGROUP")) this.LoadByKey();
                bool bChanged = false;

                if (_licenseReviewAssignmentBaseData.ASSGNGROUP != value)
                {
                    _licenseReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
                    bChanged = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _licenseReviewAssignmentBaseData.SetNull("ASSGNGROUP");
                    _licenseReviewAssignmentBaseData.ASSGNGROUP = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _licenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                    _licenseReviewAssignmentBaseData.ASSGNGROUP = value;
                }
                if (bChanged) this.InternalOnPropertyChanged("ASSGNGROUP", _licenseReviewAssignmentBaseData.ASSGNGROUP);
            }
        }

        public virtual int AssignmentKey
        {
            get
            {
                return _licenseReviewAssignmentBaseData.ASSGNKEY;
            }

            set
            {
                bool bNotifyLoadedFlag = false;
                bool bChanged = false;

                if (_licenseReviewAssignmentBaseData.ASSGNKEY != value)
                {
                    _licenseReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                    bChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotifyLoadedFlag = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _licenseReviewAssignmentBaseData.SetNull("ASSGNKEY");
                    _licenseReviewAssignmentBaseData.ASSGNKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _licenseReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                    _licenseReviewAssignmentBaseData.ASSGNKEY = value;
                }

                if (bNotifyLoadedFlag) this.NotifyParent();
                if (bChanged) this.InternalOnPropertyChanged("ASSGNKEY", _licenseReviewAssignmentBaseData.ASSGNKEY);
            }
        }

        public virtual int LicenseType
        {
            get
            {
                if (this.CanAutoLoad("LICTYPEKEY")) this.LoadByKey();
                return _licenseReviewAssignmentBaseData.LICTYPEKEY;
            }

            set
            {
                if (this.CanAutoLoad("LICTYPEKEY")) this.LoadByKey();
                bool bChanged = false;

                if (_licenseReviewAssignmentBaseData.LICTYPEKEY != value)
                {
                    _licenseReviewAssignmentBaseData.SetDirty("LICTYPEKEY");
                    bChanged = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _licenseReviewAssignmentBaseData.SetNull("LICTYPEKEY");
                    _licenseReviewAssignmentBaseData.LICTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _licenseReviewAssignmentBaseData.SetNotNull("LICTYPEKEY");
                    _licenseReviewAssignmentBaseData.LICTYPEKEY = value;
                }
                if (bChanged) this.InternalOnPropertyChanged("LICTYPEKEY", _licenseReviewAssignmentBaseData.LICTYPEKEY);
            }
        }

        public virtual string Reviewer
        {
            get
            {
                if (this.CanAutoLoad("REVIEWER")) this.LoadByKey();
                return _licenseReviewAssignmentBaseData.REVIEWER;
            }

            set
            {
                if (this.CanAutoLoad("REVIEWER")) this.LoadByKey();
                bool bChanged = false;

                if (_licenseReviewAssignmentBaseData.REVIEWER != value)
                {
                    _licenseReviewAssignmentBaseData.SetDirty("REVIEWER");
                    bChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _licenseReviewAssignmentBaseData.SetNull("REVIEWER");
                    _licenseReviewAssignmentBaseData.REVIEWER = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _licenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
                    _licenseReviewAssignmentBaseData.REVIEWER = value;
                }
                if (bChanged) this.InternalOnPropertyChanged("REVIEWER", _licenseReviewAssignmentBaseData.REVIEWER);
            }
        }

        public virtual int ReviewType
        {
            get
            {
                if (this.CanAutoLoad("REVIEWTYPEKEY")) this.LoadByKey();
                return _licenseReviewAssignmentBaseData.REVIEWTYPEKEY;
            }

            set
            {
                if (this.CanAutoLoad("REVIEWTYPEKEY")) this.LoadByKey();
                bool bChanged = false;

                if (_licenseReviewAssignmentBaseData.REVIEWTYPEKEY != value)
                {
                    _licenseReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
                    bChanged = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _licenseReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
                    _licenseReviewAssignmentBaseData.REVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _licenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                    _licenseReviewAssignmentBaseData.REVIEWTYPEKEY = value;
                }
                if (bChanged) this.InternalOnPropertyChanged("REVIEWTYPEKEY", _licenseReviewAssignmentBaseData.REVIEWTYPEKEY);
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        /// <summary>
        /// Contains an embedded "Data Store" for the specific class.  The data store is subsequently used for ICR and ACR purposes.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PrivateToInternalNamespace)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _licenseReviewAssignmentBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object oReturnValue = null;

            switch (name.ToUpper())
            {
                case "ASSGNGROUP":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    oReturnValue = _licenseReviewAssignmentBaseData.ASSGNGROUP;
                    break;

                case "ASSGNKEY":
                    oReturnValue = _licenseReviewAssignmentBaseData.ASSGNKEY;
                    break;

                case "LICTYPEKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    oReturnValue = _licenseReviewAssignmentBaseData.LICTYPEKEY;
                    break;

                case "REVIEWER":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    oReturnValue = _licenseReviewAssignmentBaseData.REVIEWER;
                    break;

                case "REVIEWTYPEKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    oReturnValue = _licenseReviewAssignmentBaseData.REVIEWTYPEKEY;
                    break;

                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }

        ///<summary>
        /// Get the SchemaTable for the component.
        ///</summary>
        ///<param name="oTable">Returns the SchemaTable for the component</param>
        ///<returns>Result</returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return LicenseReviewAssignmentBase.GetSchemaTable(out oTable);
        }

        ///<summary>
        /// Get the SchemaTable for the component.
        ///</summary>
        ///<param name="oTable">Returns the SchemaTable for the component</param>
        ///<returns>Result</returns>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return LicenseReviewAssignmentBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oReturnResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ASSGNGROUP":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((int) value != _licenseReviewAssignmentBaseData.ASSGNGROUP)
                        {
                            _licenseReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
                            IsValid = false;
                            _licenseReviewAssignmentBaseData.ASSGNGROUP = (int) value;
                            InternalOnPropertyChanged("ASSGNGROUP", _licenseReviewAssignmentBaseData.ASSGNGROUP);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _licenseReviewAssignmentBaseData.SetNull("ASSGNGROUP");
                        }
                        else
                        {
                            _licenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                        }
                    }
                    else
                    {
                        oReturnResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

                    }
                    break;

                case "ASSGNKEY":
                    if (value is System.Int32)
                    {
                        if ((int) value != _licenseReviewAssignmentBaseData.ASSGNKEY)
                        {
                            _licenseReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                            IsValid = false;
                            this.IsLoaded = false;
                            _licenseReviewAssignmentBaseData.ASSGNKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNKEY", _licenseReviewAssignmentBaseData.ASSGNKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _licenseReviewAssignmentBaseData.SetNull("ASSGNKEY");
                        }
                        else
                        {
                            _licenseReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                        }
                    }
                    else
                    {
                        oReturnResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

                    }
                    break;

                case "LICTYPEKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((int) value != _licenseReviewAssignmentBaseData.LICTYPEKEY)
                        {
                            _licenseReviewAssignmentBaseData.SetDirty("LICTYPEKEY");
                            IsValid = false;
                            _licenseReviewAssignmentBaseData.LICTYPEKEY = (int) value;
                            InternalOnPropertyChanged("LICTYPEKEY", _licenseReviewAssignmentBaseData.LICTYPEKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _licenseReviewAssignmentBaseData.SetNull("LICTYPEKEY");
                        }
                        else
                        {
                            _licenseReviewAssignmentBaseData.SetNotNull("LICTYPEKEY");
                        }
                    }
                    else
                    {
                        oReturnResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

                    }
                    break;

                case "REVIEWER":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((string) value != _licenseReviewAssignmentBaseData.REVIEWER)
                        {
                            _licenseReviewAssignmentBaseData.SetDirty("REVIEWER");
                            _licenseReviewAssignmentBaseData.REVIEWER = (string) value;
                            InternalOnPropertyChanged("REVIEWER", _licenseReviewAssignmentBaseData.REVIEWER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _licenseReviewAssignmentBaseData.SetNull("REVIEWER");
                        }
                        else
                        {
                            _licenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
                        }
                    }
                    else
                    {
                        oReturnResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

                    }
                    break;

                case "REVIEWTYPEKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((int) value != _licenseReviewAssignmentBaseData.REVIEWTYPEKEY)
                        {
                            _licenseReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
                            IsValid = false;
                            _licenseReviewAssignmentBaseData.REVIEWTYPEKEY = (int) value;
                            InternalOnPropertyChanged("REVIEWTYPEKEY", _licenseReviewAssignmentBaseData.REVIEWTYPEKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _licenseReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
                        }
                        else
                        {
                            _licenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                        oReturnResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

                    }
                    break;

                default:
                    oReturnResult = base.SetDataValue(name, value);
                    break;
            }
            return oReturnResult;
        }

        #endregion


        public override void SetDefaultValues()
        {
            _licenseReviewAssignmentBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseReviewAssignmentBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseReviewAssignmentBaseData.ASSGNAREA = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseReviewAssignmentBaseData.ASSGNGROUP = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseReviewAssignmentBaseData.ASSGNKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseReviewAssignmentBaseData.LICTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseReviewAssignmentBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseReviewAssignmentBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseReviewAssignmentBaseData.REVIEWER = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseReviewAssignmentBaseData.REVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
    #endregion
}
