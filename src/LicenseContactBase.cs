namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Validation;
	using Welririx.Resources;

	/// <summary>
	/// This base class was automatically generated. It may be regenerated at some point so updates should be done in the derived class instead.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseContactBase : Component, ILicenseContactBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        /// <summary>
		/// This class holds all the columns for this base class
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseContactBaseData : ComponentData<LicenseContactBaseData>
		{
			public string						ADDBY;
			public System.DateTime				ADDDTTM;
			public int							APLICCONTACTKEY;
			public int							APLICKEY;
			public string						CAPACITY;
			public int							CNTCTKEY;
			public string						COMMENTS;
			public string						COMMENTS_SEARCH;
			public int							CONTACTTYPE;
			public System.DateTime				EFFDATE;
			public System.DateTime				EXPDATE;
			public string						ISLICENSEE;
			public string						MODBY;
			public System.DateTime				MODDTTM;
			public string						RESPACCOUNTHOLDERFLAG;

			/// <summary>
			/// Constructor
			/// </summary>
			public LicenseContactBaseData() : base(15) {}
			
			/// <summary>
			/// Gets the column index in the data store given its name
			/// </summary>
			/// <param name="name">Column name</param>
			/// <returns>Index of column</returns>
			public override int GetColumnIndex(string name)
			{
				int retVal = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						retVal = 0;
						break;
					case "ADDDTTM":
						retVal = 1;
						break;
					case "APLICCONTACTKEY":
						retVal = 2;
						break;
					case "APLICKEY":
						retVal = 3;
						break;
					case "CAPACITY":
						retVal = 4;
						break;
					case "CNTCTKEY":
						retVal = 5;
						break;
					case "COMMENTS":
						retVal = 6;
						break;
					case "COMMENTS_SEARCH":
						retVal = 7;
						break;
					case "CONTACTTYPE":
						retVal = 8;
						break;
					case "EFFDATE":
						retVal = 9;
						break;
					case "EXPDATE":
						retVal = 10;
						break;
					case "ISLICENSEE":
						retVal = 11;
						break;
					case "MODBY":
						retVal = 12;
						break;
					case "MODDTTM":
						retVal = 13;
						break;
					case "RESPACCOUNTHOLDERFLAG":
						retVal = 14;
						break;
				}

				return retVal;
			}
			
			/// <summary>
			/// Method to copy one LicenseContactBase.LicenseContactBaseData object to another.
			/// </summary>
			/// <param name="from">Object to copy from</param>
			/// <param name="to">Object to copy to</param>
			protected override void Copy(LicenseContactBaseData from, LicenseContactBaseData to) 
			{
				to.ADDBY					= from.ADDBY;
				to.ADDDTTM					= from.ADDDTTM;
				to.APLICCONTACTKEY 			= from.APLICCONTACTKEY;
				to.APLICKEY 				= from.APLICKEY;
				to.CAPACITY					= from.CAPACITY;
				to.CNTCTKEY 				= from.CNTCTKEY;
				to.COMMENTS					= from.COMMENTS;
				to.COMMENTS_SEARCH			= from.COMMENTS_SEARCH;
				to.CONTACTTYPE 				= from.CONTACTTYPE;
				to.EFFDATE					= from.EFFDATE;
				to.EXPDATE					= from.EXPDATE;
				to.ISLICENSEE				= from.ISLICENSEE;
				to.MODBY					= from.MODBY;
				to.MODDTTM					= from.MODDTTM;
				to.RESPACCOUNTHOLDERFLAG	= from.RESPACCOUNTHOLDERFLAG;
			}
		}

		// Member variable initialization...
		private LicenseContactBaseData	_licenseContactBaseData = new LicenseContactBaseData();
		private static object			m_SchemaTableSync = new object();

		/// <summary>
		/// Constructor
		/// </summary>
		public LicenseContactBase() : base()
		{
			m_sTableName = "LICCONTACT";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICCONTACTKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));

			SetDefaultValues();
		}

		/// <summary>
		/// Constructor - Used when serializing
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LicenseContactBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICCONTACT";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICCONTACTKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));

			SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Original applicant key
		/// </summary>
		public virtual int ApplicantKey {
			get
			{
				return _licenseContactBaseData.APLICCONTACTKEY;
			}
			set
			{
				bool notify = false;
				bool raiseEvent = false;

				if (_licenseContactBaseData.APLICCONTACTKEY != value)
				{
					_licenseContactBaseData.SetDirty("APLICCONTACTKEY");
					raiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
				{
					_licenseContactBaseData.SetNull("APLICCONTACTKEY");
					_licenseContactBaseData.APLICCONTACTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("APLICCONTACTKEY");
					_licenseContactBaseData.APLICCONTACTKEY = value;
				}
				if (notify)
					NotifyParent();

				if (raiseEvent) 
					InternalOnPropertyChanged("APLICCONTACTKEY", _licenseContactBaseData.APLICCONTACTKEY);
			}
		}

		/// <summary>
		/// Capacity issued for aka role
		/// </summary>
		public virtual IContactCapacityType Capacity
		{
			get
			{
				if(CanAutoLoad("CAPACITY")) {LoadByKey();}

				Result result = null;
				IComponent comp = null;

				if(_licenseContactBaseData.CAPACITY == NullDefault.StringDefault)
				{
					_licenseContactBaseData.CAPACITY = " ";
					_licenseContactBaseData.SetNotNull("CAPACITY");
				}

				result = GetChild("Welririx.CDR.BusinessLicense.ContactCapacityType", "Capacity", ref comp, true);

				/*
				 * If the child was not found, give it the indirect reference
				 * If the child was found, update indirect reference to what is in the child
				 */
				if (result[0].Code == 30)
					((IContactCapacityType)comp).Code = _licenseContactBaseData.CAPACITY;
				else if (comp != null && ((IContactCapacityType)comp).Code != _licenseContactBaseData.CAPACITY)
				{
					_licenseContactBaseData.CAPACITY = ((IContactCapacityType)comp).Code;
					InternalOnPropertyChanged("CAPACITY", _licenseContactBaseData.CAPACITY);
				}

				return (IContactCapacityType)comp;
			}
			set
			{
				if(CanAutoLoad("CAPACITY")) {LoadByKey();}

				bool raiseEvent = false;

				if ((value == null && _licenseContactBaseData.CAPACITY != NullDefault.StringDefault) || (value != null && _licenseContactBaseData.CAPACITY != value.Code))
				{
					_licenseContactBaseData.SetDirty("CAPACITY");
					raiseEvent = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.ContactCapacityType", "Capacity");
					_licenseContactBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.ContactCapacityType", "Capacity", value);
					_licenseContactBaseData.CAPACITY = value.Code;
				}
				_licenseContactBaseData.SetNotNull("CAPACITY");

				if (raiseEvent)
					InternalOnPropertyChanged("CAPACITY", _licenseContactBaseData.CAPACITY);
			}
		}
			
		/// <summary>
		/// Text comments
		/// </summary>
		public virtual string Comments {
			get
			{
				if(CanAutoLoad("COMMENTS")) {LoadByKey();}
				return _licenseContactBaseData.COMMENTS;
			}
			set
			{
				if(CanAutoLoad("COMMENTS")) {LoadByKey();}

				bool raiseEvent = false;

				if (_licenseContactBaseData.COMMENTS != value)
				{
					_licenseContactBaseData.SetDirty("COMMENTS");
					raiseEvent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
				{
					_licenseContactBaseData.SetNull("COMMENTS");
					_licenseContactBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("COMMENTS");
					_licenseContactBaseData.COMMENTS = value;
				}

				if (raiseEvent) 
					InternalOnPropertyChanged("COMMENTS", _licenseContactBaseData.COMMENTS);
			}
		}

		/// <summary>
		/// This is a reference to the Resources.Contact record
		/// </summary>
		public virtual IContact Contact {
			get
			{
				if(CanAutoLoad("CNTCTKEY")) {LoadByKey();}

				Result result = null;
				IComponent comp = null;

				if(_licenseContactBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_licenseContactBaseData.CNTCTKEY = 1;
					_licenseContactBaseData.SetNotNull("CNTCTKEY");
				}

				result = GetChild("Welririx.Resources.Contact", "Contact", ref comp, true);

				/*
				 * If the child was not found, give it the indirect reference
				 * If the child was found, update indirect reference to what is in the child
				 */
				if (result[0].Code == 30)
					((IContact)comp).ContactKey = _licenseContactBaseData.CNTCTKEY;
				else if (comp != null && ((IContact)comp).ContactKey != _licenseContactBaseData.CNTCTKEY)
				{
					_licenseContactBaseData.CNTCTKEY = ((IContact)comp).ContactKey;
					InternalOnPropertyChanged("CNTCTKEY", _licenseContactBaseData.CNTCTKEY);
				}

				return (IContact)comp;
			}
			set
			{
				if(CanAutoLoad("CNTCTKEY")) {LoadByKey();}

				bool raiseEvent = false;

				if ((value == null && _licenseContactBaseData.CNTCTKEY != NullDefault.IntDefault) || (value != null && _licenseContactBaseData.CNTCTKEY != value.ContactKey))
				{
					_licenseContactBaseData.SetDirty("CNTCTKEY");
					raiseEvent = true;
				}

				if (value == null || value.ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					_licenseContactBaseData.CNTCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", value);
					_licenseContactBaseData.CNTCTKEY = value.ContactKey;
				}
				_licenseContactBaseData.SetNotNull("CNTCTKEY");

				if (raiseEvent)
					InternalOnPropertyChanged("CNTCTKEY", _licenseContactBaseData.CNTCTKEY);
			}
		}

		/// <summary>
		/// Contact Type for this record
		/// </summary>
		public virtual OtherContactType ContactType {
			get
			{
				if(CanAutoLoad("CONTACTTYPE")) {LoadByKey();}
				return (OtherContactType)_licenseContactBaseData.CONTACTTYPE;
			}
			set
			{
				bool raiseEvent = false;

				if(CanAutoLoad("CONTACTTYPE")) {LoadByKey();}

				if (_licenseContactBaseData.CONTACTTYPE != (int)value)
				{
					_licenseContactBaseData.SetDirty("CONTACTTYPE");
					raiseEvent = true;
				}

				if (value == OtherContactType.Unknown)
				{
					_licenseContactBaseData.SetNull("CONTACTTYPE");
					_licenseContactBaseData.CONTACTTYPE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("CONTACTTYPE");
					_licenseContactBaseData.CONTACTTYPE = (int)value;
				}

				if (raiseEvent) 
					InternalOnPropertyChanged("CONTACTTYPE", _licenseContactBaseData.CONTACTTYPE);
			}
		}

		/// <summary>
		/// Date the record becomes active
		/// </summary>
		public virtual System.DateTime EffectiveDate {
			get
			{
				if(CanAutoLoad("EFFDATE")) {LoadByKey();}
				return _licenseContactBaseData.EFFDATE;
			}
			set
			{
				if(CanAutoLoad("EFFDATE")) {LoadByKey();}

				bool raiseEvent = false;

				if (_licenseContactBaseData.EFFDATE != value)
				{
					_licenseContactBaseData.SetDirty("EFFDATE");
					raiseEvent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
				{
					_licenseContactBaseData.SetNull("EFFDATE");
					_licenseContactBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("EFFDATE");
					_licenseContactBaseData.EFFDATE = value;
				}

				if (raiseEvent) 
					InternalOnPropertyChanged("EFFDATE", _licenseContactBaseData.EFFDATE);
			}
		}

		/// <summary>
		/// Date the record expires
		/// </summary>
		public virtual System.DateTime ExpireDate {
			get
			{
				if(CanAutoLoad("EXPDATE")) {LoadByKey();}
				return _licenseContactBaseData.EXPDATE;
			}
			set
			{
				if(CanAutoLoad("EXPDATE")) {LoadByKey();}

				bool raiseEvent = false;

				if (_licenseContactBaseData.EXPDATE != value)
				{
					_licenseContactBaseData.SetDirty("EXPDATE");
					raiseEvent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
				{
					_licenseContactBaseData.SetNull("EXPDATE");
					_licenseContactBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseContactBaseData.SetNotNull("EXPDATE");
					_licenseContactBaseData.EXPDATE = value;
				}

				if (raiseEvent) 
					InternalOnPropertyChanged("EXPDATE", _licenseContactBaseData.EXPDATE);
			}
		}
			
		/// <summary>
		/// Non-person licensees are identified on this checkbox
		/// </summary>
		public virtual bool IsLicensee {
			get
			{
				if(CanAutoLoad("ISLICENSEE")) {LoadByKey();}
				return _licenseContactBaseData.ISLICENSEE == "Y";
			}
			set
			{
				if(CanAutoLoad("ISLICENSEE")) {LoadByKey();}

				bool raiseEvent = false;

				if (_licenseContactBaseData.ISLICENSEE != (value ? "Y" : "N"))
				{
					_licenseContactBaseData.SetDirty("ISLICENSEE");
					raiseEvent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
				{
					_licenseContactBaseData.SetNull("ISLICENSEE");
					_licenseContactBaseData.ISLICENSEE = "N";
				}
				else
				{
					_licenseContactBaseData.SetNotNull("ISLICENSEE");
					_licenseContactBaseData.ISLICENSEE = value ? "Y" : "N";
				}

				if (raiseEvent) 
					InternalOnPropertyChanged("ISLICENSEE", _licenseContactBaseData.ISLICENSEE);
			}
		}
			
		/// <summary>
		/// Y/N flag indicating if business entity is Responsible Account Holder
		/// </summary>
		public virtual bool IsRespAccountHolder {
			get
			{
				if(CanAutoLoad("RESPACCOUNTHOLDERFLAG")) {LoadByKey();}
				return _licenseContactBaseData.RESPACCOUNTHOLDERFLAG == "Y";
			}
			set
			{
				if(CanAutoLoad("RESPACCOUNTHOLDERFLAG")) {LoadByKey();}

				bool raiseEvent = false;

				if (_licenseContactBaseData.RESPACCOUNTHOLDERFLAG != (value ? "Y" : "N"))
				{
					_licenseContactBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
					raiseEvent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
				{
					_licenseContactBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
					_licenseContactBaseData.RESPACCOUNTHOLDERFLAG = "N";
				}
				else
				{
					_licenseContactBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
					_licenseContactBaseData.RESPACCOUNTHOLDERFLAG = value ? "Y" : "N";
				}

				if (raiseEvent) 
					InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _licenseContactBaseData.RESPACCOUNTHOLDERFLAG);
			}
		}

		/// <summary>
		/// This is a reference to the CDR_BusinessLicense.LICAPPL record
		/// </summary>
		public virtual ILicenseApplication LicenseApplication {
			get
			{
				if(CanAutoLoad("APLICKEY")) {LoadByKey();}

				Result result = null;
				IComponent comp = null;

				if(_licenseContactBaseData.APLICKEY == NullDefault.IntDefault)
				{
					_licenseContactBaseData.APLICKEY = 1;
					_licenseContactBaseData.SetNotNull("APLICKEY");
				}

				result = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref comp, true);

				/*
				 * If the child was not found, give it the indirect reference
				 * If the child was found, update indirect reference to what is in the child
				 */
				if (result[0].Code == 30)
					((ILicenseApplication)comp).LicenseKey = _licenseContactBaseData.APLICKEY;
				else if (comp != null && ((ILicenseApplication)comp).LicenseKey != _licenseContactBaseData.APLICKEY)
				{
					_licenseContactBaseData.APLICKEY = ((ILicenseApplication)comp).LicenseKey;
					InternalOnPropertyChanged("APLICKEY", _licenseContactBaseData.APLICKEY);
				}

				return (ILicenseApplication)comp;
			}
			set
			{
				if(CanAutoLoad("APLICKEY")) {LoadByKey();}

				bool raiseEvent = false;

				if ((value == null && _licenseContactBaseData.APLICKEY != NullDefault.IntDefault) || (value != null && _licenseContactBaseData.APLICKEY != value.LicenseKey))
				{
					_licenseContactBaseData.SetDirty("APLICKEY");
					raiseEvent = true;
				}

				if (value == null || value.LicenseKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication");
					_licenseContactBaseData.APLICKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", value);
					_licenseContactBaseData.APLICKEY = value.LicenseKey;
				}
				_licenseContactBaseData.SetNotNull("APLICKEY");

				if (raiseEvent)
					InternalOnPropertyChanged("APLICKEY", _licenseContactBaseData.APLICKEY);
			}
		}

		/// <summary>
		/// Effective is indicative and non-indicative records that have a from date earlier or equal to today and a to date after or equal to today.
		/// </summary>
		public override bool IsEffective
		{
			get { return ((ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && 
					(EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)); } }

		/// <summary>
		/// Returns the Product System Id of the assembly (see SystemLicense attribute)
		/// </summary>
		public override string SystemLicense { get { return "CDR Licensing"; } }
						
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)] 
		public override IComponentData UnderlyingDataStore
		{
			get{return _licenseContactBaseData;}
		}
		#endregion

		#region Override Methods

		/// <summary>
		/// Checks if all "required" fields are set.  Products should extend this method with checks of their own where appropriate.
		/// </summary>
		/// <returns>A Result object containing any errors if any fields were set to null that should be not null</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Welririx.Core.Result res = Welririx.Core.Result.Success;
				
			result = base.CheckAllRequired();

			//Required Fields
			if (IsNull("APLICCONTACTKEY") && this.ComponentStatus != ComponentProcessStatus.Create)
				result = result.Add(new Result(4116000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"ApplicantKey","LicenseContact"})));

			if (IsNull("CONTACTTYPE"))
				result = result.Add(new Result(4116005, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"ContactType","LicenseContact"})));

			if(this.LicenseApplication != null)
				res = ((IComponent)this.LicenseApplication).CheckRequiredIDs();

			//If not loaded or IDs null or required IDs are null
			if (this.LicenseApplication == null || ((IComponent)this.LicenseApplication).IsNullRec || IsNull("APLICKEY") || res.IsSuccess == false)
			{
				result = result.Add(res);
				result = result.Add(new Result(4116001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseApplication","LicenseContact"})));
			}

			return result;
		}

		/// <summary>
		/// Checks that the children of this instance represent real records in the database
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result res = Result.Success;

			result = base.CheckChildrenInDatabase();

			if(this.Capacity != null)
			{
				res = ((IComponent)this.Capacity).CheckInDatabase();
				if (res.IsSuccess == false)
				{
					result = result.Add(new Result(4116003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Capacity"})));
					result = result.Add(res);
				}
				
				else if (IsDirty("CAPACITY") && !((IComponent)this.Capacity).IsEffective && ((IReadOnlyComponent)this.Capacity).IsLoaded)
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Capacity"})));
			
				else				
					this.Capacity = this.Capacity;
			}

			if(this.Contact != null)
			{
				res = ((IComponent)this.Contact).CheckInDatabase();
				if (res.IsSuccess == false)
				{
					result = result.Add(new Result(4116004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Contact"})));
					result = result.Add(res);
				}
				
				else if (IsDirty("CNTCTKEY") && !((IComponent)this.Contact).IsEffective && ((IReadOnlyComponent)this.Contact).IsLoaded)
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"Contact"})));
			
				else				
					this.Contact = this.Contact;
			}

			if(this.LicenseApplication != null)
			{
				res = ((IComponent)this.LicenseApplication).CheckInDatabase();
				if (res.IsSuccess == false)
				{
					result = result.Add(new Result(4116002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseApplication"})));
					result = result.Add(res);
				}
				
				else if (IsDirty("APLICKEY") && !((IComponent)this.LicenseApplication).IsEffective && ((IReadOnlyComponent)this.LicenseApplication).IsLoaded)
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseApplication"})));
			
				else				
					this.LicenseApplication = this.LicenseApplication;
			}

			return result;
		}

		public override object GetDataValue(string name)
		{
			object val = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.ADDDTTM;
					break;
				case "APLICCONTACTKEY":
					val = _licenseContactBaseData.APLICCONTACTKEY;
					break;
				case "APLICKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.APLICKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.CAPACITY;
					break;
				case "CNTCTKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.CNTCTKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					val = _licenseContactBaseData.COMMENTS_SEARCH;
					break;
				case "CONTACTTYPE":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.CONTACTTYPE;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.EXPDATE;
					break;
				case "ISLICENSEE":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.ISLICENSEE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.MODDTTM;
					break;
				case "RESPACCOUNTHOLDERFLAG":
					if (CanAutoLoad(name)) {LoadByKey();}
					val = _licenseContactBaseData.RESPACCOUNTHOLDERFLAG;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}

			return val;
		}

		#endregion

		#region Static methods

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_LICCONTACT_CAPACITY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
				rel.Name = "FK_LICCONTACT_CAPACITY";
				rel.FromProdFamAndTable = "CDR.BusinessLicense.LICCONTACT";
				rel.FromKey = "CAPACITY";
				rel.ToProdFamAndTable = "CDR.BusinessLicense.LICCONTACTCAPACITY";
				rel.ToKey = "CODE";
				rel.CommonID = "LicenseContacts";
				oFKRelationships.Add("FK_LICCONTACT_CAPACITY1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_LICCONTACT_CNTCTKEY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
				rel.Name = "FK_LICCONTACT_CNTCTKEY";
				rel.FromProdFamAndTable = "CDR.BusinessLicense.LICCONTACT";
				rel.FromKey = "CNTCTKEY";
				rel.ToProdFamAndTable = "Resources.CONTACT";
				rel.ToKey = "CNTCTKEY";
				rel.CommonID = "LicenseContacts";
				oFKRelationships.Add("FK_LICCONTACT_CNTCTKEY1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_LICCONTACT_APLICKEY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
				rel.Name = "FK_LICCONTACT_APLICKEY";
				rel.FromProdFamAndTable = "CDR.BusinessLicense.LICCONTACT";
				rel.FromKey = "APLICKEY";
				rel.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
				rel.ToKey = "APLICKEY";
				rel.CommonID = "LicenseContacts";
				oFKRelationships.Add("FK_LICCONTACT_APLICKEY1", rel);
			}
			return result;
		}
        #endregion

        #region Schema

        /// <summary>
        /// This method returns a schema table that represents the underlying data store.
        /// </summary>
        /// <param name="oTable">Holds the schema upon return</param>
        /// <returns>Result.Success or Result.Failure</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Instantiate table
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "LICCONTACT";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "LicenseContact";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseContact";
                        oTable.TableType = TableType.Table;

                        #region Create columns

                        Welririx.Core.Data.SchemaColumn column;
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "ADDBY"; column.CommonID = "AddedBy"; column.DataType = "V"; column.ParentObject = oTable;
                        column.Length = 30; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = ""; column.HasCheckConstraint = false; oTable.Columns.Add("ADDBY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "ADDDTTM"; column.CommonID = "AddedDateTime"; column.DataType = "T"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = "GETDATE()"; column.HasCheckConstraint = false; oTable.Columns.Add("ADDDTTM", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "APLICCONTACTKEY"; column.CommonID = "ApplicantKey"; column.DataType = "I"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = ""; column.HasCheckConstraint = false; column.Key = "PRIMARY";
                        column.RefTable = "ZEQ_LICCONTACT"; oTable.PrimaryKeyColl.Add("APLICCONTACTKEY");
                        oTable.Columns.Add("APLICCONTACTKEY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "CAPACITY"; column.CommonID = "Capacity"; column.DataType = "V"; column.ParentObject = oTable;
                        column.Length = 10; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = " "; column.HasCheckConstraint = false; column.FKey = "CDR.BusinessLicense.LICCONTACTCAPACITY";
                        column.FKeyAsCommonID = "CDR.BusinessLicense.ContactCapacityType"; column.FKeyColName = "CODE"; oTable.Columns.Add("CAPACITY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "COMMENTS"; column.CommonID = "Comments"; column.DataType = "L"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = ""; column.HasCheckConstraint = false; oTable.Columns.Add("COMMENTS", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "COMMENTS_SEARCH"; column.CommonID = ""; column.DataType = "V"; column.ParentObject = oTable;
                        column.Length = 2000; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = ""; column.HasCheckConstraint = false; oTable.Columns.Add("COMMENTS_SEARCH", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "CNTCTKEY"; column.CommonID = "Contact"; column.DataType = "I"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = "1"; column.HasCheckConstraint = false; column.FKey = "Resources.CONTACT";
                        column.FKeyAsCommonID = "Resources.Contact"; column.FKeyColName = "CNTCTKEY"; oTable.Columns.Add("CNTCTKEY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "CONTACTTYPE"; column.CommonID = "ContactType"; column.DataType = "I"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = "1"; column.HasCheckConstraint = true; oTable.Columns.Add("CONTACTTYPE", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "EFFDATE"; column.CommonID = "EffectiveDate"; column.DataType = "T"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = ""; column.HasCheckConstraint = false; oTable.Columns.Add("EFFDATE", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "EXPDATE"; column.CommonID = "ExpireDate"; column.DataType = "T"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = ""; column.HasCheckConstraint = false; oTable.Columns.Add("EXPDATE", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "ISLICENSEE"; column.CommonID = "IsLicensee"; column.DataType = "V"; column.ParentObject = oTable;
                        column.Length = 1; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = "N"; column.HasCheckConstraint = true; oTable.Columns.Add("ISLICENSEE", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "RESPACCOUNTHOLDERFLAG"; column.CommonID = "IsRespAccountHolder"; column.DataType = "V"; column.ParentObject = oTable;
                        column.Length = 1; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = "N"; column.HasCheckConstraint = true; oTable.Columns.Add("RESPACCOUNTHOLDERFLAG", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "MODBY"; column.CommonID = "LastModifiedBy"; column.DataType = "V"; column.ParentObject = oTable;
                        column.Length = 30; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = ""; column.HasCheckConstraint = false; oTable.Columns.Add("MODBY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "MODDTTM"; column.CommonID = "LastModifiedDateTime"; column.DataType = "T"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = ""; column.HasCheckConstraint = false; oTable.Columns.Add("MODDTTM", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "APLICKEY"; column.CommonID = "LicenseApplication"; column.DataType = "I"; column.ParentObject = oTable;
                        column.Length = 0; column.UseSearchOrder = 0; column.ShowSearchOrder = 0;
                        column.DefaultValue = "1"; column.HasCheckConstraint = false; column.FKey = "CDR.BusinessLicense.LICAPPL";
                        column.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication"; column.FKeyColName = "APLICKEY"; oTable.Columns.Add("APLICKEY", column);

                        #endregion

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return oResult;
        }

		/// <summary>
		/// This method returns the table name of a collection given its FK common id.
		/// </summary>
		/// <param name="sFKCommonID">Holds the common name used to identify the FK object</param>
		/// <returns>The table name (or NULL is sFKCommonID is not found)</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Retrieves the SchemaTable of the business entity.
		/// </summary>
		/// <param name="oTable">
		/// The Schema table representing a given table to be populated.
		/// </param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
				
			result = GetSchemaTable (out oTable);
			if (result.IsSuccess)
			{
				// Add parent columns
				result = AppendParentClassColumnsToSchema (ref oTable);
			}

			return result;
		}

        #endregion

        #region Set Methods

        /// <summary>
        /// This method will set the column value given the column name
        /// </summary>
        /// <param name="name">The name of the column found in the schema</param>
        /// <param name="value">The value to set the column to</param>
        /// <returns>Success or Failure in a Result object</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oRes = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is String)
                        {
                            if ((String)value != _licenseContactBaseData.ADDBY)
                            {
                                _licenseContactBaseData.SetDirty("ADDBY");
                                _licenseContactBaseData.ADDBY = (String)value;
                                InternalOnPropertyChanged("ADDBY", _licenseContactBaseData.ADDBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("ADDBY");
                            else
                                _licenseContactBaseData.SetNotNull("ADDBY");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _licenseContactBaseData.ADDDTTM)
                            {
                                _licenseContactBaseData.SetDirty("ADDDTTM");
                                _licenseContactBaseData.ADDDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _licenseContactBaseData.ADDDTTM);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("ADDDTTM");
                            else
                                _licenseContactBaseData.SetNotNull("ADDDTTM");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));

                        break;
                    }
                case "APLICCONTACTKEY":
                    {
                        if (value is int)
                        {
                            if ((int)value != _licenseContactBaseData.APLICCONTACTKEY)
                            {
                                _licenseContactBaseData.SetDirty("APLICCONTACTKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _licenseContactBaseData.APLICCONTACTKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("APLICCONTACTKEY", _licenseContactBaseData.APLICCONTACTKEY);
                            }

                            if (Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("APLICCONTACTKEY");
                            else
                                _licenseContactBaseData.SetNotNull("APLICCONTACTKEY");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

                        break;
                    }
                case "APLICKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is int)
                        {
                            if ((int)value != _licenseContactBaseData.APLICKEY)
                            {
                                _licenseContactBaseData.SetDirty("APLICKEY");
                                _licenseContactBaseData.APLICKEY = (int)value;
                                InternalOnPropertyChanged("APLICKEY", _licenseContactBaseData.APLICKEY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("APLICKEY");
                            else
                                _licenseContactBaseData.SetNotNull("APLICKEY");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

                        break;
                    }
                case "CAPACITY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _licenseContactBaseData.CAPACITY)
                            {
                                _licenseContactBaseData.SetDirty("CAPACITY");
                                _licenseContactBaseData.CAPACITY = (string)value;
                                InternalOnPropertyChanged("CAPACITY", _licenseContactBaseData.CAPACITY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("CAPACITY");
                            else
                                _licenseContactBaseData.SetNotNull("CAPACITY");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

                        break;
                    }
                case "CNTCTKEY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is int)
                        {
                            if ((int)value != _licenseContactBaseData.CNTCTKEY)
                            {
                                _licenseContactBaseData.SetDirty("CNTCTKEY");
                                _licenseContactBaseData.CNTCTKEY = (int)value;
                                InternalOnPropertyChanged("CNTCTKEY", _licenseContactBaseData.CNTCTKEY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("CNTCTKEY");
                            else
                                _licenseContactBaseData.SetNotNull("CNTCTKEY");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

                        break;
                    }
                case "COMMENTS":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _licenseContactBaseData.COMMENTS)
                            {
                                _licenseContactBaseData.SetDirty("COMMENTS");
                                _licenseContactBaseData.COMMENTS = (string)value;
                                InternalOnPropertyChanged("COMMENTS", _licenseContactBaseData.COMMENTS);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("COMMENTS");
                            else
                                _licenseContactBaseData.SetNotNull("COMMENTS");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

                        break;
                    }
                case "COMMENTS_SEARCH":
                    {
                        if (value is string)
                        {
                            if ((string)value != _licenseContactBaseData.COMMENTS_SEARCH)
                            {
                                _licenseContactBaseData.SetDirty("COMMENTS_SEARCH");
                                _licenseContactBaseData.COMMENTS_SEARCH = (string)value;
                                InternalOnPropertyChanged("COMMENTS", _licenseContactBaseData.COMMENTS);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("COMMENTS_SEARCH");
                            else
                                _licenseContactBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

                        break;
                    }
                case "CONTACTTYPE":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is OtherContactType)
                        {
                            this.SetProperty("ContactType", value);
                        }
                        else if (value is Int32)
                        {
                            if ((int)value != _licenseContactBaseData.CONTACTTYPE)
                            {
                                _licenseContactBaseData.SetDirty("CONTACTTYPE");
                                _licenseContactBaseData.CONTACTTYPE = (int)value;
                                InternalOnPropertyChanged("CONTACTTYPE", _licenseContactBaseData.CONTACTTYPE);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("CONTACTTYPE");
                            else
                                _licenseContactBaseData.SetNotNull("CONTACTTYPE");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

                        break;
                    }
                case "EFFDATE":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _licenseContactBaseData.EFFDATE)
                            {
                                _licenseContactBaseData.SetDirty("EFFDATE");
                                _licenseContactBaseData.EFFDATE = (System.DateTime)value;
                                InternalOnPropertyChanged("EFFDATE", _licenseContactBaseData.EFFDATE);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("EFFDATE");
                            else
                                _licenseContactBaseData.SetNotNull("EFFDATE");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));

                        break;
                    }
                case "EXPDATE":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _licenseContactBaseData.EXPDATE)
                            {
                                _licenseContactBaseData.SetDirty("EXPDATE");
                                _licenseContactBaseData.EXPDATE = (System.DateTime)value;
                                InternalOnPropertyChanged("EXPDATE", _licenseContactBaseData.EXPDATE);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("EXPDATE");
                            else
                                _licenseContactBaseData.SetNotNull("EXPDATE");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));

                        break;
                    }
                case "ISLICENSEE":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _licenseContactBaseData.ISLICENSEE)
                            {
                                _licenseContactBaseData.SetDirty("ISLICENSEE");
                                _licenseContactBaseData.ISLICENSEE = (string)value;
                                InternalOnPropertyChanged("ISLICENSEE", _licenseContactBaseData.ISLICENSEE);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("ISLICENSEE");
                            else
                                _licenseContactBaseData.SetNotNull("ISLICENSEE");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is String)
                        {
                            if ((String)value != _licenseContactBaseData.MODBY)
                            {
                                _licenseContactBaseData.SetDirty("MODBY");
                                _licenseContactBaseData.MODBY = (String)value;
                                InternalOnPropertyChanged("MODBY", _licenseContactBaseData.MODBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("MODBY");
                            else
                                _licenseContactBaseData.SetNotNull("MODBY");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _licenseContactBaseData.MODDTTM)
                            {
                                _licenseContactBaseData.SetDirty("MODDTTM");
                                _licenseContactBaseData.MODDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _licenseContactBaseData.MODDTTM);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("MODDTTM");
                            else
                                _licenseContactBaseData.SetNotNull("MODDTTM");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));

                        break;
                    }
                case "RESPACCOUNTHOLDERFLAG":
                    {
                        if (CanAutoLoad(name)) { LoadByKey(); }

                        if (value is string)
                        {
                            if ((string)value != _licenseContactBaseData.RESPACCOUNTHOLDERFLAG)
                            {
                                _licenseContactBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
                                _licenseContactBaseData.RESPACCOUNTHOLDERFLAG = (string)value;
                                InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _licenseContactBaseData.RESPACCOUNTHOLDERFLAG);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                _licenseContactBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
                            else
                                _licenseContactBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
                        }
                        else
                            oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

                        break;
                    }
                default:
                    {
                        oRes = base.SetDataValue (name, value);
                        break;
                    }
            }

            return oRes;
        }

        /// <summary>
        /// Sets all values to their defaults
        /// </summary>
        public override void SetDefaultValues()
        {
            _licenseContactBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseContactBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseContactBaseData.APLICCONTACTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseContactBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseContactBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseContactBaseData.CNTCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseContactBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseContactBaseData.CONTACTTYPE = (int)OtherContactType.Individual;
            _licenseContactBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseContactBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseContactBaseData.ISLICENSEE = "N";
            _licenseContactBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseContactBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseContactBaseData.RESPACCOUNTHOLDERFLAG = "N";

            base.SetDefaultValues();
        }

        #endregion
    }
}
