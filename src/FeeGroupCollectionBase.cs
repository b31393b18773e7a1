///-------------------------------------------------------------------
/// GENERATED CODE -- REGENERATE USING GENERATOR.
///-------------------------------------------------------------------
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Database;
using Welririx.Core.Configuration;
using Welririx.Core.Business;
using Welririx.Core.Business.Versioning;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Search;
using Welririx.Core.Security;
using Welririx.Core.Utilities;
using Welririx.Core.Data.Filter;

using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// This is the collection base class for the <see cref="FeeGroup"/> component.
    /// </summary>
    ///
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class FeeGroupCollectionBase : ComponentCodeCollection, IFeeGroupCollectionBase
    {
        #region Definitions
        private FeeGroupBase.FeeGroupBaseData _feeGroupBaseData = new FeeGroupBase.FeeGroupBaseData();
        #endregion Definitions
        #region Constructors

        /// <summary>
        /// The parameterless constructor.
        /// </summary>
        ///
        ///
        public FeeGroupCollectionBase()
        {
            m_sTableName = "LICFEEGROUP";
            
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));


            SetDefaultValues();
        }
        /// <summary>
        /// The deserializing constructor.
        /// </summary>
        ///
        ///
        public FeeGroupCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        	m_sTableName = "LICFEEGROUP";
        
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));


            SetDefaultValues();
        	
        }
        #endregion Constructors
        #region Operations

        protected override string ChildMoniker
        {
            get
            {
                /* This will be the generated moniker for the related Child component */
                return "Welririx.CDR.BusinessLicense.FeeGroup";
            }
        }

        #endregion Operations
        #region Properties

        
    #region CODE
        /// <summary>
        /// This is the property accessor for the CODE column.
        /// </summary>
        ///
        ///
        public virtual string Code
        {
            get
            {
                return _feeGroupBaseData.CODE;
            }

            set
            {
                bool sendNotifyParent = false;
                 bool sendCodePropertyChanged = false;
                
                if (_feeGroupBaseData.CODE != value)
                {
                    _feeGroupBaseData.SetDirty(FeeGroupComponent.DataMembers.CODE);
                    sendCodePropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    
                    sendNotifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _feeGroupBaseData.SetNull(FeeGroupComponent.DataMembers.CODE);
                    _feeGroupBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _feeGroupBaseData.SetNotNull(FeeGroupComponent.DataMembers.CODE);
                    _feeGroupBaseData.CODE = value;
                }
                
                if (sendNotifyParent)
                {
                    NotifyParent();
                }
                if (sendCodePropertyChanged)
                {
                    InternalOnPropertyChanged(FeeGroupComponent.DataMembers.CODE, _feeGroupBaseData.CODE); 
                }
            }
        }
        #endregion CODE


        /// <summary>
        /// Provides the value of the license_cd license code for a component in this component catalog
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }
        /// <summary>
        /// Provides the underlying datastore for the collection.
        /// </summary>
        /// <remarks>
        /// This is for framework usage only.
        /// </remarks>
        /// <include file='FrameworkDocumentation.xml' path='Welririx/PropertyComments/Property[@name="UnderlyingDataStore"]/doc'/>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _feeGroupBaseData;
            }
        }



        

        #endregion Properties



        #region BusinessMethods
        /// <summary>
        /// This method is used to get the value of a property in the collection object.
        /// </summary>
        /// This method is used by the framework.
        /// <include file='FrameworkDocumentation.xml' path='Documentation/Component/Method[@name="GetDataValue"]/doc'/>
        public override object GetDataValue(string name)
        {
            object retVal = null;
            string lookupKey = name.ToUpper();
            switch (lookupKey)
            {
            case FeeGroupComponent.DataMembers.CODE:
                retVal = _feeGroupBaseData.CODE;
                break;
           default:
                retVal = base.GetDataValue(name);
                break;
            }
            return retVal;

        }
        
        /// <summary>
        /// This method gets  the SchemaTable that describes the object.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return FeeGroupBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// This method gets  the SchemaTable that describes the object.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return FeeGroupBase.GetSchemaTable(out oTable);
        }     
        /// <summary>
        /// This method is used to set the value of a property in the collection object.
        /// </summary>
        /// This method is used by the framework.
        /// <include file='FrameworkDocumentation.xml' path='Documentation/Component/Method[@name="SetDataValue"]/doc'/>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult=Result.Success;
            string lookupKey = name.ToUpper();
            switch (lookupKey)
            {

            case FeeGroupComponent.DataMembers.CODE:
                if (value is string)
                {
                    if ((string)value != _feeGroupBaseData.CODE)
                    {
                        _feeGroupBaseData.SetDirty(FeeGroupComponent.DataMembers.CODE);
                        IsValid = false;
                        IsLoaded = false;
                        _feeGroupBaseData.CODE = (string)value;
                        NotifyParent();
                        InternalOnPropertyChanged(FeeGroupComponent.DataMembers.CODE, _feeGroupBaseData.CODE);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _feeGroupBaseData.SetNull(FeeGroupComponent.DataMembers.CODE);
                    }
                    else
                    {
                        _feeGroupBaseData.SetNotNull(FeeGroupComponent.DataMembers.CODE);
                    }
                    break;
                }
                else
                {
                    oResult = new Result(ResultMessages.SetDataValue_TypeMismatch, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString(value) }));
                }
                break;
           default:                
                oResult = base.SetDataValue(name, value);
                break;
            }
            return oResult;
        }



        /// <summary>
        /// This method is used to set the default values of each property in the underlying component data.
        /// </summary>
        public override void SetDefaultValues()
        {
            _feeGroupBaseData.ADDBY = NullDefault.StringDefault;
            _feeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeGroupBaseData.CODE = NullDefault.StringDefault;
            _feeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
            _feeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _feeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _feeGroupBaseData.MODBY = NullDefault.StringDefault;
            _feeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion BusinessMethods
    }
}
