using System;
using System.ComponentModel.Design;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.CDR;

namespace Welririx.CDR.BusinessLicense
{
	///<summary>
	///The base LicenseContact collection class, inherites from the base Component collection class
	///</summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseContactCollectionBase : ComponentCollection, ILicenseContactCollectionBase
	{
        private LicenseContactBase.LicenseContactBaseData _licenseContactBaseData = new LicenseContactBase.LicenseContactBaseData();
		
        #region Constructors
		
		///<summary> Constructor </summary> 
		public LicenseContactCollectionBase() {
			this.m_sTableName = "LICCONTACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICCONTACTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}

		///<summary> Serialization Constructor </summary>
		public LicenseContactCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			this.m_sTableName = "LICCONTACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICCONTACTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}
		#endregion

        //accessor for a specific moniker type
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.BusinessLicense.LicenseContact"; }
        }

        #region Public properties

		///<summary>
		///The ApplicantKey property.
		///<para>The property is part of the LicenseContact collection class.</para>
		///<para> The ApplicantKey determines what license application the applicant has been 
        ///associated with.</para>
		///</summary> 
		public virtual int ApplicantKey {
			get {			
				return _licenseContactBaseData.APLICCONTACTKEY;
			}
			set {
				bool bPropChanged = false;
				bool bKeyPropChanged = false;

				if	(	_licenseContactBaseData.APLICCONTACTKEY != value	) {

					_licenseContactBaseData.SetDirty("APLICCONTACTKEY");
					bKeyPropChanged = true;	
					IsValid = false; //everything is dirty.
					IsLoaded = false; //Must clear load status of collection or else Load will not load up new data
					bPropChanged = true;

				}
				if (IsEmptyValue(value))
				{
					_licenseContactBaseData.SetNull("APLICCONTACTKEY");
					_licenseContactBaseData.APLICCONTACTKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("APLICCONTACTKEY");
					_licenseContactBaseData.APLICCONTACTKEY = value;
				}
				if (bPropChanged) {
					//notify parents that they are no longer valid
					NotifyParent();
				}
				if (bKeyPropChanged)
				{	
					InternalOnPropertyChanged("APLICCONTACTKEY", _licenseContactBaseData.APLICCONTACTKEY);
				}
			}
		}

		///<summary>
		///The Capacity property.
		///<para>The property is part of the LicenseContact collection class.</para>
		///<para>The Capacity determines the role of the customer in relation to this license</para>
		///</summary> 
		public virtual string Capacity {
			get {
				if (CanAutoLoad("CAPACITY")) {
					LoadByKey();
				}
				return _licenseContactBaseData.CAPACITY;
			}
			set {
				if (CanAutoLoad("CAPACITY")) {
					LoadByKey();
				}
				bool bPropChanged = false;

				if	(	_licenseContactBaseData.CAPACITY != value	) {

					_licenseContactBaseData.SetDirty("CAPACITY");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseContactBaseData.SetNull("CAPACITY");
					_licenseContactBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("CAPACITY");
					_licenseContactBaseData.CAPACITY = value;
				}
				if (bPropChanged) {
					InternalOnPropertyChanged("CAPACITY", _licenseContactBaseData.CAPACITY);
				}
			}
		}

		///<summary>
		///The Contact property.
		///<para>The property is part of the LicenseContact collection class.</para>
		///<para> The Contact determines what contact this license collection is associated with.</para>
		///</summary> 
		public virtual int Contact {
			get {
				if (CanAutoLoad("CNTCTKEY")) {
					LoadByKey();
				}
				return _licenseContactBaseData.CNTCTKEY;
			}
			set {
				if (CanAutoLoad("CNTCTKEY")) {
					LoadByKey();
				}
				bool bPropChanged = false;

				if	(	_licenseContactBaseData.CNTCTKEY != value	) {

					_licenseContactBaseData.SetDirty("CNTCTKEY");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseContactBaseData.SetNull("CNTCTKEY");
					_licenseContactBaseData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("CNTCTKEY");
					_licenseContactBaseData.CNTCTKEY = value;
				}
				if (bPropChanged) {
					InternalOnPropertyChanged("CNTCTKEY", _licenseContactBaseData.CNTCTKEY);
				}
			}
		}

		///<summary>
		///The LicenseApplication property.
		///<para>The property is part of the LicenseContact collection class.</para>
		///<para>/// <para>This property is part of the relationship between this Collection object and the LicenseApplication object</para></para>
		///</summary> 
		public virtual int LicenseApplication {
			get {
				if (CanAutoLoad("APLICKEY")) {
					LoadByKey();
				}
				return _licenseContactBaseData.APLICKEY;
			}
			set {
				if (CanAutoLoad("APLICKEY")) {
					LoadByKey();
				}
				bool bPropChanged = false;

				if	(	_licenseContactBaseData.APLICKEY != value	) {

					_licenseContactBaseData.SetDirty("APLICKEY");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseContactBaseData.SetNull("APLICKEY");
					_licenseContactBaseData.APLICKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("APLICKEY");
					_licenseContactBaseData.APLICKEY = value;
				}
				if (bPropChanged) {
					InternalOnPropertyChanged("APLICKEY", _licenseContactBaseData.APLICKEY);
				}
			}
		}

        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }
        #endregion
        
		///<summary>
		///The member variable to access the data storage
		///<para>Do not use the member variable directly to access specific data.</para>
		///</summary> 
		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.VersionIndestructible)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _licenseContactBaseData;
			}
		}

		#region Public Functions

		///<summary>
		///The GetDataValue method.
		///<para>The method  is part of the LicenseContact collection class.</para>
		///<para>The GetDataValue method returns a data value from the collection.</para>
		///<para>name	The name of the field to attempt to retrieve.</para>
		///<returns> Returns the current value in the specified field.</returns>
		///</summary>
		public override object GetDataValue(string name) {
			object theResult=null;
	
			switch (name.ToUpper()) {
				case "APLICCONTACTKEY":
					theResult = _licenseContactBaseData.APLICCONTACTKEY;
					break;
				case "APLICKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					theResult = _licenseContactBaseData.APLICKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					theResult = _licenseContactBaseData.CAPACITY;
					break;
				case "CNTCTKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					theResult = _licenseContactBaseData.CNTCTKEY;
					break;
				default:
					theResult = base.GetDataValue(name);
					break;
			}			
			return theResult;
		}
		
		///<summary>
		///The GetSchemaTable method.
		///<para>The method is part of the LicenseContact collection class.</para>
		///<para>The GetSchemaTable method is used to obtain the schmena table from the underlying data store these object.</para>
		///<para>oTable	The output containing the schema information for this object</para>
		///<returns>A result object indicating wether the schema table was found.</returns>
		///</summary>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return LicenseContactBase.GetSchemaTable(out oTable);
		}
		
		///<summary>
		///An internal method used by the collection class to obtain the schema table.
		///<para> See GetSchemaTable for more details.</para>
		///</summary> 
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return LicenseContactBase.GetSchemaTable(out oTable);
		}

		///<summary>
		///The SetDataValue method.
		///<para>The method is part of the LicenseContact collection class.</para>
		///<para>The SetDataValue method allows you to set a specific value in the collection storage for a specific property. Warning: this is a generic method
        ///that should be used with caution as it provides very
        ///low level access to the data store. If used inappropriately, your data will not be saved properly.
        ///Careful review of this object will tell you all that you need to properly use this, however BE CAREFUL. Don't set data on the sub data structures.
        ///that do not access this data. Before assigning any value to this object, you should first load its
        ///data using the LoadByKey, or by searching for the object and using the IDataSource returned. 
        ///Also setting any data in the sub data tables may have unintentional effects, especially on the primary key. 
        ///this object.</para>
		///<para>The method is the main way to assign a specific field/column in the collection storage.</para>
		///<para>If any data value other than the properties that are exposed through the class interface are needed, this would be the way to do it.</para>
		///<para>name	The name of the field to attempt to set.</para>
		///<para>value	The value to set on the specified field.</para>
		///<returns> Returns the result of the set data operation. Will return Result.Success </returns>
		///</summary>
		public override Result SetDataValue(string name, object value) {
			Result theResult = Result.Success;
			
			switch (name.ToUpper()) {
				case "APLICCONTACTKEY":
					if (value is int) {
						if	(	(int)value != _licenseContactBaseData.APLICCONTACTKEY	) {
							_licenseContactBaseData.SetDirty("APLICCONTACTKEY");
							IsValid = false; //everything is dirty.
							IsLoaded = false; //Must clear load status of the collection or else Load will not load up new data
							_licenseContactBaseData.APLICCONTACTKEY = (int)value;
							
							//notify parents that they are no longer valid
							NotifyParent();
							InternalOnPropertyChanged("APLICCONTACTKEY", _licenseContactBaseData.APLICCONTACTKEY);
						}
						if (IsEmptyValue(value)) {
							_licenseContactBaseData.SetNull("APLICCONTACTKEY");
						} else {
							_licenseContactBaseData.SetNotNull("APLICCONTACTKEY");
						}
					} else {
						theResult = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APLICKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int) {
						if	(	(int)value != _licenseContactBaseData.APLICKEY	) {
							_licenseContactBaseData.SetDirty("APLICKEY");
							_licenseContactBaseData.APLICKEY = (int)value;
							InternalOnPropertyChanged("APLICKEY", _licenseContactBaseData.APLICKEY);
						}
						if (IsEmptyValue(value)) {
							_licenseContactBaseData.SetNull("APLICKEY");
						} else {
							_licenseContactBaseData.SetNotNull("APLICKEY");
						}
					} else {
						theResult = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if	(	(string)value != _licenseContactBaseData.CAPACITY	) {
							_licenseContactBaseData.SetDirty("CAPACITY");
							_licenseContactBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _licenseContactBaseData.CAPACITY);
						}
						if (IsEmptyValue(value)) {
							_licenseContactBaseData.SetNull("CAPACITY");
						} else {
							_licenseContactBaseData.SetNotNull("CAPACITY");
						}
					} else {
						theResult = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "CNTCTKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int) {
						if	(	(int)value != _licenseContactBaseData.CNTCTKEY	) {
							_licenseContactBaseData.SetDirty("CNTCTKEY");
							_licenseContactBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged("CNTCTKEY", _licenseContactBaseData.CNTCTKEY);
						}
						if (IsEmptyValue(value)) {
							_licenseContactBaseData.SetNull("CNTCTKEY");
						} else {
							_licenseContactBaseData.SetNotNull("CNTCTKEY");
						}
					} else {
						theResult = new Result(28011L, ResultSeverity.Error , LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}
		
		///<summary>
		///The SetDefaultValues method.
		///<para>The method is part of the LicenseContact collection class.</para>
		///<para>The SetDefaultValues method is used to set the properties to their system defined default values.</para>
		///</summary>
		public override void SetDefaultValues() {
					_licenseContactBaseData.ADDBY = NullDefault.StringDefault;
					_licenseContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
					_licenseContactBaseData.APLICCONTACTKEY = NullDefault.IntDefault;
					_licenseContactBaseData.APLICKEY = NullDefault.IntDefault;
					_licenseContactBaseData.CAPACITY = NullDefault.StringDefault;
					_licenseContactBaseData.CNTCTKEY = NullDefault.IntDefault;
					_licenseContactBaseData.COMMENTS = NullDefault.StringDefault;
					_licenseContactBaseData.CONTACTTYPE = (int)1;
					_licenseContactBaseData.EFFDATE = NullDefault.DateTimeDefault;
					_licenseContactBaseData.EXPDATE = NullDefault.DateTimeDefault;
					_licenseContactBaseData.ISLICENSEE = (string)"N";
					_licenseContactBaseData.MODBY = NullDefault.StringDefault;
					_licenseContactBaseData.MODDTTM = NullDefault.DateTimeDefault;
					_licenseContactBaseData.RESPACCOUNTHOLDERFLAG = (string)"N";
					base.SetDefaultValues();
		}
		
		#endregion
	}

}
