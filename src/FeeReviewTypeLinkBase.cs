using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract partial class FeeReviewTypeLinkBase : LinkComponent, IFeeReviewTypeLinkBase
    {
        #region Private Variables

        protected static SchemaTable m_SchemaTable;
        private FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBaseData();
        private static object m_SchemaTableSync = new object();

        #endregion

        #region Constructor(s)

        public FeeReviewTypeLinkBase()
        {
            m_sTableName = "LICFEEREVIEWTYPELINK";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICFEETYPEKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APLICREVIEWTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICFEETYPEKEY", "APLICFEETYPEKEY", "LICFEETYPE"));
            ParentLinkages.Add(new DBParentLinkage("APLICREVIEWTYPEKEY", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));
            SetDefaultValues();
        }

        public FeeReviewTypeLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "LICFEEREVIEWTYPELINK";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICFEETYPEKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APLICREVIEWTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICFEETYPEKEY", "APLICFEETYPEKEY", "LICFEETYPE"));
            ParentLinkages.Add(new DBParentLinkage("APLICREVIEWTYPEKEY", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));
            SetDefaultValues();
        }
        #endregion
        

        #region Public Properties

        public virtual IFeeType FeeType 
        {
            get
            {
                Result oResult = null;
                IComponent oChild = null;

                if (_feeReviewTypeLinkBaseData.APLICFEETYPEKEY == NullDefault.IntDefault)
                {
                    _feeReviewTypeLinkBaseData.APLICFEETYPEKEY = 1;
                    _feeReviewTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
                }


                oResult = GetChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType", ref oChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IFeeType)oChild).FeeTypeKey = _feeReviewTypeLinkBaseData.APLICFEETYPEKEY;
                }
                else if (oChild != null)
                {
                    _feeReviewTypeLinkBaseData.APLICFEETYPEKEY = ((IFeeType)oChild).FeeTypeKey;
                    InternalOnPropertyChanged("APLICFEETYPEKEY",_feeReviewTypeLinkBaseData.APLICFEETYPEKEY);
                }
                return (IFeeType)oChild;
            }
            set
            {
                bool parentUpdate = false;
                bool bPropertyChanged = false;

                if ( (value == null && _feeReviewTypeLinkBaseData.APLICFEETYPEKEY != NullDefault.IntDefault) ||
                     (value != null && _feeReviewTypeLinkBaseData.APLICFEETYPEKEY != ((IFeeType)value).FeeTypeKey) )
                {
                    _feeReviewTypeLinkBaseData.SetDirty("APLICFEETYPEKEY");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentUpdate = true;
                }


                if (value == null || ((IFeeType)value).FeeTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType");
                    _feeReviewTypeLinkBaseData.APLICFEETYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType", value);

                    _feeReviewTypeLinkBaseData.APLICFEETYPEKEY = ((IFeeType)value).FeeTypeKey;
                }
                _feeReviewTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
                if (parentUpdate)
                {
                    NotifyParent();
                }
                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("APLICFEETYPEKEY", _feeReviewTypeLinkBaseData.APLICFEETYPEKEY);
                }
            }
        }

        public virtual IReviewType ReviewType 
        {
            get
            {
                Result oResult = null;
                IComponent oChild = null;

                if (_feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY == NullDefault.IntDefault)
                {
                    _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = 1;
                    _feeReviewTypeLinkBaseData.SetNotNull("APLICREVIEWTYPEKEY");
                }


                oResult = GetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", ref oChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IReviewType)oChild).ReviewTypeKey = _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY;
                }
                else if (oChild != null)
                {
                    _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = ((IReviewType)oChild).ReviewTypeKey;
                    InternalOnPropertyChanged("APLICREVIEWTYPEKEY",_feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY);
                }
                return (IReviewType)oChild;
            }
            set
            {
                bool parentUpdate = false;
                bool bPropertyChanged = false;

                if ( (value == null && _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY != NullDefault.IntDefault) ||
                     (value != null && _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY != ((IReviewType)value).ReviewTypeKey) )
                {
                    _feeReviewTypeLinkBaseData.SetDirty("APLICREVIEWTYPEKEY");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentUpdate = true;
                }


                if (value == null || ((IReviewType)value).ReviewTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType");
                    _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", value);

                    _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = ((IReviewType)value).ReviewTypeKey;
                }
                _feeReviewTypeLinkBaseData.SetNotNull("APLICREVIEWTYPEKEY");
                if (parentUpdate)
                {
                    NotifyParent();
                }
                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY);
                }
            }
        }

        /// <summary>
        /// System license string specific to this component type
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Resets all fields to their null defaults
        /// </summary>
        public override void SetDefaultValues()
        {
            _feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
            _feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeReviewTypeLinkBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;
            _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;
            _feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
            _feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion

        #region Protected Methods
        [ClientVisibility(ClientVisibility.VisibilityLevel.Undefined)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _feeReviewTypeLinkBaseData; }
        }

        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oTempResult = Result.Success;
            oResult = base.CheckAllRequired();

            if (this.FeeType != null)
            {
                oTempResult = ((IComponent)this.FeeType).CheckRequiredIDs();
            }
            if (this.FeeType == null || ((IComponent)this.FeeType).IsNullRec || IsNull("APLICFEETYPEKEY") || !oTempResult.IsSuccess)
            {
                oResult = oResult.Add(oTempResult);
                oResult = oResult.Add(new Result(6723000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FeeType", "FeeReviewTypeLink")));
            }

            if (this.ReviewType != null)
            {
                oTempResult = ((IComponent)this.ReviewType).CheckRequiredIDs();
            }
            if (this.ReviewType == null || ((IComponent)this.ReviewType).IsNullRec || IsNull("APLICREVIEWTYPEKEY") || !oTempResult.IsSuccess)
            {
                oResult = oResult.Add(oTempResult);
                oResult = oResult.Add(new Result(6723002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewType", "FeeReviewTypeLink")));
            }

            return (oResult);
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oTempResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            if (this.FeeType != null )
            {
                oTempResult = this.FeeType.CheckInDatabase();
                if (!oTempResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6723001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FeeType")));
                    oResult = oResult.Add(oTempResult);
                }
                else if (IsDirty("APLICFEETYPEKEY") && !this.FeeType.IsEffective && this.FeeType.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FeeType")));
                }
                else
                {
                    this.FeeType = this.FeeType;
                }
            }

            if (this.ReviewType != null )
            {
                oTempResult = this.ReviewType.CheckInDatabase();
                if (!oTempResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6723003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
                    oResult = oResult.Add(oTempResult);
                }
                else if (IsDirty("APLICREVIEWTYPEKEY") && !this.ReviewType.IsEffective && this.ReviewType.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
                }
                else
                {
                    this.ReviewType = this.ReviewType;
                }
            }

            return (oResult);
        }

        /// <summary>
        /// Overridden method of Component.GetDataValue
        /// </summary>
        /// <returns>System.Object</returns>
        /// <param name="name">The string name of the field for which to GetData for</param>
        public override object GetDataValue(string name)
        {
            object data = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _feeReviewTypeLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _feeReviewTypeLinkBaseData.ADDDTTM;
                    break;
                case "APLICFEETYPEKEY":
                    data =_feeReviewTypeLinkBaseData.APLICFEETYPEKEY;
                    break;
                case "APLICREVIEWTYPEKEY":
                    data =_feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _feeReviewTypeLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    data = _feeReviewTypeLinkBaseData.MODDTTM;
                    break;
                default:
                        data = base.GetDataValue(name);
                    break;
            }
            return (data);
        }

        /// <summary>
        /// Overridden method of Component.SetDataValue
        /// </summary>
        /// <returns>Result of the assignment</returns>
        /// <param name="name">The string name of the field to set</param>
        /// <param name="value">The new value of the field</param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _feeReviewTypeLinkBaseData.ADDBY)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("ADDBY");
                            _feeReviewTypeLinkBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _feeReviewTypeLinkBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeReviewTypeLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _feeReviewTypeLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeReviewTypeLinkBaseData.ADDDTTM)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("ADDDTTM");
                            _feeReviewTypeLinkBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _feeReviewTypeLinkBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeReviewTypeLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _feeReviewTypeLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APLICFEETYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != _feeReviewTypeLinkBaseData.APLICFEETYPEKEY)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("APLICFEETYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _feeReviewTypeLinkBaseData.APLICFEETYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICFEETYPEKEY", _feeReviewTypeLinkBaseData.APLICFEETYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeReviewTypeLinkBaseData.SetNull("APLICFEETYPEKEY");
                        }
                        else
                        {
                            _feeReviewTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APLICREVIEWTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("APLICREVIEWTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeReviewTypeLinkBaseData.SetNull("APLICREVIEWTYPEKEY");
                        }
                        else
                        {
                            _feeReviewTypeLinkBaseData.SetNotNull("APLICREVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _feeReviewTypeLinkBaseData.MODBY)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("MODBY");
                            _feeReviewTypeLinkBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _feeReviewTypeLinkBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeReviewTypeLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _feeReviewTypeLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeReviewTypeLinkBaseData.MODDTTM)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("MODDTTM");
                            _feeReviewTypeLinkBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _feeReviewTypeLinkBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeReviewTypeLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _feeReviewTypeLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return (oResult);
        }

        #endregion

        #region Inner Class(s)


        [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
        public class FeeReviewTypeLinkBaseData : ComponentData<FeeReviewTypeLinkBaseData>
        {
            #region Constructor(s)
            public FeeReviewTypeLinkBaseData()
            : base(6)
            {
            }
            #endregion

            #region Public Variables
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APLICFEETYPEKEY;
            public int APLICREVIEWTYPEKEY;
            public string MODBY;
            public DateTime MODDTTM;
            #endregion

            #region Public Methods
            public override int GetColumnIndex(string name)
            {
                int iNdx = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        iNdx = 0;
                        break;
                    case "ADDDTTM":
                        iNdx = 1;
                        break;
                    case "APLICFEETYPEKEY":
                        iNdx = 2;
                        break;
                    case "APLICREVIEWTYPEKEY":
                        iNdx = 3;
                        break;
                    case "MODBY":
                        iNdx = 4;
                        break;
                    case "MODDTTM":
                        iNdx = 5;
                        break;
                }
                return(iNdx);
            }
            #endregion

            #region Protected Methods
            protected override void Copy(FeeReviewTypeLinkBaseData from, FeeReviewTypeLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICFEETYPEKEY = from.APLICFEETYPEKEY;
                to.APLICREVIEWTYPEKEY = from.APLICREVIEWTYPEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            #endregion
        }
        #endregion
    }
}
