namespace Welririx.CDR.BusinessLicense
{
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Common.ComponentHelpers;
    using Welririx.Common.DataSource;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Security;
    using Welririx.Core.Util;
    using System.Runtime.Serialization;
    using Welririx.CDR.BusinessLicense;
    
    
    ///<summary>
    /// Welririx Auto-Generated Class.
    ///</summary>
    [GeneratedCode("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateFeeStatusCheckCollectionBase : Welririx.Core.Business.ComponentCollection, IProcessStateFeeStatusCheckCollectionBase
    {
        // The data structure that holds this component's data.
        private ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData();
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ProcessStateFeeStatusCheckCollectionBase() : 
                base()
        {
            m_sTableName = "LICPROCSTATECHKFEE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKFEEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Needed for serialization implementation
        /// </summary>	
        public ProcessStateFeeStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "LICPROCSTATECHKFEE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKFEEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Moniker of the child in the database.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.BusinessLicense.ProcessStateFeeStatusCheck";
            }
        }
        
        /// <summary>
        /// Component Description: FeeType
        /// </summary>
        public virtual int FeeType
        {
            get
            {
                if (this.CanAutoLoad("APLICFEETYPEKEY"))
                {
                    this.LoadByKey();
                }
                return _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY;
            }
            set
            {
                if (this.CanAutoLoad("APLICFEETYPEKEY"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_processStateFeeStatusCheckBaseData.APLICFEETYPEKEY != value))
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APLICFEETYPEKEY");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _processStateFeeStatusCheckBaseData.SetNull("APLICFEETYPEKEY");
                    _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateFeeStatusCheckBaseData.SetNotNull("APLICFEETYPEKEY");
                    _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("APLICFEETYPEKEY", _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY);
                }
            }
        }
        
        /// <summary>
        /// Component Description: ProcessStateFeeStatusCheckKey
        /// </summary>
        public virtual int ProcessStateFeeStatusCheckKey
        {
            get
            {
                return _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY;
            }
            set
            {
                bool changed = false;
                bool keyChanged = false;
                if ((_processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY != value))
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APLICPROCSTATECHKFEEKEY");
                    keyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _processStateFeeStatusCheckBaseData.SetNull("APLICPROCSTATECHKFEEKEY");
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKFEEKEY");
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY = value;
                }
                if (changed)
                {
                    this.NotifyParent();
                }
                if (keyChanged)
                {
                    InternalOnPropertyChanged("APLICPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY);
                }
            }
        }
        
        /// <summary>
        /// Component Description: ProcessStateStatusCheck
        /// </summary>
        public virtual int ProcessStateStatusCheck
        {
            get
            {
                if (this.CanAutoLoad("APLICPROCSTATECHKKEY"))
                {
                    this.LoadByKey();
                }
                return _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY;
            }
            set
            {
                if (this.CanAutoLoad("APLICPROCSTATECHKKEY"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY != value))
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _processStateFeeStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                    _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets the system license that corresponds to this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }
        
        /// <summary>
        /// This is the underlying data store that supports this component. It is of 
        /// type Welririx.Core.Business.IComponentData. It is hidden from serialization
        /// because its value can be restored from data.
        /// </summary>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NeverVisible)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateFeeStatusCheckBaseData;
            }
        }
        
        /// <summary>
        /// This method allows a user to fetch data from a
        /// field, while not having to know the underlying field name or the name
        /// of the underlying object (either a columns collection or a datatable).
        /// </summary>
        /// <return>value of field</return>
        /// <param name="name">Name of the field. This is particularly useful with calculated columns,
        /// or fields that have been excluded from the schema of a particular query. </param>
        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch (name.ToUpper())
            {
                case "APLICFEETYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retVal = _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY;
                    break;
                case "APLICPROCSTATECHKFEEKEY":
                    retVal = _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY;
                    break;
                case "APLICPROCSTATECHKKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retVal = _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }
        
        /// <summary>
        /// This method allows you to obtain the schema for the component which defines
        /// all the properties and attributes assigned to each corresponding property
        /// without actually constructing all the component classes.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// This method allows you to obtain the schema for the component which defines
        /// all the properties and attributes assigned to each corresponding property
        /// without actually constructing all the component classes.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// This method allows a user to set data into a
        /// field, while not having to know the underlying field name or the name
        /// of the underlying object (either a columns collection or a datatable).
        /// </summary>
        /// <return>Result of the Method</return>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "APLICFEETYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((((int)(value)) != _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY))
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("APLICFEETYPEKEY");
                            _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = ((int)(value));
                            InternalOnPropertyChanged("APLICFEETYPEKEY", _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APLICFEETYPEKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APLICFEETYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Terminal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "APLICPROCSTATECHKFEEKEY":
                    if (value is System.Int32)
                    {
                        if ((((int)(value)) != _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY))
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("APLICPROCSTATECHKFEEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY = ((int)(value));
                            this.NotifyParent();
                            InternalOnPropertyChanged("APLICPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APLICPROCSTATECHKFEEKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKFEEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Terminal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "APLICPROCSTATECHKKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((((int)(value)) != _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY))
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                            _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = ((int)(value));
                            InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Terminal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// A method that can be overriden to set data defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            _processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateFeeStatusCheckBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKFEEKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateFeeStatusCheckBaseData.STAT = "U";
            base.SetDefaultValues();
        }
    }
}
