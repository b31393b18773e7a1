namespace Welririx.CDR.BusinessLicense
{
    #region using

    using System;

    using Welririx.Core;
    using Welririx.Core.Data;

    #endregion

    /// <summary>
    /// Auto generated component collection class. Provides access to group of business objects which are components of type Welririx.CDR.BusinessLicense.Renewal
    /// <para>
    /// <b>Product:</b>  Business.License<br />
    ///	<b>Assembly:</b> Welririx.CDR.BusinessLicense<br />
    /// <b>Root Namespace:</b> Welririx.CDR.BusinessLicense<br />
    ///	<b>Namespace:</b> Welririx.CDR.BusinessLicense<br />
    /// <b>Class:</b> RenewalCollectionBase<br />
    /// </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Software Works - Example Public Sector Rev " + "8.4.0" + ".0", "8.4.0.0")]
    public class RenewalCollectionBase : Welririx.Core.Business.ComponentCollection, IRenewalCollectionBase
    {
        #region Member Variables

        /// <summary>
        /// Stores the underlying data for the component.
        /// </summary>
        private RenewalBase.RenewalBaseData _renewalBaseData = new RenewalBase.RenewalBaseData();

        #endregion


        #region Construction and Finalization

        /// <overloads>Initializes a new instance of the RenewalCollectionBase class.</overloads>
        /// <summary>
        /// Initializes a new instance of the RenewalCollectionBase class.
        /// </summary>
        public RenewalCollectionBase() : base()
        {
            m_sTableName = "LICRENEW";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the RenewalCollectionBase class.
        /// </summary>
        /// <param name="info">Serialization information class.</param>
        /// <param name="context">Streaming context.</param>
        public RenewalCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "LICRENEW";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APKEY"));
            SetDefaultValues();
        }

        #endregion

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.BusinessLicense.Renewal";
            }
        }

        /// <summary>
        /// This property gets or sets a integer value indicating the Record ID of the Renewal's Application.
        /// Insert Setup: null
        /// Insert Setup Min: null
        /// Insert Setup Max: null
        /// Update Setup: mandatory
        /// Update Setup Min: 1
        /// Update Setup Max: 2147483647
        /// </summary>
        public virtual int Application
        {
            get { return (_renewalBaseData.APKEY); }
            set
            {
                bool bEvent = false;
                bool bMemberChangeEvent = false;
                if (_renewalBaseData.APKEY != value)
                {
                    _renewalBaseData.SetDirty("APKEY");
                    bMemberChangeEvent = true;
                    IsValid = false;
                    IsLoaded = false;
                    bEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _renewalBaseData.SetNull("APKEY");
                    _renewalBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _renewalBaseData.SetNotNull("APKEY");
                    _renewalBaseData.APKEY = value;
                }
                if (bEvent)
                {
                    NotifyParent();
                }
                if (bMemberChangeEvent)
                {
                    InternalOnPropertyChanged("APKEY", _renewalBaseData.APKEY);
                }
            }
        }

        /// <summary>
        /// This property gets or sets a string value indicating the Renewal Record's Renewed By.
        /// Insert Setup: null
        /// Insert Setup Min Length: null
        /// Insert Setup Max Length: null
        /// Update Setup: not mandatory
        /// Update Setup Min Length: 0
        /// Update Setup Max Length: 20
        /// </summary>
        public virtual string RenewedBy
        {
            get
            {
                if (CanAutoLoad("RENEWBY"))
                {
                    LoadByKey();
                }
                return (_renewalBaseData.RENEWBY);
            }
            set
            {
                if (CanAutoLoad("RENEWBY"))
                {
                    LoadByKey();
                }
                bool bMemberChangeEvent = false;
                if (_renewalBaseData.RENEWBY != value)
                {
                    _renewalBaseData.SetDirty("RENEWBY");
                    bMemberChangeEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _renewalBaseData.SetNull("RENEWBY");
                    _renewalBaseData.RENEWBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _renewalBaseData.SetNotNull("RENEWBY");
                    _renewalBaseData.RENEWBY = value;
                }
                if (bMemberChangeEvent)
                {
                    InternalOnPropertyChanged("RENEWBY", _renewalBaseData.RENEWBY);
                }
            }
        }

        /// <summary>
        /// Returns the system license.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        /// <summary>
        /// Gets or sets the underlying data store for this component.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _renewalBaseData; }
        }

        /// <summary>
        /// Gets the value of a specified property name from this business object. 
        /// </summary>
        /// <param name="name">The system name of the property.</param>
        /// <returns>The value, or null if the property does not exist for this component.</returns>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "APKEY":
                    value = _renewalBaseData.APKEY;
                    break;
                case "RENEWBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _renewalBaseData.RENEWBY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return (value);
        }

        /// <summary>
        /// Returns the table schema and enforcement information.
        /// </summary>
        /// <param name="oTable">A schema table containing the definition.</param>
        /// <returns>The results of the operation.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return (RenewalBase.GetSchemaTable(out oTable));
        }

		/// <summary>
		/// Abstract method required to be implemented by all deriving component collection classes. This method is used to retrieve the schema information 
		/// for the object. Two main purposes that this method is used for by the framework - stored procedure generation and object validation.
		/// </summary>
		/// <param name="oTable">The table containing the schema information for the object</param>
		/// <returns>Success if all licensed fields have been added successfully, failure with any appropriate messages otherwise.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
            return (RenewalBase.GetSchemaTable(out oTable));
        }

        /// <summary>
        /// Sets the value of a specified property name in this business object. 
        /// </summary>
        /// <param name="name">The system name of the property.</param>
        /// <param name="value">The new value to be set.</param>
        /// <returns>The error message, if setting the property has failed.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "APKEY":
                    if (value is int)
                    {
                        if ((int)value != _renewalBaseData.APKEY)
                        {
                            _renewalBaseData.SetDirty("APKEY");
                            m_bIsValid = false;
                            m_bIsLoaded = false;
                            _renewalBaseData.APKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APKEY", _renewalBaseData.APKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _renewalBaseData.SetNull("APKEY");
                        }
                        else
                        {
                            _renewalBaseData.SetNotNull("APKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(Welririx.Core.Messages.MessageId.Component.ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "RENEWBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _renewalBaseData.RENEWBY)
                        {
                            _renewalBaseData.SetDirty("RENEWBY");
                            _renewalBaseData.RENEWBY = (string) value;
                            InternalOnPropertyChanged("RENEWBY", _renewalBaseData.RENEWBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _renewalBaseData.SetNull("RENEWBY");
                        }
                        else
                        {
                            _renewalBaseData.SetNotNull("RENEWBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(Welririx.Core.Messages.MessageId.Component.ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Sets the component properties to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _renewalBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _renewalBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _renewalBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _renewalBaseData.APRENEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _renewalBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _renewalBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _renewalBaseData.RENEWBY = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
	/// <summary>
	/// Component collection class. Provides access to group of business objects which are components of type Welririx.CDR.BusinessLicense.Renewal
    /// <para>
    /// <b>Product:</b>  Business.License<br />
    ///	<b>Assembly:</b> Welririx.CDR.BusinessLicense<br />
    /// <b>Root Namespace:</b> Welririx.CDR.BusinessLicense<br />
    ///	<b>Namespace:</b> Welririx.CDR.BusinessLicense<br />
    /// <b>Class:</b> RenewalCollection<br />
    /// </para>
	/// </summary>
    [Serializable()]
    public class RenewalCollection : RenewalCollectionBase, IRenewalCollection
    {
		#region Construction and Finalization

        /// <overloads>Initializes a new instance of the RenewalCollection class.</overloads>
        /// <summary>
		/// Initializes a new instance of the RenewalCollection class.
		/// </summary>
        public RenewalCollection() : base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the RenewalCollection class.
        /// </summary>
        /// <param name="info">Serialization information class.</param>
        /// <param name="context">Streaming context.</param>
		public RenewalCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
