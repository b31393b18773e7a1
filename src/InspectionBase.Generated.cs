#pragma warning disable 1591


using System;
using System.Data.OleDb;
using System.Linq.Expressions;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core;
using Welririx.Core.Data.Sql;
using Welririx.Core.Data;
using Welririx.Core.IO;
using Welririx.Core.Serialization;
using Welririx.Core.Services;
using Welririx.Core.Utilities;
using Welririx.Core.Logging;
using Welririx.Core.Logging.ErrorLog;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Inspections that are assigned to license applications.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class  InspectionBase 
		: Component, IInspectionBase
	{
		private InspectionBaseData _inspectionBaseData = new InspectionBaseData();

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		
		/// <summary>
		/// Class constructor.
		/// </summary>
		public InspectionBase()
		   : base()
		{
			m_sTableName = "LICINSP";

			KeyColumns.Add(new DBRef(
				this.m_sTableName, "APLICINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage(
				"APLICKEY", "APLICKEY", "LICAPPL"));
			this.SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor for use in serialization.
		/// </summary>
		/// <param name="info">The SerializationInfo for the new instance.</param>
		/// <param name="context">The StreamingContext for the new instance.</param>
		public InspectionBase(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) 
			: base (info, context)
		{
			m_sTableName = "LICINSP";

			KeyColumns.Add(new DBRef(
				this.m_sTableName, "APLICINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage(
				"APLICKEY", "APLICKEY", "LICAPPL"));
			this.SetDefaultValues();
		}

		#region public Properties
		/// <summary>
		/// ActivatedBy.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Welririx.Resources.IEmployee ActivatedBy
		{
			get
			{
				if (CanAutoLoad("ACTVDBY"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.ACTVDBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.ACTVDBY = " ";
					_inspectionBaseData.SetNotNull("ACTVDBY");
				}
				rResult = this.GetChild("Welririx.Resources.Employee", "ActivatedBy", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IEmployeeBase)oComponent).EmployeeID = _inspectionBaseData.ACTVDBY;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.ACTVDBY = ((IEmployeeBase)oComponent).EmployeeID;
						InternalOnPropertyChanged(
							"ACTVDBY", 
							_inspectionBaseData.ACTVDBY);
					}
				}
				
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("ACTVDBY"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.ACTVDBY == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.ACTVDBY == 
						value.EmployeeID))))
				{
					_inspectionBaseData.SetDirty("ACTVDBY");
					bRaiseEvent = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ActivatedBy");
					_inspectionBaseData.ACTVDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ActivatedBy", (IComponent)value);
					_inspectionBaseData.ACTVDBY = value.EmployeeID;
				}
				_inspectionBaseData.SetNotNull("ACTVDBY");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ACTVDBY", 
						_inspectionBaseData.ACTVDBY);
				}
			}
		}

		/// <summary>
		/// ActivatedDateTime.
		/// </summary>
		/// <remarks>
		/// Key Attributes: NotNull
		/// The date and time the inspection was activated.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual DateTime ActivatedDateTime
		{
			get
			{
				if (CanAutoLoad("ACTVDDTTM"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.ACTVDDTTM);
			}
			set
			{
				if (CanAutoLoad("ACTVDDTTM"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.ACTVDDTTM != value)
				{
					_inspectionBaseData.SetDirty("ACTVDDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ACTVDDTTM");
					_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ACTVDDTTM");
					_inspectionBaseData.ACTVDDTTM = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ACTVDDTTM", 
						_inspectionBaseData.ACTVDDTTM);
				}
			}
		}

		/// <summary>
		/// AssignedTo.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Welririx.Resources.IEmployee AssignedTo
		{
			get
			{
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.ASSIGNTO == NullDefault.StringDefault)
				{
					_inspectionBaseData.ASSIGNTO = " ";
					_inspectionBaseData.SetNotNull("ASSIGNTO");
				}
				rResult = this.GetChild("Welririx.Resources.Employee", "AssignedTo", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IEmployeeBase)oComponent).EmployeeID = _inspectionBaseData.ASSIGNTO;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.ASSIGNTO = ((IEmployeeBase)oComponent).EmployeeID;
						InternalOnPropertyChanged(
							"ASSIGNTO", 
							_inspectionBaseData.ASSIGNTO);
					}
				}
				
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.ASSIGNTO == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.ASSIGNTO == 
						value.EmployeeID))))
				{
					_inspectionBaseData.SetDirty("ASSIGNTO");
					bRaiseEvent = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					_inspectionBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignedTo", (IComponent)value);
					_inspectionBaseData.ASSIGNTO = value.EmployeeID;
				}
				_inspectionBaseData.SetNotNull("ASSIGNTO");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ASSIGNTO", 
						_inspectionBaseData.ASSIGNTO);
				}
			}
		}

		/// <summary>
		/// CallDateTime.
		/// </summary>
		/// <remarks>
		/// Key Attributes: NotNull
		/// The date and time an inspection is requested to be performed.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual DateTime CallDateTime
		{
			get
			{
				if (CanAutoLoad("CALLDTTM"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.CALLDTTM);
			}
			set
			{
				if (CanAutoLoad("CALLDTTM"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.CALLDTTM != value)
				{
					_inspectionBaseData.SetDirty("CALLDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("CALLDTTM");
					_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("CALLDTTM");
					_inspectionBaseData.CALLDTTM = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"CALLDTTM", 
						_inspectionBaseData.CALLDTTM);
				}
			}
		}

		/// <summary>
		/// Comments.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.COMMENTS);
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.COMMENTS != value)
				{
					_inspectionBaseData.SetDirty("COMMENTS");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("COMMENTS");
					_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("COMMENTS");
					_inspectionBaseData.COMMENTS = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"COMMENTS", 
						_inspectionBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// CompletedDateTime.
		/// </summary>
		/// <remarks>
		/// The date and time the inspection was completed.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual DateTime CompletedDateTime
		{
			get
			{
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.COMPDTTM);
			}
			set
			{
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.COMPDTTM != value)
				{
					_inspectionBaseData.SetDirty("COMPDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("COMPDTTM");
					_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("COMPDTTM");
					_inspectionBaseData.COMPDTTM = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"COMPDTTM", 
						_inspectionBaseData.COMPDTTM);
				}
			}
		}

		/// <summary>
		/// InspectedBy.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Welririx.Resources.IEmployee InspectedBy
		{
			get
			{
				if (CanAutoLoad("INSPBY"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.INSPBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.INSPBY = " ";
					_inspectionBaseData.SetNotNull("INSPBY");
				}
				rResult = this.GetChild("Welririx.Resources.Employee", "InspectedBy", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IEmployeeBase)oComponent).EmployeeID = _inspectionBaseData.INSPBY;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.INSPBY = ((IEmployeeBase)oComponent).EmployeeID;
						InternalOnPropertyChanged(
							"INSPBY", 
							_inspectionBaseData.INSPBY);
					}
				}
				
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("INSPBY"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.INSPBY == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.INSPBY == 
						value.EmployeeID))))
				{
					_inspectionBaseData.SetDirty("INSPBY");
					bRaiseEvent = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "InspectedBy");
					_inspectionBaseData.INSPBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "InspectedBy", (IComponent)value);
					_inspectionBaseData.INSPBY = value.EmployeeID;
				}
				_inspectionBaseData.SetNotNull("INSPBY");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"INSPBY", 
						_inspectionBaseData.INSPBY);
				}
			}
		}

		/// <summary>
		/// InspectionAttachments.
		/// </summary>
		public virtual IInspectionAttachmentCollection InspectionAttachments
		{
			get
			{
				Result rResult = null;
				IComponent oComponent = null;
				rResult = GetChild(
					"Welririx.CDR.BusinessLicense.InspectionAttachmentCollection", 
					"InspectionAttachments", 
					out oComponent);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IInspectionAttachmentCollectionBase)oComponent).Inspection = 
						_inspectionBaseData.APLICINSPKEY;
				}
	
				return (IInspectionAttachmentCollection)oComponent;
			}
		}

		/// <summary>
		/// InspectionCodeViolations.
		/// </summary>
		public virtual IInspectionCodeViolationCollection InspectionCodeViolations
		{
			get
			{
				Result rResult = null;
				IComponent oComponent = null;
				rResult = GetChild(
					"Welririx.CDR.BusinessLicense.InspectionCodeViolationCollection", 
					"InspectionCodeViolations", 
					out oComponent);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IInspectionCodeViolationCollectionBase)oComponent).Inspection = 
						_inspectionBaseData.APLICINSPKEY;
				}
	
				return (IInspectionCodeViolationCollection)oComponent;
			}
		}

		/// <summary>
		/// InspectionDetails.
		/// </summary>
		public virtual IInspectionDetailCollection InspectionDetails
		{
			get
			{
				Result rResult = null;
				IComponent oComponent = null;
				rResult = GetChild(
					"Welririx.CDR.BusinessLicense.InspectionDetailCollection", 
					"InspectionDetails", 
					out oComponent);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IInspectionDetailCollectionBase)oComponent).Inspection = 
						_inspectionBaseData.APLICINSPKEY;
				}
	
				return (IInspectionDetailCollection)oComponent;
			}
		}

		/// <summary>
		/// InspectionHours.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Double InspectionHours
		{
			get
			{
				if (CanAutoLoad("INSPHOURS"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.INSPHOURS);
			}
			set
			{
				if (CanAutoLoad("INSPHOURS"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.INSPHOURS != value)
				{
					_inspectionBaseData.SetDirty("INSPHOURS");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("INSPHOURS");
					_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("INSPHOURS");
					_inspectionBaseData.INSPHOURS = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"INSPHOURS", 
						_inspectionBaseData.INSPHOURS);
				}
			}
		}

		/// <summary>
		/// InspectionKey.
		/// </summary>
		/// <remarks>
		/// Key Attributes: PrimaryKey, NotNull
		/// System-generated number to identify the inspection.
		/// </remarks>
		[IndexedAttribute(true)]
		public virtual Int32 InspectionKey
		{
			get
			{
				return (_inspectionBaseData.APLICINSPKEY);
			}
			set
			{
				bool bRaiseParentChanged = false;
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.APLICINSPKEY != value)
				{
					_inspectionBaseData.SetDirty("APLICINSPKEY");
					bRaiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					bRaiseParentChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("APLICINSPKEY");
					_inspectionBaseData.APLICINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("APLICINSPKEY");
					_inspectionBaseData.APLICINSPKEY = value;
				}
				
				if (bRaiseParentChanged)
				{
					NotifyParent();
				}
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"APLICINSPKEY", 
						_inspectionBaseData.APLICINSPKEY);
				}
			}
		}

		/// <summary>
		/// InspectionResult.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual IInspectionResult InspectionResult
		{
			get
			{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.RESULT == NullDefault.StringDefault)
				{
					_inspectionBaseData.RESULT = " ";
					_inspectionBaseData.SetNotNull("RESULT");
				}
				rResult = this.GetChild("Welririx.CDR.BusinessLicense.InspectionResult", "InspectionResult", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IComponentCode)oComponent).Code = _inspectionBaseData.RESULT;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.RESULT = ((IComponentCode)oComponent).Code;
						InternalOnPropertyChanged(
							"RESULT", 
							_inspectionBaseData.RESULT);
					}
				}
				
				return (IInspectionResult)oComponent;
			}
			set
			{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.RESULT == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.RESULT == 
						value.Code))))
				{
					_inspectionBaseData.SetDirty("RESULT");
					bRaiseEvent = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.InspectionResult", "InspectionResult");
					_inspectionBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.InspectionResult", "InspectionResult", (IComponent)value);
					_inspectionBaseData.RESULT = value.Code;
				}
				_inspectionBaseData.SetNotNull("RESULT");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"RESULT", 
						_inspectionBaseData.RESULT);
				}
			}
		}

		/// <summary>
		/// InspectionStatus.
		/// </summary>
		/// <remarks>
		/// Key Attributes: NotNull
		/// Status of the inspection.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual StatusType InspectionStatus
		{
			get
			{
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
			
				return ((StatusType)_inspectionBaseData.STAT);
			}
			set
			{
				bool bRaiseEvent = false;
				
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				if (_inspectionBaseData.STAT != 
					(Int16)value)
				{
					_inspectionBaseData.SetDirty("STAT");
					bRaiseEvent = true;
				}
				if (value == 0)
				{
					_inspectionBaseData.SetNull("STAT");
					_inspectionBaseData.STAT = NullDefault.ShortDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("STAT");
					_inspectionBaseData.STAT = (Int16)value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"STAT", 
						_inspectionBaseData.STAT);
				}
			}
		}

		/// <summary>
		/// InspectionType.
		/// </summary>
		/// <remarks>
		/// Key Attributes: NotNull
		/// Used to track the type of inspection.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual IInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("APLICINSPTYPEKEY"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.APLICINSPTYPEKEY == NullDefault.IntDefault)
				{
					_inspectionBaseData.APLICINSPTYPEKEY = 1;
					_inspectionBaseData.SetNotNull("APLICINSPTYPEKEY");
				}
				rResult = this.GetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IInspectionTypeBase)oComponent).InspectionTypeKey = _inspectionBaseData.APLICINSPTYPEKEY;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.APLICINSPTYPEKEY = ((IInspectionTypeBase)oComponent).InspectionTypeKey;
						InternalOnPropertyChanged(
							"APLICINSPTYPEKEY", 
							_inspectionBaseData.APLICINSPTYPEKEY);
					}
				}
				
				return (IInspectionType)oComponent;
			}
			set
			{
				if (CanAutoLoad("APLICINSPTYPEKEY"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.APLICINSPTYPEKEY == 
						NullDefault.IntDefault) || 
					(value != null && _inspectionBaseData.APLICINSPTYPEKEY == 
						value.InspectionTypeKey))))
				{
					_inspectionBaseData.SetDirty("APLICINSPTYPEKEY");
					bRaiseEvent = true;
				}
				if (value == null || value.InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType");
					_inspectionBaseData.APLICINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", (IComponent)value);
					_inspectionBaseData.APLICINSPTYPEKEY = value.InspectionTypeKey;
				}
				_inspectionBaseData.SetNotNull("APLICINSPTYPEKEY");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"APLICINSPTYPEKEY", 
						_inspectionBaseData.APLICINSPTYPEKEY);
				}
			}
		}

		/// <summary>
		/// InspectionTypeNumber.
		/// </summary>
		/// <remarks>
		/// The nth chronological inspection (based on call date) for 
		/// the application.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual Int16 InspectionTypeNumber
		{
			get
			{
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.TYPENO);
			}
			set
			{
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.TYPENO != value)
				{
					_inspectionBaseData.SetDirty("TYPENO");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("TYPENO");
					_inspectionBaseData.TYPENO = NullDefault.ShortDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("TYPENO");
					_inspectionBaseData.TYPENO = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"TYPENO", 
						_inspectionBaseData.TYPENO);
				}
			}
		}

		/// <summary>
		/// IsActivated.
		/// </summary>
		/// <remarks>
		/// Key Attributes: NotNull
		/// True if the inspection is activated, False if the inspection 
		/// is NOT activated.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual Boolean IsActivated
		{
			get
			{
				if (CanAutoLoad("ACTVD"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.ACTVD == "Y");
			}
			set
			{
				if (CanAutoLoad("ACTVD"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.ACTVD != (value?"Y":"N"))
				{
					_inspectionBaseData.SetDirty("ACTVD");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ACTVD");
					_inspectionBaseData.ACTVD = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("ACTVD");
					_inspectionBaseData.ACTVD = value?"Y":"N";
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ACTVD", 
						_inspectionBaseData.ACTVD);
				}
			}
		}

		/// <summary>
		/// IsAssigned.
		/// </summary>
		/// <remarks>
		/// True when the inspection is assigned. False when the 
		/// inspection is NOT assigned.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual Boolean IsAssigned
		{
			get
			{
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.ASSIGNED == "Y");
			}
			set
			{
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.ASSIGNED != (value?"Y":"N"))
				{
					_inspectionBaseData.SetDirty("ASSIGNED");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ASSIGNED");
					_inspectionBaseData.ASSIGNED = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("ASSIGNED");
					_inspectionBaseData.ASSIGNED = value?"Y":"N";
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ASSIGNED", 
						_inspectionBaseData.ASSIGNED);
				}
			}
		}

		/// <summary>
		/// IsComputerGenerated.
		/// </summary>
		/// <remarks>
		/// Indicates whether inspection has been generated by 
		/// application. True when it has been computer-generated. False 
		/// when it has NOT been computer-generated.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual Boolean IsComputerGenerated
		{
			get
			{
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.CMPTRGEN == "Y");
			}
			set
			{
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.CMPTRGEN != (value?"Y":"N"))
				{
					_inspectionBaseData.SetDirty("CMPTRGEN");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("CMPTRGEN");
					_inspectionBaseData.CMPTRGEN = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("CMPTRGEN");
					_inspectionBaseData.CMPTRGEN = value?"Y":"N";
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"CMPTRGEN", 
						_inspectionBaseData.CMPTRGEN);
				}
			}
		}

		/// <summary>
		/// IsGeneratedBasedOnResult.
		/// </summary>
		/// <remarks>
		/// True when the inspection was generated based on the result 
		/// of another inspection. False when the inspection was NOT 
		/// generated based on the result of another inspection.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual Boolean IsGeneratedBasedOnResult
		{
			get
			{
				if (CanAutoLoad("INSPGEN"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.INSPGEN == "Y");
			}
			set
			{
				if (CanAutoLoad("INSPGEN"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.INSPGEN != (value?"Y":"N"))
				{
					_inspectionBaseData.SetDirty("INSPGEN");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("INSPGEN");
					_inspectionBaseData.INSPGEN = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("INSPGEN");
					_inspectionBaseData.INSPGEN = value?"Y":"N";
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"INSPGEN", 
						_inspectionBaseData.INSPGEN);
				}
			}
		}

		/// <summary>
		/// IsMobile.
		/// </summary>
		/// <remarks>
		/// True when the inspection is a Mobile Inspection. False when the 
		/// inspection is NOT a Mobile Inspection.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual Boolean IsMobile
		{
			get
			{
				if (CanAutoLoad("MOBILE"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.MOBILE == "Y");
			}
			set
			{
				if (CanAutoLoad("MOBILE"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.MOBILE != (value?"Y":"N"))
				{
					_inspectionBaseData.SetDirty("MOBILE");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("MOBILE");
					_inspectionBaseData.MOBILE = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("MOBILE");
					_inspectionBaseData.MOBILE = value?"Y":"N";
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"MOBILE", 
						_inspectionBaseData.MOBILE);
				}
			}
		}

		/// <summary>
		/// IsPartial.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Boolean IsPartial
		{
			get
			{
				if (CanAutoLoad("ISPARTIAL"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.ISPARTIAL == "Y");
			}
			set
			{
				if (CanAutoLoad("ISPARTIAL"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.ISPARTIAL != (value?"Y":"N"))
				{
					_inspectionBaseData.SetDirty("ISPARTIAL");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ISPARTIAL");
					_inspectionBaseData.ISPARTIAL = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("ISPARTIAL");
					_inspectionBaseData.ISPARTIAL = value?"Y":"N";
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ISPARTIAL", 
						_inspectionBaseData.ISPARTIAL);
				}
			}
		}

		/// <summary>
		/// IsRelevantInspection.
		/// </summary>
		/// <remarks>
		/// True when this is a relevant inspection for the application. False 
		/// when this is NOT a relevant inspection for the application.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual Boolean IsRelevantInspection
		{
			get
			{
				if (CanAutoLoad("RELEVANTINSP"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.RELEVANTINSP == "Y");
			}
			set
			{
				if (CanAutoLoad("RELEVANTINSP"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.RELEVANTINSP != (value?"Y":"N"))
				{
					_inspectionBaseData.SetDirty("RELEVANTINSP");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("RELEVANTINSP");
					_inspectionBaseData.RELEVANTINSP = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("RELEVANTINSP");
					_inspectionBaseData.RELEVANTINSP = value?"Y":"N";
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"RELEVANTINSP", 
						_inspectionBaseData.RELEVANTINSP);
				}
			}
		}

		/// <summary>
		/// IsScheduled.
		/// </summary>
		/// <remarks>
		/// True when the inspection is scheduled. False when the inspection 
		/// is NOT scheduled.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual Boolean IsScheduled
		{
			get
			{
				if (CanAutoLoad("SCHED"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.SCHED == "Y");
			}
			set
			{
				if (CanAutoLoad("SCHED"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.SCHED != (value?"Y":"N"))
				{
					_inspectionBaseData.SetDirty("SCHED");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("SCHED");
					_inspectionBaseData.SCHED = "N";
				}
				else
				{
					_inspectionBaseData.SetNotNull("SCHED");
					_inspectionBaseData.SCHED = value?"Y":"N";
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"SCHED", 
						_inspectionBaseData.SCHED);
				}
			}
		}

		/// <summary>
		/// LicenseApplication.
		/// </summary>
		/// <remarks>
		/// Key Attributes: NotNull
		/// License application being referenced.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual ILicenseApplication LicenseApplication
		{
			get
			{
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.APLICKEY == NullDefault.IntDefault)
				{
					_inspectionBaseData.APLICKEY = 1;
					_inspectionBaseData.SetNotNull("APLICKEY");
				}
				rResult = this.GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((ILicenseApplicationBase)oComponent).LicenseKey = _inspectionBaseData.APLICKEY;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.APLICKEY = ((ILicenseApplicationBase)oComponent).LicenseKey;
						InternalOnPropertyChanged(
							"APLICKEY", 
							_inspectionBaseData.APLICKEY);
					}
				}
				
				return (ILicenseApplication)oComponent;
			}
			set
			{
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.APLICKEY == 
						NullDefault.IntDefault) || 
					(value != null && _inspectionBaseData.APLICKEY == 
						value.LicenseKey))))
				{
					_inspectionBaseData.SetDirty("APLICKEY");
					bRaiseEvent = true;
				}
				if (value == null || value.LicenseKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication");
					_inspectionBaseData.APLICKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", (IComponent)value);
					_inspectionBaseData.APLICKEY = value.LicenseKey;
				}
				_inspectionBaseData.SetNotNull("APLICKEY");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"APLICKEY", 
						_inspectionBaseData.APLICKEY);
				}
			}
		}

		/// <summary>
		/// Location.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual string Location
		{
			get
			{
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.LOC);
			}
			set
			{
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.LOC != value)
				{
					_inspectionBaseData.SetDirty("LOC");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("LOC");
					_inspectionBaseData.LOC = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("LOC");
					_inspectionBaseData.LOC = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"LOC", 
						_inspectionBaseData.LOC);
				}
			}
		}

		/// <summary>
		/// Logs.
		/// </summary>
		public virtual ILogCollection Logs
		{
			get
			{
				Result rResult = null;
				IComponent oComponent = null;
				rResult = GetChild(
					"Welririx.CDR.BusinessLicense.LogCollection", 
					"Logs", 
					out oComponent);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((ILogCollectionBase)oComponent).Inspection = 
						_inspectionBaseData.APLICINSPKEY;
				}
	
				return (ILogCollection)oComponent;
			}
		}

		/// <summary>
		/// MobileDateTime.
		/// </summary>
		/// <remarks>
		/// The date and time the inspection was taken using field 
		/// technology.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual DateTime MobileDateTime
		{
			get
			{
				if (CanAutoLoad("MOBILEDTTM"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.MOBILEDTTM);
			}
			set
			{
				if (CanAutoLoad("MOBILEDTTM"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.MOBILEDTTM != value)
				{
					_inspectionBaseData.SetDirty("MOBILEDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("MOBILEDTTM");
					_inspectionBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("MOBILEDTTM");
					_inspectionBaseData.MOBILEDTTM = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"MOBILEDTTM", 
						_inspectionBaseData.MOBILEDTTM);
				}
			}
		}

		/// <summary>
		/// MobileEmployee.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Welririx.Resources.IEmployee MobileEmployee
		{
			get
			{
				if (CanAutoLoad("MOBILEEMP"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.MOBILEEMP == NullDefault.StringDefault)
				{
					_inspectionBaseData.MOBILEEMP = " ";
					_inspectionBaseData.SetNotNull("MOBILEEMP");
				}
				rResult = this.GetChild("Welririx.Resources.Employee", "MobileEmployee", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IEmployeeBase)oComponent).EmployeeID = _inspectionBaseData.MOBILEEMP;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.MOBILEEMP = ((IEmployeeBase)oComponent).EmployeeID;
						InternalOnPropertyChanged(
							"MOBILEEMP", 
							_inspectionBaseData.MOBILEEMP);
					}
				}
				
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("MOBILEEMP"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.MOBILEEMP == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.MOBILEEMP == 
						value.EmployeeID))))
				{
					_inspectionBaseData.SetDirty("MOBILEEMP");
					bRaiseEvent = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "MobileEmployee");
					_inspectionBaseData.MOBILEEMP = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "MobileEmployee", (IComponent)value);
					_inspectionBaseData.MOBILEEMP = value.EmployeeID;
				}
				_inspectionBaseData.SetNotNull("MOBILEEMP");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"MOBILEEMP", 
						_inspectionBaseData.MOBILEEMP);
				}
			}
		}

		/// <summary>
		/// OdometerStart.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Int32 OdometerStart
		{
			get
			{
				if (CanAutoLoad("ODOMSTART"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.ODOMSTART);
			}
			set
			{
				if (CanAutoLoad("ODOMSTART"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.ODOMSTART != value)
				{
					_inspectionBaseData.SetDirty("ODOMSTART");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ODOMSTART");
					_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ODOMSTART");
					_inspectionBaseData.ODOMSTART = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ODOMSTART", 
						_inspectionBaseData.ODOMSTART);
				}
			}
		}

		/// <summary>
		/// OdometerStop.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Int32 OdometerStop
		{
			get
			{
				if (CanAutoLoad("ODOMSTOP"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.ODOMSTOP);
			}
			set
			{
				if (CanAutoLoad("ODOMSTOP"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.ODOMSTOP != value)
				{
					_inspectionBaseData.SetDirty("ODOMSTOP");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ODOMSTOP");
					_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ODOMSTOP");
					_inspectionBaseData.ODOMSTOP = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ODOMSTOP", 
						_inspectionBaseData.ODOMSTOP);
				}
			}
		}

		/// <summary>
		/// ReferenceNumber.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual string ReferenceNumber
		{
			get
			{
				if (CanAutoLoad("REFNO"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.REFNO);
			}
			set
			{
				if (CanAutoLoad("REFNO"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.REFNO != value)
				{
					_inspectionBaseData.SetDirty("REFNO");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("REFNO");
					_inspectionBaseData.REFNO = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("REFNO");
					_inspectionBaseData.REFNO = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"REFNO", 
						_inspectionBaseData.REFNO);
				}
			}
		}

		/// <summary>
		/// ResultBy.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Welririx.Resources.IEmployee ResultBy
		{
			get
			{
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.RESULTBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.RESULTBY = " ";
					_inspectionBaseData.SetNotNull("RESULTBY");
				}
				rResult = this.GetChild("Welririx.Resources.Employee", "ResultBy", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IEmployeeBase)oComponent).EmployeeID = _inspectionBaseData.RESULTBY;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.RESULTBY = ((IEmployeeBase)oComponent).EmployeeID;
						InternalOnPropertyChanged(
							"RESULTBY", 
							_inspectionBaseData.RESULTBY);
					}
				}
				
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.RESULTBY == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.RESULTBY == 
						value.EmployeeID))))
				{
					_inspectionBaseData.SetDirty("RESULTBY");
					bRaiseEvent = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResultBy");
					_inspectionBaseData.RESULTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResultBy", (IComponent)value);
					_inspectionBaseData.RESULTBY = value.EmployeeID;
				}
				_inspectionBaseData.SetNotNull("RESULTBY");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"RESULTBY", 
						_inspectionBaseData.RESULTBY);
				}
			}
		}

		/// <summary>
		/// ResultDateTime.
		/// </summary>
		/// <remarks>
		/// The date and time a result was entered on the inspection.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual DateTime ResultDateTime
		{
			get
			{
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.RESULTDTTM);
			}
			set
			{
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.RESULTDTTM != value)
				{
					_inspectionBaseData.SetDirty("RESULTDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("RESULTDTTM");
					_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("RESULTDTTM");
					_inspectionBaseData.RESULTDTTM = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"RESULTDTTM", 
						_inspectionBaseData.RESULTDTTM);
				}
			}
		}

		/// <summary>
		/// SameTripInspection.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual IInspection SameTripInspection
		{
			get
			{
				if (CanAutoLoad("INSTRIPKEY"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.INSTRIPKEY == NullDefault.IntDefault)
				{
					_inspectionBaseData.INSTRIPKEY = 1;
					_inspectionBaseData.SetNotNull("INSTRIPKEY");
				}
				rResult = this.GetChild("Welririx.CDR.BusinessLicense.Inspection", "SameTripInspection", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IInspectionBase)oComponent).InspectionKey = _inspectionBaseData.INSTRIPKEY;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.INSTRIPKEY = ((IInspectionBase)oComponent).InspectionKey;
						InternalOnPropertyChanged(
							"INSTRIPKEY", 
							_inspectionBaseData.INSTRIPKEY);
					}
				}
				
				return (IInspection)oComponent;
			}
			set
			{
				if (CanAutoLoad("INSTRIPKEY"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.INSTRIPKEY == 
						NullDefault.IntDefault) || 
					(value != null && _inspectionBaseData.INSTRIPKEY == 
						value.InspectionKey))))
				{
					_inspectionBaseData.SetDirty("INSTRIPKEY");
					bRaiseEvent = true;
				}
				if (value == null || value.InspectionKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.Inspection", "SameTripInspection");
					_inspectionBaseData.INSTRIPKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.Inspection", "SameTripInspection", (IComponent)value);
					_inspectionBaseData.INSTRIPKEY = value.InspectionKey;
				}
				_inspectionBaseData.SetNotNull("INSTRIPKEY");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"INSTRIPKEY", 
						_inspectionBaseData.INSTRIPKEY);
				}
			}
		}

		/// <summary>
		/// ScheduledBy.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Welririx.Resources.IEmployee ScheduledBy
		{
			get
			{
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.SCHEDBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.SCHEDBY = " ";
					_inspectionBaseData.SetNotNull("SCHEDBY");
				}
				rResult = this.GetChild("Welririx.Resources.Employee", "ScheduledBy", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IEmployeeBase)oComponent).EmployeeID = _inspectionBaseData.SCHEDBY;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.SCHEDBY = ((IEmployeeBase)oComponent).EmployeeID;
						InternalOnPropertyChanged(
							"SCHEDBY", 
							_inspectionBaseData.SCHEDBY);
					}
				}
				
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.SCHEDBY == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.SCHEDBY == 
						value.EmployeeID))))
				{
					_inspectionBaseData.SetDirty("SCHEDBY");
					bRaiseEvent = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
					_inspectionBaseData.SCHEDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ScheduledBy", (IComponent)value);
					_inspectionBaseData.SCHEDBY = value.EmployeeID;
				}
				_inspectionBaseData.SetNotNull("SCHEDBY");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"SCHEDBY", 
						_inspectionBaseData.SCHEDBY);
				}
			}
		}

		/// <summary>
		/// ScheduledDateTime.
		/// </summary>
		/// <remarks>
		/// The date and time the inspection was scheduled to be completed.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual DateTime ScheduledDateTime
		{
			get
			{
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.SCHEDDTTM);
			}
			set
			{
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.SCHEDDTTM != value)
				{
					_inspectionBaseData.SetDirty("SCHEDDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("SCHEDDTTM");
					_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("SCHEDDTTM");
					_inspectionBaseData.SCHEDDTTM = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"SCHEDDTTM", 
						_inspectionBaseData.SCHEDDTTM);
				}
			}
		}

		/// <summary>
		/// SchedulingOrder.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Int16 SchedulingOrder
		{
			get
			{
				if (CanAutoLoad("ORD"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.ORD);
			}
			set
			{
				if (CanAutoLoad("ORD"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.ORD != value)
				{
					_inspectionBaseData.SetDirty("ORD");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ORD");
					_inspectionBaseData.ORD = NullDefault.ShortDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ORD");
					_inspectionBaseData.ORD = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"ORD", 
						_inspectionBaseData.ORD);
				}
			}
		}

		/// <summary>
		/// StartDateTime.
		/// </summary>
		/// <remarks>
		/// The date and time the inspection process started.
		/// </remarks>
		[IndexedAttribute(false)]
		public virtual DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
			
				return (_inspectionBaseData.STARTDTTM);
			}
			set
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (_inspectionBaseData.STARTDTTM != value)
				{
					_inspectionBaseData.SetDirty("STARTDTTM");
					bRaiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("STARTDTTM");
					_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("STARTDTTM");
					_inspectionBaseData.STARTDTTM = value;
				}
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"STARTDTTM", 
						_inspectionBaseData.STARTDTTM);
				}
			}
		}

		/// <summary>
		/// TakenBy.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual Welririx.Resources.IEmployee TakenBy
		{
			get
			{
				if (CanAutoLoad("CALLBY"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.CALLBY == NullDefault.StringDefault)
				{
					_inspectionBaseData.CALLBY = " ";
					_inspectionBaseData.SetNotNull("CALLBY");
				}
				rResult = this.GetChild("Welririx.Resources.Employee", "TakenBy", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IEmployeeBase)oComponent).EmployeeID = _inspectionBaseData.CALLBY;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.CALLBY = ((IEmployeeBase)oComponent).EmployeeID;
						InternalOnPropertyChanged(
							"CALLBY", 
							_inspectionBaseData.CALLBY);
					}
				}
				
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("CALLBY"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.CALLBY == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.CALLBY == 
						value.EmployeeID))))
				{
					_inspectionBaseData.SetDirty("CALLBY");
					bRaiseEvent = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "TakenBy");
					_inspectionBaseData.CALLBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TakenBy", (IComponent)value);
					_inspectionBaseData.CALLBY = value.EmployeeID;
				}
				_inspectionBaseData.SetNotNull("CALLBY");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"CALLBY", 
						_inspectionBaseData.CALLBY);
				}
			}
		}

		/// <summary>
		/// TimePreference.
		/// </summary>
		[IndexedAttribute(false)]
		public virtual ITimePreference TimePreference
		{
			get
			{
				if (CanAutoLoad("PREFERENCE"))
				{
					LoadByKey();
				}
			
				CastUtility cs = new CastUtility();
				Result rResult = null;
				IComponent oComponent = null;
				
				if (_inspectionBaseData.PREFERENCE == NullDefault.StringDefault)
				{
					_inspectionBaseData.PREFERENCE = " ";
					_inspectionBaseData.SetNotNull("PREFERENCE");
				}
				rResult = this.GetChild("Welririx.CDR.BusinessLicense.TimePreference", "TimePreference", 
					out oComponent, true);
				if (rResult[0].Code == Component.ErrorCode.NotFound)
				{// Key values were not valid
					((IComponentCode)oComponent).Code = _inspectionBaseData.PREFERENCE;
				}
				else
				{
					if (oComponent != null)
					{
						_inspectionBaseData.PREFERENCE = ((IComponentCode)oComponent).Code;
						InternalOnPropertyChanged(
							"PREFERENCE", 
							_inspectionBaseData.PREFERENCE);
					}
				}
				
				return (ITimePreference)oComponent;
			}
			set
			{
				if (CanAutoLoad("PREFERENCE"))
				{
					LoadByKey();
				}
			
				bool bRaiseEvent = false;
				
				if (!(
					((value == null && _inspectionBaseData.PREFERENCE == 
						NullDefault.StringDefault) || 
					(value != null && _inspectionBaseData.PREFERENCE == 
						value.Code))))
				{
					_inspectionBaseData.SetDirty("PREFERENCE");
					bRaiseEvent = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.TimePreference", "TimePreference");
					_inspectionBaseData.PREFERENCE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.TimePreference", "TimePreference", (IComponent)value);
					_inspectionBaseData.PREFERENCE = value.Code;
				}
				_inspectionBaseData.SetNotNull("PREFERENCE");
				
				
				if (bRaiseEvent)
				{
					InternalOnPropertyChanged(
						"PREFERENCE", 
						_inspectionBaseData.PREFERENCE);
				}
			}
		}
		#endregion

		#region public Properties
		public override string SystemLicense
		{
			get
			{
				return ("CDR Licensing");
			}
		}

		/// <summary>
		/// The combined first-, parent-, and row-level data for this 
		/// component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Web)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (_inspectionBaseData);
			}
		}
		#endregion
		
		#region protected methods (CheckAll/Children)

		/// <summary>
		/// Checks all 'Required Properties' to see if they are loaded.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result rResult = Result.Success;
			Result childResult = Result.Success;
			rResult = base.CheckAllRequired();
			if (IsNull("APLICINSPKEY") && ComponentStatus != ComponentProcessStatus.New)
				rResult = rResult.Add(new Result(4115001, 
						ResultSeverity.Error, 
						LoadLocalString("Component_ErrorRequired", 
							"InspectionKey", "Inspection")));
			if (InspectionType != null)
				childResult = InspectionType.CheckRequiredIDs();
			if ((InspectionType).IsNullRec || 
			IsNull("APLICINSPTYPEKEY") || !childResult.IsSuccess)
			{
				rResult = rResult.Add(childResult);
				rResult = rResult.Add(new Result(4115002, 
						ResultSeverity.Error, 
						LoadLocalString("Component_ErrorRequired", 
							"InspectionType", "Inspection")));
			}
			if (LicenseApplication != null)
				childResult = LicenseApplication.CheckRequiredIDs();
			if ((LicenseApplication).IsNullRec || 
			IsNull("APLICKEY") || !childResult.IsSuccess)
			{
				rResult = rResult.Add(childResult);
				rResult = rResult.Add(new Result(4115004, 
						ResultSeverity.Error, 
						LoadLocalString("Component_ErrorRequired", 
							"LicenseApplication", "Inspection")));
			}


			return (rResult);
		}
		

		/// <summary>
		/// Checks all child components to see if they are loaded with 
		/// existing references in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result rResult = Result.Success;
			Result childResult = Result.Success;
			rResult = base.CheckChildrenInDatabase();
			if (ActivatedBy != null)
			{
				childResult = ActivatedBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115000, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "ActivatedBy")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("ACTVDBY") && 
					!ActivatedBy.IsEffective && 
					ActivatedBy.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "ActivatedBy")));
				}
				else
				{
					ActivatedBy = ActivatedBy;
				}
			}
			if (AssignedTo != null)
			{
				childResult = AssignedTo.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115006, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("ASSIGNTO") && 
					!AssignedTo.IsEffective && 
					AssignedTo.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "AssignedTo")));
				}
				else
				{
					AssignedTo = AssignedTo;
				}
			}
			if (InspectedBy != null)
			{
				childResult = InspectedBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115008, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "InspectedBy")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("INSPBY") && 
					!InspectedBy.IsEffective && 
					InspectedBy.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "InspectedBy")));
				}
				else
				{
					InspectedBy = InspectedBy;
				}
			}
			if (InspectionResult != null)
			{
				childResult = InspectionResult.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115012, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "InspectionResult")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("RESULT") && 
					!InspectionResult.IsEffective && 
					InspectionResult.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "InspectionResult")));
				}
				else
				{
					InspectionResult = InspectionResult;
				}
			}
			if (InspectionType != null)
			{
				childResult = InspectionType.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115003, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("APLICINSPTYPEKEY") && 
					!InspectionType.IsEffective && 
					InspectionType.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
				}
				else
				{
					InspectionType = InspectionType;
				}
			}
			if (LicenseApplication != null)
			{
				childResult = LicenseApplication.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115005, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "LicenseApplication")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("APLICKEY") && 
					!LicenseApplication.IsEffective && 
					LicenseApplication.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "LicenseApplication")));
				}
				else
				{
					LicenseApplication = LicenseApplication;
				}
			}
			if (MobileEmployee != null)
			{
				childResult = MobileEmployee.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115010, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "MobileEmployee")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("MOBILEEMP") && 
					!MobileEmployee.IsEffective && 
					MobileEmployee.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "MobileEmployee")));
				}
				else
				{
					MobileEmployee = MobileEmployee;
				}
			}
			if (ResultBy != null)
			{
				childResult = ResultBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115013, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "ResultBy")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("RESULTBY") && 
					!ResultBy.IsEffective && 
					ResultBy.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "ResultBy")));
				}
				else
				{
					ResultBy = ResultBy;
				}
			}
			if (SameTripInspection != null)
			{
				childResult = SameTripInspection.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115009, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "SameTripInspection")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("INSTRIPKEY") && 
					!SameTripInspection.IsEffective && 
					SameTripInspection.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "SameTripInspection")));
				}
				else
				{
					SameTripInspection = SameTripInspection;
				}
			}
			if (ScheduledBy != null)
			{
				childResult = ScheduledBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115014, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "ScheduledBy")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("SCHEDBY") && 
					!ScheduledBy.IsEffective && 
					ScheduledBy.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "ScheduledBy")));
				}
				else
				{
					ScheduledBy = ScheduledBy;
				}
			}
			if (TakenBy != null)
			{
				childResult = TakenBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115007, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "TakenBy")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("CALLBY") && 
					!TakenBy.IsEffective && 
					TakenBy.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "TakenBy")));
				}
				else
				{
					TakenBy = TakenBy;
				}
			}
			if (TimePreference != null)
			{
				childResult = TimePreference.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rResult = rResult.Add(new Result(4115011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "TimePreference")));
					rResult = rResult.Add(childResult);
				}
				else if (IsDirty("PREFERENCE") && 
					!TimePreference.IsEffective && 
					TimePreference.IsLoaded)
				{//! isNullRec
					rResult = rResult.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "TimePreference")));
				}
				else
				{
					TimePreference = TimePreference;
				}
			}

			return (rResult);
		}
		#endregion

		#region GetDataValue
		/// <summary>
		/// Gets the value of a member variable
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch (name.ToUpper())
			{
				case "ACTVD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ACTVD;
					break;
				case "ACTVDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ACTVDBY;
					break;
				case "ACTVDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ACTVDDTTM;
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ADDDTTM;
					break;
				case "APLICINSPKEY":
					oReturn = _inspectionBaseData.APLICINSPKEY;
					break;
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.APLICINSPTYPEKEY;
					break;
				case "APLICKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.APLICKEY;
					break;
				case "ASSIGNED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ASSIGNED;
					break;
				case "ASSIGNTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ASSIGNTO;
					break;
				case "CALLBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.CALLBY;
					break;
				case "CALLDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.CALLDTTM;
					break;
				case "CMPTRGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.CMPTRGEN;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oReturn = _inspectionBaseData.COMMENTS_SEARCH;
					break;
				case "COMPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.COMPDTTM;
					break;
				case "INSPBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.INSPBY;
					break;
				case "INSPGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.INSPGEN;
					break;
				case "INSPHOURS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.INSPHOURS;
					break;
				case "INSTRIPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.INSTRIPKEY;
					break;
				case "ISPARTIAL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ISPARTIAL;
					break;
				case "LOC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.LOC;
					break;
				case "MOBILE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.MOBILE;
					break;
				case "MOBILEDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.MOBILEDTTM;
					break;
				case "MOBILEEMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.MOBILEEMP;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.MODDTTM;
					break;
				case "ODOMSTART":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ODOMSTART;
					break;
				case "ODOMSTOP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ODOMSTOP;
					break;
				case "ORD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.ORD;
					break;
				case "PREFERENCE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.PREFERENCE;
					break;
				case "REFNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.REFNO;
					break;
				case "RELEVANTINSP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.RELEVANTINSP;
					break;
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.RESULT;
					break;
				case "RESULTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.RESULTBY;
					break;
				case "RESULTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.RESULTDTTM;
					break;
				case "SCHED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.SCHED;
					break;
				case "SCHEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.SCHEDBY;
					break;
				case "SCHEDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.SCHEDDTTM;
					break;
				case "STARTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.STARTDTTM;
					break;
				case "STAT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.STAT;
					break;
				case "TYPENO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionBaseData.TYPENO;
					break;
				default:
				oReturn = base.GetDataValue(name);
				break;
			}

			return(oReturn);
		}
		#endregion
		
		#region GetFKRelationships
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result rResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_LICINSP_ACTVDBY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_ACTVDBY";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "ACTVDBY";
                relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                relationship.ToKey = "EMPID";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_ACTVDBY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_ASSIGNTO1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_ASSIGNTO";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "ASSIGNTO";
                relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                relationship.ToKey = "EMPID";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_ASSIGNTO1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_INSPBY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_INSPBY";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "INSPBY";
                relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                relationship.ToKey = "EMPID";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_INSPBY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_RESULT1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_RESULT";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "RESULT";
                relationship.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPRESULT";
                relationship.ToKey = "CODE";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_RESULT1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_INSPTYPEKEY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_INSPTYPEKEY";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "APLICINSPTYPEKEY";
                relationship.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
                relationship.ToKey = "APLICINSPTYPEKEY";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_INSPTYPEKEY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_APLICKEY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_APLICKEY";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "APLICKEY";
                relationship.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                relationship.ToKey = "APLICKEY";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_APLICKEY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_MOBILEEMP1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_MOBILEEMP";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "MOBILEEMP";
                relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                relationship.ToKey = "EMPID";
                relationship.CommonID = "BusinessLicenseInspections";
                oFKRelationships.Add("FK_LICINSP_MOBILEEMP1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_WAIVEDBY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_WAIVEDBY";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "RESULTBY";
                relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                relationship.ToKey = "EMPID";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_WAIVEDBY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_INSTRIPKEY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_INSTRIPKEY";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "INSTRIPKEY";
                relationship.ToProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.ToKey = "APLICINSPKEY";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_INSTRIPKEY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_SCHEDBY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_SCHEDBY";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "SCHEDBY";
                relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                relationship.ToKey = "EMPID";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_SCHEDBY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_CALLBY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_CALLBY";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "CALLBY";
                relationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                relationship.ToKey = "EMPID";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_CALLBY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_LICINSP_PREFERENCE1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_LICINSP_PREFERENCE";
                relationship.FromProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                relationship.FromKey = "PREFERENCE";
                relationship.ToProdFamAndTable = "CDR.BusinessLicense.LICTIMEPREF";
                relationship.ToKey = "CODE";
                relationship.CommonID = "Inspections";
                oFKRelationships.Add("FK_LICINSP_PREFERENCE1", relationship);
            }

            return (rResult);
        }
        #endregion
        
		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;			
			// The structure of this class is static - 
			// no need to load data more than once.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// have to check again because the schema may have
					// been loaded while this thread was blocked.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICINSP";
						oTable.Owner = 
							"CDR_BusinessLicense";
						oTable.CommonID = 
							"Inspection";
						oTable.ProductFamily = 
							"CDR.BusinessLicense";
						oTable.HasNullRec = 
							true;
						oTable.Moniker = 
							"Welririx.CDR.BusinessLicense.Inspection";
						oTable.TableType = 
							TableType.Table;
		
						SchemaColumn oColumn;

						//ACTVDBY
						oColumn = new SchemaColumn();
						oColumn.Name = "ACTVDBY";
						oColumn.CommonID = "ActivatedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("ACTVDBY", oColumn);

						//ACTVDDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "ACTVDDTTM";
						oColumn.CommonID = "ActivatedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("ACTVDDTTM", oColumn);

						//ADDBY
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("ADDBY", oColumn);

						//ADDDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						//ASSIGNTO
						oColumn = new SchemaColumn();
						oColumn.Name = "ASSIGNTO";
						oColumn.CommonID = "AssignedTo";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("ASSIGNTO", oColumn);

						//CALLDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "CALLDTTM";
						oColumn.CommonID = "CallDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("CALLDTTM", oColumn);

						//COMMENTS
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("COMMENTS", oColumn);

						//COMMENTS_SEARCH
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

						//COMPDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "COMPDTTM";
						oColumn.CommonID = "CompletedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("COMPDTTM", oColumn);

						//INSPBY
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPBY";
						oColumn.CommonID = "InspectedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("INSPBY", oColumn);

						//INSPHOURS
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPHOURS";
						oColumn.CommonID = "InspectionHours";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("INSPHOURS", oColumn);

						//APLICINSPKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICINSPKEY";
						oColumn.CommonID = "InspectionKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_LICINSP";
						oTable.PrimaryKeyColl.Add("APLICINSPKEY");
						oTable.Columns.Add("APLICINSPKEY", oColumn);

						//RESULT
						oColumn = new SchemaColumn();
						oColumn.Name = "RESULT";
						oColumn.CommonID = "InspectionResult";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "CDR.BusinessLicense.LICINSPRESULT";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.InspectionResult";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("RESULT", oColumn);

						//STAT
						oColumn = new SchemaColumn();
						oColumn.Name = "STAT";
						oColumn.CommonID = "InspectionStatus";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("STAT", oColumn);

						//APLICINSPTYPEKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICINSPTYPEKEY";
						oColumn.CommonID = "InspectionType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "CDR.BusinessLicense.LICINSPTYPE";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.InspectionType";
						oColumn.FKeyColName = "APLICINSPTYPEKEY";
						oTable.Columns.Add("APLICINSPTYPEKEY", oColumn);

						//TYPENO
						oColumn = new SchemaColumn();
						oColumn.Name = "TYPENO";
						oColumn.CommonID = "InspectionTypeNumber";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("TYPENO", oColumn);

						//ACTVD
						oColumn = new SchemaColumn();
						oColumn.Name = "ACTVD";
						oColumn.CommonID = "IsActivated";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("ACTVD", oColumn);

						//ASSIGNED
						oColumn = new SchemaColumn();
						oColumn.Name = "ASSIGNED";
						oColumn.CommonID = "IsAssigned";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("ASSIGNED", oColumn);

						//CMPTRGEN
						oColumn = new SchemaColumn();
						oColumn.Name = "CMPTRGEN";
						oColumn.CommonID = "IsComputerGenerated";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("CMPTRGEN", oColumn);

						//INSPGEN
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPGEN";
						oColumn.CommonID = "IsGeneratedBasedOnResult";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("INSPGEN", oColumn);

						//MOBILE
						oColumn = new SchemaColumn();
						oColumn.Name = "MOBILE";
						oColumn.CommonID = "IsMobile";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("MOBILE", oColumn);

						//ISPARTIAL
						oColumn = new SchemaColumn();
						oColumn.Name = "ISPARTIAL";
						oColumn.CommonID = "IsPartial";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("ISPARTIAL", oColumn);

						//RELEVANTINSP
						oColumn = new SchemaColumn();
						oColumn.Name = "RELEVANTINSP";
						oColumn.CommonID = "IsRelevantInspection";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("RELEVANTINSP", oColumn);

						//SCHED
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHED";
						oColumn.CommonID = "IsScheduled";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							true;
						oTable.Columns.Add("SCHED", oColumn);

						//MODBY
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("MODBY", oColumn);

						//MODDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("MODDTTM", oColumn);

						//APLICKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICKEY";
						oColumn.CommonID = "LicenseApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "CDR.BusinessLicense.LICAPPL";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
						oColumn.FKeyColName = "APLICKEY";
						oTable.Columns.Add("APLICKEY", oColumn);

						//LOC
						oColumn = new SchemaColumn();
						oColumn.Name = "LOC";
						oColumn.CommonID = "Location";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("LOC", oColumn);

						//MOBILEDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "MOBILEDTTM";
						oColumn.CommonID = "MobileDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("MOBILEDTTM", oColumn);

						//MOBILEEMP
						oColumn = new SchemaColumn();
						oColumn.Name = "MOBILEEMP";
						oColumn.CommonID = "MobileEmployee";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("MOBILEEMP", oColumn);

						//ODOMSTART
						oColumn = new SchemaColumn();
						oColumn.Name = "ODOMSTART";
						oColumn.CommonID = "OdometerStart";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("ODOMSTART", oColumn);

						//ODOMSTOP
						oColumn = new SchemaColumn();
						oColumn.Name = "ODOMSTOP";
						oColumn.CommonID = "OdometerStop";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("ODOMSTOP", oColumn);

						//REFNO
						oColumn = new SchemaColumn();
						oColumn.Name = "REFNO";
						oColumn.CommonID = "ReferenceNumber";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("REFNO", oColumn);

						//RESULTBY
						oColumn = new SchemaColumn();
						oColumn.Name = "RESULTBY";
						oColumn.CommonID = "ResultBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("RESULTBY", oColumn);

						//RESULTDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "RESULTDTTM";
						oColumn.CommonID = "ResultDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("RESULTDTTM", oColumn);

						//INSTRIPKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "INSTRIPKEY";
						oColumn.CommonID = "SameTripInspection";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "CDR.BusinessLicense.LICINSP";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Inspection";
						oColumn.FKeyColName = "APLICINSPKEY";
						oTable.Columns.Add("INSTRIPKEY", oColumn);

						//SCHEDBY
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHEDBY";
						oColumn.CommonID = "ScheduledBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("SCHEDBY", oColumn);

						//SCHEDDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHEDDTTM";
						oColumn.CommonID = "ScheduledDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("SCHEDDTTM", oColumn);

						//ORD
						oColumn = new SchemaColumn();
						oColumn.Name = "ORD";
						oColumn.CommonID = "SchedulingOrder";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("ORD", oColumn);

						//STARTDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "STARTDTTM";
						oColumn.CommonID = "StartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = 
							false;
						oTable.Columns.Add("STARTDTTM", oColumn);

						//CALLBY
						oColumn = new SchemaColumn();
						oColumn.Name = "CALLBY";
						oColumn.CommonID = "TakenBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("CALLBY", oColumn);

						//PREFERENCE
						oColumn = new SchemaColumn();
						oColumn.Name = "PREFERENCE";
						oColumn.CommonID = "TimePreference";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = 
							false;
						oColumn.FKey = "CDR.BusinessLicense.LICTIMEPREF";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.TimePreference";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("PREFERENCE", oColumn);
				
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;			
			return (oResult);
		}		
		#endregion

		#region GetTableNameOfChildCollection		
		/// <summary>
		/// This is a static method that is defined in every collection class and component class, and
		/// provides a mechanism by which other components can look up the CollectionName and TableName
		/// of the child collection, given its FKCommonID. This allows us to define the ChildCollections
		/// of this component without actually instantiating member references to the collections.		
		/// </summary>
		/// <param name="sFKCommonID">The CommonID attribute of the 'ParentComponent' element of the collection's XML file.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{	
			if (sFKCommonID.CompareTo("InspectionAttachments") == 0)
				return("CDR.BusinessLicense.InspectionAttachment");
			if (sFKCommonID.CompareTo("InspectionCodeViolations") == 0)
				return("CDR.BusinessLicense.InspectionCodeViolation");
			if (sFKCommonID.CompareTo("InspectionDetails") == 0)
				return("CDR.BusinessLicense.InspectionDetail");
			if (sFKCommonID.CompareTo("Logs") == 0)
				return("CDR.BusinessLicense.Log");
			return (null);
		}	
		#endregion

		#region GetTheSchemaTable
		/// <summary>
		/// This is an overridable protected method to be used to return the static SchemaTable.
		/// This method should be called from the constructor to set the m_oSchema variable (which
		/// is defined in the Component class).
		/// </summary>
		/// <param name="oTable"> returns the SchemaTable if called from the constructor</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result rResult = Result.Success;			
			oTable = null;
			rResult = GetSchemaTable(out oTable);
			if (rResult.IsSuccess)
			{
				rResult = AppendParentClassColumnsToSchema(ref oTable);
			}			
			return (rResult);
		}
		#endregion

		#region SetDataValue
		/// <summary>
		/// Sets the value of a member variable
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;

			switch (name.ToUpper())
			{
				case "ACTVD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.ACTVD)
						{
							_inspectionBaseData.SetDirty("ACTVD");
							_inspectionBaseData.ACTVD = (System.String)value;
							InternalOnPropertyChanged(
								"ACTVD", _inspectionBaseData.ACTVD);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ACTVD");
							break;
						}
						_inspectionBaseData.SetNotNull("ACTVD");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "ACTVDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.ACTVDBY)
						{
							_inspectionBaseData.SetDirty("ACTVDBY");
							_inspectionBaseData.ACTVDBY = (System.String)value;
							InternalOnPropertyChanged(
								"ACTVDBY", _inspectionBaseData.ACTVDBY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ACTVDBY");
							break;
						}
						_inspectionBaseData.SetNotNull("ACTVDBY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "ACTVDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.ACTVDDTTM)
						{
							_inspectionBaseData.SetDirty("ACTVDDTTM");
							_inspectionBaseData.ACTVDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"ACTVDDTTM", _inspectionBaseData.ACTVDDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ACTVDDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("ACTVDDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.ADDBY)
						{
							_inspectionBaseData.SetDirty("ADDBY");
							_inspectionBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged(
								"ADDBY", _inspectionBaseData.ADDBY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ADDBY");
							break;
						}
						_inspectionBaseData.SetNotNull("ADDBY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.ADDDTTM)
						{
							_inspectionBaseData.SetDirty("ADDDTTM");
							_inspectionBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"ADDDTTM", _inspectionBaseData.ADDDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ADDDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("ADDDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "APLICINSPKEY":
					if (value is System.Int32)
					{
						if (((System.Int32)value) != _inspectionBaseData.APLICINSPKEY)
						{
							_inspectionBaseData.SetDirty("APLICINSPKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionBaseData.APLICINSPKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged(
								"APLICINSPKEY", _inspectionBaseData.APLICINSPKEY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APLICINSPKEY");
							break;
						}
						_inspectionBaseData.SetNotNull("APLICINSPKEY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int32",
								Convert.ToString(value)));
					}
				break;
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((System.Int32)value) != _inspectionBaseData.APLICINSPTYPEKEY)
						{
							_inspectionBaseData.SetDirty("APLICINSPTYPEKEY");
							_inspectionBaseData.APLICINSPTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged(
								"APLICINSPTYPEKEY", _inspectionBaseData.APLICINSPTYPEKEY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APLICINSPTYPEKEY");
							break;
						}
						_inspectionBaseData.SetNotNull("APLICINSPTYPEKEY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int32",
								Convert.ToString(value)));
					}
				break;
				case "APLICKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((System.Int32)value) != _inspectionBaseData.APLICKEY)
						{
							_inspectionBaseData.SetDirty("APLICKEY");
							_inspectionBaseData.APLICKEY = (System.Int32)value;
							InternalOnPropertyChanged(
								"APLICKEY", _inspectionBaseData.APLICKEY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APLICKEY");
							break;
						}
						_inspectionBaseData.SetNotNull("APLICKEY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int32",
								Convert.ToString(value)));
					}
				break;
				case "ASSIGNED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.ASSIGNED)
						{
							_inspectionBaseData.SetDirty("ASSIGNED");
							_inspectionBaseData.ASSIGNED = (System.String)value;
							InternalOnPropertyChanged(
								"ASSIGNED", _inspectionBaseData.ASSIGNED);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ASSIGNED");
							break;
						}
						_inspectionBaseData.SetNotNull("ASSIGNED");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "ASSIGNTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.ASSIGNTO)
						{
							_inspectionBaseData.SetDirty("ASSIGNTO");
							_inspectionBaseData.ASSIGNTO = (System.String)value;
							InternalOnPropertyChanged(
								"ASSIGNTO", _inspectionBaseData.ASSIGNTO);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ASSIGNTO");
							break;
						}
						_inspectionBaseData.SetNotNull("ASSIGNTO");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "CALLBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.CALLBY)
						{
							_inspectionBaseData.SetDirty("CALLBY");
							_inspectionBaseData.CALLBY = (System.String)value;
							InternalOnPropertyChanged(
								"CALLBY", _inspectionBaseData.CALLBY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("CALLBY");
							break;
						}
						_inspectionBaseData.SetNotNull("CALLBY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "CALLDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.CALLDTTM)
						{
							_inspectionBaseData.SetDirty("CALLDTTM");
							_inspectionBaseData.CALLDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"CALLDTTM", _inspectionBaseData.CALLDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("CALLDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("CALLDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "CMPTRGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.CMPTRGEN)
						{
							_inspectionBaseData.SetDirty("CMPTRGEN");
							_inspectionBaseData.CMPTRGEN = (System.String)value;
							InternalOnPropertyChanged(
								"CMPTRGEN", _inspectionBaseData.CMPTRGEN);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("CMPTRGEN");
							break;
						}
						_inspectionBaseData.SetNotNull("CMPTRGEN");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.COMMENTS)
						{
							_inspectionBaseData.SetDirty("COMMENTS");
							_inspectionBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged(
								"COMMENTS", _inspectionBaseData.COMMENTS);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("COMMENTS");
							break;
						}
						_inspectionBaseData.SetNotNull("COMMENTS");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.COMMENTS_SEARCH)
						{
							_inspectionBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged(
								"COMMENTS", _inspectionBaseData.COMMENTS);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("COMMENTS_SEARCH");
							break;
						}
						_inspectionBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "COMPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.COMPDTTM)
						{
							_inspectionBaseData.SetDirty("COMPDTTM");
							_inspectionBaseData.COMPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"COMPDTTM", _inspectionBaseData.COMPDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("COMPDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("COMPDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "INSPBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.INSPBY)
						{
							_inspectionBaseData.SetDirty("INSPBY");
							_inspectionBaseData.INSPBY = (System.String)value;
							InternalOnPropertyChanged(
								"INSPBY", _inspectionBaseData.INSPBY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSPBY");
							break;
						}
						_inspectionBaseData.SetNotNull("INSPBY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "INSPGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.INSPGEN)
						{
							_inspectionBaseData.SetDirty("INSPGEN");
							_inspectionBaseData.INSPGEN = (System.String)value;
							InternalOnPropertyChanged(
								"INSPGEN", _inspectionBaseData.INSPGEN);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSPGEN");
							break;
						}
						_inspectionBaseData.SetNotNull("INSPGEN");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "INSPHOURS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if (((System.Double)value) != _inspectionBaseData.INSPHOURS)
						{
							_inspectionBaseData.SetDirty("INSPHOURS");
							_inspectionBaseData.INSPHOURS = (System.Double)value;
							InternalOnPropertyChanged(
								"INSPHOURS", _inspectionBaseData.INSPHOURS);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSPHOURS");
							break;
						}
						_inspectionBaseData.SetNotNull("INSPHOURS");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Double",
								Convert.ToString(value)));
					}
				break;
				case "INSTRIPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((System.Int32)value) != _inspectionBaseData.INSTRIPKEY)
						{
							_inspectionBaseData.SetDirty("INSTRIPKEY");
							_inspectionBaseData.INSTRIPKEY = (System.Int32)value;
							InternalOnPropertyChanged(
								"INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSTRIPKEY");
							break;
						}
						_inspectionBaseData.SetNotNull("INSTRIPKEY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int32",
								Convert.ToString(value)));
					}
				break;
				case "ISPARTIAL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.ISPARTIAL)
						{
							_inspectionBaseData.SetDirty("ISPARTIAL");
							_inspectionBaseData.ISPARTIAL = (System.String)value;
							InternalOnPropertyChanged(
								"ISPARTIAL", _inspectionBaseData.ISPARTIAL);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ISPARTIAL");
							break;
						}
						_inspectionBaseData.SetNotNull("ISPARTIAL");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "LOC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.LOC)
						{
							_inspectionBaseData.SetDirty("LOC");
							_inspectionBaseData.LOC = (System.String)value;
							InternalOnPropertyChanged(
								"LOC", _inspectionBaseData.LOC);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("LOC");
							break;
						}
						_inspectionBaseData.SetNotNull("LOC");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "MOBILE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.MOBILE)
						{
							_inspectionBaseData.SetDirty("MOBILE");
							_inspectionBaseData.MOBILE = (System.String)value;
							InternalOnPropertyChanged(
								"MOBILE", _inspectionBaseData.MOBILE);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("MOBILE");
							break;
						}
						_inspectionBaseData.SetNotNull("MOBILE");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "MOBILEDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.MOBILEDTTM)
						{
							_inspectionBaseData.SetDirty("MOBILEDTTM");
							_inspectionBaseData.MOBILEDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"MOBILEDTTM", _inspectionBaseData.MOBILEDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("MOBILEDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("MOBILEDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "MOBILEEMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.MOBILEEMP)
						{
							_inspectionBaseData.SetDirty("MOBILEEMP");
							_inspectionBaseData.MOBILEEMP = (System.String)value;
							InternalOnPropertyChanged(
								"MOBILEEMP", _inspectionBaseData.MOBILEEMP);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("MOBILEEMP");
							break;
						}
						_inspectionBaseData.SetNotNull("MOBILEEMP");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.MODBY)
						{
							_inspectionBaseData.SetDirty("MODBY");
							_inspectionBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged(
								"MODBY", _inspectionBaseData.MODBY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("MODBY");
							break;
						}
						_inspectionBaseData.SetNotNull("MODBY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.MODDTTM)
						{
							_inspectionBaseData.SetDirty("MODDTTM");
							_inspectionBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"MODDTTM", _inspectionBaseData.MODDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("MODDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("MODDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "ODOMSTART":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((System.Int32)value) != _inspectionBaseData.ODOMSTART)
						{
							_inspectionBaseData.SetDirty("ODOMSTART");
							_inspectionBaseData.ODOMSTART = (System.Int32)value;
							InternalOnPropertyChanged(
								"ODOMSTART", _inspectionBaseData.ODOMSTART);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ODOMSTART");
							break;
						}
						_inspectionBaseData.SetNotNull("ODOMSTART");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int32",
								Convert.ToString(value)));
					}
				break;
				case "ODOMSTOP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((System.Int32)value) != _inspectionBaseData.ODOMSTOP)
						{
							_inspectionBaseData.SetDirty("ODOMSTOP");
							_inspectionBaseData.ODOMSTOP = (System.Int32)value;
							InternalOnPropertyChanged(
								"ODOMSTOP", _inspectionBaseData.ODOMSTOP);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ODOMSTOP");
							break;
						}
						_inspectionBaseData.SetNotNull("ODOMSTOP");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int32",
								Convert.ToString(value)));
					}
				break;
				case "ORD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int16)
					{
						if (((System.Int16)value) != _inspectionBaseData.ORD)
						{
							_inspectionBaseData.SetDirty("ORD");
							_inspectionBaseData.ORD = (System.Int16)value;
							InternalOnPropertyChanged(
								"ORD", _inspectionBaseData.ORD);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ORD");
							break;
						}
						_inspectionBaseData.SetNotNull("ORD");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int16",
								Convert.ToString(value)));
					}
				break;
				case "PREFERENCE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.PREFERENCE)
						{
							_inspectionBaseData.SetDirty("PREFERENCE");
							_inspectionBaseData.PREFERENCE = (System.String)value;
							InternalOnPropertyChanged(
								"PREFERENCE", _inspectionBaseData.PREFERENCE);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("PREFERENCE");
							break;
						}
						_inspectionBaseData.SetNotNull("PREFERENCE");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "REFNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.REFNO)
						{
							_inspectionBaseData.SetDirty("REFNO");
							_inspectionBaseData.REFNO = (System.String)value;
							InternalOnPropertyChanged(
								"REFNO", _inspectionBaseData.REFNO);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("REFNO");
							break;
						}
						_inspectionBaseData.SetNotNull("REFNO");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "RELEVANTINSP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.RELEVANTINSP)
						{
							_inspectionBaseData.SetDirty("RELEVANTINSP");
							_inspectionBaseData.RELEVANTINSP = (System.String)value;
							InternalOnPropertyChanged(
								"RELEVANTINSP", _inspectionBaseData.RELEVANTINSP);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RELEVANTINSP");
							break;
						}
						_inspectionBaseData.SetNotNull("RELEVANTINSP");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.RESULT)
						{
							_inspectionBaseData.SetDirty("RESULT");
							_inspectionBaseData.RESULT = (System.String)value;
							InternalOnPropertyChanged(
								"RESULT", _inspectionBaseData.RESULT);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULT");
							break;
						}
						_inspectionBaseData.SetNotNull("RESULT");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "RESULTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.RESULTBY)
						{
							_inspectionBaseData.SetDirty("RESULTBY");
							_inspectionBaseData.RESULTBY = (System.String)value;
							InternalOnPropertyChanged(
								"RESULTBY", _inspectionBaseData.RESULTBY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULTBY");
							break;
						}
						_inspectionBaseData.SetNotNull("RESULTBY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "RESULTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.RESULTDTTM)
						{
							_inspectionBaseData.SetDirty("RESULTDTTM");
							_inspectionBaseData.RESULTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"RESULTDTTM", _inspectionBaseData.RESULTDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULTDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("RESULTDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "SCHED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.SCHED)
						{
							_inspectionBaseData.SetDirty("SCHED");
							_inspectionBaseData.SCHED = (System.String)value;
							InternalOnPropertyChanged(
								"SCHED", _inspectionBaseData.SCHED);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("SCHED");
							break;
						}
						_inspectionBaseData.SetNotNull("SCHED");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "SCHEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if (((System.String)value) != _inspectionBaseData.SCHEDBY)
						{
							_inspectionBaseData.SetDirty("SCHEDBY");
							_inspectionBaseData.SCHEDBY = (System.String)value;
							InternalOnPropertyChanged(
								"SCHEDBY", _inspectionBaseData.SCHEDBY);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("SCHEDBY");
							break;
						}
						_inspectionBaseData.SetNotNull("SCHEDBY");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.String",
								Convert.ToString(value)));
					}
				break;
				case "SCHEDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.SCHEDDTTM)
						{
							_inspectionBaseData.SetDirty("SCHEDDTTM");
							_inspectionBaseData.SCHEDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"SCHEDDTTM", _inspectionBaseData.SCHEDDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("SCHEDDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("SCHEDDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "STARTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _inspectionBaseData.STARTDTTM)
						{
							_inspectionBaseData.SetDirty("STARTDTTM");
							_inspectionBaseData.STARTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged(
								"STARTDTTM", _inspectionBaseData.STARTDTTM);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("STARTDTTM");
							break;
						}
						_inspectionBaseData.SetNotNull("STARTDTTM");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.DateTime",
								Convert.ToString(value)));
					}
				break;
				case "STAT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is StatusType)
					{
						this.SetProperty("InspectionStatus", value);
					}
					else if (value is System.Int16)
					{
						if (((System.Int16)value) != _inspectionBaseData.STAT)
						{
							_inspectionBaseData.SetDirty("STAT");
							_inspectionBaseData.STAT = (System.Int16)value;
							InternalOnPropertyChanged(
								"STAT", _inspectionBaseData.STAT);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("STAT");
							break;
						}
						_inspectionBaseData.SetNotNull("STAT");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int16",
								Convert.ToString(value)));
					}
				break;
				case "TYPENO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int16)
					{
						if (((System.Int16)value) != _inspectionBaseData.TYPENO)
						{
							_inspectionBaseData.SetDirty("TYPENO");
							_inspectionBaseData.TYPENO = (System.Int16)value;
							InternalOnPropertyChanged(
								"TYPENO", _inspectionBaseData.TYPENO);

						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("TYPENO");
							break;
						}
						_inspectionBaseData.SetNotNull("TYPENO");
					}
					else
					{							
						r = new Result(28011, ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								name, 
								"System.Int16",
								Convert.ToString(value)));
					}
				break;
				default:
					r = base.SetDataValue(name, value);
                break;
			}

			return(r);
		}
		#endregion
		
		#region SetDefaultValues
		/// <summary>
		/// Sets the default value for all strongly typed properties.  Typically 
		/// cValues are found in the database.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionBaseData.ACTVD = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.APLICINSPKEY = NullDefault.IntDefault;
			_inspectionBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionBaseData.APLICKEY = NullDefault.IntDefault;
			_inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
			_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			_inspectionBaseData.CALLBY = NullDefault.StringDefault;
			_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
			_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.INSPBY = NullDefault.StringDefault;
			_inspectionBaseData.INSPGEN = NullDefault.StringDefault;
			_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
			_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
			_inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
			_inspectionBaseData.LOC = NullDefault.StringDefault;
			_inspectionBaseData.MOBILE = "N";
			_inspectionBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.MOBILEEMP = NullDefault.StringDefault;
			_inspectionBaseData.MODBY = NullDefault.StringDefault;
			_inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
			_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
			_inspectionBaseData.ORD = NullDefault.ShortDefault;
			_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
			_inspectionBaseData.REFNO = NullDefault.StringDefault;
			_inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
			_inspectionBaseData.RESULT = NullDefault.StringDefault;
			_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
			_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.SCHED = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STAT = NullDefault.ShortDefault;
			_inspectionBaseData.TYPENO = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region InspectionBaseData DataClass
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class  InspectionBaseData : ComponentData<InspectionBaseData>
	{
		public String ACTVD;
		public String ACTVDBY;
		public DateTime ACTVDDTTM;
		public String ADDBY;
		public DateTime ADDDTTM;
		public Int32 APLICINSPKEY;
		public Int32 APLICINSPTYPEKEY;
		public Int32 APLICKEY;
		public String ASSIGNED;
		public String ASSIGNTO;
		public String CALLBY;
		public DateTime CALLDTTM;
		public String CMPTRGEN;
		public String COMMENTS;
		public String COMMENTS_SEARCH;
		public DateTime COMPDTTM;
		public String INSPBY;
		public String INSPGEN;
		public Double INSPHOURS;
		public Int32 INSTRIPKEY;
		public String ISPARTIAL;
		public String LOC;
		public String MOBILE;
		public DateTime MOBILEDTTM;
		public String MOBILEEMP;
		public String MODBY;
		public DateTime MODDTTM;
		public Int32 ODOMSTART;
		public Int32 ODOMSTOP;
		public Int16 ORD;
		public String PREFERENCE;
		public String REFNO;
		public String RELEVANTINSP;
		public String RESULT;
		public String RESULTBY;
		public DateTime RESULTDTTM;
		public String SCHED;
		public String SCHEDBY;
		public DateTime SCHEDDTTM;
		public DateTime STARTDTTM;
		public Int16 STAT;
		public Int16 TYPENO;
		
		
		public InspectionBaseData() : base(42) {}

		/// <summary>
		/// Used to find the index of a given column(aka variable by its name).
		/// </summary>
		/// <param name="name">The name of the variable.  Available on the component's Schema</param>
		public override int GetColumnIndex(String name)
		{
			switch (name.ToUpper())
			{
				case "ACTVD":
					return ((int) INSPBCL.ACTVD);
				case "ACTVDBY":
					return ((int) INSPBCL.ACTVDBY);
				case "ACTVDDTTM":
					return ((int) INSPBCL.ACTVDDTTM);
				case "ADDBY":
					return ((int) INSPBCL.ADDBY);
				case "ADDDTTM":
					return ((int) INSPBCL.ADDDTTM);
				case "APLICINSPKEY":
					return ((int) INSPBCL.APLICINSPKEY);
				case "APLICINSPTYPEKEY":
					return ((int) INSPBCL.APLICINSPTYPEKEY);
				case "APLICKEY":
					return ((int) INSPBCL.APLICKEY);
				case "ASSIGNED":
					return ((int) INSPBCL.ASSIGNED);
				case "ASSIGNTO":
					return ((int) INSPBCL.ASSIGNTO);
				case "CALLBY":
					return ((int) INSPBCL.CALLBY);
				case "CALLDTTM":
					return ((int) INSPBCL.CALLDTTM);
				case "CMPTRGEN":
					return ((int) INSPBCL.CMPTRGEN);
				case "COMMENTS":
					return ((int) INSPBCL.COMMENTS);
				case "COMMENTS_SEARCH":
					return ((int) INSPBCL.COMMENTS_SEARCH);
				case "COMPDTTM":
					return ((int) INSPBCL.COMPDTTM);
				case "INSPBY":
					return ((int) INSPBCL.INSPBY);
				case "INSPGEN":
					return ((int) INSPBCL.INSPGEN);
				case "INSPHOURS":
					return ((int) INSPBCL.INSPHOURS);
				case "INSTRIPKEY":
					return ((int) INSPBCL.INSTRIPKEY);
				case "ISPARTIAL":
					return ((int) INSPBCL.ISPARTIAL);
				case "LOC":
					return ((int) INSPBCL.LOC);
				case "MOBILE":
					return ((int) INSPBCL.MOBILE);
				case "MOBILEDTTM":
					return ((int) INSPBCL.MOBILEDTTM);
				case "MOBILEEMP":
					return ((int) INSPBCL.MOBILEEMP);
				case "MODBY":
					return ((int) INSPBCL.MODBY);
				case "MODDTTM":
					return ((int) INSPBCL.MODDTTM);
				case "ODOMSTART":
					return ((int) INSPBCL.ODOMSTART);
				case "ODOMSTOP":
					return ((int) INSPBCL.ODOMSTOP);
				case "ORD":
					return ((int) INSPBCL.ORD);
				case "PREFERENCE":
					return ((int) INSPBCL.PREFERENCE);
				case "REFNO":
					return ((int) INSPBCL.REFNO);
				case "RELEVANTINSP":
					return ((int) INSPBCL.RELEVANTINSP);
				case "RESULT":
					return ((int) INSPBCL.RESULT);
				case "RESULTBY":
					return ((int) INSPBCL.RESULTBY);
				case "RESULTDTTM":
					return ((int) INSPBCL.RESULTDTTM);
				case "SCHED":
					return ((int) INSPBCL.SCHED);
				case "SCHEDBY":
					return ((int) INSPBCL.SCHEDBY);
				case "SCHEDDTTM":
					return ((int) INSPBCL.SCHEDDTTM);
				case "STARTDTTM":
					return ((int) INSPBCL.STARTDTTM);
				case "STAT":
					return ((int) INSPBCL.STAT);
				case "TYPENO":
					return ((int) INSPBCL.TYPENO);
			}
			return (-1);
		}
		
		/// <summary>
		/// Copies the data from one object to another
		/// </summary>
		/// <param name="from">from</param>
		/// <param name="to">to</param>
		protected override void Copy(InspectionBaseData from, InspectionBaseData to)
		{
			to.ACTVD = from.ACTVD;
			to.ACTVDBY = from.ACTVDBY;
			to.ACTVDDTTM = from.ACTVDDTTM;
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.APLICINSPKEY = from.APLICINSPKEY;
			to.APLICINSPTYPEKEY = from.APLICINSPTYPEKEY;
			to.APLICKEY = from.APLICKEY;
			to.ASSIGNED = from.ASSIGNED;
			to.ASSIGNTO = from.ASSIGNTO;
			to.CALLBY = from.CALLBY;
			to.CALLDTTM = from.CALLDTTM;
			to.CMPTRGEN = from.CMPTRGEN;
			to.COMMENTS = from.COMMENTS;
			to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
			to.COMPDTTM = from.COMPDTTM;
			to.INSPBY = from.INSPBY;
			to.INSPGEN = from.INSPGEN;
			to.INSPHOURS = from.INSPHOURS;
			to.INSTRIPKEY = from.INSTRIPKEY;
			to.ISPARTIAL = from.ISPARTIAL;
			to.LOC = from.LOC;
			to.MOBILE = from.MOBILE;
			to.MOBILEDTTM = from.MOBILEDTTM;
			to.MOBILEEMP = from.MOBILEEMP;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.ODOMSTART = from.ODOMSTART;
			to.ODOMSTOP = from.ODOMSTOP;
			to.ORD = from.ORD;
			to.PREFERENCE = from.PREFERENCE;
			to.REFNO = from.REFNO;
			to.RELEVANTINSP = from.RELEVANTINSP;
			to.RESULT = from.RESULT;
			to.RESULTBY = from.RESULTBY;
			to.RESULTDTTM = from.RESULTDTTM;
			to.SCHED = from.SCHED;
			to.SCHEDBY = from.SCHEDBY;
			to.SCHEDDTTM = from.SCHEDDTTM;
			to.STARTDTTM = from.STARTDTTM;
			to.STAT = from.STAT;
			to.TYPENO = from.TYPENO;
		}
	} // InspectionBaseData
		#endregion
	} // Inspection
} // Welririx.CDR.BusinessLicense
#pragma warning restore 1591
