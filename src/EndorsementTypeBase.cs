using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
	#region Comments
	/// <summary>
	/// Represents a row in the LICENDRTYPE database table.
	/// </summary>
	#endregion

	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability.CheckId", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required for generated code for constructors and inheritance")]
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EndorsementTypeBase : Component, IEndorsementTypeBase
	{
		private EndorsementTypeBaseData _endorsementTypeBaseData = new EndorsementTypeBaseData();

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#region Comments
		/// <summary>
		/// Constructor
		/// </summary>
		#endregion
		public EndorsementTypeBase()
		{
			m_sTableName = "LICENDRTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICENDRTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ENDRTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
			SetDefaultValues();
		}

		#region Comments
		/// <summary>
		/// Constructor used for Remoting
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		#endregion
		public EndorsementTypeBase(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
			m_sTableName = "LICENDRTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICENDRTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ENDRTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
			SetDefaultValues();
		}


		#region Generated Property AddOnConditionFormula
		#region Comments

		/// <summary>
		/// Add on Condition
		/// </summary>
		#endregion
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDONCONDITION"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if (_endorsementTypeBaseData.ADDONCONDITION == NullDefault.IntDefault)
				{
					_endorsementTypeBaseData.ADDONCONDITION = 1;
					_endorsementTypeBaseData.SetNotNull("ADDONCONDITION");
				}
				result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oComp, true);

				if (result[0].Code == 30)
				{ // No value was found because the component was new.
				  // Need to update nullable integer field with positive value.
					((IEventHandler)oComp).HandlerKey = _endorsementTypeBaseData.ADDONCONDITION;
				}
				else if (oComp != null)
				{
					_endorsementTypeBaseData.ADDONCONDITION = ((IEventHandler)oComp).HandlerKey;
					InternalOnPropertyChanged("ADDONCONDITION", _endorsementTypeBaseData.ADDONCONDITION);
				}

				return (IEventHandler)oComp;
			}
			set
			{
				if (CanAutoLoad("ADDONCONDITION"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (((value == null && _endorsementTypeBaseData.ADDONCONDITION != NullDefault.IntDefault) || (value != null && _endorsementTypeBaseData.ADDONCONDITION != value.HandlerKey)))
				{
					_endorsementTypeBaseData.SetDirty("ADDONCONDITION");
					isPropertyChanged = true;
				}

				if (value == null || (value.HandlerKey == 0))
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_endorsementTypeBaseData.ADDONCONDITION = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_endorsementTypeBaseData.ADDONCONDITION = value.HandlerKey;
				}
				_endorsementTypeBaseData.SetNotNull("ADDONCONDITION");

				if (isPropertyChanged)
					InternalOnPropertyChanged("ADDONCONDITION", _endorsementTypeBaseData.ADDONCONDITION);
			}
		}
		#endregion

		#region Generated Property AddOnProcessState
		#region Comments

		/// <summary>
		/// Add on Process State
		/// </summary>
		/// <summary>
		/// This process state will be executed automatically when this endorsement type is used in a license
		/// </summary>
		#endregion
		public virtual ILicenseProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("ADDONPROCESSSTATE"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if (_endorsementTypeBaseData.ADDONPROCESSSTATE == NullDefault.IntDefault)
				{
					_endorsementTypeBaseData.ADDONPROCESSSTATE = 1;
					_endorsementTypeBaseData.SetNotNull("ADDONPROCESSSTATE");
				}
				result = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState", ref oComp, true);

				if (result[0].Code == 30)
				{ // No value was found because the component was new.
				  // Need to update nullable integer field with positive value.
					((ILicenseProcessState)oComp).ProcessStateKey = _endorsementTypeBaseData.ADDONPROCESSSTATE;
				}
				else if (oComp != null)
				{
					_endorsementTypeBaseData.ADDONPROCESSSTATE = ((ILicenseProcessState)oComp).ProcessStateKey;
					InternalOnPropertyChanged("ADDONPROCESSSTATE", _endorsementTypeBaseData.ADDONPROCESSSTATE);
				}

				return (ILicenseProcessState)oComp;
			}
			set
			{
				if (CanAutoLoad("ADDONPROCESSSTATE"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (((value == null && _endorsementTypeBaseData.ADDONPROCESSSTATE != NullDefault.IntDefault) || (value != null && _endorsementTypeBaseData.ADDONPROCESSSTATE != value.ProcessStateKey)))
				{
					_endorsementTypeBaseData.SetDirty("ADDONPROCESSSTATE");
					isPropertyChanged = true;
				}

				if (value == null || (value.ProcessStateKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState");
					_endorsementTypeBaseData.ADDONPROCESSSTATE = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState", value);
					_endorsementTypeBaseData.ADDONPROCESSSTATE = value.ProcessStateKey;
				}
				_endorsementTypeBaseData.SetNotNull("ADDONPROCESSSTATE");

				if (isPropertyChanged)
					InternalOnPropertyChanged("ADDONPROCESSSTATE", _endorsementTypeBaseData.ADDONPROCESSSTATE);
			}
		}
		#endregion

		#region Generated Property Code
		#region Comments

		/// <summary>
		/// Code
		/// </summary>
		/// <summary>
		/// Unique code for the endorsement type.
		/// </summary>
		#endregion
		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("ENDRTYPE"))
				{
					LoadByKey();
				}
				return _endorsementTypeBaseData.ENDRTYPE;
			}
			set
			{
				if (CanAutoLoad("ENDRTYPE"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_endorsementTypeBaseData.ENDRTYPE != value)
				{
					_endorsementTypeBaseData.SetDirty("ENDRTYPE");
					isPropertyChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						EndorsementTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_endorsementTypeBaseData.SetNull("ENDRTYPE");
					_endorsementTypeBaseData.ENDRTYPE = NullDefault.StringDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("ENDRTYPE");
					_endorsementTypeBaseData.ENDRTYPE = value;
				}

				if (isPropertyChanged)
					InternalOnPropertyChanged("ENDRTYPE", _endorsementTypeBaseData.ENDRTYPE);
			}
		}
		#endregion

		#region Generated Property DefaultStatus
		#region Comments

		/// <summary>
		/// Default Status
		/// </summary>
		/// <summary>
		/// Status that the endorsement should be in after it is added.
		/// </summary>
		#endregion
		public virtual LicenseEndorsementStatus DefaultStatus
		{
			get
			{
				if (CanAutoLoad("DEFAULTSTATUS"))
				{
					LoadByKey();
				}
				string strValue = _endorsementTypeBaseData.DEFAULTSTATUS;
				if (strValue.Length == 0)
					return LicenseEndorsementStatus.None;
				return (LicenseEndorsementStatus)strValue[0];
			}
			set
			{
				bool isPropertyChanged = false;
				if (CanAutoLoad("DEFAULTSTATUS"))
				{
					LoadByKey();
				}
				if (_endorsementTypeBaseData.DEFAULTSTATUS != ((char)value).ToString())
				{
					_endorsementTypeBaseData.SetDirty("DEFAULTSTATUS");
					isPropertyChanged = true;
				}
				if (value == LicenseEndorsementStatus.None)
				{
					_endorsementTypeBaseData.SetNull("DEFAULTSTATUS");
					_endorsementTypeBaseData.DEFAULTSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("DEFAULTSTATUS");
					_endorsementTypeBaseData.DEFAULTSTATUS = ((char)value).ToString();
				}

				if (isPropertyChanged)
					InternalOnPropertyChanged("DEFAULTSTATUS", _endorsementTypeBaseData.DEFAULTSTATUS);
			}
		}
		#endregion

		#region Generated Property Description
		#region Comments

		/// <summary>
		/// Description
		/// </summary>
		/// <summary>
		/// Description of the license endorsement type.
		/// </summary>
		#endregion
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				return _endorsementTypeBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_endorsementTypeBaseData.DESCRIPT != value)
				{
					_endorsementTypeBaseData.SetDirty("DESCRIPT");
					isPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_endorsementTypeBaseData.SetNull("DESCRIPT");
					_endorsementTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("DESCRIPT");
					_endorsementTypeBaseData.DESCRIPT = value;
				}

				if (isPropertyChanged)
					InternalOnPropertyChanged("DESCRIPT", _endorsementTypeBaseData.DESCRIPT);
			}
		}
		#endregion

		#region Generated Property DetailPageName
		#region Comments

		/// <summary>
		/// Detail Page Name
		/// </summary>
		/// <summary>
		/// Name of the web page used to add endorsement data.
		/// </summary>
		#endregion
		public virtual string DetailPageName
		{
			get
			{
				if (CanAutoLoad("DETAILPAGE"))
				{
					LoadByKey();
				}
				return _endorsementTypeBaseData.DETAILPAGE;
			}
			set
			{
				if (CanAutoLoad("DETAILPAGE"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_endorsementTypeBaseData.DETAILPAGE != value)
				{
					_endorsementTypeBaseData.SetDirty("DETAILPAGE");
					isPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_endorsementTypeBaseData.SetNull("DETAILPAGE");
					_endorsementTypeBaseData.DETAILPAGE = NullDefault.StringDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("DETAILPAGE");
					_endorsementTypeBaseData.DETAILPAGE = value;
				}

				if (isPropertyChanged)
					InternalOnPropertyChanged("DETAILPAGE", _endorsementTypeBaseData.DETAILPAGE);
			}
		}
		#endregion

		#region Generated Property DynamicPORTALDescription
		#region Comments

		/// <summary>
		/// Portal Description
		/// </summary>
		/// <summary>
		/// Portal description for this Endorsement Type
		/// </summary>
		#endregion
		public virtual string DynamicPORTALDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}
				return _endorsementTypeBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_endorsementTypeBaseData.DPDESC != value)
				{
					_endorsementTypeBaseData.SetDirty("DPDESC");
					isPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_endorsementTypeBaseData.SetNull("DPDESC");
					_endorsementTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("DPDESC");
					_endorsementTypeBaseData.DPDESC = value;
				}

				if (isPropertyChanged)
					InternalOnPropertyChanged("DPDESC", _endorsementTypeBaseData.DPDESC);
			}
		}
		#endregion

		#region Generated Property EffectiveDate
		#region Comments

		/// <summary>
		/// Effective Date
		/// </summary>
		/// <summary>
		/// The date that this endorsement type becomes valid for use.
		/// </summary>
		#endregion
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _endorsementTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_endorsementTypeBaseData.EFFDATE != value)
				{
					_endorsementTypeBaseData.SetDirty("EFFDATE");
					isPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_endorsementTypeBaseData.SetNull("EFFDATE");
					_endorsementTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("EFFDATE");
					_endorsementTypeBaseData.EFFDATE = value;
				}

				if (isPropertyChanged)
					InternalOnPropertyChanged("EFFDATE", _endorsementTypeBaseData.EFFDATE);
			}
		}
		#endregion

		#region Generated Property EndorsementTypeKey
		#region Comments

		/// <summary>
		/// A system created unique key for the endorsement type.
		/// </summary>
		#endregion
		public virtual int EndorsementTypeKey
		{
			get
			{
				return _endorsementTypeBaseData.APLICENDRTYPEKEY;
			}
			set
			{
				bool isPropertyChanged = false;
				bool isChildChanged = false;
				if (_endorsementTypeBaseData.APLICENDRTYPEKEY != value)
				{
					_endorsementTypeBaseData.SetDirty("APLICENDRTYPEKEY");
					isPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isChildChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_endorsementTypeBaseData.SetNull("APLICENDRTYPEKEY");
					_endorsementTypeBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("APLICENDRTYPEKEY");
					_endorsementTypeBaseData.APLICENDRTYPEKEY = value;
				}

				if (isChildChanged)
					NotifyParent();
				if (isPropertyChanged)
					InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementTypeBaseData.APLICENDRTYPEKEY);
			}
		}
		#endregion

		#region Generated Property ExpireDate
		#region Comments

		/// <summary>
		/// Expiration Date
		/// </summary>
		/// <summary>
		/// Date on which this endorsement type expires.
		/// </summary>
		#endregion
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _endorsementTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_endorsementTypeBaseData.EXPDATE != value)
				{
					_endorsementTypeBaseData.SetDirty("EXPDATE");
					isPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_endorsementTypeBaseData.SetNull("EXPDATE");
					_endorsementTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("EXPDATE");
					_endorsementTypeBaseData.EXPDATE = value;
				}

				if (isPropertyChanged)
					InternalOnPropertyChanged("EXPDATE", _endorsementTypeBaseData.EXPDATE);
			}
		}
		#endregion

		#region Generated Property FinalProcessState
		#region Comments

		/// <summary>
		/// Final Process State
		/// </summary>
		/// <summary>
		/// Final process state to execute when an endorsement is issued.
		/// </summary>
		#endregion
		public virtual ILicenseProcessState FinalProcessState
		{
			get
			{
				if (CanAutoLoad("FINALPROCSTATE"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if (_endorsementTypeBaseData.FINALPROCSTATE == NullDefault.IntDefault)
				{
					_endorsementTypeBaseData.FINALPROCSTATE = 1;
					_endorsementTypeBaseData.SetNotNull("FINALPROCSTATE");
				}
				result = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "FinalProcessState", ref oComp, true);

				if (result[0].Code == 30)
				{ // No value was found because the component was new.
				  // Need to update nullable integer field with positive value.
					((ILicenseProcessState)oComp).ProcessStateKey = _endorsementTypeBaseData.FINALPROCSTATE;
				}
				else if (oComp != null)
				{
					_endorsementTypeBaseData.FINALPROCSTATE = ((ILicenseProcessState)oComp).ProcessStateKey;
					InternalOnPropertyChanged("FINALPROCSTATE", _endorsementTypeBaseData.FINALPROCSTATE);
				}

				return (ILicenseProcessState)oComp;
			}
			set
			{
				if (CanAutoLoad("FINALPROCSTATE"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (((value == null && _endorsementTypeBaseData.FINALPROCSTATE != NullDefault.IntDefault) || (value != null && _endorsementTypeBaseData.FINALPROCSTATE != value.ProcessStateKey)))
				{
					_endorsementTypeBaseData.SetDirty("FINALPROCSTATE");
					isPropertyChanged = true;
				}

				if (value == null || (value.ProcessStateKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "FinalProcessState");
					_endorsementTypeBaseData.FINALPROCSTATE = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "FinalProcessState", value);
					_endorsementTypeBaseData.FINALPROCSTATE = value.ProcessStateKey;
				}
				_endorsementTypeBaseData.SetNotNull("FINALPROCSTATE");

				if (isPropertyChanged)
					InternalOnPropertyChanged("FINALPROCSTATE", _endorsementTypeBaseData.FINALPROCSTATE);
			}
		}
		#endregion

		#region Generated Property InitialProcessState
		#region Comments

		/// <summary>
		/// Initial Process State
		/// </summary>
		/// <summary>
		/// Process state to execute when the endorsement is initially created.
		/// </summary>
		#endregion
		public virtual ILicenseProcessState InitialProcessState
		{
			get
			{
				if (CanAutoLoad("INITIALPROCSTATE"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if (_endorsementTypeBaseData.INITIALPROCSTATE == NullDefault.IntDefault)
				{
					_endorsementTypeBaseData.INITIALPROCSTATE = 1;
					_endorsementTypeBaseData.SetNotNull("INITIALPROCSTATE");
				}
				result = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "InitialProcessState", ref oComp, true);

				if (result[0].Code == 30)
				{ // No value was found because the component was new.
				  // Need to update nullable integer field with positive value.
					((ILicenseProcessState)oComp).ProcessStateKey = _endorsementTypeBaseData.INITIALPROCSTATE;
				}
				else if (oComp != null)
				{
					_endorsementTypeBaseData.INITIALPROCSTATE = ((ILicenseProcessState)oComp).ProcessStateKey;
					InternalOnPropertyChanged("INITIALPROCSTATE", _endorsementTypeBaseData.INITIALPROCSTATE);
				}

				return (ILicenseProcessState)oComp;
			}
			set
			{
				if (CanAutoLoad("INITIALPROCSTATE"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (((value == null && _endorsementTypeBaseData.INITIALPROCSTATE != NullDefault.IntDefault) || (value != null && _endorsementTypeBaseData.INITIALPROCSTATE != value.ProcessStateKey)))
				{
					_endorsementTypeBaseData.SetDirty("INITIALPROCSTATE");
					isPropertyChanged = true;
				}

				if (value == null || (value.ProcessStateKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "InitialProcessState");
					_endorsementTypeBaseData.INITIALPROCSTATE = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "InitialProcessState", value);
					_endorsementTypeBaseData.INITIALPROCSTATE = value.ProcessStateKey;
				}
				_endorsementTypeBaseData.SetNotNull("INITIALPROCSTATE");

				if (isPropertyChanged)
					InternalOnPropertyChanged("INITIALPROCSTATE", _endorsementTypeBaseData.INITIALPROCSTATE);
			}
		}
		#endregion

		#region Generated Property LicenseType
		#region Comments

		/// <summary>
		/// License Type
		/// </summary>
		/// <summary>
		/// License type to which this endorsement type is filtered against.
		/// </summary>
		#endregion
		public virtual ILicenseType LicenseType
		{
			get
			{
				if (CanAutoLoad("APLICDEFNKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oComp = null;
				if (_endorsementTypeBaseData.APLICDEFNKEY == NullDefault.IntDefault)
				{
					_endorsementTypeBaseData.APLICDEFNKEY = 1;
					_endorsementTypeBaseData.SetNotNull("APLICDEFNKEY");
				}
				result = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref oComp, true);

				if (result[0].Code == 30)
				{ // No value was found because the component was new.
				  // Need to update nullable integer field with positive value.
					((ILicenseType)oComp).LicenseTypeKey = _endorsementTypeBaseData.APLICDEFNKEY;
				}
				else if (oComp != null)
				{
					_endorsementTypeBaseData.APLICDEFNKEY = ((ILicenseType)oComp).LicenseTypeKey;
					InternalOnPropertyChanged("APLICDEFNKEY", _endorsementTypeBaseData.APLICDEFNKEY);
				}

				return (ILicenseType)oComp;
			}
			set
			{
				if (CanAutoLoad("APLICDEFNKEY"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (((value == null && _endorsementTypeBaseData.APLICDEFNKEY != NullDefault.IntDefault) || (value != null && _endorsementTypeBaseData.APLICDEFNKEY != value.LicenseTypeKey)))
				{
					_endorsementTypeBaseData.SetDirty("APLICDEFNKEY");
					isPropertyChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						EndorsementTypeKey = NullDefault.IntDefault;
					}
				}

				if (value == null || (value.LicenseTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");
					_endorsementTypeBaseData.APLICDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", value);
					_endorsementTypeBaseData.APLICDEFNKEY = value.LicenseTypeKey;
				}
				_endorsementTypeBaseData.SetNotNull("APLICDEFNKEY");

				if (isPropertyChanged)
					InternalOnPropertyChanged("APLICDEFNKEY", _endorsementTypeBaseData.APLICDEFNKEY);
			}
		}
		#endregion

		#region Collections
		/// <summary>
		/// ProcessStates
		/// </summary>
		public virtual IEndorsementProcessStateCollection ProcessStates
		{
			get
			{
				IComponent oComp;
				Result result = GetChild("Welririx.CDR.BusinessLicense.EndorsementProcessStateCollection", "ProcessStates", out oComp);
				if (result[0].Code == 30)
				{ // No value was found because the component was new.
				  // Need to update with correct ID
					((IEndorsementProcessStateCollection)oComp).EndorsementType = _endorsementTypeBaseData.APLICENDRTYPEKEY;
				}
				return (IEndorsementProcessStateCollection)oComp;
			}
		}
		#endregion

		#region Generated Property StandardOperatingProcedure
		#region Comments

		/// <summary>
		/// Standard Operating Procedure
		/// </summary>
		#endregion
		public virtual string StandardOperatingProcedure
		{
			get
			{
				if (CanAutoLoad("STDOPPROC"))
				{
					LoadByKey();
				}
				return _endorsementTypeBaseData.STDOPPROC;
			}
			set
			{
				if (CanAutoLoad("STDOPPROC"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_endorsementTypeBaseData.STDOPPROC != value)
				{
					_endorsementTypeBaseData.SetDirty("STDOPPROC");
					isPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_endorsementTypeBaseData.SetNull("STDOPPROC");
					_endorsementTypeBaseData.STDOPPROC = NullDefault.StringDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull("STDOPPROC");
					_endorsementTypeBaseData.STDOPPROC = value;
				}

				if (isPropertyChanged)
					InternalOnPropertyChanged("STDOPPROC", _endorsementTypeBaseData.STDOPPROC);
			}
		}
		#endregion

		#region Comments
		/// <summary>
		/// Check if this Endorsement Type is effective
		/// </summary>
		#endregion
		public override bool IsEffective
		{
			get
			{
				return ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date));
			}
		}

		#region Comments
		/// <summary>
		/// Name of the licensing system that this component is part of
		/// </summary>
		#endregion
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		#region Comments
		/// <summary>
		/// Get the ComponentData item that contains all the data for this component.
		/// </summary>
		#endregion
		[ClientVisibility(ClientVisibility.VisibilityLevel.LocalOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _endorsementTypeBaseData;
			}
		}

		#region Comments
		/// <summary>
		/// Checks that the required fields are populated
		/// </summary>
		#endregion
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result IDresult = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("ENDRTYPE"))
			{
				result = result.Add(new Result(4144004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Code", "EndorsementType" })));
			}

			if (null != LicenseType)
			{
				IDresult = ((IComponent)LicenseType).CheckRequiredIDs();
			}
			if (LicenseType.IsNullRec || IsNull("APLICDEFNKEY") || !IDresult.IsSuccess)
			{
				result = result.Add(IDresult);
				result = result.Add(new Result(4144002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "LicenseType", "EndorsementType" })));
			}
			return result;
		}


		#region Comments
		/// <summary>
		/// Check the primary key and if one or more FK exists in the database
		/// </summary>
		#endregion
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result IDresult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (null != AddOnConditionFormula)
			{
				IDresult = ((IComponent)AddOnConditionFormula).CheckInDatabase();
				if (!IDresult.IsSuccess)
				{
					result = result.Add(new Result(4144000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnConditionFormula" })));
					result = result.Add(IDresult);
				}
				else if (IsDirty("ADDONCONDITION") && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnConditionFormula" })));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}

			if (null != AddOnProcessState)
			{
				IDresult = ((IComponent)AddOnProcessState).CheckInDatabase();
				if (!IDresult.IsSuccess)
				{
					result = result.Add(new Result(4144001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnProcessState" })));
					result = result.Add(IDresult);
				}
				else if (IsDirty("ADDONPROCESSSTATE") && !((IComponent)AddOnProcessState).IsEffective && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnProcessState" })));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}

			if (null != FinalProcessState)
			{
				IDresult = ((IComponent)FinalProcessState).CheckInDatabase();
				if (!IDresult.IsSuccess)
				{
					result = result.Add(new Result(4144005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FinalProcessState" })));
					result = result.Add(IDresult);
				}
				else if (IsDirty("FINALPROCSTATE") && !((IComponent)FinalProcessState).IsEffective && ((IReadOnlyComponent)FinalProcessState).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "FinalProcessState" })));
				}
				else
				{
					FinalProcessState = FinalProcessState;
				}
			}

			if (null != InitialProcessState)
			{
				IDresult = ((IComponent)InitialProcessState).CheckInDatabase();
				if (!IDresult.IsSuccess)
				{
					result = result.Add(new Result(4144006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InitialProcessState" })));
					result = result.Add(IDresult);
				}
				else if (IsDirty("INITIALPROCSTATE") && !((IComponent)InitialProcessState).IsEffective && ((IReadOnlyComponent)InitialProcessState).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "InitialProcessState" })));
				}
				else
				{
					InitialProcessState = InitialProcessState;
				}
			}

			if (null != LicenseType)
			{
				IDresult = ((IComponent)LicenseType).CheckInDatabase();
				if (!IDresult.IsSuccess)
				{
					result = result.Add(new Result(4144003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LicenseType" })));
					result = result.Add(IDresult);
				}
				else if (IsDirty("APLICDEFNKEY") && !((IComponent)LicenseType).IsEffective && ((IReadOnlyComponent)LicenseType).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "LicenseType" })));
				}
				else
				{
					LicenseType = LicenseType;
				}
			}
			return result;
		}

		#region Comments
		/// <summary>
		/// Returns the value held for the named column.
		/// If name is not recognized, defaults to base component.
		/// </summary>
		/// <param name="name">The name of the column.</param>
		/// <returns>The value of the column.</returns>
		#endregion
		public override Object GetDataValue(string name)
		{
			object paramValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.ADDDTTM;
					break;
				case "ADDONCONDITION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.ADDONCONDITION;
					break;
				case "ADDONPROCESSSTATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.ADDONPROCESSSTATE;
					break;
				case "APLICDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.APLICDEFNKEY;
					break;
				case "APLICENDRTYPEKEY":
					paramValue = _endorsementTypeBaseData.APLICENDRTYPEKEY;
					break;
				case "DEFAULTSTATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.DEFAULTSTATUS;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.DESCRIPT;
					break;
				case "DETAILPAGE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.DETAILPAGE;
					break;
				case "DPDESC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.DPDESC;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.EFFDATE;
					break;
				case "ENDRTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.ENDRTYPE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.EXPDATE;
					break;
				case "FINALPROCSTATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.FINALPROCSTATE;
					break;
				case "INITIALPROCSTATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.INITIALPROCSTATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.MODDTTM;
					break;
				case "STDOPPROC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					paramValue = _endorsementTypeBaseData.STDOPPROC;
					break;
				case "STDOPPROC_SEARCH":
					paramValue = _endorsementTypeBaseData.STDOPPROC_SEARCH;
					break;
				default: // The name is not one of this class's columns.
					paramValue = base.GetDataValue(name);
					break;
			}

			return paramValue;
		}

		#region Comments

		/// <summary>
		/// Gets FK relationships from resource pool. If the relationship does not already exist in the
		/// resource pool, it is added.
		/// </summary>
		/// <param name="oFKRelationships">A relationship pool.</param>
		/// <returns>A value indicating the outcome of the operation</returns>
		#endregion
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_LICENDRTYPE_ADDONCOND1"))
            {
                CRelation cr = new CRelation();
                cr.Name = "FK_LICENDRTYPE_ADDONCOND";
                cr.FromProdFamAndTable = "CDR.BusinessLicense.LICENDRTYPE";
                cr.FromKey = "ADDONCONDITION";
                cr.ToProdFamAndTable = "Core.EVENTHANDLER";
                cr.ToKey = "HANDLERKEY";
                cr.CommonID = "EndorsementTypes";
                oFKRelationships.Add("FK_LICENDRTYPE_ADDONCOND1", cr);
            }

            if (!oFKRelationships.ContainsKey("FK_LICENDRTYPE_ADDONPROCSTATE1"))
            {
                CRelation cr = new CRelation();
                cr.Name = "FK_LICENDRTYPE_ADDONPROCSTATE";
                cr.FromProdFamAndTable = "CDR.BusinessLicense.LICENDRTYPE";
                cr.FromKey = "ADDONPROCESSSTATE";
                cr.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cr.ToKey = "APLICPROCESSSTATEKEY";
                cr.CommonID = "EndorsementTypes";
                oFKRelationships.Add("FK_LICENDRTYPE_ADDONPROCSTATE1", cr);
            }

            if (!oFKRelationships.ContainsKey("FK_LICENDRTYPE_FINALSTATE1"))
            {
                CRelation cr = new CRelation();
                cr.Name = "FK_LICENDRTYPE_FINALSTATE";
                cr.FromProdFamAndTable = "CDR.BusinessLicense.LICENDRTYPE";
                cr.FromKey = "FINALPROCSTATE";
                cr.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cr.ToKey = "APLICPROCESSSTATEKEY";
                cr.CommonID = "EndorsementTypes";
                oFKRelationships.Add("FK_LICENDRTYPE_FINALSTATE1", cr);
            }

            if (!oFKRelationships.ContainsKey("FK_LICENDRTYPE_INITSTATE1"))
            {
                CRelation cr = new CRelation();
                cr.Name = "FK_LICENDRTYPE_INITSTATE";
                cr.FromProdFamAndTable = "CDR.BusinessLicense.LICENDRTYPE";
                cr.FromKey = "INITIALPROCSTATE";
                cr.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                cr.ToKey = "APLICPROCESSSTATEKEY";
                cr.CommonID = "EndorsementTypes";
                oFKRelationships.Add("FK_LICENDRTYPE_INITSTATE1", cr);
            }

            if (!oFKRelationships.ContainsKey("FK_LICENDRTYPE_LICDEFNKEY1"))
            {
                CRelation cr = new CRelation();
                cr.Name = "FK_LICENDRTYPE_LICDEFNKEY";
                cr.FromProdFamAndTable = "CDR.BusinessLicense.LICENDRTYPE";
                cr.FromKey = "APLICDEFNKEY";
                cr.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                cr.ToKey = "APLICDEFNKEY";
                cr.CommonID = "EndorsementTypes";
                oFKRelationships.Add("FK_LICENDRTYPE_LICDEFNKEY1", cr);
            }

			return result;
		}

		#region Comments

		/// <summary>
		/// Populate SchemaTable with column properties and table constraints.
		/// </summary>
		/// <param name="oTable">Passes by reference a SchemaTable object to be filled in.</param>
		#endregion
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICENDRTYPE";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "EndorsementType";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.EndorsementType";
						oTable.TableType = TableType.UserData;
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "ADDBY";
							col.CommonID = "AddedBy";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "ADDDTTM";
							col.CommonID = "AddedDateTime";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "GETDATE()";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "ADDONCONDITION";
							col.CommonID = "AddOnConditionFormula";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "Core.EVENTHANDLER";
							col.FKeyAsCommonID = "Core.EventHandler";
							col.FKeyColName = "HANDLERKEY";
							oTable.Columns.Add("ADDONCONDITION", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "ADDONPROCESSSTATE";
							col.CommonID = "AddOnProcessState";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
							col.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
							col.FKeyColName = "APLICPROCESSSTATEKEY";
							oTable.Columns.Add("ADDONPROCESSSTATE", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "ENDRTYPE";
							col.CommonID = "Code";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							col.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("Code");
							oTable.Columns.Add("ENDRTYPE", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "DEFAULTSTATUS";
							col.CommonID = "DefaultStatus";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 1;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "A";
							col.HasCheckConstraint = true;
							oTable.Columns.Add("DEFAULTSTATUS", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "DESCRIPT";
							col.CommonID = "Description";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 300;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("DESCRIPT", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "DETAILPAGE";
							col.CommonID = "DetailPageName";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 300;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("DETAILPAGE", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "DPDESC";
							col.CommonID = "DynamicPORTALDescription";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 300;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("DPDESC", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "EFFDATE";
							col.CommonID = "EffectiveDate";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("EFFDATE", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "APLICENDRTYPEKEY";
							col.CommonID = "EndorsementTypeKey";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							col.Key = "PRIMARY";
							col.RefTable = "ZEQ_LICENDRTYPE";
							oTable.PrimaryKeyColl.Add("APLICENDRTYPEKEY");
							oTable.Columns.Add("APLICENDRTYPEKEY", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "EXPDATE";
							col.CommonID = "ExpireDate";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("EXPDATE", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "FINALPROCSTATE";
							col.CommonID = "FinalProcessState";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
							col.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
							col.FKeyColName = "APLICPROCESSSTATEKEY";
							oTable.Columns.Add("FINALPROCSTATE", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "INITIALPROCSTATE";
							col.CommonID = "InitialProcessState";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
							col.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
							col.FKeyColName = "APLICPROCESSSTATEKEY";
							oTable.Columns.Add("INITIALPROCSTATE", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "MODBY";
							col.CommonID = "LastModifiedBy";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "MODDTTM";
							col.CommonID = "LastModifiedDateTime";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "APLICDEFNKEY";
							col.CommonID = "LicenseType";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.BusinessLicense.LICTYPE";
							col.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
							col.FKeyColName = "APLICDEFNKEY";
							col.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("LicenseType");
							oTable.Columns.Add("APLICDEFNKEY", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "STDOPPROC";
							col.CommonID = "StandardOperatingProcedure";
							col.DataType = "L";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("STDOPPROC", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "STDOPPROC_SEARCH";
							col.CommonID = "";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 2000;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("STDOPPROC_SEARCH", col);
						}
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}

		#region Comments

		/// <summary>
		/// Returns name of child collection's associated table given its FK CommonID
		/// </summary>
		#endregion
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				case "ProcessStates":
					return "CDR.BusinessLicense.EndorsementProcessState";
				default:
					break;
			}
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#region Comments
		/// <summary>
		/// Sets the value held for the named column.
		/// If name is not recognized, defaults to base component.
		/// </summary>
		/// <param name="name">The name of the column.</param>
		/// <param name="value">The value to store.</param>
		/// <returns>A value indicating the outcome of the operation.</returns>
		#endregion
		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;
			string upperName = name.ToUpper();
			switch (upperName)
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.ADDBY)
						{
							_endorsementTypeBaseData.SetDirty("ADDBY");
							_endorsementTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _endorsementTypeBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _endorsementTypeBaseData.ADDDTTM)
						{
							_endorsementTypeBaseData.SetDirty("ADDDTTM");
							_endorsementTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _endorsementTypeBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "ADDONCONDITION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _endorsementTypeBaseData.ADDONCONDITION)
						{
							_endorsementTypeBaseData.SetDirty("ADDONCONDITION");
							_endorsementTypeBaseData.ADDONCONDITION = (int)value;
							InternalOnPropertyChanged("ADDONCONDITION", _endorsementTypeBaseData.ADDONCONDITION);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("ADDONCONDITION");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("ADDONCONDITION");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ADDONPROCESSSTATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _endorsementTypeBaseData.ADDONPROCESSSTATE)
						{
							_endorsementTypeBaseData.SetDirty("ADDONPROCESSSTATE");
							_endorsementTypeBaseData.ADDONPROCESSSTATE = (int)value;
							InternalOnPropertyChanged("ADDONPROCESSSTATE", _endorsementTypeBaseData.ADDONPROCESSSTATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("ADDONPROCESSSTATE");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("ADDONPROCESSSTATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APLICDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _endorsementTypeBaseData.APLICDEFNKEY)
						{
							_endorsementTypeBaseData.SetDirty("APLICDEFNKEY");
							IsValid = false;
							_endorsementTypeBaseData.APLICDEFNKEY = (int)value;
							InternalOnPropertyChanged("APLICDEFNKEY", _endorsementTypeBaseData.APLICDEFNKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("APLICENDRTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("APLICDEFNKEY");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("APLICDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APLICENDRTYPEKEY":
					if (value is System.Int32)
					{
						if ((Int32)value != _endorsementTypeBaseData.APLICENDRTYPEKEY)
						{
							_endorsementTypeBaseData.SetDirty("APLICENDRTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_endorsementTypeBaseData.APLICENDRTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementTypeBaseData.APLICENDRTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("APLICENDRTYPEKEY");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("APLICENDRTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "DEFAULTSTATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is LicenseEndorsementStatus)
					{
						SetProperty("DefaultStatus", value);
					}
					else if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.DEFAULTSTATUS)
						{
							_endorsementTypeBaseData.SetDirty("DEFAULTSTATUS");
							_endorsementTypeBaseData.DEFAULTSTATUS = (string)value;
							InternalOnPropertyChanged("DEFAULTSTATUS", _endorsementTypeBaseData.DEFAULTSTATUS);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("DEFAULTSTATUS");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("DEFAULTSTATUS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.DESCRIPT)
						{
							_endorsementTypeBaseData.SetDirty("DESCRIPT");
							_endorsementTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _endorsementTypeBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DETAILPAGE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.DETAILPAGE)
						{
							_endorsementTypeBaseData.SetDirty("DETAILPAGE");
							_endorsementTypeBaseData.DETAILPAGE = (string)value;
							InternalOnPropertyChanged("DETAILPAGE", _endorsementTypeBaseData.DETAILPAGE);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("DETAILPAGE");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("DETAILPAGE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DPDESC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.DPDESC)
						{
							_endorsementTypeBaseData.SetDirty("DPDESC");
							_endorsementTypeBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC", _endorsementTypeBaseData.DPDESC);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("DPDESC");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _endorsementTypeBaseData.EFFDATE)
						{
							_endorsementTypeBaseData.SetDirty("EFFDATE");
							_endorsementTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _endorsementTypeBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "ENDRTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.ENDRTYPE)
						{
							_endorsementTypeBaseData.SetDirty("ENDRTYPE");
							IsValid = false;
							_endorsementTypeBaseData.ENDRTYPE = (string)value;
							InternalOnPropertyChanged("ENDRTYPE", _endorsementTypeBaseData.ENDRTYPE);
							if (IsEmptyValue(value))
							{
								SetDataValue("APLICENDRTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("ENDRTYPE");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("ENDRTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _endorsementTypeBaseData.EXPDATE)
						{
							_endorsementTypeBaseData.SetDirty("EXPDATE");
							_endorsementTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _endorsementTypeBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "FINALPROCSTATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _endorsementTypeBaseData.FINALPROCSTATE)
						{
							_endorsementTypeBaseData.SetDirty("FINALPROCSTATE");
							_endorsementTypeBaseData.FINALPROCSTATE = (int)value;
							InternalOnPropertyChanged("FINALPROCSTATE", _endorsementTypeBaseData.FINALPROCSTATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("FINALPROCSTATE");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("FINALPROCSTATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "INITIALPROCSTATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _endorsementTypeBaseData.INITIALPROCSTATE)
						{
							_endorsementTypeBaseData.SetDirty("INITIALPROCSTATE");
							_endorsementTypeBaseData.INITIALPROCSTATE = (int)value;
							InternalOnPropertyChanged("INITIALPROCSTATE", _endorsementTypeBaseData.INITIALPROCSTATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("INITIALPROCSTATE");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("INITIALPROCSTATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.MODBY)
						{
							_endorsementTypeBaseData.SetDirty("MODBY");
							_endorsementTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _endorsementTypeBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _endorsementTypeBaseData.MODDTTM)
						{
							_endorsementTypeBaseData.SetDirty("MODDTTM");
							_endorsementTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _endorsementTypeBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "STDOPPROC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.STDOPPROC)
						{
							_endorsementTypeBaseData.SetDirty("STDOPPROC");
							_endorsementTypeBaseData.STDOPPROC = (string)value;
							InternalOnPropertyChanged("STDOPPROC", _endorsementTypeBaseData.STDOPPROC);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("STDOPPROC");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("STDOPPROC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "STDOPPROC_SEARCH":
					if (value is System.String)
					{
						if ((string)value != _endorsementTypeBaseData.STDOPPROC_SEARCH)
						{
							_endorsementTypeBaseData.SetDirty("STDOPPROC_SEARCH");
							_endorsementTypeBaseData.STDOPPROC_SEARCH = (string)value;
							InternalOnPropertyChanged("STDOPPROC", _endorsementTypeBaseData.STDOPPROC);
						}
						if (Component.IsEmptyValue(value))
						{
							_endorsementTypeBaseData.SetNull("STDOPPROC_SEARCH");
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull("STDOPPROC_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default: // The name is not one of this class's columns.
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		#region Generated Accessor Setting Default Values
		#region Comments
		/// <summary>
		/// Set the properties to the values as defined in the database for a new row.
		/// </summary>
		#endregion
		public override void SetDefaultValues()
		{
			_endorsementTypeBaseData.ADDBY = NullDefault.StringDefault;
			_endorsementTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_endorsementTypeBaseData.ADDONCONDITION = NullDefault.IntDefault;
			_endorsementTypeBaseData.ADDONPROCESSSTATE = NullDefault.IntDefault;
			_endorsementTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
			_endorsementTypeBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
			_endorsementTypeBaseData.DEFAULTSTATUS = "A";
			_endorsementTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_endorsementTypeBaseData.DETAILPAGE = NullDefault.StringDefault;
			_endorsementTypeBaseData.DPDESC = NullDefault.StringDefault;
			_endorsementTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_endorsementTypeBaseData.ENDRTYPE = NullDefault.StringDefault;
			_endorsementTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_endorsementTypeBaseData.FINALPROCSTATE = NullDefault.IntDefault;
			_endorsementTypeBaseData.INITIALPROCSTATE = NullDefault.IntDefault;
			_endorsementTypeBaseData.MODBY = NullDefault.StringDefault;
			_endorsementTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_endorsementTypeBaseData.STDOPPROC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// An internal class for holding all the data for this component.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class EndorsementTypeBaseData : ComponentData<EndorsementTypeBaseData>
		{
			/// <summary>
			/// The name of the column on the table that holds Added By.
			/// </summary>
			public string ADDBY;

			/// <summary>
			/// The name of the column on the table that holds Added Date Time.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			/// The name of the column on the table that holds Add on Condition.
			/// </summary>
			public int ADDONCONDITION;

			/// <summary>
			/// The name of the column on the table that holds Add on Process State.
			/// </summary>
			public int ADDONPROCESSSTATE;

			/// <summary>
			/// The name of the column on the table that holds License Type.
			/// </summary>
			public int APLICDEFNKEY;

			/// <summary>
			/// The name of the column on the table that holds Endorsement Type Key.
			/// </summary>
			public int APLICENDRTYPEKEY;

			/// <summary>
			/// The name of the column on the table that holds Default Status.
			/// </summary>
			public string DEFAULTSTATUS;

			/// <summary>
			/// The name of the column on the table that holds Description.
			/// </summary>
			public string DESCRIPT;

			/// <summary>
			/// The name of the column on the table that holds Detail Page Name.
			/// </summary>
			public string DETAILPAGE;

			/// <summary>
			/// The name of the column on the table that holds Portal Description.
			/// </summary>
			public string DPDESC;

			/// <summary>
			/// The name of the column on the table that holds Effective Date.
			/// </summary>
			public System.DateTime EFFDATE;

			/// <summary>
			/// The name of the column on the table that holds Code.
			/// </summary>
			public string ENDRTYPE;

			/// <summary>
			/// The name of the column on the table that holds Expiration Date.
			/// </summary>
			public System.DateTime EXPDATE;

			/// <summary>
			/// The name of the column on the table that holds Final Process State.
			/// </summary>
			public int FINALPROCSTATE;

			/// <summary>
			/// The name of the column on the table that holds Initial Process State.
			/// </summary>
			public int INITIALPROCSTATE;

			/// <summary>
			/// The name of the column on the table that holds Last Modified By.
			/// </summary>
			public string MODBY;

			/// <summary>
			/// The name of the column on the table that holds Last Modified Date Time.
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			/// The name of the column on the table that holds Standard Operating Procedure.
			/// </summary>
			public string STDOPPROC;

			/// <summary>
			/// The name of the column on the table that holds STDOPPROC_SEARCH.
			/// </summary>
			public string STDOPPROC_SEARCH;

			/// <summary>
			/// Create an array of columns for this table's row.
			/// </summary>
			public EndorsementTypeBaseData()
					: base(19)
			{
			}

			/// <summary>
			/// Return the index of a given column name string.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>An index value.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "ADDONCONDITION":
						index = 2;
						break;
					case "ADDONPROCESSSTATE":
						index = 3;
						break;
					case "APLICDEFNKEY":
						index = 4;
						break;
					case "APLICENDRTYPEKEY":
						index = 5;
						break;
					case "DEFAULTSTATUS":
						index = 6;
						break;
					case "DESCRIPT":
						index = 7;
						break;
					case "DETAILPAGE":
						index = 8;
						break;
					case "DPDESC":
						index = 9;
						break;
					case "EFFDATE":
						index = 10;
						break;
					case "ENDRTYPE":
						index = 11;
						break;
					case "EXPDATE":
						index = 12;
						break;
					case "FINALPROCSTATE":
						index = 13;
						break;
					case "INITIALPROCSTATE":
						index = 14;
						break;
					case "MODBY":
						index = 15;
						break;
					case "MODDTTM":
						index = 16;
						break;
					case "STDOPPROC":
						index = 17;
						break;
					case "STDOPPROC_SEARCH":
						index = 18;
						break;
				}

				return index;
			}

			protected override void Copy(EndorsementTypeBaseData from, EndorsementTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDONCONDITION = from.ADDONCONDITION;
				to.ADDONPROCESSSTATE = from.ADDONPROCESSSTATE;
				to.APLICDEFNKEY = from.APLICDEFNKEY;
				to.APLICENDRTYPEKEY = from.APLICENDRTYPEKEY;
				to.DEFAULTSTATUS = from.DEFAULTSTATUS;
				to.DESCRIPT = from.DESCRIPT;
				to.DETAILPAGE = from.DETAILPAGE;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.ENDRTYPE = from.ENDRTYPE;
				to.EXPDATE = from.EXPDATE;
				to.FINALPROCSTATE = from.FINALPROCSTATE;
				to.INITIALPROCSTATE = from.INITIALPROCSTATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STDOPPROC = from.STDOPPROC;
				to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
			}
		}
	}
}
