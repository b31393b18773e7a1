using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This class is automatically generated.  
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseTypeBase : Component , ILicenseTypeBase
	{

#region Private Structure for Storing Properties

		/// <summary>
		/// A Private structure that holds all properties for this component.
		/// </summary>
        LicenseTypeBaseData _licenseTypeBaseData = new LicenseTypeBaseData();
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
        public class LicenseTypeBaseData : ComponentData<LicenseTypeBaseData>
        {
            public short ACCOUNTTYPECONFIGURATION;
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APLICDEFNKEY;
            public int APLICTYPECATKEY;
            public int BILLTYPEKEY;
            public string DESCRIPT;
            public string DPDESC;
            public int DPLEVEL;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public int EXPDATEFRMLA;
            public string GISICON;
            public int GRACEPERDDAYS;
            public string HASSUPROVR;
            public string INTERNALONLYFLAG;
            public string LICENSENOPREFIX;
            public string LICENSETYPE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int NEXTRENEWALDATEFRMLA;
            public int RESPACCOUNTHOLDER;
            public string STDOPPROC;
            public string STDOPPROC_SEARCH;

            public LicenseTypeBaseData() : base(24) { }

            /// <summary>
            /// Return the ordinal position of the column with the column name passed
            /// </summary>
            /// <param name="name">The column name to search the ordinal position for</param>         
            /// <returns>The ordinal position number</returns>
            public override int GetColumnIndex(string name)
            {
                int iIndexCntr = -1;
                switch (name.ToUpper())
                {
                    case "ACCOUNTTYPECONFIGURATION":
                        iIndexCntr = 0;
                        break;
                    case "ADDBY":
                        iIndexCntr = 1;
                        break;
                    case "ADDDTTM":
                        iIndexCntr = 2;
                        break;
                    case "APLICDEFNKEY":
                        iIndexCntr = 3;
                        break;
                    case "APLICTYPECATKEY":
                        iIndexCntr = 4;
                        break;
                    case "BILLTYPEKEY":
                        iIndexCntr = 5;
                        break;
                    case "DESCRIPT":
                        iIndexCntr = 6;
                        break;
                    case "DPDESC":
                        iIndexCntr = 7;
                        break;
                    case "DPLEVEL":
                        iIndexCntr = 8;
                        break;
                    case "EFFDATE":
                        iIndexCntr = 9;
                        break;
                    case "EXPDATE":
                        iIndexCntr = 10;
                        break;
                    case "EXPDATEFRMLA":
                        iIndexCntr = 11;
                        break;
                    case "GISICON":
                        iIndexCntr = 12;
                        break;
                    case "GRACEPERDDAYS":
                        iIndexCntr = 13;
                        break;
                    case "HASSUPROVR":
                        iIndexCntr = 14;
                        break;
                    case "INTERNALONLYFLAG":
                        iIndexCntr = 15;
                        break;
                    case "LICENSENOPREFIX":
                        iIndexCntr = 16;
                        break;
                    case "LICENSETYPE":
                        iIndexCntr = 17;
                        break;
                    case "MODBY":
                        iIndexCntr = 18;
                        break;
                    case "MODDTTM":
                        iIndexCntr = 19;
                        break;
                    case "NEXTRENEWALDATEFRMLA":
                        iIndexCntr = 20;
                        break;
                    case "RESPACCOUNTHOLDER":
                        iIndexCntr = 21;
                        break;
                    case "STDOPPROC":
                        iIndexCntr = 22;
                        break;
                    case "STDOPPROC_SEARCH":
                        iIndexCntr = 23;
                        break;
                }
                return iIndexCntr;
            }

            protected override void Copy(LicenseTypeBaseData from, LicenseTypeBaseData to)
            {
                to.ACCOUNTTYPECONFIGURATION = from.ACCOUNTTYPECONFIGURATION;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICDEFNKEY = from.APLICDEFNKEY;
                to.APLICTYPECATKEY = from.APLICTYPECATKEY;
                to.BILLTYPEKEY = from.BILLTYPEKEY;
                to.DESCRIPT = from.DESCRIPT;
                to.DPDESC = from.DPDESC;
                to.DPLEVEL = from.DPLEVEL;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.EXPDATEFRMLA = from.EXPDATEFRMLA;
                to.GISICON = from.GISICON;
                to.GRACEPERDDAYS = from.GRACEPERDDAYS;
                to.HASSUPROVR = from.HASSUPROVR;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.LICENSENOPREFIX = from.LICENSENOPREFIX;
                to.LICENSETYPE = from.LICENSETYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTRENEWALDATEFRMLA = from.NEXTRENEWALDATEFRMLA;
                to.RESPACCOUNTHOLDER = from.RESPACCOUNTHOLDER;
                to.STDOPPROC = from.STDOPPROC;
                to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
            }

        }

#endregion			

		/// <summary>
		/// The Constructor.
		/// </summary>
		public LicenseTypeBase() : base()
		{
			m_sTableName = "LICTYPE";
			// The main column not found in all parent classes must be added first. 
            KeyColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY")); 
            IDColumns.Add(new DBRef(m_sTableName, "LICENSETYPE")); 

			SetDefaultValues();
		}

		/// <summary>
		/// The serialization constructor
		/// </summary>
		public LicenseTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{   
			m_sTableName = "LICTYPE";
			// The main column not found in all parent classes must be added first. 
            KeyColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY")); 
            IDColumns.Add(new DBRef(m_sTableName, "LICENSETYPE")); 

			SetDefaultValues();
		}

        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.ACCOUNTTYPECONFIGURATION value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// This enum determines how the configuration of other license account types are handled when it is default.  NEVER indicates that other account types will not be set to default.  ALWAYS indicates that other account types will be set to not default.
        /// </summary>
        public virtual CDRAccountTypeConfiguration AccountTypeConfiguration
        {
            get
            {
                if (CanAutoLoad("ACCOUNTTYPECONFIGURATION")){ LoadByKey(); }
                return (CDRAccountTypeConfiguration)_licenseTypeBaseData.ACCOUNTTYPECONFIGURATION;
            }
            set
            {
                bool blPropertyChanged=false;
                if (CanAutoLoad("ACCOUNTTYPECONFIGURATION")) { LoadByKey(); }

                if (_licenseTypeBaseData.ACCOUNTTYPECONFIGURATION != (short)value)
                {
                    _licenseTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
                    blPropertyChanged = true;
                }

                if (value == CDRAccountTypeConfiguration.NONE)
                {
                    _licenseTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
                    _licenseTypeBaseData.ACCOUNTTYPECONFIGURATION = NullDefault.ShortDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
                    _licenseTypeBaseData.ACCOUNTTYPECONFIGURATION = (short)value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION",_licenseTypeBaseData.ACCOUNTTYPECONFIGURATION);
                }
            }
        }
	
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.BILLTYPEKEY value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// Bill type key
        /// </summary>
        public virtual System.Int32 BillTypeKey
        {
            get
            {
                if (CanAutoLoad("BILLTYPEKEY")){ LoadByKey(); }
                return _licenseTypeBaseData.BILLTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("BILLTYPEKEY")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.BILLTYPEKEY != value)
                {
                    _licenseTypeBaseData.SetDirty("BILLTYPEKEY");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("BILLTYPEKEY");
                    _licenseTypeBaseData.BILLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("BILLTYPEKEY");
                    _licenseTypeBaseData.BILLTYPEKEY = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("BILLTYPEKEY",_licenseTypeBaseData.BILLTYPEKEY);
                }
            }
        }
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual IConstraintCollection Constraints
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.ConstraintCollection", "Constraints",out myComponent);
				if (oResult[0].Code == 30L) {((IConstraintCollectionBase)((IConstraintCollection)myComponent)).LicenseTypeKey = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (IConstraintCollection)myComponent;

			}
		}
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.DESCRIPT value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// The business license description
        /// </summary>
        public virtual System.String Description
        {
            get
            {
                if (CanAutoLoad("DESCRIPT")){ LoadByKey(); }
                return _licenseTypeBaseData.DESCRIPT;
            }
            set
            {
                if (CanAutoLoad("DESCRIPT")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.DESCRIPT != value)
                {
                    _licenseTypeBaseData.SetDirty("DESCRIPT");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("DESCRIPT");
                    _licenseTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("DESCRIPT");
                    _licenseTypeBaseData.DESCRIPT = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("DESCRIPT",_licenseTypeBaseData.DESCRIPT);
                }
            }
        }
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.DPDESC value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// Public display description in DYNAProtal.
        /// </summary>
        public virtual System.String DPDescription
        {
            get
            {
                if (CanAutoLoad("DPDESC")){ LoadByKey(); }
                return _licenseTypeBaseData.DPDESC;
            }
            set
            {
                if (CanAutoLoad("DPDESC")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.DPDESC != value)
                {
                    _licenseTypeBaseData.SetDirty("DPDESC");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("DPDESC");
                    _licenseTypeBaseData.DPDESC = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("DPDESC");
                    _licenseTypeBaseData.DPDESC = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("DPDESC",_licenseTypeBaseData.DPDESC);
                }
            }
        }
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.DPLEVEL value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// Determines at what level the actions will be displayed in DYNAPortal. There are 3 levels: Business, Location, and Permit.
        /// </summary>
        public virtual DPLevel DynamicPORTALDisplayLevel
        {
            get
            {
                if (CanAutoLoad("DPLEVEL")){ LoadByKey(); }
                return (DPLevel)_licenseTypeBaseData.DPLEVEL;
            }
            set
            {
                bool blPropertyChanged=false;
                if (CanAutoLoad("DPLEVEL")) { LoadByKey(); }

                if (_licenseTypeBaseData.DPLEVEL != (int)value)
                {
                    _licenseTypeBaseData.SetDirty("DPLEVEL");
                    blPropertyChanged = true;
                }

                if (value == DPLevel.NONE)
                {
                    _licenseTypeBaseData.SetNull("DPLEVEL");
                    _licenseTypeBaseData.DPLEVEL = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("DPLEVEL");
                    _licenseTypeBaseData.DPLEVEL = (int)value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("DPLEVEL",_licenseTypeBaseData.DPLEVEL);
                }
            }
        }
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.EFFDATE value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// The date that the Business License type becomes effective.
        /// </summary>
        public virtual System.DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE")){ LoadByKey(); }
                return _licenseTypeBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad("EFFDATE")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.EFFDATE != value)
                {
                    _licenseTypeBaseData.SetDirty("EFFDATE");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("EFFDATE");
                    _licenseTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("EFFDATE");
                    _licenseTypeBaseData.EFFDATE = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("EFFDATE",_licenseTypeBaseData.EFFDATE);
                }
            }
        }
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual IEndorsementTypeCollection EndorsementTypes
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.EndorsementTypeCollection", "EndorsementTypes",out myComponent);
				if (oResult[0].Code == 30L) {((IEndorsementTypeCollectionBase)((IEndorsementTypeCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (IEndorsementTypeCollection)myComponent;

			}
		}
        /// <summary>
        /// Gets and sets the Component's child component.
        /// </summary>
        public virtual IEventHandler ExpirationDateFormula
        {
            get
            {
                if (CanAutoLoad("EXPDATEFRMLA")){ LoadByKey(); }
                
                // If no handler exist, then return the default event handler
                if (_licenseTypeBaseData.EXPDATEFRMLA == NullDefault.IntDefault)
                {
                    _licenseTypeBaseData.EXPDATEFRMLA = 1;
                    _licenseTypeBaseData.SetNotNull("EXPDATEFRMLA");
                }

                Result oResult=null;
                IComponent myComponent=null;
				
				oResult = base.GetChild("Welririx.Core.EventHandler", "ExpirationDateFormula",ref myComponent,true);
				if (oResult[0].Code == 30L) 
				{
					((IEventHandlerBase)((IEventHandler)myComponent)).HandlerKey = _licenseTypeBaseData.EXPDATEFRMLA;
				}			
				else if (myComponent != null)
				{
					_licenseTypeBaseData.EXPDATEFRMLA = ((IEventHandlerBase)((IEventHandler)myComponent)).HandlerKey;
					base.InternalOnPropertyChanged("EXPDATEFRMLA", _licenseTypeBaseData.EXPDATEFRMLA);
				}
				
                return (IEventHandler) myComponent;
            }
            set
            {
                if(CanAutoLoad("EXPDATEFRMLA")) { LoadByKey(); }
                bool blPropertyChanged = false;

                if ((value == null && _licenseTypeBaseData.EXPDATEFRMLA != NullDefault.IntDefault) || (value != null && _licenseTypeBaseData.EXPDATEFRMLA != value.HandlerKey))
                {
                    _licenseTypeBaseData.SetDirty("EXPDATEFRMLA");
                    blPropertyChanged = true;
                }
                
                if (value == null || value.HandlerKey == 0)
                {
                    base.RemoveChild("Welririx.Core.EventHandler", "ExpirationDateFormula");
                    _licenseTypeBaseData.EXPDATEFRMLA = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.EventHandler","ExpirationDateFormula", (IComponent)value);
                    _licenseTypeBaseData.EXPDATEFRMLA = value.HandlerKey;   
                }
                
                _licenseTypeBaseData.SetNotNull("EXPDATEFRMLA");
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("EXPDATEFRMLA", _licenseTypeBaseData.EXPDATEFRMLA);
                }
            }
        }
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.EXPDATE value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// The date that the Business License type expires.
        /// </summary>
        public virtual System.DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE")){ LoadByKey(); }
                return _licenseTypeBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.EXPDATE != value)
                {
                    _licenseTypeBaseData.SetDirty("EXPDATE");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("EXPDATE");
                    _licenseTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("EXPDATE");
                    _licenseTypeBaseData.EXPDATE = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("EXPDATE",_licenseTypeBaseData.EXPDATE);
                }
            }
        }
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual IFeeTypeCollection FeeTypes
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.FeeTypeCollection", "FeeTypes",out myComponent);
				if (oResult[0].Code == 30L) {((IFeeTypeCollectionBase)((IFeeTypeCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (IFeeTypeCollection)myComponent;

			}
		}
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual ILicTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicTypeGroupLinkCollection", "FilterGroupLinks",out myComponent);
				if (oResult[0].Code == 30L) {((ILicTypeGroupLinkCollectionBase)((ILicTypeGroupLinkCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (ILicTypeGroupLinkCollection)myComponent;

			}
		}
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.GISICON value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// The GIS icon used to display this license at a given location.
        /// </summary>
        public virtual System.String GISIconPath
        {
            get
            {
                if (CanAutoLoad("GISICON")){ LoadByKey(); }
                return _licenseTypeBaseData.GISICON;
            }
            set
            {
                if (CanAutoLoad("GISICON")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.GISICON != value)
                {
                    _licenseTypeBaseData.SetDirty("GISICON");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("GISICON");
                    _licenseTypeBaseData.GISICON = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("GISICON");
                    _licenseTypeBaseData.GISICON = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("GISICON",_licenseTypeBaseData.GISICON);
                }
            }
        }
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.GRACEPERDDAYS value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// Enter the number of days of grace period before license is delinquent.
        /// </summary>
        public virtual System.Int32 GracePeriodDays
        {
            get
            {
                if (CanAutoLoad("GRACEPERDDAYS")){ LoadByKey(); }
                return _licenseTypeBaseData.GRACEPERDDAYS;
            }
            set
            {
                if (CanAutoLoad("GRACEPERDDAYS")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.GRACEPERDDAYS != value)
                {
                    _licenseTypeBaseData.SetDirty("GRACEPERDDAYS");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("GRACEPERDDAYS");
                    _licenseTypeBaseData.GRACEPERDDAYS = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("GRACEPERDDAYS");
                    _licenseTypeBaseData.GRACEPERDDAYS = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("GRACEPERDDAYS",_licenseTypeBaseData.GRACEPERDDAYS);
                }
            }
        }
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.HASSUPROVR value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// Indicates whether this LicenseType can return a SUPERVISOR OVERRIDE response code.
        /// </summary>
        public virtual System.Boolean HasSupervisorOverride
        {
            get
            {
                if (CanAutoLoad("HASSUPROVR")){ LoadByKey(); }
                return _licenseTypeBaseData.HASSUPROVR == "Y";
            }
            set
            {
                if (CanAutoLoad("HASSUPROVR")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.HASSUPROVR != (value?"Y":"N"))
                {
                    _licenseTypeBaseData.SetDirty("HASSUPROVR");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("HASSUPROVR");
                    _licenseTypeBaseData.HASSUPROVR = "N";
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("HASSUPROVR");
                    _licenseTypeBaseData.HASSUPROVR = value?"Y":"N";
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("HASSUPROVR",_licenseTypeBaseData.HASSUPROVR);
                }
            }
        }
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.INTERNALONLYFLAG value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// Identifies whether this License Type can only be added or updated internally.
        /// </summary>
        public virtual System.Boolean IsInternalOnly
        {
            get
            {
                if (CanAutoLoad("INTERNALONLYFLAG")){ LoadByKey(); }
                return _licenseTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("INTERNALONLYFLAG")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.INTERNALONLYFLAG != (value?"Y":"N"))
                {
                    _licenseTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _licenseTypeBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _licenseTypeBaseData.INTERNALONLYFLAG = value?"Y":"N";
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("INTERNALONLYFLAG",_licenseTypeBaseData.INTERNALONLYFLAG);
                }
            }
        }
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual ILicenseTypeCatLinkCollection LicenseCategories
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicenseTypeCatLinkCollection", "LicenseCategories",out myComponent);
				if (oResult[0].Code == 30L) {((ILicenseTypeCatLinkCollectionBase)((ILicenseTypeCatLinkCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (ILicenseTypeCatLinkCollection)myComponent;

			}
		}
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual IConditionTypeCollection LicenseConditionTypes
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.ConditionTypeCollection", "LicenseConditionTypes",out myComponent);
				if (oResult[0].Code == 30L) {((IConditionTypeCollectionBase)((IConditionTypeCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (IConditionTypeCollection)myComponent;

			}
		}
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual ILicenseDetailTypeCollection LicenseDetailTypes
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicenseDetailTypeCollection", "LicenseDetailTypes",out myComponent);
				if (oResult[0].Code == 30L) {((ILicenseDetailTypeCollectionBase)((ILicenseDetailTypeCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (ILicenseDetailTypeCollection)myComponent;

			}
		}
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual IInspectionTypeCollection LicenseInspectionTypes
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.InspectionTypeCollection", "LicenseInspectionTypes",out myComponent);
				if (oResult[0].Code == 30L) {((IInspectionTypeCollectionBase)((IInspectionTypeCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (IInspectionTypeCollection)myComponent;

			}
		}
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.LICENSENOPREFIX value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// Business license number prefix
        /// </summary>
        public virtual System.String LicenseNumberPrefix
        {
            get
            {
                if (CanAutoLoad("LICENSENOPREFIX")){ LoadByKey(); }
                return _licenseTypeBaseData.LICENSENOPREFIX;
            }
            set
            {
                if (CanAutoLoad("LICENSENOPREFIX")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.LICENSENOPREFIX != value)
                {
                    _licenseTypeBaseData.SetDirty("LICENSENOPREFIX");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("LICENSENOPREFIX");
                    _licenseTypeBaseData.LICENSENOPREFIX = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("LICENSENOPREFIX");
                    _licenseTypeBaseData.LICENSENOPREFIX = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("LICENSENOPREFIX",_licenseTypeBaseData.LICENSENOPREFIX);
                }
            }
        }
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual ILicenseProcessStateCollection LicenseProcessStates
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicenseProcessStateCollection", "LicenseProcessStates",out myComponent);
				if (oResult[0].Code == 30L) {((ILicenseProcessStateCollectionBase)((ILicenseProcessStateCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (ILicenseProcessStateCollection)myComponent;

			}
		}
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.LICENSETYPE value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// The business license type
        /// </summary>
        public virtual System.String LicenseType
        {
            get
            {
                if (CanAutoLoad("LICENSETYPE")){ LoadByKey(); }
                return _licenseTypeBaseData.LICENSETYPE;
            }
            set
            {
                if (CanAutoLoad("LICENSETYPE")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.LICENSETYPE != value)
                {
                    _licenseTypeBaseData.SetDirty("LICENSETYPE");
                    blPropertyChanged = true;
                    IsValid = false;

                	if (IsEmptyValue(value))
                    {
                        LicenseTypeKey = NullDefault.IntDefault;
                    }
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("LICENSETYPE");
                    _licenseTypeBaseData.LICENSETYPE = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("LICENSETYPE");
                    _licenseTypeBaseData.LICENSETYPE = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("LICENSETYPE",_licenseTypeBaseData.LICENSETYPE);
                }
            }
        }
        /// <summary>
        /// Gets and sets the Component's child component.
        /// </summary>
        public virtual ILicenseTypeCategory LicenseTypeCategory
        {
            get
            {
                if (CanAutoLoad("APLICTYPECATKEY")){ LoadByKey(); }
                
                // If no handler exist, then return the default event handler
                if (_licenseTypeBaseData.APLICTYPECATKEY == NullDefault.IntDefault)
                {
                    _licenseTypeBaseData.APLICTYPECATKEY = 1;
                    _licenseTypeBaseData.SetNotNull("APLICTYPECATKEY");
                }

                Result oResult=null;
                IComponent myComponent=null;
				
				oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicenseTypeCategory", "LicenseTypeCategory",ref myComponent,true);
				if (oResult[0].Code == 30L) 
				{
					((ILicenseTypeCategoryBase)((ILicenseTypeCategory)myComponent)).LicenseTypeCategoryKey = _licenseTypeBaseData.APLICTYPECATKEY;
				}			
				else if (myComponent != null)
				{
					_licenseTypeBaseData.APLICTYPECATKEY = ((ILicenseTypeCategoryBase)((ILicenseTypeCategory)myComponent)).LicenseTypeCategoryKey;
					base.InternalOnPropertyChanged("APLICTYPECATKEY", _licenseTypeBaseData.APLICTYPECATKEY);
				}
				
                return (ILicenseTypeCategory) myComponent;
            }
            set
            {
                if(CanAutoLoad("APLICTYPECATKEY")) { LoadByKey(); }
                bool blPropertyChanged = false;

                if ((value == null && _licenseTypeBaseData.APLICTYPECATKEY != NullDefault.IntDefault) || (value != null && _licenseTypeBaseData.APLICTYPECATKEY != value.LicenseTypeCategoryKey))
                {
                    _licenseTypeBaseData.SetDirty("APLICTYPECATKEY");
                    blPropertyChanged = true;
                }
                
                if (value == null || value.LicenseTypeCategoryKey == 0)
                {
                    base.RemoveChild("Welririx.CDR.BusinessLicense.LicenseTypeCategory", "LicenseTypeCategory");
                    _licenseTypeBaseData.APLICTYPECATKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.BusinessLicense.LicenseTypeCategory","LicenseTypeCategory", (IComponent)value);
                    _licenseTypeBaseData.APLICTYPECATKEY = value.LicenseTypeCategoryKey;   
                }
                
                _licenseTypeBaseData.SetNotNull("APLICTYPECATKEY");
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("APLICTYPECATKEY", _licenseTypeBaseData.APLICTYPECATKEY);
                }
            }
        }
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.APLICDEFNKEY value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// A unique identifier for a record in the LIC_TYPE table.
        /// </summary>
        public virtual System.Int32 LicenseTypeKey
        {
            get
            {
                return _licenseTypeBaseData.APLICDEFNKEY;
            }
            set
            {
                bool blPropertyChanged1=false;
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.APLICDEFNKEY != value)
                {
                    _licenseTypeBaseData.SetDirty("APLICDEFNKEY");
                    blPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    blPropertyChanged1 = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("APLICDEFNKEY");
                    _licenseTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("APLICDEFNKEY");
                    _licenseTypeBaseData.APLICDEFNKEY = value;
                }
                if (blPropertyChanged1)
                {
                    NotifyParent();
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("APLICDEFNKEY",_licenseTypeBaseData.APLICDEFNKEY);
                }
            }
        }
        /// <summary>
        /// Gets and sets the Component's child component.
        /// </summary>
        public virtual IEventHandler NextRenewalDateFormula
        {
            get
            {
                if (CanAutoLoad("NEXTRENEWALDATEFRMLA")){ LoadByKey(); }
                
                // If no handler exist, then return the default event handler
                if (_licenseTypeBaseData.NEXTRENEWALDATEFRMLA == NullDefault.IntDefault)
                {
                    _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = 1;
                    _licenseTypeBaseData.SetNotNull("NEXTRENEWALDATEFRMLA");
                }

                Result oResult=null;
                IComponent myComponent=null;
				
				oResult = base.GetChild("Welririx.Core.EventHandler", "NextRenewalDateFormula",ref myComponent,true);
				if (oResult[0].Code == 30L) 
				{
					((IEventHandlerBase)((IEventHandler)myComponent)).HandlerKey = _licenseTypeBaseData.NEXTRENEWALDATEFRMLA;
				}			
				else if (myComponent != null)
				{
					_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = ((IEventHandlerBase)((IEventHandler)myComponent)).HandlerKey;
					base.InternalOnPropertyChanged("NEXTRENEWALDATEFRMLA", _licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
				}
				
                return (IEventHandler) myComponent;
            }
            set
            {
                if(CanAutoLoad("NEXTRENEWALDATEFRMLA")) { LoadByKey(); }
                bool blPropertyChanged = false;

                if ((value == null && _licenseTypeBaseData.NEXTRENEWALDATEFRMLA != NullDefault.IntDefault) || (value != null && _licenseTypeBaseData.NEXTRENEWALDATEFRMLA != value.HandlerKey))
                {
                    _licenseTypeBaseData.SetDirty("NEXTRENEWALDATEFRMLA");
                    blPropertyChanged = true;
                }
                
                if (value == null || value.HandlerKey == 0)
                {
                    base.RemoveChild("Welririx.Core.EventHandler", "NextRenewalDateFormula");
                    _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.EventHandler","NextRenewalDateFormula", (IComponent)value);
                    _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = value.HandlerKey;   
                }
                
                _licenseTypeBaseData.SetNotNull("NEXTRENEWALDATEFRMLA");
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("NEXTRENEWALDATEFRMLA", _licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
                }
            }
        }
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual IPeriodicInspectionScheduleSetupCollection PeriodicInspectionScheduleSetups
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetupCollection", "PeriodicInspectionScheduleSetups",out myComponent);
				if (oResult[0].Code == 30L) {((IPeriodicInspectionScheduleSetupCollectionBase)((IPeriodicInspectionScheduleSetupCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (IPeriodicInspectionScheduleSetupCollection)myComponent;

			}
		}
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.RESPACCOUNTHOLDER value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// This enum determines account holders for the license type.
        /// </summary>
        public virtual CDRRespAccountHolder RespAccountHolder
        {
            get
            {
                if (CanAutoLoad("RESPACCOUNTHOLDER")){ LoadByKey(); }
                return (CDRRespAccountHolder)_licenseTypeBaseData.RESPACCOUNTHOLDER;
            }
            set
            {
                bool blPropertyChanged=false;
                if (CanAutoLoad("RESPACCOUNTHOLDER")) { LoadByKey(); }

                if (_licenseTypeBaseData.RESPACCOUNTHOLDER != (int)value)
                {
                    _licenseTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
                    blPropertyChanged = true;
                }

                if (value == CDRRespAccountHolder.NONE)
                {
                    _licenseTypeBaseData.SetNull("RESPACCOUNTHOLDER");
                    _licenseTypeBaseData.RESPACCOUNTHOLDER = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
                    _licenseTypeBaseData.RESPACCOUNTHOLDER = (int)value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("RESPACCOUNTHOLDER",_licenseTypeBaseData.RESPACCOUNTHOLDER);
                }
            }
        }
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual IReviewTypeCollection ReviewTypes
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.ReviewTypeCollection", "ReviewTypes",out myComponent);
				if (oResult[0].Code == 30L) {((IReviewTypeCollectionBase)((IReviewTypeCollection)myComponent)).LicenseType = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (IReviewTypeCollection)myComponent;

			}
		}
        /// <summary>
        /// Gets and sets the _licenseTypeBaseData.STDOPPROC value.
        /// If the Component is not loaded the get statement calls LoadByKey before getting the value.
        /// Visit the LoadByKey method's documentation to learn how LoadByKey( Boolean asynchronous, Boolean recurse) behaves.
        /// Enter or modify standard notes to be viewed by a Plan Examiner on the review detail.
        /// </summary>
        public virtual System.String StandardOperatingProcedure
        {
            get
            {
                if (CanAutoLoad("STDOPPROC")){ LoadByKey(); }
                return _licenseTypeBaseData.STDOPPROC;
            }
            set
            {
                if (CanAutoLoad("STDOPPROC")){ LoadByKey(); }
                bool blPropertyChanged=false;

                if (_licenseTypeBaseData.STDOPPROC != value)
                {
                    _licenseTypeBaseData.SetDirty("STDOPPROC");
                    blPropertyChanged = true;
                }

				if (IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("STDOPPROC");
                    _licenseTypeBaseData.STDOPPROC = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("STDOPPROC");
                    _licenseTypeBaseData.STDOPPROC = value;
                }
                if (blPropertyChanged)
                {
                    InternalOnPropertyChanged("STDOPPROC",_licenseTypeBaseData.STDOPPROC);
                }
            }
        }
	
		/// <summary>
		/// Gets the Component's Child Component referenced by this Component.
		/// </summary>
		public virtual IStatusCodeLinkCollection StatusCodes
		{
			get
			{
				IComponent myComponent;
				Result oResult = base.GetChild("Welririx.CDR.BusinessLicense.StatusCodeLinkCollection", "StatusCodes",out myComponent);
				if (oResult[0].Code == 30L) {((IStatusCodeLinkCollectionBase)((IStatusCodeLinkCollection)myComponent)).LicenseTypeKey = _licenseTypeBaseData.APLICDEFNKEY;}
				
				return (IStatusCodeLinkCollection)myComponent;

			}
		}
        /// <summary>
        /// Returns True if Effective, False if Not
        /// Parent Class Derived Column
        /// </summary>		
        public override System.Boolean IsEffective
        {
            get
            {
                if (((ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date>= DateTime.Now.Date)
                    || ExpireDate == NullDefault.DateTimeDefault )
                    && ( EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date <= DateTime.Now.Date  
                    || EffectiveDate == NullDefault.DateTimeDefault  ))
                {
                                            return true; 
                }

                else
                {
                                            return false; 
                }

            }
        }
        /// <summary>
        /// Returns the system license used as this object's derived class.  
        /// Parent Class Derived Column
        /// </summary>		
        public override System.String SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

		/// <summary>
		/// Returns a reference to the ComponentData Structure.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseTypeBaseData;
			}
		}

		#region Check Require and FK Function
		/// <summary>
		/// Checks all required fields.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result  CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oReturn =  Result.Success;
			
			oResult = base.CheckAllRequired();
			
			if (IsNull("DESCRIPT"))
			{
				 oResult = oResult.Add(new Result(4062003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "Description", "LicenseType")));
			}
			if (IsNull("LICENSETYPE"))
			{
				 oResult = oResult.Add(new Result(4062005L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "LicenseType", "LicenseType")));
			}
			if (IsNull("APLICDEFNKEY") && base.ComponentStatus != ComponentProcessStatus.ComponentCreated)
			{
				 oResult = oResult.Add(new Result(4062000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "LicenseTypeKey", "LicenseType")));
			}

			return oResult;
		}


		/// <summary>
		/// Checks that the Foreign Key constraints exist in their respective database tables.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			Result oResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (ExpirationDateFormula != null)
			{

				oResult = ((IComponent) ExpirationDateFormula).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					result = result.Add(new Result(4062004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ExpirationDateFormula")));
					result = result.Add(oResult);
				}
                else if (IsDirty("EXPDATEFRMLA") && !((IComponent)ExpirationDateFormula).IsEffective && ((IReadOnlyComponent)ExpirationDateFormula).IsLoaded) 
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ExpirationDateFormula")));
				}
				else
				{     ExpirationDateFormula = ExpirationDateFormula;
				}
			}
			if (LicenseTypeCategory != null)
			{

				oResult = ((IComponent) LicenseTypeCategory).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					result = result.Add(new Result(4062002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LicenseTypeCategory")));
					result = result.Add(oResult);
				}
                else if (IsDirty("APLICTYPECATKEY") && !((IComponent)LicenseTypeCategory).IsEffective && ((IReadOnlyComponent)LicenseTypeCategory).IsLoaded) 
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicenseTypeCategory")));
				}
				else
				{     LicenseTypeCategory = LicenseTypeCategory;
				}
			}
			if (NextRenewalDateFormula != null)
			{

				oResult = ((IComponent) NextRenewalDateFormula).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					result = result.Add(new Result(4062006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "NextRenewalDateFormula")));
					result = result.Add(oResult);
				}
                else if (IsDirty("NEXTRENEWALDATEFRMLA") && !((IComponent)NextRenewalDateFormula).IsEffective && ((IReadOnlyComponent)NextRenewalDateFormula).IsLoaded) 
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "NextRenewalDateFormula")));
				}
				else
				{     NextRenewalDateFormula = NextRenewalDateFormula;
				}
			}

			return result;
		}
		#endregion	
		
		#region Data Layer Functions
		
		/// <summary>
		/// Returns the value of the data with the name given.
		/// </summary>
		/// <param name="name">The name of the data you want the value of.</param>
		public override object GetDataValue(string name)
		{
			object value=null;
			switch(name.ToUpper())
			{
				case "ACCOUNTTYPECONFIGURATION":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.ACCOUNTTYPECONFIGURATION;
					break;
				case "ADDBY":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.ADDDTTM;
					break;
				case "APLICDEFNKEY":
					value = _licenseTypeBaseData.APLICDEFNKEY;
					break;
				case "APLICTYPECATKEY":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.APLICTYPECATKEY;
					break;
				case "BILLTYPEKEY":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.BILLTYPEKEY;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.DESCRIPT;
					break;
				case "DPDESC":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.DPDESC;
					break;
				case "DPLEVEL":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.DPLEVEL;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.EXPDATE;
					break;
				case "EXPDATEFRMLA":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.EXPDATEFRMLA;
					break;
				case "GISICON":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.GISICON;
					break;
				case "GRACEPERDDAYS":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.GRACEPERDDAYS;
					break;
				case "HASSUPROVR":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.HASSUPROVR;
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.INTERNALONLYFLAG;
					break;
				case "LICENSENOPREFIX":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.LICENSENOPREFIX;
					break;
				case "LICENSETYPE":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.LICENSETYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.MODDTTM;
					break;
				case "NEXTRENEWALDATEFRMLA":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.NEXTRENEWALDATEFRMLA;
					break;
				case "RESPACCOUNTHOLDER":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.RESPACCOUNTHOLDER;
					break;
				case "STDOPPROC":
					if (CanAutoLoad(name)){ LoadByKey(); }
					value = _licenseTypeBaseData.STDOPPROC;
					break;
				case "STDOPPROC_SEARCH":
					value = _licenseTypeBaseData.STDOPPROC_SEARCH;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Fills an array list with all the foreign key connections. 
		/// </summary>
		/// <param name="oFKRelationships">ArrayList containing the foreign keys</param>
		/// <returns>Result</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result myOResult = Result.Success;

			CRelation aRelation = null;
			if (!oFKRelationships.ContainsKey("FK_LICTYPE_EXPDATEFRMLA1"))
			{
				aRelation = new CRelation();
				aRelation.Name = "FK_LICTYPE_EXPDATEFRMLA";
				aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                aRelation.FromKey = "EXPDATEFRMLA";
                aRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                aRelation.ToKey = "HANDLERKEY";
                aRelation.CommonID = "ApplicationTypes";
				oFKRelationships.Add("FK_LICTYPE_EXPDATEFRMLA1",aRelation);			
			}
			if (!oFKRelationships.ContainsKey("FK_LICTYPE_APLICCATKEY1"))
			{
				aRelation = new CRelation();
				aRelation.Name = "FK_LICTYPE_APLICCATKEY";
				aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                aRelation.FromKey = "APLICTYPECATKEY";
                aRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPECAT";
                aRelation.ToKey = "APLICTYPECATKEY";
                aRelation.CommonID = "ApplicationTypes";
				oFKRelationships.Add("FK_LICTYPE_APLICCATKEY1",aRelation);			
			}
			if (!oFKRelationships.ContainsKey("FK_LICTYPE_NEXTRENEWFRMLA1"))
			{
				aRelation = new CRelation();
				aRelation.Name = "FK_LICTYPE_NEXTRENEWFRMLA";
				aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                aRelation.FromKey = "NEXTRENEWALDATEFRMLA";
                aRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                aRelation.ToKey = "HANDLERKEY";
                aRelation.CommonID = "ApplicationTypes";
				oFKRelationships.Add("FK_LICTYPE_NEXTRENEWFRMLA1",aRelation);			
			}
		
			return myOResult;
		}

		/// <summary>
		/// The cached MetaDataSchema of this table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		static private object m_SchemaTableSync = new object();

		/// <summary>
		/// Gets the MetaDataSchema
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oReturn = Result.Success;

			if (m_SchemaTable == null) // m_SchemaTable is set to null by default.
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null) 
					{
						oTable = new SchemaTable();
					
						oTable.Name = "LICTYPE";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "LicenseType";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseType";
                        oTable.TableType = TableType.BaseCSS;
                        SchemaColumn aSchemaColumn;
                                
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "ACCOUNTTYPECONFIGURATION";
                        aSchemaColumn.CommonID = "AccountTypeConfiguration";
                        aSchemaColumn.DataType = "S";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "1";
                        aSchemaColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("ACCOUNTTYPECONFIGURATION",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "ADDBY";
                        aSchemaColumn.CommonID = "AddedBy";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 30;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "ADDDTTM";
                        aSchemaColumn.CommonID = "AddedDateTime";
                        aSchemaColumn.DataType = "T";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "GETDATE()";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "BILLTYPEKEY";
                        aSchemaColumn.CommonID = "BillTypeKey";
                        aSchemaColumn.DataType = "I";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "1";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("BILLTYPEKEY",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "DESCRIPT";
                        aSchemaColumn.CommonID = "Description";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 300;
                        aSchemaColumn.UseSearchOrder = 2;
                        aSchemaColumn.ShowSearchOrder = 2;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "DPDESC";
                        aSchemaColumn.CommonID = "DPDescription";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 300;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DPDESC",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "DPLEVEL";
                        aSchemaColumn.CommonID = "DynamicPORTALDisplayLevel";
                        aSchemaColumn.DataType = "I";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("DPLEVEL",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "EFFDATE";
                        aSchemaColumn.CommonID = "EffectiveDate";
                        aSchemaColumn.DataType = "T";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 3;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "EXPDATEFRMLA";
                        aSchemaColumn.CommonID = "ExpirationDateFormula";
                        aSchemaColumn.DataType = "I";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "1";
                        aSchemaColumn.HasCheckConstraint = false;
                        aSchemaColumn.FKey = "Core.EVENTHANDLER";
                        aSchemaColumn.FKeyAsCommonID = "Core.EventHandler";
                        aSchemaColumn.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("EXPDATEFRMLA",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "EXPDATE";
                        aSchemaColumn.CommonID = "ExpireDate";
                        aSchemaColumn.DataType = "T";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 4;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "GISICON";
                        aSchemaColumn.CommonID = "GISIconPath";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 255;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("GISICON",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "GRACEPERDDAYS";
                        aSchemaColumn.CommonID = "GracePeriodDays";
                        aSchemaColumn.DataType = "I";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "0";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("GRACEPERDDAYS",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "HASSUPROVR";
                        aSchemaColumn.CommonID = "HasSupervisorOverride";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 1;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("HASSUPROVR",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "INTERNALONLYFLAG";
                        aSchemaColumn.CommonID = "IsInternalOnly";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 1;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("INTERNALONLYFLAG",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "MODBY";
                        aSchemaColumn.CommonID = "LastModifiedBy";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 30;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "MODDTTM";
                        aSchemaColumn.CommonID = "LastModifiedDateTime";
                        aSchemaColumn.DataType = "T";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "LICENSENOPREFIX";
                        aSchemaColumn.CommonID = "LicenseNumberPrefix";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 6;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LICENSENOPREFIX",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "LICENSETYPE";
                        aSchemaColumn.CommonID = "LicenseType";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 10;
                        aSchemaColumn.UseSearchOrder = 1;
                        aSchemaColumn.ShowSearchOrder = 1;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        aSchemaColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("LicenseType");
                        oTable.Columns.Add("LICENSETYPE",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "APLICTYPECATKEY";
                        aSchemaColumn.CommonID = "LicenseTypeCategory";
                        aSchemaColumn.DataType = "I";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "1";
                        aSchemaColumn.HasCheckConstraint = false;
                        aSchemaColumn.FKey = "CDR.BusinessLicense.LICTYPECAT";
                        aSchemaColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseTypeCategory";
                        aSchemaColumn.FKeyColName = "APLICTYPECATKEY";
                        oTable.Columns.Add("APLICTYPECATKEY",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "APLICDEFNKEY";
                        aSchemaColumn.CommonID = "LicenseTypeKey";
                        aSchemaColumn.DataType = "I";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        aSchemaColumn.Key = "PRIMARY";
                        aSchemaColumn.RefTable = "ZEQ_LICTYPE";
                        oTable.PrimaryKeyColl.Add("APLICDEFNKEY"); 
                        oTable.Columns.Add("APLICDEFNKEY",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "NEXTRENEWALDATEFRMLA";
                        aSchemaColumn.CommonID = "NextRenewalDateFormula";
                        aSchemaColumn.DataType = "I";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "1";
                        aSchemaColumn.HasCheckConstraint = false;
                        aSchemaColumn.FKey = "Core.EVENTHANDLER";
                        aSchemaColumn.FKeyAsCommonID = "Core.EventHandler";
                        aSchemaColumn.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("NEXTRENEWALDATEFRMLA",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "RESPACCOUNTHOLDER";
                        aSchemaColumn.CommonID = "RespAccountHolder";
                        aSchemaColumn.DataType = "I";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "1";
                        aSchemaColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("RESPACCOUNTHOLDER",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "STDOPPROC";
                        aSchemaColumn.CommonID = "StandardOperatingProcedure";
                        aSchemaColumn.DataType = "L";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 0;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STDOPPROC",  aSchemaColumn);				
                        aSchemaColumn = new SchemaColumn();
                        aSchemaColumn.Name = "STDOPPROC_SEARCH";
                        aSchemaColumn.CommonID = "";
                        aSchemaColumn.DataType = "V";
                        aSchemaColumn.ParentObject = oTable;
                        aSchemaColumn.Length = 2000;
                        aSchemaColumn.UseSearchOrder = 0;
                        aSchemaColumn.ShowSearchOrder = 0;
                        aSchemaColumn.DefaultValue = "";
                        aSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STDOPPROC_SEARCH",  aSchemaColumn);				
	
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return oReturn;
		}

		/// <summary>
		/// Given a FK Common ID, this function returns the Table name of that FK Child Component
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("LicenseConditionTypes") == 0)
		    {
                return "CDR.BusinessLicense.ConditionType";
            }
			else if (sFKCommonID.CompareTo("Constraints") == 0)
		    {
                return "CDR.BusinessLicense.Constraint";
            }
			else if (sFKCommonID.CompareTo("EndorsementTypes") == 0)
		    {
                return "CDR.BusinessLicense.EndorsementType";
            }
			else if (sFKCommonID.CompareTo("FeeTypes") == 0)
		    {
                return "CDR.BusinessLicense.FeeType";
            }
			else if (sFKCommonID.CompareTo("LicenseInspectionTypes") == 0)
		    {
                return "CDR.BusinessLicense.InspectionType";
            }
			else if (sFKCommonID.CompareTo("LicenseDetailTypes") == 0)
		    {
                return "CDR.BusinessLicense.LicenseDetailType";
            }
			else if (sFKCommonID.CompareTo("LicenseProcessStates") == 0)
		    {
                return "CDR.BusinessLicense.LicenseProcessState";
            }
			else if (sFKCommonID.CompareTo("LicenseCategories") == 0)
		    {
                return "CDR.BusinessLicense.LicenseTypeCatLink";
            }
			else if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
		    {
                return "CDR.BusinessLicense.LicTypeGroupLink";
            }
			else if (sFKCommonID.CompareTo("PeriodicInspectionScheduleSetups") == 0)
		    {
                return "CDR.BusinessLicense.PeriodicInspectionScheduleSetup";
            }
			else if (sFKCommonID.CompareTo("ReviewTypes") == 0)
		    {
                return "CDR.BusinessLicense.ReviewType";
            }
			else if (sFKCommonID.CompareTo("StatusCodes") == 0)
		    {
                return "CDR.BusinessLicense.StatusCodeLink";
            }
			return null;
		}

		/// <summary>
		/// Get the Schema of this table.
		/// </summary>
		/// <param name="oTable">The Schema Class that has all the Metadata.</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);	
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

        /// <summary>
        /// Sets the value of the data with the name given.
        /// </summary>
        /// <param name="name">The name of the data you want the value of.</param> 
        /// <param name="value">The new value for the data you want to change</param> 
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ACCOUNTTYPECONFIGURATION":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is CDRAccountTypeConfiguration)
                    {
                        SetProperty("AccountTypeConfiguration", value);
                    }
                    else if (value is System.Int16)
                    {
                        if ((System.Int16)value != _licenseTypeBaseData.ACCOUNTTYPECONFIGURATION)
                        {
                            _licenseTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
                            _licenseTypeBaseData.ACCOUNTTYPECONFIGURATION = (System.Int16)value;
                            InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION",_licenseTypeBaseData.ACCOUNTTYPECONFIGURATION);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;

                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.ADDBY)
                        {
                            _licenseTypeBaseData.SetDirty("ADDBY");
                            _licenseTypeBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY",_licenseTypeBaseData.ADDBY);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _licenseTypeBaseData.ADDDTTM)
                        {
                            _licenseTypeBaseData.SetDirty("ADDDTTM");
                            _licenseTypeBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM",_licenseTypeBaseData.ADDDTTM);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "APLICDEFNKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.APLICDEFNKEY)
                        {
                            _licenseTypeBaseData.SetDirty("APLICDEFNKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _licenseTypeBaseData.APLICDEFNKEY = (System.Int32)value;


                            NotifyParent();

                            InternalOnPropertyChanged("APLICDEFNKEY",_licenseTypeBaseData.APLICDEFNKEY);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("APLICDEFNKEY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("APLICDEFNKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APLICTYPECATKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.APLICTYPECATKEY)
                        {
                            _licenseTypeBaseData.SetDirty("APLICTYPECATKEY");
                            _licenseTypeBaseData.APLICTYPECATKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APLICTYPECATKEY",_licenseTypeBaseData.APLICTYPECATKEY);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("APLICTYPECATKEY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("APLICTYPECATKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "BILLTYPEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.BILLTYPEKEY)
                        {
                            _licenseTypeBaseData.SetDirty("BILLTYPEKEY");
                            _licenseTypeBaseData.BILLTYPEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("BILLTYPEKEY",_licenseTypeBaseData.BILLTYPEKEY);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("BILLTYPEKEY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("BILLTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "DESCRIPT":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.DESCRIPT)
                        {
                            _licenseTypeBaseData.SetDirty("DESCRIPT");
                            _licenseTypeBaseData.DESCRIPT = (System.String)value;
                            InternalOnPropertyChanged("DESCRIPT",_licenseTypeBaseData.DESCRIPT);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "DPDESC":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.DPDESC)
                        {
                            _licenseTypeBaseData.SetDirty("DPDESC");
                            _licenseTypeBaseData.DPDESC = (System.String)value;
                            InternalOnPropertyChanged("DPDESC",_licenseTypeBaseData.DPDESC);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("DPDESC");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("DPDESC");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "DPLEVEL":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is DPLevel)
                    {
                        SetProperty("DynamicPORTALDisplayLevel", value);
                    }
                    else if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.DPLEVEL)
                        {
                            _licenseTypeBaseData.SetDirty("DPLEVEL");
                            _licenseTypeBaseData.DPLEVEL = (System.Int32)value;
                            InternalOnPropertyChanged("DPLEVEL",_licenseTypeBaseData.DPLEVEL);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("DPLEVEL");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("DPLEVEL");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _licenseTypeBaseData.EFFDATE)
                        {
                            _licenseTypeBaseData.SetDirty("EFFDATE");
                            _licenseTypeBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE",_licenseTypeBaseData.EFFDATE);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _licenseTypeBaseData.EXPDATE)
                        {
                            _licenseTypeBaseData.SetDirty("EXPDATE");
                            _licenseTypeBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE",_licenseTypeBaseData.EXPDATE);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "EXPDATEFRMLA":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.EXPDATEFRMLA)
                        {
                            _licenseTypeBaseData.SetDirty("EXPDATEFRMLA");
                            _licenseTypeBaseData.EXPDATEFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("EXPDATEFRMLA",_licenseTypeBaseData.EXPDATEFRMLA);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("EXPDATEFRMLA");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("EXPDATEFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "GISICON":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.GISICON)
                        {
                            _licenseTypeBaseData.SetDirty("GISICON");
                            _licenseTypeBaseData.GISICON = (System.String)value;
                            InternalOnPropertyChanged("GISICON",_licenseTypeBaseData.GISICON);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("GISICON");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("GISICON");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "GRACEPERDDAYS":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.GRACEPERDDAYS)
                        {
                            _licenseTypeBaseData.SetDirty("GRACEPERDDAYS");
                            _licenseTypeBaseData.GRACEPERDDAYS = (System.Int32)value;
                            InternalOnPropertyChanged("GRACEPERDDAYS",_licenseTypeBaseData.GRACEPERDDAYS);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("GRACEPERDDAYS");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("GRACEPERDDAYS");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "HASSUPROVR":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.HASSUPROVR)
                        {
                            _licenseTypeBaseData.SetDirty("HASSUPROVR");
                            _licenseTypeBaseData.HASSUPROVR = (System.String)value;
                            InternalOnPropertyChanged("HASSUPROVR",_licenseTypeBaseData.HASSUPROVR);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("HASSUPROVR");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("HASSUPROVR");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.INTERNALONLYFLAG)
                        {
                            _licenseTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _licenseTypeBaseData.INTERNALONLYFLAG = (System.String)value;
                            InternalOnPropertyChanged("INTERNALONLYFLAG",_licenseTypeBaseData.INTERNALONLYFLAG);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("INTERNALONLYFLAG");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "LICENSENOPREFIX":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.LICENSENOPREFIX)
                        {
                            _licenseTypeBaseData.SetDirty("LICENSENOPREFIX");
                            _licenseTypeBaseData.LICENSENOPREFIX = (System.String)value;
                            InternalOnPropertyChanged("LICENSENOPREFIX",_licenseTypeBaseData.LICENSENOPREFIX);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("LICENSENOPREFIX");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("LICENSENOPREFIX");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "LICENSETYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.LICENSETYPE)
                        {
                            _licenseTypeBaseData.SetDirty("LICENSETYPE");
                            IsValid = false;
                            _licenseTypeBaseData.LICENSETYPE = (System.String)value;
                            InternalOnPropertyChanged("LICENSETYPE",_licenseTypeBaseData.LICENSETYPE);

                            if ( IsEmptyValue(value))
                            {
                                SetDataValue("APLICDEFNKEY", NullDefault.IntDefault);
                            }

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("LICENSETYPE");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("LICENSETYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.MODBY)
                        {
                            _licenseTypeBaseData.SetDirty("MODBY");
                            _licenseTypeBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY",_licenseTypeBaseData.MODBY);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _licenseTypeBaseData.MODDTTM)
                        {
                            _licenseTypeBaseData.SetDirty("MODDTTM");
                            _licenseTypeBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM",_licenseTypeBaseData.MODDTTM);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "NEXTRENEWALDATEFRMLA":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.NEXTRENEWALDATEFRMLA)
                        {
                            _licenseTypeBaseData.SetDirty("NEXTRENEWALDATEFRMLA");
                            _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("NEXTRENEWALDATEFRMLA",_licenseTypeBaseData.NEXTRENEWALDATEFRMLA);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("NEXTRENEWALDATEFRMLA");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("NEXTRENEWALDATEFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "RESPACCOUNTHOLDER":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is CDRRespAccountHolder)
                    {
                        SetProperty("RespAccountHolder", value);
                    }
                    else if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.RESPACCOUNTHOLDER)
                        {
                            _licenseTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
                            _licenseTypeBaseData.RESPACCOUNTHOLDER = (System.Int32)value;
                            InternalOnPropertyChanged("RESPACCOUNTHOLDER",_licenseTypeBaseData.RESPACCOUNTHOLDER);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("RESPACCOUNTHOLDER");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "STDOPPROC":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.STDOPPROC)
                        {
                            _licenseTypeBaseData.SetDirty("STDOPPROC");
                            _licenseTypeBaseData.STDOPPROC = (System.String)value;
                            InternalOnPropertyChanged("STDOPPROC",_licenseTypeBaseData.STDOPPROC);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("STDOPPROC");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("STDOPPROC");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "STDOPPROC_SEARCH":
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.STDOPPROC_SEARCH)
                        {
                            _licenseTypeBaseData.SetDirty("STDOPPROC_SEARCH");
                            _licenseTypeBaseData.STDOPPROC_SEARCH = (System.String)value;
                            InternalOnPropertyChanged("STDOPPROC",_licenseTypeBaseData.STDOPPROC);

                        }
                        if ( IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("STDOPPROC_SEARCH");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("STDOPPROC_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets the default properties from the schema cache
        /// </summary>
        public override void SetDefaultValues()
        {
            
            _licenseTypeBaseData.ACCOUNTTYPECONFIGURATION = 1;
            _licenseTypeBaseData.ADDBY = NullDefault.StringDefault;
            _licenseTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
            _licenseTypeBaseData.APLICTYPECATKEY = NullDefault.IntDefault;
            _licenseTypeBaseData.BILLTYPEKEY = 1;
            _licenseTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _licenseTypeBaseData.DPDESC = NullDefault.StringDefault;
            _licenseTypeBaseData.DPLEVEL = NullDefault.IntDefault;
            _licenseTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
            _licenseTypeBaseData.GISICON = NullDefault.StringDefault;
            _licenseTypeBaseData.GRACEPERDDAYS = 0;
            _licenseTypeBaseData.HASSUPROVR = NullDefault.StringDefault;
            _licenseTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _licenseTypeBaseData.LICENSENOPREFIX = NullDefault.StringDefault;
            _licenseTypeBaseData.LICENSETYPE = NullDefault.StringDefault;
            _licenseTypeBaseData.MODBY = NullDefault.StringDefault;
            _licenseTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = NullDefault.IntDefault;
            _licenseTypeBaseData.RESPACCOUNTHOLDER = 1;
            _licenseTypeBaseData.STDOPPROC = NullDefault.StringDefault;
            
            base.SetDefaultValues();
        }

		#endregion
	}
}
