#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions.Services;
using Welririx.Core.Utility.Security;
using Welririx.Core.Utility.Collections;
using Welririx.Core.Utility.Logging;
using Welririx.Core.Utility.Security;
using Welririx.Core.Security;

#endregion

namespace Welririx.CDR.BusinessLicense
{
    #region InspectionResultCollectionBase

    /// <summary>
    /// This defines the InspectionResultCollectionBase object.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionResultCollectionBase : ComponentCodeCollection, IInspectionResultCollectionBase, IComponentCollection
    {
        InspectionResultBase.InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBase.InspectionResultBaseData();
        InspectionResultBase.InspectionResultBaseData m_oCD { get { return _inspectionResultBaseData; } }
       /// <summary>
        /// Constructor for InspectionResultCollectionBase
        /// </summary>
        public InspectionResultCollectionBase():
            base()
        {
            base.m_sTableName = "LICINSPRESULT" ;
            base.KeyColumns.Add( new DBRef( m_sTableName, "CODE" ) );

			this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor for InspectionResultCollectionBase
        /// </summary>
        public InspectionResultCollectionBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info, context)
        {
            base.m_sTableName = "LICINSPRESULT" ;
            base.KeyColumns.Add( new DBRef( m_sTableName, "CODE" ) );

			this.SetDefaultValues();
        }
        #region Public Properties

        protected override string ChildMoniker
        {
            get 
			{
                return @"Welririx.CDR.BusinessLicense.InspectionResult";
            }
        }
        /// <summary>
        /// Property AUTOCOMPLYCODEVIOLSTATUS.
        /// </summary>
        public virtual string AutoComplianceCodeViolationStatus
        {
            get
            {
                if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS"))
                {
                	LoadByKey();
                }
                return _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS ;
            }
            set
            {
                if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS"))
                {
                	LoadByKey();
                }

                bool bHasChanged = false;
                if (_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != value)
                {
                    _inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
                    bHasChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
                    _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
                    _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = value;
                }
                if (bHasChanged == true)
                {
                    InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
                }
            }
        }

            
        /// <summary>
        /// Property CODE.
        /// </summary>
        public virtual string Code
        {
            get
            {
                return _inspectionResultBaseData.CODE ;
            }
            set
            {
                bool bHasChanged = false;
                bool bHasPropertyChanged = false;
                if (_inspectionResultBaseData.CODE != value)
                {
                    _inspectionResultBaseData.SetDirty("CODE");
                    bHasPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bHasChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _inspectionResultBaseData.SetNull("CODE");
                    _inspectionResultBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionResultBaseData.SetNotNull("CODE");
                    _inspectionResultBaseData.CODE = value;
                }
                if (bHasChanged == true)
                {
                    NotifyParent();
                }
                if (bHasPropertyChanged == true)
                {
                    InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
                }
            }
        }

            

		override public string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.WIAService)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionResultBaseData;
            }
        }
        #endregion
        #region Overridden Methods

        /// <param name="name"></param>
        /// <returns>object</returns>
        public override object GetDataValue(string name)
        {
            object oResult = null;

            switch (name.ToUpper())
            {
                
                case "AUTOCOMPLYCODEVIOLSTATUS" :
                {
					if (this.CanAutoLoad(name) == true)
					{
						this.LoadByKey();
					}
                    oResult = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
                    break;
                }
                case "CODE" :
                {
                    oResult = _inspectionResultBaseData.CODE;
                    break;
                }
                default:
                {
                    oResult = base.GetDataValue(name);
                    break;
                }
            }

            return oResult ;
        }


        /// <param name="oTable" Type="Welririx.Core.Data.SchemaTable">
        /// </param>
        /// <returns>Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InspectionResultBase.GetSchemaTable(out oTable);
        }

        
       	protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InspectionResultBase.GetSchemaTable(out oTable);
        }

		
        /// <param name="name" Type="System.String">
        /// </param>
        /// <param name="value" Type="System.Object">
        /// </param>
        /// <returns>Result</returns>
        
        public override Result SetDataValue(string name, object value)
        {
            Result myResult = Result.Success;
            switch (name.ToUpper())
            {
                
                case "AUTOCOMPLYCODEVIOLSTATUS" :
                {
                    if (this.CanAutoLoad(name) == true)
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string) value != _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS)
                        {
                            this.m_oCD.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
                            _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = (string) value ;
                            InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
                        }
                        if (IsEmptyValue(value))
                        {
                            this.m_oCD.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
                        }
                        else
                        {
                            this.m_oCD.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.String", Convert.ToString( value ) }, this) );
                    }

                    break;
                }
                case "CODE" :
                {
                    if (value is string)
                    {
                        if ((string) value != _inspectionResultBaseData.CODE)
                        {
                            this.m_oCD.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionResultBaseData.CODE = (string) value ;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this.m_oCD.SetNull("CODE");
                        }
                        else
                        {
                            this.m_oCD.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.String", Convert.ToString( value ) }, this) );
                    }

                    break;
                }
                default :
                {
                    myResult = base.SetDataValue(name, value);
                    break;
                }
            }
            return myResult;
        }
       
        #endregion

        #region Default Values
        public override void SetDefaultValues()
        {
            
            _inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
            _inspectionResultBaseData.CHKFORPARTIAL = NullDefault.StringDefault;
            _inspectionResultBaseData.CODE = NullDefault.StringDefault;
            _inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
            _inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
            _inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _inspectionResultBaseData.MODBY = NullDefault.StringDefault;
            _inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionResultBaseData.RESULTACTION = (int)1;
            base.SetDefaultValues();
        }
        #endregion
    }
    #endregion
}
