using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.BusinessLicense
{
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewDetailCollectionBase : ComponentCollection, IReviewDetailCollectionBase
    {
        #region Private Members

        ReviewDetailBase.ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBase.ReviewDetailBaseData();

        #endregion

        #region Constructor

        public ReviewDetailCollectionBase()
            : base()
        {
            // Initialize self
            m_sTableName = @"LICREVIEWDETAIL";
            KeyColumns.Add((IDBRef)new DBRef(m_sTableName, "APLICREVDTLKEY"));
            ParentLinkages.Add((IDBLink)new DBParentLinkage("APLICREVIEWKEY","APLICREVIEWKEY","LICREVIEW"));
           ParentLinkages.Add((IDBLink)new DBParentLinkage("APLICREVDTLTYPEKEY","APLICREVDTLTYPEKEY","LICREVIEWDETAILTYPE"));
            SetDefaultValues();
        }

        // Serialization Constructor
        public ReviewDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            // Initialize self
            m_sTableName = @"LICREVIEWDETAIL";
            KeyColumns.Add((IDBRef)new DBRef(m_sTableName, "APLICREVDTLKEY"));
            ParentLinkages.Add((IDBLink)new DBParentLinkage("APLICREVIEWKEY","APLICREVIEWKEY","LICREVIEW"));
           ParentLinkages.Add((IDBLink)new DBParentLinkage("APLICREVDTLTYPEKEY","APLICREVDTLTYPEKEY","LICREVIEWDETAILTYPE"));
            SetDefaultValues();
        }

        #endregion

        #region Public Properties

        public override string SystemLicense
        {
            get { return @"CDR Licensing"; }
        }
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NotClientVisible)]
        public override IComponentData UnderlyingDataStore { get { return _reviewDetailBaseData; } }
        protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.ReviewDetail"; } }


        public virtual int Review
        {
            get 
            {
                if (this.CanAutoLoad("APLICREVIEWKEY"))
                {
                    LoadByKey();
                }
                return _reviewDetailBaseData.APLICREVIEWKEY; 
            }  
            set
            {
                if(this.CanAutoLoad("APLICREVIEWKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;

                if (_reviewDetailBaseData.APLICREVIEWKEY != value)
                {
                    _reviewDetailBaseData.SetDirty("APLICREVIEWKEY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull("APLICREVIEWKEY"); 
                    _reviewDetailBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull("APLICREVIEWKEY"); 
                    _reviewDetailBaseData.APLICREVIEWKEY = value;
                }

                // Notify the new value
                if (changed) InternalOnPropertyChanged("APLICREVIEWKEY", _reviewDetailBaseData.APLICREVIEWKEY);
            }
        }

        public virtual int ReviewDetailKey
        {
            get { return _reviewDetailBaseData.APLICREVDTLKEY; }  
            set
            {
                
                bool changed = false;
                bool keyChanged = false;

                if (_reviewDetailBaseData.APLICREVDTLKEY != value)
                {
                    _reviewDetailBaseData.SetDirty("APLICREVDTLKEY");
                    keyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull("APLICREVDTLKEY"); 
                    _reviewDetailBaseData.APLICREVDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull("APLICREVDTLKEY"); 
                    _reviewDetailBaseData.APLICREVDTLKEY = value;
                }

                // Notify the new value
                if (changed) NotifyParent(); 
                if (keyChanged) InternalOnPropertyChanged("APLICREVDTLKEY", _reviewDetailBaseData.APLICREVDTLKEY);
            }
        }

        public virtual int ReviewDetailType
        {
            get 
            {
                if(this.CanAutoLoad("APLICREVDTLTYPEKEY"))
                {
                    LoadByKey();
                }
                return _reviewDetailBaseData.APLICREVDTLTYPEKEY; 
            }  
            set
            {
                if(this.CanAutoLoad("APLICREVDTLTYPEKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;

                if (_reviewDetailBaseData.APLICREVDTLTYPEKEY != value)
                {
                    _reviewDetailBaseData.SetDirty("APLICREVDTLTYPEKEY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull("APLICREVDTLTYPEKEY"); 
                    _reviewDetailBaseData.APLICREVDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull("APLICREVDTLTYPEKEY"); 
                    _reviewDetailBaseData.APLICREVDTLTYPEKEY = value;
                }

                // Notify the new value
                if (changed) InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailBaseData.APLICREVDTLTYPEKEY);
            }
        }



        #endregion

        #region Overriden Methods

        public override object GetDataValue(string name)
        {
            object temp = null;
            switch (name.ToUpper())
            {
                case "APLICREVDTLKEY":
                    temp = _reviewDetailBaseData.APLICREVDTLKEY;
                    break;
                case "APLICREVDTLTYPEKEY":
                    if(this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    temp = _reviewDetailBaseData.APLICREVDTLTYPEKEY;
                    break;
                case "APLICREVIEWKEY":
                    if(this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    temp = _reviewDetailBaseData.APLICREVIEWKEY;
                    break;
                default:
                    temp = base.GetDataValue(name);
                    break;
            }
            return temp;
        }

        new public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReviewDetailBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewDetailBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "APLICREVDTLKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != _reviewDetailBaseData.APLICREVDTLKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APLICREVDTLKEY"); 
                            IsValid = false;
                            IsLoaded = false;
                            _reviewDetailBaseData.APLICREVDTLKEY = (int)value;
                            NotifyParent(); 
                            InternalOnPropertyChanged("APLICREVDTLKEY", _reviewDetailBaseData.APLICREVDTLKEY);
                            
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APLICREVDTLKEY"); 
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APLICREVDTLKEY"); 
                        }
                        
                    }
                    else
                    {
                        result = new Result((int)ResultId.BR_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "APLICREVDTLTYPEKEY":
                    if(this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _reviewDetailBaseData.APLICREVDTLTYPEKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APLICREVDTLTYPEKEY"); 
                            _reviewDetailBaseData.APLICREVDTLTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailBaseData.APLICREVDTLTYPEKEY);
                            
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APLICREVDTLTYPEKEY"); 
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APLICREVDTLTYPEKEY"); 
                        }
                        
                    }
                    else
                    {
                        result = new Result((int)ResultId.BR_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "APLICREVIEWKEY":
                    if(this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _reviewDetailBaseData.APLICREVIEWKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APLICREVIEWKEY"); 
                            _reviewDetailBaseData.APLICREVIEWKEY = (int)value;
                            InternalOnPropertyChanged("APLICREVIEWKEY", _reviewDetailBaseData.APLICREVIEWKEY);
                            
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APLICREVIEWKEY"); 
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APLICREVIEWKEY"); 
                        }
                        
                    }
                    else
                    {
                        result = new Result((int)ResultId.BR_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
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
            _reviewDetailBaseData.ADDBY = NullDefault.StringDefault;
            _reviewDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewDetailBaseData.APLICREVDTLKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.APLICREVDTLTYPEKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
            _reviewDetailBaseData.MODBY = NullDefault.StringDefault;
            _reviewDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
            
            base.SetDefaultValues();
        }

        #endregion

    }
}
