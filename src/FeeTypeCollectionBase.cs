#region

using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

#endregion

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Provides base collection services for accessing and maintaining FeeTypeCollection.
    /// </summary>
    [GeneratedCode("Sample Generator - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
    public class FeeTypeCollectionBase : ComponentCollection, IFeeTypeCollectionBase
    {
        #region Data context
        private FeeTypeBase.FeeTypeBaseData _feeTypeBaseData = new FeeTypeBase.FeeTypeBaseData();
        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new FeeTypeCollectionBase.
        /// </summary>
        public FeeTypeCollectionBase() : base()
        {
            m_sTableName = "LICFEETYPE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICFEETYPEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "FEETYPEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICDEFNKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Constructs a new FeeTypeCollectionBase.
        /// </summary>
        /// <param name="info">The data necessary to serialize or deserialize an object.</param>
        /// <param name="context">Description of the source and destination of the specified serialized stream.</param>
        public FeeTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "LICFEETYPE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICFEETYPEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "FEETYPEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICDEFNKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
            SetDefaultValues();
        }
        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets the name of the child Business object.
        /// </summary>
        /// <value>The name of the child Business object.</value>
        protected override string ChildMoniker => "Welririx.CDR.BusinessLicense.FeeType";
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the AdditionalDepositMilestone.
        /// </summary>
        /// <value>Nullable integer representing the AdditionalDepositMilestone.</value>
        public virtual int AdditionalDepositMilestone
        {
            get
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                var sendingEvent = false;
                if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                    sendingEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = value;
                }

                if (sendingEvent)
                {
                    InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the AddOnConditionFormula.
        /// </summary>
        /// <value>Nullable integer representing the AddOnConditionFormula.</value>
        public virtual int AddOnConditionFormula
        {
            get
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.ADDCONDFRMLA;
            }
            set
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                var sendingEvent = false;
                if (_feeTypeBaseData.ADDCONDFRMLA != value)
                {
                    _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                    sendingEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                    _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                    _feeTypeBaseData.ADDCONDFRMLA = value;
                }

                if (sendingEvent)
                {
                    InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }
            }
        }

        /// <summary>
        /// Gets or sets the AddOnProcessState.
        /// </summary>
        /// <value>Nullable integer representing the AddOnProcessState.</value>
        public virtual int AddOnProcessState
        {
            get
            {
                if (CanAutoLoad("APLICPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.APLICPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("APLICPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                var sendingEvent = false;
                if (_feeTypeBaseData.APLICPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
                    sendingEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
                    _feeTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                    _feeTypeBaseData.APLICPROCESSSTATEKEY = value;
                }

                if (sendingEvent)
                {
                    InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _feeTypeBaseData.APLICPROCESSSTATEKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the FeeLibraryType.
        /// </summary>
        /// <value>Nullable integer representing the FeeLibraryType.</value>
        public virtual int FeeLibraryType
        {
            get
            {
                if (CanAutoLoad("FEETYPEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.FEETYPEKEY;
            }
            set
            {
                if (CanAutoLoad("FEETYPEKEY"))
                {
                    LoadByKey();
                }
                var sendingEvent = false;
                if (_feeTypeBaseData.FEETYPEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("FEETYPEKEY");
                    sendingEvent = true;
                    IsValid = false;

                    // Cascade any additional paths to their default values.
                    if (IsEmptyValue(value))
                    {
                        FeeTypeKey = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("FEETYPEKEY");
                    _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                    _feeTypeBaseData.FEETYPEKEY = value;
                }

                if (sendingEvent)
                {
                    InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the FeeTypeKey.
        /// </summary>
        /// <value>Nullable integer representing the FeeTypeKey.</value>
        public virtual int FeeTypeKey
        {
            get
            {
                return _feeTypeBaseData.APLICFEETYPEKEY;
            }
            set
            {
                var sendParent = false;
                var sendingEvent = false;
                if (_feeTypeBaseData.APLICFEETYPEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APLICFEETYPEKEY");
                    sendingEvent = true;
                    sendParent = true;
                    IsValid = false;
                    IsLoaded = false;
                }

                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APLICFEETYPEKEY");
                    _feeTypeBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APLICFEETYPEKEY");
                    _feeTypeBaseData.APLICFEETYPEKEY = value;
                }

                if (sendParent)
                {
                    NotifyParent();
                }

                if (sendingEvent)
                {
                    InternalOnPropertyChanged("APLICFEETYPEKEY", _feeTypeBaseData.APLICFEETYPEKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the LicenseType.
        /// </summary>
        /// <value>Nullable integer representing the LicenseType.</value>
        public virtual int LicenseType
        {
            get
            {
                if (CanAutoLoad("APLICDEFNKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.APLICDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("APLICDEFNKEY"))
                {
                    LoadByKey();
                }
                var sendingEvent = false;
                if (_feeTypeBaseData.APLICDEFNKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APLICDEFNKEY");
                    sendingEvent = true;
                    IsValid = false;

                    // Cascade any additional paths to their default values.
                    if (IsEmptyValue(value))
                    {
                        FeeTypeKey = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APLICDEFNKEY");
                    _feeTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APLICDEFNKEY");
                    _feeTypeBaseData.APLICDEFNKEY = value;
                }

                if (sendingEvent)
                {
                    InternalOnPropertyChanged("APLICDEFNKEY", _feeTypeBaseData.APLICDEFNKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the PayFeeMilestone.
        /// </summary>
        /// <value>Nullable integer representing the PayFeeMilestone.</value>
        public virtual int PayFeeMilestone
        {
            get
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                var sendingEvent = false;
                if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                    sendingEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = value;
                }

                if (sendingEvent)
                {
                    InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                }
            }
        }

        /// <summary>
        /// Gets the type of license this component biz handles.
        /// </summary>
        /// <value>The license type.</value>
        public override string SystemLicense => "CDR Licensing";

        /// <summary>
        /// Gets the data store for the specified component.
        /// </summary>
        /// <value>The data store for the component.</value>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibleCSharp)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _feeTypeBaseData; }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Gets the value of the specified Data Attribute.
        /// </summary>
        /// <param name="name">The name of the data member to retrieve the value of</param>
        /// <returns>An object containing the value of the specified data member</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _feeTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                    break;
                case "APLICDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _feeTypeBaseData.APLICDEFNKEY;
                    break;
                case "APLICFEETYPEKEY":
                    oValue = _feeTypeBaseData.APLICFEETYPEKEY;
                    break;
                case "APLICPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _feeTypeBaseData.APLICPROCESSSTATEKEY;
                    break;
                case "FEETYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _feeTypeBaseData.FEETYPEKEY;
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// Gets the schema for FeeTypeCollectionBase.
        /// </summary>
        /// <returns>The holder for the information about the schema,
        /// like tablename and column information.</returns>
        /// <remarks>
        /// This is the method that can be used after a result has been
        /// returned after a FindAll on the child. The result of that call
        /// can be used to load these strongly typed methods with the same results.
        /// </remarks>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return FeeTypeBase.GetSchemaTable(out oTable);
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return FeeTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the specified Data Attribute via a strongly typed value.
        /// </summary>
        /// <param name="name">The name of the data member to be set</param>
        /// <param name="value">The value to set</param>
        /// <returns>The result of the transaction</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            var oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.ADDCONDFRMLA)
                        {
                            _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _feeTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                        }
                        
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}

                        
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(Welririx.Core.ResultOffset.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                        }
                        
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
						}

                        
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(Welririx.Core.ResultOffset.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "APLICDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APLICDEFNKEY)
                        {
                            _feeTypeBaseData.SetDirty("APLICDEFNKEY");
                            IsValid = false;
                            _feeTypeBaseData.APLICDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APLICDEFNKEY", _feeTypeBaseData.APLICDEFNKEY);
                                                        
                            // Cascade any additional paths to their default values.
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("APLICFEETYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APLICDEFNKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APLICDEFNKEY");
						}

                        
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(Welririx.Core.ResultOffset.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "APLICFEETYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APLICFEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APLICFEETYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _feeTypeBaseData.APLICFEETYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICFEETYPEKEY", _feeTypeBaseData.APLICFEETYPEKEY);
                        }
                        
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APLICFEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APLICFEETYPEKEY");
						}

                        
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(Welririx.Core.ResultOffset.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "APLICPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APLICPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
                            _feeTypeBaseData.APLICPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _feeTypeBaseData.APLICPROCESSSTATEKEY);
                        }
                        
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
						}

                        
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(Welririx.Core.ResultOffset.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "FEETYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.FEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("FEETYPEKEY");
                            IsValid = false;
                            _feeTypeBaseData.FEETYPEKEY = (int)value;
                            InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                                                        
                            // Cascade any additional paths to their default values.
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("APLICFEETYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEETYPEKEY");
						}

                        
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(Welririx.Core.ResultOffset.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                        }
                        
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
						}

                        
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(Welririx.Core.ResultOffset.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Sets the default values for FeeTypeCollectionBase.
        /// </summary>
        public override void SetDefaultValues()
        {
            _feeTypeBaseData.ADDBY = NullDefault.StringDefault;
            _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _feeTypeBaseData.MODBY = NullDefault.StringDefault;
            _feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
