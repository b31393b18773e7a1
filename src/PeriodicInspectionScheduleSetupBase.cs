using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PeriodicInspectionScheduleSetupBase : Component, IPeriodicInspectionScheduleSetupBase
	{
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PeriodicInspectionScheduleSetupBaseData : ComponentData<PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData>
		{

			/// <summary>
			///   Column name of "ADDASHOLD".
			///   Common ID of "AddAsHold".
			///   Data type is "V", length is "1".
			///   Default Value is "".
			///   
			/// </summary>
			public string ADDASHOLD;
			/// <summary>
			///   Column name of "ADDBY".
			///   Common ID of "AddedBy".
			///   Data type is "V", length is "30".
			///   Default Value is "".
			///   
			/// </summary>
			public string ADDBY;
			/// <summary>
			///   Column name of "ADDCONDFRMLA".
			///   Common ID of "AddOnConditionFormula".
			///   Data type is "I", length is "4".
			///   Default Value is "1".
			///   
			///   ADDCONDFRMLA is a foreign key reference to EVENTHANDLER.
			///   Common ID EventHandler is used.
			///   Key column is HANDLERKEY.
			/// </summary>
			public int ADDCONDFRMLA;
			/// <summary>
			///   Column name of "ADDDTTM".
			///   Common ID of "AddedDateTime".
			///   Data type is "T".
			///   Default Value is "GETDATE()".
			///   
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			///   Column name of "APLICDEFNKEY".
			///   Common ID of "LicenseType".
			///   Data type is "I", length is "4".
			///   Default Value is "1".
			///   
			///   APLICDEFNKEY is a foreign key reference to LICTYPE.
			///   Common ID LicenseType is used.
			///   Key column is APLICDEFNKEY.
			/// </summary>
			public int APLICDEFNKEY;
			/// <summary>
			///   Column name of "APLICINSPTYPEKEY".
			///   Common ID of "InspectionType".
			///   Data type is "I", length is "4".
			///   Default Value is "1".
			///   
			///   APLICINSPTYPEKEY is a foreign key reference to LICINSPTYPE.
			///   Common ID InspectionType is used.
			///   Key column is APLICINSPTYPEKEY.
			/// </summary>
			public int APLICINSPTYPEKEY;
			/// <summary>
			///   Column name of "APLICPERDINSPSUKEY".
			///   Common ID of "PeriodicInspectionScheduleSetupKey".
			///   Data type is "I", length is "4".
			///   Default Value is "".
			///   Primary Key of the LICPERIODICINSPSU.
			/// </summary>
			public int APLICPERDINSPSUKEY;
			/// <summary>
			///   Column name of "APLICPROCESSSTATEKEY".
			///   Common ID of "AddOnProcessState".
			///   Data type is "I", length is "4".
			///   Default Value is "1".
			///   
			///   APLICPROCESSSTATEKEY is a foreign key reference to LICPROCESSSTATE.
			///   Common ID ProcessState is used.
			///   Key column is APLICPROCESSSTATEKEY.
			/// </summary>
			public int APLICPROCESSSTATEKEY;
			/// <summary>
			///   Column name of "ASSIGNTO".
			///   Common ID of "AssignTo".
			///   Data type is "V", length is "12".
			///   Default Value is " ".
			///   
			///   ASSIGNTO is a foreign key reference to EMPLOYEE.
			///   Common ID Employee is used.
			///   Key column is EMPID.
			/// </summary>
			public string ASSIGNTO;
			/// <summary>
			///   Column name of "AUTOASSIGNED".
			///   Common ID of "IsAutoAssigned".
			///   Data type is "V", length is "1".
			///   Default Value is "".
			///   
			/// </summary>
			public string AUTOASSIGNED;
			/// <summary>
			///   Column name of "COMMENTS".
			///   Common ID of "Comments".
			///   Data type is "N".
			///   Default Value is "".
			///   
			/// </summary>
			public string COMMENTS;
			/// <summary>
			///   Column name of "EFFDATE".
			///   Common ID of "EffectiveDate".
			///   Data type is "T".
			///   Default Value is "".
			///   
			/// </summary>
			public System.DateTime EFFDATE;
			/// <summary>
			///   Column name of "EXPDATE".
			///   Common ID of "ExpireDate".
			///   Data type is "T".
			///   Default Value is "".
			///   
			/// </summary>
			public System.DateTime EXPDATE;
			/// <summary>
			///   Column name of "HOLD".
			///   Common ID of "IsHold".
			///   Data type is "V", length is "1".
			///   Default Value is "".
			///   
			/// </summary>
			public string HOLD;
			/// <summary>
			///   Column name of "MODBY".
			///   Common ID of "LastModifiedBy".
			///   Data type is "V", length is "30".
			///   Default Value is "".
			///   
			/// </summary>
			public string MODBY;
			/// <summary>
			///   Column name of "MODDTTM".
			///   Common ID of "LastModifiedDateTime".
			///   Data type is "T".
			///   Default Value is "".
			///   
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			///   Column name of "TIMESCHEDKEY".
			///   Common ID of "TimeSchedule".
			///   Data type is "I", length is "4".
			///   Default Value is "1".
			///   
			///   TIMESCHEDKEY is a foreign key reference to TIMESCHEDULE.
			///   Common ID TimeSchedule is used.
			///   Key column is TIMESCHEDKEY.
			/// </summary>
			public int TIMESCHEDKEY;

			public PeriodicInspectionScheduleSetupBaseData() : base(17){}

			public override int GetColumnIndex(string name)
			{
				// Translate a name to a column index of the data store.
				int iIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDASHOLD": iIndex = 0; break;
					case "ADDBY": iIndex = 1; break;
					case "ADDCONDFRMLA": iIndex = 2; break;
					case "ADDDTTM": iIndex = 3; break;
					case "APLICDEFNKEY": iIndex = 4; break;
					case "APLICINSPTYPEKEY": iIndex = 5; break;
					case "APLICPERDINSPSUKEY": iIndex = 6; break;
					case "APLICPROCESSSTATEKEY": iIndex = 7; break;
					case "ASSIGNTO": iIndex = 8; break;
					case "AUTOASSIGNED": iIndex = 9; break;
					case "COMMENTS": iIndex = 10; break;
					case "EFFDATE": iIndex = 11; break;
					case "EXPDATE": iIndex = 12; break;
					case "HOLD": iIndex = 13; break;
					case "MODBY": iIndex = 14; break;
					case "MODDTTM": iIndex = 15; break;
					case "TIMESCHEDKEY": iIndex = 16; break;
				}
				return iIndex;
			}
            protected override void Copy(PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData from, PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData to)
            {
				to.ADDASHOLD = from.ADDASHOLD;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICDEFNKEY = from.APLICDEFNKEY;
				to.APLICINSPTYPEKEY = from.APLICINSPTYPEKEY;
				to.APLICPERDINSPSUKEY = from.APLICPERDINSPSUKEY;
				to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
				to.ASSIGNTO = from.ASSIGNTO;
				to.AUTOASSIGNED = from.AUTOASSIGNED;
				to.COMMENTS = from.COMMENTS;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.HOLD = from.HOLD;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TIMESCHEDKEY = from.TIMESCHEDKEY;
            }
        }

		protected static SchemaTable m_SchemaTable;
		private PeriodicInspectionScheduleSetupBaseData _periodicInspectionScheduleSetupBaseData = new PeriodicInspectionScheduleSetupBaseData();

		public PeriodicInspectionScheduleSetupBase() : base()
		{
			// Initialization code.
			m_sTableName = "LICPERIODICINSPSU";
				   			
			// define the primary key
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDINSPSUKEY"));
			
			// define the parent linkages
			ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
	
			// initialize members
			SetDefaultValues();
		}
		public PeriodicInspectionScheduleSetupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Initialization code.
			m_sTableName = "LICPERIODICINSPSU";
				   			
			// define the primary key
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDINSPSUKEY"));
			
			// define the parent linkages
			ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));

			// initialize members
			SetDefaultValues();
		}

		public virtual bool AddAsHold
		{
			get
			{
				if (CanAutoLoad("ADDASHOLD")) LoadByKey();
   				return (_periodicInspectionScheduleSetupBaseData.ADDASHOLD == "Y");
			}
			set
			{
				if (CanAutoLoad("ADDASHOLD")) LoadByKey();

				bool bChanged = false;
				if (_periodicInspectionScheduleSetupBaseData.ADDASHOLD != (value ? "Y" : "N"))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("ADDASHOLD");
					bChanged = true;
				}
				
				// determine if null value or not     
				if (IsEmptyValue(value))     
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("ADDASHOLD");
					_periodicInspectionScheduleSetupBaseData.ADDASHOLD = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDASHOLD");
					_periodicInspectionScheduleSetupBaseData.ADDASHOLD = (value ? "Y" : "N");
				}

				if (bChanged) InternalOnPropertyChanged("ADDASHOLD", _periodicInspectionScheduleSetupBaseData.ADDASHOLD);
			}
		}

		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();

	 			Result result = null;
	 			IComponent component = null;

	 			if (_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = 1;
				        
				_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA");
	
				result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref component, true);
				if (result[0].Code == 30)
				{
					// object is null or empty, just set the key
					((IEventHandlerBase)component).HandlerKey = _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA;
				}
				else if (component != null)
				{
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = ((IEventHandlerBase)component).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
				}
				
				return (IEventHandler)component;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();

				// Track if the value has changed.
				bool bChanged = false;	
				if ((value == null && _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||
					(value != null && _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("ADDCONDFRMLA");
					bChanged = true;
				}
				
				if ((value == null) || (value.HandlerKey == 0))
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");			
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = value.HandlerKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA");
				
				if (bChanged) InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
			}
		}

		public virtual ILicenseProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APLICPROCESSSTATEKEY")) LoadByKey();

	 			Result result = null;
	 			IComponent component = null;

	 			if (_periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY == NullDefault.IntDefault)
					_periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = 1;
				        
				_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPROCESSSTATEKEY");
	
				result = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState", ref component, true);
				if (result[0].Code == 30)
				{
					// object is null or empty, just set the key
					((ILicenseProcessStateBase)component).ProcessStateKey = _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY;
				}
				else if (component != null)
				{
					_periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase)component).ProcessStateKey;
					InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY);
				}
				
				return (ILicenseProcessState)component;
			}
			set
			{
				if (CanAutoLoad("APLICPROCESSSTATEKEY")) LoadByKey();

				// Track if the value has changed.
				bool bChanged = false;	
				if ((value == null && _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY != NullDefault.IntDefault) ||
					(value != null && _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY != value.ProcessStateKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("APLICPROCESSSTATEKEY");
					bChanged = true;
				}
				
				if ((value == null) || (value.ProcessStateKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState");			
					_periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "AddOnProcessState", value);
					_periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = value.ProcessStateKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPROCESSSTATEKEY");
				
				if (bChanged) InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY);
			}
		}

		public virtual IEmployee AssignTo
		{
			get
			{
				if (CanAutoLoad("ASSIGNTO")) LoadByKey();

	 			Result result = null;
	 			IComponent component = null;

	 			if (_periodicInspectionScheduleSetupBaseData.ASSIGNTO == NullDefault.StringDefault)
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = " ";
				        
				_periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO");
	
				result = GetChild("Welririx.Resources.Employee", "AssignTo", ref component, true);
				if (result[0].Code == 30)
				{
					// object is null or empty, just set the key
					((IEmployeeBase)component).EmployeeID = _periodicInspectionScheduleSetupBaseData.ASSIGNTO;
				}
				else if (component != null)
				{
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = ((IEmployeeBase)component).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
				}
				
				return (IEmployee)component;
			}
			set
			{
				if (CanAutoLoad("ASSIGNTO")) LoadByKey();

				// Track if the value has changed.
				bool bChanged = false;	
				if ((value == null && _periodicInspectionScheduleSetupBaseData.ASSIGNTO != NullDefault.StringDefault) ||
					(value != null && _periodicInspectionScheduleSetupBaseData.ASSIGNTO != value.EmployeeID))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("ASSIGNTO");
					bChanged = true;
				}
				
				if ((value == null) || (value.EmployeeID == ""))
				{
					RemoveChild("Welririx.Resources.Employee", "AssignTo");			
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignTo", value);
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = value.EmployeeID;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO");
				
				if (bChanged) InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
			}
		}

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
   				return _periodicInspectionScheduleSetupBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();

				bool bChanged = false;
				if (_periodicInspectionScheduleSetupBaseData.COMMENTS != value)
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				
				// determine if null value or not     
				if (IsEmptyValue(value))     
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("COMMENTS");
					_periodicInspectionScheduleSetupBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("COMMENTS");
					_periodicInspectionScheduleSetupBaseData.COMMENTS = value;
				}

				if (bChanged) InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleSetupBaseData.COMMENTS);
			}
		}

		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
   				return _periodicInspectionScheduleSetupBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();

				bool bChanged = false;
				if (_periodicInspectionScheduleSetupBaseData.EFFDATE != value)
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}
				
				// determine if null value or not     
				if (IsEmptyValue(value))     
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("EFFDATE");
					_periodicInspectionScheduleSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("EFFDATE");
					_periodicInspectionScheduleSetupBaseData.EFFDATE = value;
				}

				if (bChanged) InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleSetupBaseData.EFFDATE);
			}
		}

		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
   				return _periodicInspectionScheduleSetupBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();

				bool bChanged = false;
				if (_periodicInspectionScheduleSetupBaseData.EXPDATE != value)
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				
				// determine if null value or not     
				if (IsEmptyValue(value))     
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("EXPDATE");
					_periodicInspectionScheduleSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("EXPDATE");
					_periodicInspectionScheduleSetupBaseData.EXPDATE = value;
				}

				if (bChanged) InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleSetupBaseData.EXPDATE);
			}
		}

		public virtual IInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("APLICINSPTYPEKEY")) LoadByKey();

	 			Result result = null;
	 			IComponent component = null;

	 			if (_periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY == NullDefault.IntDefault)
					_periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = 1;
				        
				_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICINSPTYPEKEY");
	
				result = GetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", ref component, true);
				if (result[0].Code == 30)
				{
					// object is null or empty, just set the key
					((IInspectionTypeBase)component).InspectionTypeKey = _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY;
				}
				else if (component != null)
				{
					_periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = ((IInspectionTypeBase)component).InspectionTypeKey;
					InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY);
				}
				
				return (IInspectionType)component;
			}
			set
			{
				if (CanAutoLoad("APLICINSPTYPEKEY")) LoadByKey();

				// Track if the value has changed.
				bool bChanged = false;	
				if ((value == null && _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY != NullDefault.IntDefault) ||
					(value != null && _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY != value.InspectionTypeKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("APLICINSPTYPEKEY");
					bChanged = true;
				}
				
				if ((value == null) || (value.InspectionTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType");			
					_periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", value);
					_periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = value.InspectionTypeKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICINSPTYPEKEY");
				
				if (bChanged) InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY);
			}
		}

		public virtual bool IsAutoAssigned
		{
			get
			{
				if (CanAutoLoad("AUTOASSIGNED")) LoadByKey();
   				return (_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED == "Y");
			}
			set
			{
				if (CanAutoLoad("AUTOASSIGNED")) LoadByKey();

				bool bChanged = false;
				if (_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED != (value ? "Y" : "N"))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("AUTOASSIGNED");
					bChanged = true;
				}
				
				// determine if null value or not     
				if (IsEmptyValue(value))     
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("AUTOASSIGNED");
					_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("AUTOASSIGNED");
					_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = (value ? "Y" : "N");
				}

				if (bChanged) InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED);
			}
		}

		public virtual bool IsHold
		{
			get
			{
				if (CanAutoLoad("HOLD")) LoadByKey();
   				return (_periodicInspectionScheduleSetupBaseData.HOLD == "Y");
			}
			set
			{
				if (CanAutoLoad("HOLD")) LoadByKey();

				bool bChanged = false;
				if (_periodicInspectionScheduleSetupBaseData.HOLD != (value ? "Y" : "N"))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("HOLD");
					bChanged = true;
				}
				
				// determine if null value or not     
				if (IsEmptyValue(value))     
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("HOLD");
					_periodicInspectionScheduleSetupBaseData.HOLD = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("HOLD");
					_periodicInspectionScheduleSetupBaseData.HOLD = (value ? "Y" : "N");
				}

				if (bChanged) InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleSetupBaseData.HOLD);
			}
		}

		public virtual ILicenseType LicenseType
		{
			get
			{
				if (CanAutoLoad("APLICDEFNKEY")) LoadByKey();

	 			Result result = null;
	 			IComponent component = null;

	 			if (_periodicInspectionScheduleSetupBaseData.APLICDEFNKEY == NullDefault.IntDefault)
					_periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = 1;
				        
				_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICDEFNKEY");
	
				result = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref component, true);
				if (result[0].Code == 30)
				{
					// object is null or empty, just set the key
					((ILicenseTypeBase)component).LicenseTypeKey = _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY;
				}
				else if (component != null)
				{
					_periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = ((ILicenseTypeBase)component).LicenseTypeKey;
					InternalOnPropertyChanged("APLICDEFNKEY", _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY);
				}
				
				return (ILicenseType)component;
			}
			set
			{
				if (CanAutoLoad("APLICDEFNKEY")) LoadByKey();

				// Track if the value has changed.
				bool bChanged = false;	
				if ((value == null && _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY != NullDefault.IntDefault) ||
					(value != null && _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY != value.LicenseTypeKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("APLICDEFNKEY");
					bChanged = true;
				}
				
				if ((value == null) || (value.LicenseTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");			
					_periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", value);
					_periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = value.LicenseTypeKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICDEFNKEY");
				
				if (bChanged) InternalOnPropertyChanged("APLICDEFNKEY", _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY);
			}
		}

		public virtual int PeriodicInspectionScheduleSetupKey
		{
			get
			{
				return _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY;
			}
			set
			{
				bool bChanged = false;
				bool bPrimaryKeyChanged = false;
				if(_periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY != value)
				{	
					_periodicInspectionScheduleSetupBaseData.SetDirty("APLICPERDINSPSUKEY");
					bPrimaryKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				
				// determine if null value or not     
				if (IsEmptyValue(value))     
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("APLICPERDINSPSUKEY");
					_periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPERDINSPSUKEY");
					_periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY = value;
				}
				
				if (bChanged) NotifyParent();

				if (bPrimaryKeyChanged) InternalOnPropertyChanged("APLICPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY);
			}
		}

		public virtual ITimeSchedule TimeSchedule
		{
			get
			{
				if (CanAutoLoad("TIMESCHEDKEY")) LoadByKey();

	 			Result result = null;
	 			IComponent component = null;

	 			if (_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY == NullDefault.IntDefault)
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = 1;
				        
				_periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY");
	
				result = GetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", ref component, true);
				if (result[0].Code == 30)
				{
					// object is null or empty, just set the key
					((ITimeScheduleBase)component).TimeScheduleKey = _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY;
				}
				else if (component != null)
				{
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = ((ITimeScheduleBase)component).TimeScheduleKey;
					InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
				}
				
				return (ITimeSchedule)component;
			}
			set
			{
				if (CanAutoLoad("TIMESCHEDKEY")) LoadByKey();

				// Track if the value has changed.
				bool bChanged = false;	
				if ((value == null && _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY != NullDefault.IntDefault) ||
					(value != null && _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY != value.TimeScheduleKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("TIMESCHEDKEY");
					bChanged = true;
				}
				
				if ((value == null) || (value.TimeScheduleKey == 0))
				{
					RemoveChild("Welririx.Resources.TimeSchedule", "TimeSchedule");			
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", value);
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = value.TimeScheduleKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY");
				
				if (bChanged) InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return _periodicInspectionScheduleSetupBaseData;}
		}


		public override bool IsEffective
		{
			get
			{
				// Checks the component specific effective and expire dates against today.
				if ((this.ExpireDate != NullDefault.DateTimeDefault)  &&  (this.ExpireDate.Date < DateTime.Now.Date))
					return false;
				if ((this.EffectiveDate != NullDefault.DateTimeDefault)  &&   (this.EffectiveDate.Date > DateTime.Now.Date))
					return false;
				return true;
			}
		}
		public override string SystemLicense
		{
			get {return "CDR Licensing";}
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			if (result.IsSuccess)  result = base.CheckAllRequired();
			
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			// This method checks all FKs with the child as a component to ensure the record exists in the 
			// database.
			Result result = Result.Success;
			Result componentResult;
	
			
			result = base.CheckChildrenInDatabase();
			
			if (this.AddOnConditionFormula != null)
			{
				componentResult = ((IComponent)(this.AddOnConditionFormula)).CheckInDatabase();
				if (componentResult.IsSuccess == false)
				{
					result = result.Add(new Result(6283000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"})));
					result = result.Add(componentResult);
				}
				else if ((this.IsDirty("ADDCONDFRMLA")) && (((IComponent)this.AddOnConditionFormula).IsEffective == false) && ((this.AddOnConditionFormula).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnConditionFormula "})));
				}
				else
				{
					this.AddOnConditionFormula = this.AddOnConditionFormula;
				}
			}
			
			if (this.AddOnProcessState != null)
			{
				componentResult = ((IComponent)(this.AddOnProcessState)).CheckInDatabase();
				if (componentResult.IsSuccess == false)
				{
					result = result.Add(new Result(6283003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnProcessState"})));
					result = result.Add(componentResult);
				}
				else if ((this.IsDirty("APLICPROCESSSTATEKEY")) && (((IComponent)this.AddOnProcessState).IsEffective == false) && ((this.AddOnProcessState).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnProcessState "})));
				}
				else
				{
					this.AddOnProcessState = this.AddOnProcessState;
				}
			}
			
			if (this.AssignTo != null)
			{
				componentResult = ((IComponent)(this.AssignTo)).CheckInDatabase();
				if (componentResult.IsSuccess == false)
				{
					result = result.Add(new Result(6283004, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignTo"})));
					result = result.Add(componentResult);
				}
				else if ((this.IsDirty("ASSIGNTO")) && (((IComponent)this.AssignTo).IsEffective == false) && ((this.AssignTo).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignTo "})));
				}
				else
				{
					this.AssignTo = this.AssignTo;
				}
			}
			
			if (this.InspectionType != null)
			{
				componentResult = ((IComponent)(this.InspectionType)).CheckInDatabase();
				if (componentResult.IsSuccess == false)
				{
					result = result.Add(new Result(6283002, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
					result = result.Add(componentResult);
				}
				else if ((this.IsDirty("APLICINSPTYPEKEY")) && (((IComponent)this.InspectionType).IsEffective == false) && ((this.InspectionType).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionType "})));
				}
				else
				{
					this.InspectionType = this.InspectionType;
				}
			}
			
			if (this.LicenseType != null)
			{
				componentResult = ((IComponent)(this.LicenseType)).CheckInDatabase();
				if (componentResult.IsSuccess == false)
				{
					result = result.Add(new Result(6283001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseType"})));
					result = result.Add(componentResult);
				}
				else if ((this.IsDirty("APLICDEFNKEY")) && (((IComponent)this.LicenseType).IsEffective == false) && ((this.LicenseType).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseType "})));
				}
				else
				{
					this.LicenseType = this.LicenseType;
				}
			}
			
			if (this.TimeSchedule != null)
			{
				componentResult = ((IComponent)(this.TimeSchedule)).CheckInDatabase();
				if (componentResult.IsSuccess == false)
				{
					result = result.Add(new Result(6283005, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TimeSchedule"})));
					result = result.Add(componentResult);
				}
				else if ((this.IsDirty("TIMESCHEDKEY")) && (((IComponent)this.TimeSchedule).IsEffective == false) && ((this.TimeSchedule).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"TimeSchedule "})));
				}
				else
				{
					this.TimeSchedule = this.TimeSchedule;
				}
			}
			
			return result;
		}

		public override object GetDataValue(string name)
		{
			object oValue = null;

			// Given a qualified column name, return the value of the column in the data store.
			switch(name.ToUpper())
			{
				case "ADDASHOLD":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.ADDASHOLD;
					break;
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.ADDDTTM;
					break;
				case "APLICDEFNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY;
					break;
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY;
					break;
				case "APLICPERDINSPSUKEY":
					oValue = _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY;
					break;
				case "APLICPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY;
					break;
				case "ASSIGNTO":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.ASSIGNTO;
					break;
				case "AUTOASSIGNED":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.COMMENTS;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.EXPDATE;
					break;
				case "HOLD":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.HOLD;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.MODDTTM;
					break;
				case "TIMESCHEDKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY;
					break;
			default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			CRelation relationship;
			
			if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSU_CF1"))
			{
				relationship = new CRelation();
				relationship.Name = "FK_LICPERIODICINSPSU_CF";
				relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSU";
				relationship.FromKey = "ADDCONDFRMLA";
				relationship.ToProdFamAndTable = "Core.EVENTHANDLER";
				relationship.ToKey = "HANDLERKEY";
				relationship.CommonID = "ConditionFormula";
				oFKRelationships.Add("FK_LICPERIODICINSPSU_CF1", relationship);
			}

			if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSU_PS1"))
			{
				relationship = new CRelation();
				relationship.Name = "FK_LICPERIODICINSPSU_PS";
				relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSU";
				relationship.FromKey = "APLICPROCESSSTATEKEY";
				relationship.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
				relationship.ToKey = "APLICPROCESSSTATEKEY";
				relationship.CommonID = "ProcessState";
				oFKRelationships.Add("FK_LICPERIODICINSPSU_PS1", relationship);
			}

			if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSU_EMP1"))
			{
				relationship = new CRelation();
				relationship.Name = "FK_LICPERIODICINSPSU_EMP";
				relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSU";
				relationship.FromKey = "ASSIGNTO";
				relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				relationship.ToKey = "EMPID";
				relationship.CommonID = "AssignTo";
				oFKRelationships.Add("FK_LICPERIODICINSPSU_EMP1", relationship);
			}

			if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSU_INSPTYPE1"))
			{
				relationship = new CRelation();
				relationship.Name = "FK_LICPERIODICINSPSU_INSPTYPE";
				relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSU";
				relationship.FromKey = "APLICINSPTYPEKEY";
				relationship.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
				relationship.ToKey = "APLICINSPTYPEKEY";
				relationship.CommonID = "InspectionType";
				oFKRelationships.Add("FK_LICPERIODICINSPSU_INSPTYPE1", relationship);
			}

			if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSU_LICTYPE1"))
			{
				relationship = new CRelation();
				relationship.Name = "FK_LICPERIODICINSPSU_LICTYPE";
				relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSU";
				relationship.FromKey = "APLICDEFNKEY";
				relationship.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
				relationship.ToKey = "APLICDEFNKEY";
				relationship.CommonID = "PeriodicInspectionScheduleSetups";
				oFKRelationships.Add("FK_LICPERIODICINSPSU_LICTYPE1", relationship);
			}

			if(!oFKRelationships.ContainsKey("FK_LICPERIODICINSPSU_TS1"))
			{
				relationship = new CRelation();
				relationship.Name = "FK_LICPERIODICINSPSU_TS";
				relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICPERIODICINSPSU";
				relationship.FromKey = "TIMESCHEDKEY";
				relationship.ToProdFamAndTable = "Resources.TIMESCHEDULE";
				relationship.ToKey = "TIMESCHEDKEY";
				relationship.CommonID = "TimeSchedule";
				oFKRelationships.Add("FK_LICPERIODICINSPSU_TS1", relationship);
			}

			return result;
		}

		private static object m_SchemaTableSync = new object();
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICPERIODICINSPSU";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "PeriodicInspectionScheduleSetup";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetup";
						oTable.TableType = TableType.Base;
						
						// ADDASHOLD
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.Name = "ADDASHOLD";
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.CommonID = "AddAsHold";
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.DataType = "V";
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.Length = 1;
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD.HasCheckConstraint = true;
						oTable.Columns.Add("ADDASHOLD", sCol_PeriodicInspectionScheduleSetupBase_ADDASHOLD);
						
						// ADDBY
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_ADDBY = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.Name = "ADDBY";
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.CommonID = "AddedBy";
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.DataType = "V";
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.Length = 30;
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sCol_PeriodicInspectionScheduleSetupBase_ADDBY);
						
						// ADDDTTM
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.Name = "ADDDTTM";
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.CommonID = "AddedDateTime";
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.DataType = "T";
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.DefaultValue = "GETDATE()";
						sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sCol_PeriodicInspectionScheduleSetupBase_ADDDTTM);
						
						// ADDCONDFRMLA
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.Name = "ADDCONDFRMLA";
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.CommonID = "AddOnConditionFormula";
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.DataType = "I";
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.DefaultValue = "1";
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.HasCheckConstraint = false;
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", sCol_PeriodicInspectionScheduleSetupBase_ADDCONDFRMLA);
						
						// APLICPROCESSSTATEKEY
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.Name = "APLICPROCESSSTATEKEY";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.CommonID = "AddOnProcessState";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.DataType = "I";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.DefaultValue = "1";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.HasCheckConstraint = false;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY.FKeyColName = "APLICPROCESSSTATEKEY";
						oTable.Columns.Add("APLICPROCESSSTATEKEY", sCol_PeriodicInspectionScheduleSetupBase_APLICPROCESSSTATEKEY);
						
						// ASSIGNTO
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.Name = "ASSIGNTO";
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.CommonID = "AssignTo";
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.DataType = "V";
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.Length = 12;
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.DefaultValue = " ";
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.HasCheckConstraint = false;
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.FKey = "Resources.EMPLOYEE";
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.FKeyAsCommonID = "Resources.Employee";
						sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO.FKeyColName = "EMPID";
						oTable.Columns.Add("ASSIGNTO", sCol_PeriodicInspectionScheduleSetupBase_ASSIGNTO);
						
						// COMMENTS
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_COMMENTS = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.Name = "COMMENTS";
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.CommonID = "Comments";
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.DataType = "N";
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", sCol_PeriodicInspectionScheduleSetupBase_COMMENTS);
						
						// EFFDATE
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_EFFDATE = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.Name = "EFFDATE";
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.CommonID = "EffectiveDate";
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.DataType = "T";
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", sCol_PeriodicInspectionScheduleSetupBase_EFFDATE);
						
						// EXPDATE
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_EXPDATE = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.Name = "EXPDATE";
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.CommonID = "ExpireDate";
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.DataType = "T";
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", sCol_PeriodicInspectionScheduleSetupBase_EXPDATE);
						
						// APLICINSPTYPEKEY
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.Name = "APLICINSPTYPEKEY";
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.CommonID = "InspectionType";
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.DataType = "I";
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.DefaultValue = "1";
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.HasCheckConstraint = false;
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.FKey = "CDR.BusinessLicense.LICINSPTYPE";
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.FKeyAsCommonID = "CDR.BusinessLicense.InspectionType";
						sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY.FKeyColName = "APLICINSPTYPEKEY";
						oTable.Columns.Add("APLICINSPTYPEKEY", sCol_PeriodicInspectionScheduleSetupBase_APLICINSPTYPEKEY);
						
						// AUTOASSIGNED
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.Name = "AUTOASSIGNED";
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.CommonID = "IsAutoAssigned";
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.DataType = "V";
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.Length = 1;
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED.HasCheckConstraint = true;
						oTable.Columns.Add("AUTOASSIGNED", sCol_PeriodicInspectionScheduleSetupBase_AUTOASSIGNED);
						
						// HOLD
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_HOLD = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.Name = "HOLD";
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.CommonID = "IsHold";
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.DataType = "V";
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.Length = 1;
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_HOLD.HasCheckConstraint = true;
						oTable.Columns.Add("HOLD", sCol_PeriodicInspectionScheduleSetupBase_HOLD);
						
						// MODBY
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_MODBY = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.Name = "MODBY";
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.CommonID = "LastModifiedBy";
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.DataType = "V";
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.Length = 30;
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sCol_PeriodicInspectionScheduleSetupBase_MODBY);
						
						// MODDTTM
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_MODDTTM = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.Name = "MODDTTM";
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.CommonID = "LastModifiedDateTime";
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.DataType = "T";
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sCol_PeriodicInspectionScheduleSetupBase_MODDTTM);
						
						// APLICDEFNKEY
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.Name = "APLICDEFNKEY";
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.CommonID = "LicenseType";
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.DataType = "I";
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.DefaultValue = "1";
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.HasCheckConstraint = false;
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.FKey = "CDR.BusinessLicense.LICTYPE";
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
						sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY.FKeyColName = "APLICDEFNKEY";
						oTable.Columns.Add("APLICDEFNKEY", sCol_PeriodicInspectionScheduleSetupBase_APLICDEFNKEY);
						
						// APLICPERDINSPSUKEY
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.Name = "APLICPERDINSPSUKEY";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.CommonID = "PeriodicInspectionScheduleSetupKey";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.DataType = "I";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.DefaultValue = "";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.HasCheckConstraint = false;
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.Key = "PRIMARY";
						sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY.RefTable = "ZEQ_LICPERIODICINSPSU";
						oTable.PrimaryKeyColl.Add("APLICPERDINSPSUKEY");
						oTable.Columns.Add("APLICPERDINSPSUKEY", sCol_PeriodicInspectionScheduleSetupBase_APLICPERDINSPSUKEY);

						// TIMESCHEDKEY
						SchemaColumn sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY = new SchemaColumn();
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.Name = "TIMESCHEDKEY";
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.CommonID = "TimeSchedule";
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.DataType = "I";
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.ParentObject = oTable;
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.Length = 0;
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.UseSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.ShowSearchOrder = 0;
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.DefaultValue = "1";
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.HasCheckConstraint = false;
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.FKey = "Resources.TIMESCHEDULE";
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.FKeyAsCommonID = "Resources.TimeSchedule";
						sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY.FKeyColName = "TIMESCHEDKEY";
						oTable.Columns.Add("TIMESCHEDKEY", sCol_PeriodicInspectionScheduleSetupBase_TIMESCHEDKEY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			// Get the schema for this table.
			result = GetSchemaTable(out oTable);

			// if the schema is returned OK, add the parent's columns to complete the table schema.
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDASHOLD":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is string)
					{
						if((string)value != _periodicInspectionScheduleSetupBaseData.ADDASHOLD)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("ADDASHOLD");
							_periodicInspectionScheduleSetupBaseData.ADDASHOLD = (string)value;
							InternalOnPropertyChanged("ADDASHOLD", _periodicInspectionScheduleSetupBaseData.ADDASHOLD);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("ADDASHOLD");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDASHOLD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDBY":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is string)
					{
						if((string)value != _periodicInspectionScheduleSetupBaseData.ADDBY)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("ADDBY");
							_periodicInspectionScheduleSetupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _periodicInspectionScheduleSetupBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("ADDBY");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is int)
					{
						if((int)value != _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("ADDCONDFRMLA");
							_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _periodicInspectionScheduleSetupBaseData.ADDDTTM)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("ADDDTTM");
							_periodicInspectionScheduleSetupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _periodicInspectionScheduleSetupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APLICDEFNKEY":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is int)
					{
						if((int)value != _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("APLICDEFNKEY");
							_periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = (int)value;
							InternalOnPropertyChanged("APLICDEFNKEY", _periodicInspectionScheduleSetupBaseData.APLICDEFNKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("APLICDEFNKEY");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is int)
					{
						if((int)value != _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("APLICINSPTYPEKEY");
							_periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("APLICINSPTYPEKEY");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICINSPTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICPERDINSPSUKEY":
					if(value is int)
					{
						if((int)value != _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY)
						{	
							_periodicInspectionScheduleSetupBaseData.SetDirty("APLICPERDINSPSUKEY");
							IsValid = false;
							IsLoaded = false;
							_periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("APLICPERDINSPSUKEY");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPERDINSPSUKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICPROCESSSTATEKEY":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is int)
					{
						if((int)value != _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("APLICPROCESSSTATEKEY");
							_periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("APLICPROCESSSTATEKEY");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("APLICPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ASSIGNTO":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is string)
					{
						if((string)value != _periodicInspectionScheduleSetupBaseData.ASSIGNTO)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("ASSIGNTO");
							_periodicInspectionScheduleSetupBaseData.ASSIGNTO = (string)value;
							InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("ASSIGNTO");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "AUTOASSIGNED":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is string)
					{
						if((string)value != _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("AUTOASSIGNED");
							_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = (string)value;
							InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("AUTOASSIGNED");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("AUTOASSIGNED");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is string)
					{
						if((string)value != _periodicInspectionScheduleSetupBaseData.COMMENTS)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("COMMENTS");
							_periodicInspectionScheduleSetupBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleSetupBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("COMMENTS");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _periodicInspectionScheduleSetupBaseData.EFFDATE)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("EFFDATE");
							_periodicInspectionScheduleSetupBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleSetupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _periodicInspectionScheduleSetupBaseData.EXPDATE)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("EXPDATE");
							_periodicInspectionScheduleSetupBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleSetupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "HOLD":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is string)
					{
						if((string)value != _periodicInspectionScheduleSetupBaseData.HOLD)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("HOLD");
							_periodicInspectionScheduleSetupBaseData.HOLD = (string)value;
							InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleSetupBaseData.HOLD);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("HOLD");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("HOLD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is string)
					{
						if((string)value != _periodicInspectionScheduleSetupBaseData.MODBY)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("MODBY");
							_periodicInspectionScheduleSetupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _periodicInspectionScheduleSetupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("MODBY");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _periodicInspectionScheduleSetupBaseData.MODDTTM)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("MODDTTM");
							_periodicInspectionScheduleSetupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _periodicInspectionScheduleSetupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "TIMESCHEDKEY":
					if (CanAutoLoad(name))  LoadByKey();
					if(value is int)
					{
						if((int)value != _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY)
						{
							_periodicInspectionScheduleSetupBaseData.SetDirty("TIMESCHEDKEY");
							_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = (int)value;
							InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionScheduleSetupBaseData.SetNull("TIMESCHEDKEY");
						}
						else
						{
							_periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
			default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_periodicInspectionScheduleSetupBaseData.ADDASHOLD = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.ADDBY = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.APLICDEFNKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APLICPERDINSPSUKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.ASSIGNTO = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.COMMENTS = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.HOLD = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.MODBY = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
