namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using Core.Attachments;

	/// <summary>
	/// This class implements the default base for the object InspectionCodeViolationCollectionBase.
	/// </summary>
	/// <appliesto>
	/// Base Type
	/// </appliesto>
	/// <version>
	/// 8.4.0
	/// </version>
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionCodeViolationCollectionBase : ComponentCollection, IInspectionCodeViolationCollectionBase, IComponentCollection
    {

        #region Private Members
        private InspectionCodeViolationBase.InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBase.InspectionCodeViolationBaseData();
        #endregion
        #region Public Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public InspectionCodeViolationCollectionBase() : base()
        {
            // Set the Table Name
            this.m_sTableName = "LICFAILED";

            // Update the Key column
            this.KeyColumns.Add(new DBRef(m_sTableName, "LICFAILEDKEY"));

            //Set the parent linkage
            ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));

            // Call the default method for setting Default Values
            SetDefaultValues();
        }


        /// <summary>
        ///  Serialization Constructor
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public InspectionCodeViolationCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            // Set the Table Name
            this.m_sTableName = "LICFAILED";

            // Update the Key column
            this.KeyColumns.Add(new DBRef(m_sTableName, "LICFAILEDKEY"));

            //Set the parent linkage
            ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));

            // Call the default method for setting Default Values
            SetDefaultValues();
        }

        #endregion

        #region Public Properties (Overriden)

        /// <summary>
        /// Used to determine the type of component being serialized.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return typeof(InspectionCodeViolation).ToString(); }
        }
    
        #endregion

        #region Public Properties

        /// <summary>
        /// Get or set the value for CodeViolation
        /// </summary>
        /// <value>CodeViolation is a internal field</value>
        public virtual string CodeViolation
        {
            get
            {
                if (CanAutoLoad("FAILED")) { LoadByKey(); }
                return _inspectionCodeViolationBaseData.FAILED;
            }
            set
            {
                if (CanAutoLoad("FAILED")) { LoadByKey(); }
                bool bHasChanged = false;
                if (_inspectionCodeViolationBaseData.FAILED != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("FAILED"); //Mark this as a dirty column
                    bHasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("FAILED"); //Mark this as a null value
                    _inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("FAILED"); //Mark this as a none null value
                    _inspectionCodeViolationBaseData.FAILED = value;
                }
                if (bHasChanged)
                    InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
            }

        }


        /// <summary>
        /// Get or set the value for Inspection
        /// </summary>
        /// <value>Inspection is a internal field</value>
        public virtual int Inspection
        {
            get
            {
                if (CanAutoLoad("APLICINSPKEY")) { LoadByKey(); }
                return _inspectionCodeViolationBaseData.APLICINSPKEY;
            }
            set
            {
                if (CanAutoLoad("APLICINSPKEY")) { LoadByKey(); }
                bool bHasChanged = false;
                if (_inspectionCodeViolationBaseData.APLICINSPKEY != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("APLICINSPKEY"); //Mark this as a dirty column
                    bHasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("APLICINSPKEY"); //Mark this as a null value
                    _inspectionCodeViolationBaseData.APLICINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("APLICINSPKEY"); //Mark this as a none null value
                    _inspectionCodeViolationBaseData.APLICINSPKEY = value;
                }
                if (bHasChanged)
                    InternalOnPropertyChanged("APLICINSPKEY", _inspectionCodeViolationBaseData.APLICINSPKEY);
            }

        }


        /// <summary>
        /// Get or set the value for InspectionCodeViolationKey
        /// </summary>
        /// <value>InspectionCodeViolationKey is a internal field</value>
        public virtual int InspectionCodeViolationKey
        {
            get
            {
                return _inspectionCodeViolationBaseData.LICFAILEDKEY;
            }
            set
            {
                bool bNotify = false;
                bool bHasChanged = false;
                if (_inspectionCodeViolationBaseData.LICFAILEDKEY != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("LICFAILEDKEY"); //Mark this as a dirty column
                    bHasChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("LICFAILEDKEY"); //Mark this as a null value
                    _inspectionCodeViolationBaseData.LICFAILEDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("LICFAILEDKEY"); //Mark this as a none null value
                    _inspectionCodeViolationBaseData.LICFAILEDKEY = value;
                }
                if (bNotify)
                    NotifyParent();
                if (bHasChanged)
                    InternalOnPropertyChanged("LICFAILEDKEY", _inspectionCodeViolationBaseData.LICFAILEDKEY);
            }
        }


        /// <summary>
        /// Get or set the value for Status
        /// </summary>
        /// <value>Status is a internal field</value>
        public virtual string ViolationStatus
        {
            get
            {
                if (CanAutoLoad("STATUS")) { LoadByKey(); }
                return _inspectionCodeViolationBaseData.STATUS;
            }
            set
            {
                if (CanAutoLoad("STATUS")) { LoadByKey(); }
                bool bHasChanged = false;
                if (_inspectionCodeViolationBaseData.STATUS != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("STATUS"); //Mark this as a dirty column
                    bHasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("STATUS"); //Mark this as a null value
                    _inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("STATUS"); //Mark this as a none null value
                    _inspectionCodeViolationBaseData.STATUS = value;
                }
                if (bHasChanged)
                    InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
            }

        }

        /// <summary>
        /// Gets the Underlying System License
        /// </summary>
        public override string SystemLicense { get { return "CDR Licensing"; } }

        /// <summary>
        /// Gets or sets the underlying DataStore used as this objects Storage.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibilityLevel1)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _inspectionCodeViolationBaseData; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the value of a specific property by name.
        /// </summary>
        /// <param name="name">The name of the property to get the value of.</param>
        /// <returns>An object representing the value of the property.</returns> 	
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "APLICINSPKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); } 
                    oValue = _inspectionCodeViolationBaseData.APLICINSPKEY;
                    break;
                case "FAILED":
                    if (CanAutoLoad(name)) { LoadByKey(); } 
                    oValue = _inspectionCodeViolationBaseData.FAILED;
                    break;
                case "LICFAILEDKEY":
                    oValue = _inspectionCodeViolationBaseData.LICFAILEDKEY;
                    break;
                case "STATUS":
                    if (CanAutoLoad(name)) { LoadByKey(); } 
                    oValue = _inspectionCodeViolationBaseData.STATUS;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// Get the schema table for this component. The schema table contains enough information to re-create
        /// a table on the fly so that it can be updated in batch.
        ///	 Note that this function will not filter any sensitive information that this sever-side component may carry
        /// with it and expose in the schema.
        /// </summary>
        /// <returns>Result object indicating the success or failure of the call.</returns> 	
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return InspectionCodeViolationBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Get the schema table for the object.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InspectionCodeViolationBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Set the value for a property by name.
        /// </summary>
        /// <param name="name">The name of the property to set the value of.</param>
        /// <param name="value">An object with the value to set.</param>
        /// <returns>A result object indicating the success or failure of the method.</returns> 	
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "APLICINSPKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _inspectionCodeViolationBaseData.APLICINSPKEY)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("APLICINSPKEY");
                            _inspectionCodeViolationBaseData.APLICINSPKEY = (int)value;
                            InternalOnPropertyChanged("APLICINSPKEY", _inspectionCodeViolationBaseData.APLICINSPKEY);
                        }

                        if (IsEmptyValue(value))
                            _inspectionCodeViolationBaseData.SetNull("APLICINSPKEY");
                        else
                            _inspectionCodeViolationBaseData.SetNotNull("APLICINSPKEY");
                    }
                    else
                        oResult = new Result((int)Component.GlobalResultDefinition.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                case "FAILED":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _inspectionCodeViolationBaseData.FAILED)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("FAILED");
                            _inspectionCodeViolationBaseData.FAILED = (string)value;
                            InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
                        }

                        if (IsEmptyValue(value))
                            _inspectionCodeViolationBaseData.SetNull("FAILED");
                        else
                            _inspectionCodeViolationBaseData.SetNotNull("FAILED");
                    }
                    else
                        oResult = new Result((int)Component.GlobalResultDefinition.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "LICFAILEDKEY":
                    if (value is int)
                    {
                        if ((int)value != _inspectionCodeViolationBaseData.LICFAILEDKEY)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("LICFAILEDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionCodeViolationBaseData.LICFAILEDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("LICFAILEDKEY", _inspectionCodeViolationBaseData.LICFAILEDKEY);
                        }

                        if (IsEmptyValue(value))
                            _inspectionCodeViolationBaseData.SetNull("LICFAILEDKEY");
                        else
                            _inspectionCodeViolationBaseData.SetNotNull("LICFAILEDKEY");
                    }
                    else
                        oResult = new Result((int)Component.GlobalResultDefinition.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                case "STATUS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _inspectionCodeViolationBaseData.STATUS)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("STATUS");
                            _inspectionCodeViolationBaseData.STATUS = (string)value;
                            InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
                        }

                        if (IsEmptyValue(value))
                            _inspectionCodeViolationBaseData.SetNull("STATUS");
                        else
                            _inspectionCodeViolationBaseData.SetNotNull("STATUS");
                    }
                    else
                        oResult = new Result((int)Component.GlobalResultDefinition.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }





        /// <summary>
        /// Method to set the defaults for this object.
        /// </summary>
        public override void SetDefaultValues()
        {
            _inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.APLICINSPKEY = NullDefault.IntDefault;
            _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.LICFAILEDKEY = NullDefault.IntDefault;
            _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();


        }
        #endregion // Public Methods
    }
}
