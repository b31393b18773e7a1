#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense {
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Logging;
    using Welririx.Core.Business;
    using Welririx.Core.Security;
    using Welririx.Core.Utilities;
    using Welririx.Core.Attributes;
    using Welririx.Core.Classification;
    using Welririx.Core.Localization;

    /// <summary>
    /// LicenseDetailTypeCollectionBase Class inherits a ComponentCollection containing
    /// LicenseDetailType Objects.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class LicenseDetailTypeCollectionBase : ComponentCollection, ILicenseDetailTypeCollectionBase
    {
        private LicenseDetailTypeBase.LicenseDetailTypeBaseData _licenseDetailTypeBaseData = new LicenseDetailTypeBase.LicenseDetailTypeBaseData();

		
		public LicenseDetailTypeCollectionBase() : base()
		{
			m_sTableName	= "LICAPPLDETAILTYPE";
			
			KeyColumns.Add
			(
				new DBRef
				(
					m_sTableName,"LICAPPLDETAILTYPEKEY"
				)
			);
			ParentLinkages.Add
			(
				new DBParentLinkage
				(
					"APLICDEFNKEY",
					"APLICDEFNKEY",
					"LICTYPE"
				)
			);
			SetDefaultValues();
		}

		public LicenseDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) : base( info, context ) {
			m_sTableName	= "LICAPPLDETAILTYPE";
			
			KeyColumns.Add
			(
				new DBRef
				(
					m_sTableName,"LICAPPLDETAILTYPEKEY"
				)
			);
			ParentLinkages.Add
			(
				new DBParentLinkage
				(
					"APLICDEFNKEY",
					"APLICDEFNKEY",
					"LICTYPE"
				)
			);
			SetDefaultValues();
		}
        
        #region Public Properties

		protected override string ChildMoniker {
			get { return "Welririx.CDR.BusinessLicense.LicenseDetailType"; }
		}

		/// <summary>
		/// The LicenseDetailType State that will be transitioned to when it is added.
		/// </summary>
		/// <value>Return System.Int32</value>
		public virtual int AddOnProcessState {
			get 
			{
				if ( CanAutoLoad( "APLICPROCESSSTATEKEY" ) ) {
					LoadByKey();
				}

				return _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY;
			}
			set
			{
				// Load the License, if it's not.
				if ( CanAutoLoad( "APLICPROCESSSTATEKEY" ) ) {
					LoadByKey();
				}

				// Only process if what is being passed is different than that which exists.
				bool bChanged = false;
				if ( _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY != value ) {
					_licenseDetailTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
					bChanged = true;
				}
				
				// Set the associated "IsNull" property
                if ( IsEmptyValue( value ) ) {
                    _licenseDetailTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
					_licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
                } else {
					_licenseDetailTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
					_licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = value;
                }
				
				// trigger the OnPropertyChanged event
				if ( bChanged ) {
					InternalOnPropertyChanged( "APLICPROCESSSTATEKEY"
						, _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY );
				}
			}
		}



		/// <summary>
		/// The surrogate key into the database for this license detail type.
		/// </summary>
		/// <value>Returns a System.Int32</value>
		public virtual int LicenseDetailTypeKey
		{
			get { 
				return _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY;
			}
			set
			{
				// Only process if what is being passed is different than that which exists.
				bool bChanged = false;
				bool bChangedForCollection = false;
				if ( _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY != value ) {
					_licenseDetailTypeBaseData.SetDirty("LICAPPLDETAILTYPEKEY");
					bChangedForCollection = true;
                    IsValid = false;
                    IsLoaded = false;
					bChanged = true;
				}
				
				// Set the associated "IsNull" property
                if ( IsEmptyValue( value ) ) {
                    _licenseDetailTypeBaseData.SetNull("LICAPPLDETAILTYPEKEY");
					
					_licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY = 
                            NullDefault.IntDefault;
					
                }
                else {
					_licenseDetailTypeBaseData.SetNotNull("LICAPPLDETAILTYPEKEY");
					_licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY = value;
                }
				
                if ( bChangedForCollection ) {
                    NotifyParent();
				}					
					
				
				// trigger the OnPropertyChanged event
				if ( bChanged ) {
					InternalOnPropertyChanged( "LICAPPLDETAILTYPEKEY"
						, _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY );
				}
			}
		}




		/// <summary>
		/// The LICENSE Type (Key) that this license detail type is associated with.
		/// </summary>
		/// <value>Return System.Int32</value>
		public virtual int LicenseType {
			get 
			{
				if ( CanAutoLoad( "APLICDEFNKEY" ) ) {
					LoadByKey();
				}

				return _licenseDetailTypeBaseData.APLICDEFNKEY;
			}
			set
			{
				// Load the License, if it's not.
				if ( CanAutoLoad( "APLICDEFNKEY" ) ) {
					LoadByKey();
				}

				// Only process if what is being passed is different than that which exists.
				bool bChanged = false;
				if ( _licenseDetailTypeBaseData.APLICDEFNKEY != value ) {
					_licenseDetailTypeBaseData.SetDirty("APLICDEFNKEY");
					bChanged = true;
				}
				
				// Set the associated "IsNull" property
                if ( IsEmptyValue( value ) ) {
                    _licenseDetailTypeBaseData.SetNull("APLICDEFNKEY");
					_licenseDetailTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
                } else {
					_licenseDetailTypeBaseData.SetNotNull("APLICDEFNKEY");
					_licenseDetailTypeBaseData.APLICDEFNKEY = value;
                }
				
				// trigger the OnPropertyChanged event
				if ( bChanged ) {
					InternalOnPropertyChanged( "APLICDEFNKEY"
						, _licenseDetailTypeBaseData.APLICDEFNKEY );
				}
			}
		}
			
		public override string SystemLicense {
			get { return "CDR Licensing"; }
		}
		
        [ClientVisibility(ClientVisibility.VisibilityLevel.Logical)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _licenseDetailTypeBaseData;
            }
        }
		#endregion
		#region Public methods
		
         
		/// <summary>
		/// Gets the value for a given property name.
		/// </summary>
		/// <param name="name"> The name of the property to get the value for.</param>
		/// <returns>It returns an object which contains the value of a given property for the existing object.</returns>
		public override object GetDataValue(string name)
		{
			object objReturn = null;

			switch ( name.ToUpper() ) {
				case "APLICDEFNKEY":
					if ( CanAutoLoad(name) ) {
						LoadByKey();
					}
					objReturn = (object)_licenseDetailTypeBaseData.APLICDEFNKEY;
					break;
				case "APLICPROCESSSTATEKEY":
					if ( CanAutoLoad(name) ) {
						LoadByKey();
					}
					objReturn = (object)_licenseDetailTypeBaseData.APLICPROCESSSTATEKEY;
					break;
				case "LICAPPLDETAILTYPEKEY":
					objReturn = (object)_licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY;
					break;
                default:
					{
						// We don't handle this locally, pass it to our parent class.
						objReturn = base.GetDataValue( name );
						break;
					}
			}

			return objReturn;
		}
		#region Schema
		/// <summary>
		/// Gets the schema table for this component for UI purposes.
		/// </summary>
		/// <param name="oTable">oTable is the reference to the table object, filled in by this method.</param>
		/// <returns>It returns a Result object which represents the success of the operation.</returns>
		public static Result GetSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
		{
			return LicenseDetailTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table for this component for UI purposes.
		/// </summary>
		/// <param name="oTable">oTable is the reference to the table object, filled in by this method.</param>
		/// <returns>It returns a Result object which represents the success of the operation.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
            return LicenseDetailTypeBase.GetSchemaTable(out oTable);
        }
		#endregion
        
        
        public override Result SetDataValue( string name, object value )
        {            
            Result oRes = Result.Success;

            switch ( name.ToUpper() ) {
				case "APLICDEFNKEY":
					{
						if ( CanAutoLoad(name) ) {
							LoadByKey();
						}
						
						if ( value is System.Int32 ) {
							if ((int) value != _licenseDetailTypeBaseData.APLICDEFNKEY ) {
								_licenseDetailTypeBaseData.SetDirty("APLICDEFNKEY");
								_licenseDetailTypeBaseData.APLICDEFNKEY = (int) value;
								InternalOnPropertyChanged( "APLICDEFNKEY", _licenseDetailTypeBaseData.APLICDEFNKEY );
							}

							if ( IsEmptyValue(value) ) {
								_licenseDetailTypeBaseData.SetNull("APLICDEFNKEY");
							} else {
								_licenseDetailTypeBaseData.SetNotNull("APLICDEFNKEY");
							}
						} else {
							oRes = new Result( 
								(long)ResourceID.Core_Component_SetDataValue_InvalidType
								, ResultSeverity.Error
								, LoadLocalString(
									ResourceID.Core_Component_SetDataValue_InvalidType
									, name
									, "System.Int32"
									, Convert.ToString( value )
									)
								);
						}
						break;
					}
				case "APLICPROCESSSTATEKEY":
					{
						if ( CanAutoLoad(name) ) {
							LoadByKey();
						}
						
						if ( value is System.Int32 ) {
							if ((int) value != _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY ) {
								_licenseDetailTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
								_licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = (int) value;
								InternalOnPropertyChanged( "APLICPROCESSSTATEKEY", _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY );
							}

							if ( IsEmptyValue(value) ) {
								_licenseDetailTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
							} else {
								_licenseDetailTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
							}
						} else {
							oRes = new Result( 
								(long)ResourceID.Core_Component_SetDataValue_InvalidType
								, ResultSeverity.Error
								, LoadLocalString(
									ResourceID.Core_Component_SetDataValue_InvalidType
									, name
									, "System.Int32"
									, Convert.ToString( value )
									)
								);
						}
						break;
					}
				case "LICAPPLDETAILTYPEKEY":
					{
						if ( value is System.Int32 ) {
							if ((int) value != _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY ) {
								_licenseDetailTypeBaseData.SetDirty("LICAPPLDETAILTYPEKEY");
                                IsValid = false;
                                IsLoaded = false;
								_licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY = (int) value;
                               	NotifyParent();
                                InternalOnPropertyChanged( "LICAPPLDETAILTYPEKEY", _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY );
                            }

							if ( IsEmptyValue(value) ) {
								_licenseDetailTypeBaseData.SetNull("LICAPPLDETAILTYPEKEY");
							} else {
								_licenseDetailTypeBaseData.SetNotNull("LICAPPLDETAILTYPEKEY");
							}
						} else {
							oRes = new Result( 
								(long)ResourceID.Core_Component_SetDataValue_InvalidType
								, ResultSeverity.Error
								, LoadLocalString(
									ResourceID.Core_Component_SetDataValue_InvalidType
									, name
									, "System.Int32"
									, Convert.ToString( value )
									)
								);
						}
						break;
					}
                default:
					{
						// We don't recognize this locally, so pass it to our
						// parent class
						oRes = base.SetDataValue( name, value );
						break;
					}
            }

            return oRes;
        }
        
        
        public override void SetDefaultValues() {
	        _licenseDetailTypeBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
	        _licenseDetailTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
	        _licenseDetailTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
	        _licenseDetailTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
	        _licenseDetailTypeBaseData.APLICDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
	        _licenseDetailTypeBaseData.APLICPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
	        _licenseDetailTypeBaseData.CLASSNAME = Welririx.Core.Business.NullDefault.StringDefault;
	        _licenseDetailTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
	        _licenseDetailTypeBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
	        _licenseDetailTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
	        _licenseDetailTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
	        _licenseDetailTypeBaseData.LICAPPLDETAILTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
	        _licenseDetailTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
	        _licenseDetailTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
	        _licenseDetailTypeBaseData.PAGEPATH = Welririx.Core.Business.NullDefault.StringDefault;
	        _licenseDetailTypeBaseData.STARTAPPLFLAG = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
