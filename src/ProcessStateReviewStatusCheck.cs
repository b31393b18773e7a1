using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Xml.Serialization;

#region Auto Generated Code
namespace Welririx.CDR.BusinessLicense
{
    [Serializable()]
    public class ProcessStateReviewStatusCheck : ProcessStateReviewStatusCheckBase, IProcessStateReviewStatusCheck
    {
        #region Constructors

        /// <summary>
        /// Constructs a ProcessStateReviewStatusCheck component instance
        /// </summary>
        public ProcessStateReviewStatusCheck() : base() { }
        /// <summary>
        /// Constructs a ProcessStateReviewStatusCheck component instance from serialized data
        /// </summary>
        /// <param name="info">The instance to serialize</param>
        /// <param name="context">The streaming context for serialization</param>
        public ProcessStateReviewStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region Transactional Methods
        /// <summary>
        /// Transactional method to add the ProcessStateReviewStatusCheck component into
        /// the datastore.
        /// </summary>
        /// <returns>Result indicating the instance was successfully added into the datastore</returns>
        public override Result Add()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("AddPSRevSC");
            if (oResult.IsSuccess == true)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess == true)
                    {
                        oResult = CommitTransaction("AddPSRevSC");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("AddPSRevSC");
                    }
                }
                catch (Exception eException)
                {
                    oResult = oResult + RollBackTransaction("AddPSRevSC");
                    oResult = oResult + new Result(2031L, ResultSeverity.Error, eException);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Transactional method to update the ProcessStateReviewStatusCheck component into
        /// the datastore.
        /// </summary>
        /// <returns>Result indicating the instance was successfully updated into the datastore</returns>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("UpdatePSRevSC");
            if (oResult.IsSuccess == true)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess == true)
                    {
                        oResult = CommitTransaction("UpdatePSRevSC");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("UpdatePSRevSC");
                    }
                }
                catch (Exception eException)
                {
                    oResult = oResult + RollBackTransaction("UpdatePSRevSC");
                    oResult = oResult + new Result(2032L, ResultSeverity.Error, eException);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Transactional method to delete a ProcessStateReviewStatusCheck component from
        /// the datastore.
        /// </summary>
        /// <returns>Result indicating the instance was successfully deleted from the datastore</returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("DeletePSRevSC");
            if (oResult.IsSuccess == true)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess == true)
                    {
                        oResult = CommitTransaction("DeletePSRevSC");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("DeletePSRevSC");
                    }
                }
                catch (Exception eException)
                {
                    oResult = oResult + RollBackTransaction("DeletePSRevSC");
                    oResult = oResult + new Result(2033L, ResultSeverity.Error, eException);
                }
            }

            return oResult;
        }
        #endregion
    }

    /// <summary>
    /// COLLECTION CLASS
    /// The Collection Class for manager a colleciton of ProcessStateReviewStatusCheckBase components
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateReviewStatusCheckCollectionBase : ComponentCollection, IProcessStateReviewStatusCheckCollectionBase
    {
        private ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData();
        #region Constructors
        /// <summary>
        /// Constructs a ProcessStateReviewStatusCheckCollectionBase component instance
        /// </summary>
        public ProcessStateReviewStatusCheckCollectionBase() : base()
        {
            m_sTableName = "LICPROCSTATECHKREVIEW";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKREVKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY","APLICPROCSTATECHKKEY","LICPROCSTATECHECK"));
            SetDefaultValues();
        }

        /// <summary>
        /// Constructs a ProcessStateReviewStatusCheckCollectionBase component instance from serialized data
        /// </summary>
        /// <param name="info">The instance to serialize</param>
        /// <param name="context">The streaming context for serialization</param>
        public ProcessStateReviewStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "LICPROCSTATECHKREVIEW";
            KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKREVKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY","APLICPROCSTATECHKKEY","LICPROCSTATECHECK"));
            SetDefaultValues();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The collection name of the component
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.BusinessLicense.ProcessStateReviewStatusCheck";
            }
        }

        /// <summary>
        /// The type of ProcessStateReviewStatusCheckBase in the collection
        /// </summary>
        public virtual int ProcessStateReviewStatusCheckKey
        {
            get
            {
                return _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY;
            }
            set
            {
                Boolean bCallParentWhenSet = false;
                Boolean bCallChildWhenSet = false;

                if (_processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY != value)
                {
                    _processStateReviewStatusCheckBaseData.SetDirty("APLICPROCSTATECHKREVKEY");
                    bCallChildWhenSet = true;
                    IsValid = false;
                    IsLoaded = false;
                    bCallParentWhenSet = true;
                }

                if (Component.IsEmptyValue(value) == true)
                {
                    _processStateReviewStatusCheckBaseData.SetNull("APLICPROCSTATECHKREVKEY");
                    _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY = (int)NullDefault.IntDefault;
                }
                else
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKREVKEY");
                    _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY = (int)value;
                }

                if (bCallParentWhenSet == true)
                {
                    NotifyParent();
                }

                if (bCallChildWhenSet == true)
                {
                    InternalOnPropertyChanged("APLICPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY);
                }
            }
        }

        /// <summary>
        /// The type of ProcessStateReviewStatusCheckBase in the collection
        /// </summary>
        public virtual int ProcessStateStatusCheck
        {
            get
            {
                if (CanAutoLoad("APLICPROCSTATECHKKEY") == true)
                {
                    LoadByKey();
                }
                return _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY;
            }
            set
            {
                if (CanAutoLoad("APLICPROCSTATECHKKEY") == true)
                {
                    LoadByKey();
                }
                Boolean bCallChildWhenSet = false;

                if (_processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY != value)
                {
                    _processStateReviewStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                    bCallChildWhenSet = true;
                }

                if (Component.IsEmptyValue(value) == true)
                {
                    _processStateReviewStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                    _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY = (int)NullDefault.IntDefault;
                }
                else
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                    _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY = (int)value;
                }

                if (bCallChildWhenSet == true)
                {
                    InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY);
                }
            }
        }

        /// <summary>
        /// The type of ProcessStateReviewStatusCheckBase in the collection
        /// </summary>
        public virtual string ReviewResult
        {
            get
            {
                if (CanAutoLoad("RESULT") == true)
                {
                    LoadByKey();
                }
                return _processStateReviewStatusCheckBaseData.RESULT;
            }
            set
            {
                if (CanAutoLoad("RESULT") == true)
                {
                    LoadByKey();
                }
                Boolean bCallChildWhenSet = false;

                if (_processStateReviewStatusCheckBaseData.RESULT != value)
                {
                    _processStateReviewStatusCheckBaseData.SetDirty("RESULT");
                    bCallChildWhenSet = true;
                }

                if (Component.IsEmptyValue(value) == true)
                {
                    _processStateReviewStatusCheckBaseData.SetNull("RESULT");
                    _processStateReviewStatusCheckBaseData.RESULT = (string)NullDefault.StringDefault;
                }
                else
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
                    _processStateReviewStatusCheckBaseData.RESULT = (string)value;
                }

                if (bCallChildWhenSet == true)
                {
                    InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
                }
            }
        }

        /// <summary>
        /// The type of ProcessStateReviewStatusCheckBase in the collection
        /// </summary>
        public virtual int ReviewType
        {
            get
            {
                if (CanAutoLoad("APLICREVIEWTYPEKEY") == true)
                {
                    LoadByKey();
                }
                return _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("APLICREVIEWTYPEKEY") == true)
                {
                    LoadByKey();
                }
                Boolean bCallChildWhenSet = false;

                if (_processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY != value)
                {
                    _processStateReviewStatusCheckBaseData.SetDirty("APLICREVIEWTYPEKEY");
                    bCallChildWhenSet = true;
                }

                if (Component.IsEmptyValue(value) == true)
                {
                    _processStateReviewStatusCheckBaseData.SetNull("APLICREVIEWTYPEKEY");
                    _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY = (int)NullDefault.IntDefault;
                }
                else
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("APLICREVIEWTYPEKEY");
                    _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY = (int)value;
                }

                if (bCallChildWhenSet == true)
                {
                    InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY);
                }
            }
        }

        /// <summary>
        /// The system license the ProcessStateReviewStatusCheckBase belongs to
        /// </summary>
        public override String SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        /// <summary>
        /// Reference to the data record of ProcessStateReviewStatusCheckBase component class
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Never)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateReviewStatusCheckBaseData;
            }
        }

        /// <summary>
        /// Gets the property value
        /// </summary>
        /// <param name="name">The name of the property to get</param>
        /// <returns>The value contained in a specified property</returns>
        public override Object GetDataValue(string name)
        {
            Object oReturn = null;
            switch (name.ToUpper())
            {
                case "APLICPROCSTATECHKKEY":
                    if(CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    oReturn = _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY;
                    break;
                case "APLICPROCSTATECHKREVKEY":
                    oReturn = _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY;
                    break;
                case "APLICREVIEWTYPEKEY":
                    if(CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    oReturn = _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY;
                    break;
                case "RESULT":
                    if(CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    oReturn = _processStateReviewStatusCheckBaseData.RESULT;
                    break;
                default:                        
                    oReturn = base.GetDataValue(name);
                    break;
            }
            return oReturn;
        }

        /// <summary>
        /// Gets the the schema for the data record of 
        /// the ProcessStateReviewStatusCheckBase component class
        /// </summary>
        /// <param name="oTable">The variable to hold the schema</param>
        /// <returns>Result indicating the success of getting the schema</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the the schema for the data record of 
        /// the ProcessStateReviewStatusCheckBase component class
        /// </summary>
        /// <param name="oTable">The variable to hold the schema</param>
        /// <returns>Result indicating the success of getting the schema</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the property to the specified value
        /// </summary>
        /// <param name="name">The name of the property to set</param>
        /// <param name="value">The value to set in the property</param>
        /// <returns>Result indicating the success or failure of setting the value</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "APLICPROCSTATECHKKEY":
                    if(CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if (((Int32)value) != _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
                            _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY = (Int32)value;
                            InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value) == true)
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APLICPROCSTATECHKREVKEY":
                    if (value is Int32)
                    {
                        if (((Int32)value) != _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APLICPROCSTATECHKREVKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY);
                        }
                        if (IsEmptyValue(value) == true)
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("APLICPROCSTATECHKREVKEY");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKREVKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APLICREVIEWTYPEKEY":
                    if(CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if (((Int32)value) != _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APLICREVIEWTYPEKEY");
                            _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY = (Int32)value;
                            InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY);
                        }
                        if (IsEmptyValue(value) == true)
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("APLICREVIEWTYPEKEY");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("APLICREVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "RESULT":
                    if(CanAutoLoad(name) == true)
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != _processStateReviewStatusCheckBaseData.RESULT)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("RESULT");
                            _processStateReviewStatusCheckBaseData.RESULT = (String)value;
                            InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
                        }
                        if (IsEmptyValue(value) == true)
                        {
                            _processStateReviewStatusCheckBaseData.SetNull("RESULT");
                        }
                        else
                        {
                            _processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Sets the property values to defaults for a new object
        /// </summary>
        public override void SetDefaultValues()
        {
            _processStateReviewStatusCheckBaseData.ADDBY = (string)NullDefault.StringDefault;
            _processStateReviewStatusCheckBaseData.ADDDTTM = (DateTime)NullDefault.DateTimeDefault;
            _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKKEY = (int)NullDefault.IntDefault;
            _processStateReviewStatusCheckBaseData.APLICPROCSTATECHKREVKEY = (int)NullDefault.IntDefault;
            _processStateReviewStatusCheckBaseData.APLICREVIEWTYPEKEY = (int)NullDefault.IntDefault;
            _processStateReviewStatusCheckBaseData.MODBY = (string)NullDefault.StringDefault;
            _processStateReviewStatusCheckBaseData.MODDTTM = (DateTime)NullDefault.DateTimeDefault;
            _processStateReviewStatusCheckBaseData.RESULT = (string)NullDefault.StringDefault;
            base.SetDefaultValues();
    }
        #endregion

    }  //End of class ProcessStateReviewStatusCheckCollectionBase

}  //End of namespace Welririx.CDR.BusinessLicense
#endregion

namespace Welririx.CDR.BusinessLicense
{
	[Serializable()]
	public class ProcessStateReviewStatusCheckCollection : ProcessStateReviewStatusCheckCollectionBase, IProcessStateReviewStatusCheckCollection
	{ 
		#region Constructors

		/// <summary>
		/// Constructs a ProcessStateReviewStatusCheckCollection collection instance
		/// </summary>
		public ProcessStateReviewStatusCheckCollection() : base(){}

		/// <summary>
		/// Constructs a ProcessStateReviewStatusCheckCollection component instance from serialized data
		/// </summary>
		/// <param name="info">The instance to serialize</param>
		/// <param name="context">The streaming context for serialization</param>
		public ProcessStateReviewStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context){}

		#endregion
    }
}
