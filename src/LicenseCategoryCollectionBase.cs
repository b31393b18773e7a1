namespace Welririx.CDR.BusinessLicense
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

    /// <summary>
    /// Base Implementation Code for LicenseCategoryCollection
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class LicenseCategoryCollectionBase : ComponentCodeCollection, ILicenseCategoryCollectionBase
    {
            
        #region Private Members
        private LicenseCategoryBase.LicenseCategoryBaseData _licenseCategoryBaseData = new LicenseCategoryBase.LicenseCategoryBaseData();
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseCategoryCollectionBase()
            : base()
        {
            // Code to populate the Table name.  We use code instead of reading the DLL
            // because this has to work for deserialization, where there is no DLL database connection.
            this.m_sTableName = "LICCAT";

            // Code to populate required Table members for this Collection.
            // We use code instead of reading the DLL because this has to work for
            // deserialization, where there is no DLL database connection.
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            // Set Collection defaults 
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseCategoryCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Code to populate the Table name.  We use code instead of reading the DLL
            // because this has to work for deserialization, where there is no DLL database connection.
            this.m_sTableName = "LICCAT";

            // Code to populate required Table members for this Collection.
            // We use code instead of reading the DLL because this has to work for
            // deserialization, where there is no DLL database connection.
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            // Set Collection defaults 
            this.SetDefaultValues();
        }
        #endregion

        #region Properties

        /// <summary>
        /// ChildMoniker property on collection
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.BusinessLicense.LicenseCategory";
            }
        }
        /// <summary>
        /// Code of the license category.
        /// </summary>
        public virtual string Code
        {
            get
            {
                return _licenseCategoryBaseData.CODE;
            }
            set
            {
                bool bUpdateParent = false;
                bool bUpdateState = false;
                if (_licenseCategoryBaseData.CODE != value)
                {
                    _licenseCategoryBaseData.SetDirty("CODE");
                    bUpdateState = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bUpdateParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _licenseCategoryBaseData.SetNull("CODE");
                    _licenseCategoryBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _licenseCategoryBaseData.SetNotNull("CODE");
                    _licenseCategoryBaseData.CODE = value;
                }
                if (bUpdateParent)
                {
                    this.NotifyParent();
                }
                if (bUpdateState)
                {
                    this.InternalOnPropertyChanged("CODE", this._licenseCategoryBaseData.CODE);
                }
            }
        }

        /// <summary>
        /// System license.  Identifies under which license the component operates; used in client resource lookup.
        /// </summary>
        public override System.String SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }


        /// <summary>
        /// UnderlyingDataStore Accessor. This property represents the generic IComponentData backing store for the instance.
        /// </summary>
        ///<remarks>Caution: This property will expose the private data store.  Also, do not surface this property directly through your custom BO API.
        /// Create a new property to expose only the underlying properties you want to be made public.</remarks> 
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _licenseCategoryBaseData;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Retrieves the current value of a specific key or column name.
        /// </summary>
        /// <param name="name">The key or column name.</param>
        /// <returns>The property's value.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    oValue = this._licenseCategoryBaseData.CODE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }

        /// <summary>
        /// Return schema information for this table.
        /// </summary>
        /// <param name="oTable">main data table to be populated</param>
        /// <returns>success or failure</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LicenseCategoryBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Return schema information for this table.
        /// </summary>
        /// <param name="oTable">main data table to be populated</param>
        /// <returns>success or failure</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return LicenseCategoryBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Sets the value of a specific key or column name.
        /// </summary>
        /// <param name="name">The key or column name</param>
        /// <param name="value">The value to set</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":
                    {
                        if (value is System.String)
                        {
                            if ((string)value != this._licenseCategoryBaseData.CODE)
                            {
                                _licenseCategoryBaseData.SetDirty("CODE");
                                // Infer changed business component state
                                this.IsValid = false;
                                this.IsLoaded = false;
                                this._licenseCategoryBaseData.CODE = (string)value;
                                this.NotifyParent();
                                this.InternalOnPropertyChanged("CODE", this._licenseCategoryBaseData.CODE);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _licenseCategoryBaseData.SetNull("CODE");
                            }
                            else
                            {
                                _licenseCategoryBaseData.SetNotNull("CODE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets default values for all instance data members.
        /// </summary>
        public override void SetDefaultValues()
        {
            _licenseCategoryBaseData.ADDBY = NullDefault.StringDefault;
            _licenseCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseCategoryBaseData.CODE = NullDefault.StringDefault;
            _licenseCategoryBaseData.DESCRIPT = NullDefault.StringDefault;
            _licenseCategoryBaseData.DPDESC = NullDefault.StringDefault;
            _licenseCategoryBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _licenseCategoryBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _licenseCategoryBaseData.MODBY = NullDefault.StringDefault;
            _licenseCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
