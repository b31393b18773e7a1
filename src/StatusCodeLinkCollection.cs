using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.ServerLog;
using System.Collections;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
    #region ORMAPPING
    /// <summary>
    /// Data and behaviour of a collection of StatusCodeLink records.
    /// </summary>
    [GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class StatusCodeLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection, IEnumerable, IStatusCodeLinkCollectionBase
    {
        // \cond DOXYGEN_EXCLUDE
        private Welririx.CDR.BusinessLicense.StatusCodeLinkBase.StatusCodeLinkBaseData _statusCodeLinkBaseData = new Welririx.CDR.BusinessLicense.StatusCodeLinkBase.StatusCodeLinkBaseData();
        // \endcond DOXYGEN_EXCLUDE

        #region Constructors

        /// <summary>
        /// Constructor method.
        /// </summary>
        public StatusCodeLinkCollectionBase() : base()
        {
            m_sTableName = "LICSTATUSLINK";
            
            KeyColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
            
		    ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="info">serialization data</param>
        /// <param name="context">serializaion context</param>
        public StatusCodeLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "LICSTATUSLINK";
            
            KeyColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
            
		    ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            
            this.SetDefaultValues();
        }

        #endregion

        /// <summary>
        /// Gets the moniker of the components held by this collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.BusinessLicense.StatusCodeLink";
            }
        }

        #region Common attributes

        /// <summary>
        /// A globally unique identifier of the component.
        /// 
        /// </summary>
        /// <value>A String containing the value.</value>
        public override string SystemLicense
        {
            get
		    {
                return "CDR Licensing";
            }
        }

        #endregion

        #region Table attributes

        /// <summary>
        /// Gets or sets the LicenseTypeKey data element that this collection exposes.
        /// </summary>
        public virtual int LicenseTypeKey
        {
            get { return _statusCodeLinkBaseData.APLICDEFNKEY; }
            set
            {
                bool changed = false;
                bool fireNotify = false;
                if (_statusCodeLinkBaseData.APLICDEFNKEY != value)
                {
                    _statusCodeLinkBaseData.SetDirty("APLICDEFNKEY");
                    fireNotify = true;
                    this.IsValid = false; 
                    this.IsLoaded = false; 
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _statusCodeLinkBaseData.SetNull("APLICDEFNKEY");
                    _statusCodeLinkBaseData.APLICDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _statusCodeLinkBaseData.SetNotNull("APLICDEFNKEY");
                    _statusCodeLinkBaseData.APLICDEFNKEY = value;
                }

                if(changed)
                {
                    this.NotifyParent();
                }

                if(fireNotify)
                {
                    this.InternalOnPropertyChanged("APLICDEFNKEY", _statusCodeLinkBaseData.APLICDEFNKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the StatusCode data element that this collection exposes.
        /// </summary>
        public virtual string StatusCode
        {
            get { return _statusCodeLinkBaseData.STATUSCODE; }
            set
            {
                bool changed = false;
                bool fireNotify = false;
                if (_statusCodeLinkBaseData.STATUSCODE != value)
                {
                    _statusCodeLinkBaseData.SetDirty("STATUSCODE");
                    fireNotify = true;
                    this.IsValid = false; 
                    this.IsLoaded = false; 
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _statusCodeLinkBaseData.SetNull("STATUSCODE");
                    _statusCodeLinkBaseData.STATUSCODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
                    _statusCodeLinkBaseData.STATUSCODE = value;
                }

                if(changed)
                {
                    this.NotifyParent();
                }

                if(fireNotify)
                {
                    this.InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
                }
            }
        }

        #endregion

        #region Wiring

        /// <summary>
        /// Gets the StatusCodeLinkBaseData "data object" for this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.External)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _statusCodeLinkBaseData; }            
        }

        /// <summary>
        /// Gets the value of the supplied data element for a StatusCodeLinkBase component.
        /// </summary>
        /// <param name="name" cref="DataElement">
        /// The name of the data element to be retrieved.
        /// </param>
        /// <returns cref="Welririx.Core.Business.Component">
        /// The value of the data element is contained in the form of an object.  The data 
        /// has a strong type which is described in the data element information contained 
        /// in the component's online help file.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object oResult = null;

            switch (name.ToUpper())
            {
                case "APLICDEFNKEY":    
                    oResult = _statusCodeLinkBaseData.APLICDEFNKEY;
                    break;

                case "STATUSCODE":    
                    oResult = _statusCodeLinkBaseData.STATUSCODE;
                    break;
                
                default:
                    oResult = base.GetDataValue(name);

                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Gets the relevent GetSchematable() method.
        /// </summary>
        /// <param name="oTable">
        /// The SchemaTable data definition supplied by the server where this
        /// method is implemented.
        /// </param>
        /// <returns cref="Welririx.Core.Result">
        /// Whether we got it right or not.
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {   
            return StatusCodeLinkBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the relevent GetSchematable() method.
        /// </summary>
        /// <param name="oTable">
        /// The SchemaTable data definition supplied by the server where this
        /// method is implemented.
        /// </param>
        /// <returns cref="Welririx.Core.Result">
        /// Whether we got it right or not.
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return StatusCodeLinkBase.GetSchemaTable(out oTable);
        }



        /// <summary>
        /// Sets the value of the supplied data element.
        /// </summary>
        /// <param name="name" cref="DataElement">
        /// The name of the data element to be retrieved.
        /// </param>
        /// <param name="value" cref="Welririx.Core.Business.Component">
        /// The value of the data element is contained in the form of an object.  The data 
        /// has a strong type which is described in the data element information contained 
        /// in the component's online help file.
        /// </param>
        /// <returns cref="Welririx.Core.Result">
        /// Whether or not we succeeded.
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "APLICDEFNKEY":
                    if (value is int)
                    {
                        if ((int) value != _statusCodeLinkBaseData.APLICDEFNKEY)
                        {
                            _statusCodeLinkBaseData.SetDirty("APLICDEFNKEY");
                            this.IsValid = false; 
                            this.IsLoaded = false; 
                            _statusCodeLinkBaseData.APLICDEFNKEY = (int) value;
                            NotifyParent();
        					InternalOnPropertyChanged("APLICDEFNKEY", _statusCodeLinkBaseData.APLICDEFNKEY);
                        }

                        if(Component.IsEmptyValue(value))
                        {
                            _statusCodeLinkBaseData.SetNull("APLICDEFNKEY");
                        }
                        else
                        {
                            _statusCodeLinkBaseData.SetNotNull("APLICDEFNKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int)ComponentMessages.ERROR_COMPONENT_VALUE_INVALID,
                                            ResultSeverity.Error,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })
                                           );
                    }
                    break;

                case "STATUSCODE":
                    if (value is string)
                    {
                        if ((string) value != _statusCodeLinkBaseData.STATUSCODE)
                        {
                            _statusCodeLinkBaseData.SetDirty("STATUSCODE");
                            this.IsValid = false; 
                            this.IsLoaded = false; 
                            _statusCodeLinkBaseData.STATUSCODE = (string) value;
                            NotifyParent();
        					InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
                        }

                        if(Component.IsEmptyValue(value))
                        {
                            _statusCodeLinkBaseData.SetNull("STATUSCODE");
                        }
                        else
                        {
                            _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
                        }
                    }
                    else
                    {
                        result = new Result((int)ComponentMessages.ERROR_COMPONENT_VALUE_INVALID,
                                            ResultSeverity.Error,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) })
                                           );
                    }
                    break;
                    
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets the value of all members to their NullDefault.
        /// </summary>
        public override void SetDefaultValues()
        {
            _statusCodeLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;

            _statusCodeLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

            _statusCodeLinkBaseData.APLICDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;

            _statusCodeLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;

            _statusCodeLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

            _statusCodeLinkBaseData.STATUSCODE = Welririx.Core.Business.NullDefault.StringDefault;
            

            base.SetDefaultValues();
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// Data and behaviour of a StatusCodeLink record.
    /// </summary>
    [Serializable()]
    public class StatusCodeLinkCollection : StatusCodeLinkCollectionBase, Welririx.CDR.BusinessLicense.IStatusCodeLinkCollection
    {

        #region Constructors

        /// <summary>
        /// Constructor method.
        /// </summary>
        public StatusCodeLinkCollection() : base()
        {
        }

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="info">serialization data</param>
        /// <param name="context">serializaion context</param>
        public StatusCodeLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    #endregion

     #region

        /// <summary>
        /// clones Status Code Links for a license type
        /// </summary>
        /// <param name="newLicenseKey"></param>
        /// <returns></returns>
        public Result CloneLicenseTypeStatusCode(int newLicenseKey)
        {
            Result exec = Result.Success;
            IComponent newSts;
            CloningRule rule;

            try
            {
                exec += BeginTransaction("CloneLicTpStatCode");
                if (exec.IsSuccess)
                {
                    foreach (IStatusCodeLink linkedSts in this)
                    {
                        if (exec.IsSuccess)
                        {
                            rule = new CloningRule("this");
                            rule.m_oReplacementRules.Add("StatusCode.Code", linkedSts.StatusCode.Code);
                            rule.m_oReplacementRules.Add("LicenseTypeKey.LicenseTypeKey", newLicenseKey);
                            newSts = null;
                            exec += linkedSts.Clone(rule, ref newSts);
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (exec.IsSuccess)
                    {
                        exec += CommitTransaction("CloneLicTpStatCode");
                    }
                    else
                    {
                        exec += RollBackTransaction("CloneLicTpStatCode");
                    }
                }
            }
            catch(Exception ex)
            {
                exec += RollBackTransaction("CloneLicTpStatCode");
                exec += new Result((int)StatusCodeLinkMessages.EXEPTION_CLONELICSTATUSCODE, ResultSeverity.Severe, ex.Message, ex);
            }

            return exec;
        }

        #endregion
    }
}
