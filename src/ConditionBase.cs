using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// 
	///  Condition base class. This class is for CDR.BusinessLicense.Condition
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConditionBase : Component, IConditionBase
	{
		private ConditionBaseData _conditionBaseData = new ConditionBaseData();

		/// <summary>
		/// Constructor
		/// </summary>
		public ConditionBase()
		{
			this.m_sTableName = "LICCOND";

			this.KeyColumns.Add(new DBRef(this.m_sTableName,"APLICCONDKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY","APLICKEY","LICAPPL"));
			
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo required to deserialize the object.</param>
		/// <param name="context">The System.Runtime.Serialization.StreamingContext required to deserialize the object.</param>
		public ConditionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName = "LICCOND";

			this.KeyColumns.Add(new DBRef(this.m_sTableName,"APLICCONDKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY","APLICKEY","LICAPPL"));
			
			this.SetDefaultValues();
		}

		/// <summary>
		///  Gets or sets the value of the AppliedBy property.
		/// </summary>
		/// <value>
		/// APPLDBY
		/// </value>
		virtual public Welririx.Resources.IEmployee AppliedBy 
		{
			get
			{
				if (this.CanAutoLoad("APPLDBY")) this.LoadByKey();

				Result theResult = null;
				Welririx.Core.Business.IComponent tChild = null;

				if (_conditionBaseData.APPLDBY == NullDefault.StringDefault)
				{
					_conditionBaseData.APPLDBY = " ";
					_conditionBaseData.SetNotNull("APPLDBY");
				}

				// Get the child if it already exists, otherwise create it.
				theResult = this.GetChild("Welririx.Resources.Employee", "AppliedBy", ref tChild, true);
				if (theResult[0].Code == 30)  // child component reset to null record
				{
					((IEmployeeBase)tChild).EmployeeID = _conditionBaseData.APPLDBY;
				}
				else // successful
				{
					if (tChild != null)	// only want to set the key if an actual value exists
					{
						// Update the ID of this record
						_conditionBaseData.APPLDBY = ((IEmployeeBase)tChild).EmployeeID;
						this.InternalOnPropertyChanged("APPLDBY",(object)_conditionBaseData.APPLDBY);
					}
				}
						
				return (IEmployee)(tChild);		
			}
			set
			{
				if (this.CanAutoLoad("APPLDBY")) this.LoadByKey();

				bool bPropertyChanged = false;
				if ((value == null && _conditionBaseData.APPLDBY != NullDefault.StringDefault) || (value != null && _conditionBaseData.APPLDBY != ((IEmployeeBase)value).EmployeeID))
				{
					_conditionBaseData.SetDirty("APPLDBY");
					bPropertyChanged = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "AppliedBy");
					_conditionBaseData.APPLDBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "AppliedBy", value);
					_conditionBaseData.APPLDBY = ((IEmployeeBase)value).EmployeeID;
				}

				_conditionBaseData.SetNotNull("APPLDBY");
				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("APPLDBY",(object)_conditionBaseData.APPLDBY);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the AppliedDateTime property.
		/// </summary>
		/// <value>
		/// APPLDDTTM
		/// 
		/// </value>
		virtual public System.DateTime AppliedDateTime 
		{
			get
			{
				if (this.CanAutoLoad("APPLDDTTM")) this.LoadByKey();

				return _conditionBaseData.APPLDDTTM;
			}
			set
			{
				if (this.CanAutoLoad("APPLDDTTM")) this.LoadByKey();

				bool bPropertyChanged = false;
				if(_conditionBaseData.APPLDDTTM != value)
				{
					_conditionBaseData.SetDirty("APPLDDTTM");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APPLDDTTM");
					_conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APPLDDTTM");
					_conditionBaseData.APPLDDTTM = value;
				}

				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("APPLDDTTM",(object)_conditionBaseData.APPLDDTTM);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the ApprovalCode property.
		/// </summary>
		/// <value>
		/// APRV
		/// </value>
		virtual public IConditionApproval ApprovalCode 
		{
			get
			{
				if (this.CanAutoLoad("APRV")) this.LoadByKey();

				Result theResult = null;
				Welririx.Core.Business.IComponent tChild = null;

				if (_conditionBaseData.APRV == NullDefault.StringDefault)
				{
					_conditionBaseData.APRV = " ";
					_conditionBaseData.SetNotNull("APRV");
				}

				// Get the child if it already exists, otherwise create it.
				theResult = this.GetChild("Welririx.CDR.BusinessLicense.ConditionApproval", "ApprovalCode", ref tChild, true);
				if (theResult[0].Code == 30)  // child component reset to null record
				{
					((IComponentCode)tChild).Code = _conditionBaseData.APRV;
				}
				else // successful
				{
					if (tChild != null)	// only want to set the key if an actual value exists
					{
						// Update the ID of this record
						_conditionBaseData.APRV = ((IComponentCode)tChild).Code;
						this.InternalOnPropertyChanged("APRV",(object)_conditionBaseData.APRV);
					}
				}
						
				return (IConditionApproval)(tChild);		
			}
			set
			{
				if (this.CanAutoLoad("APRV")) this.LoadByKey();

				bool bPropertyChanged = false;
				if ((value == null && _conditionBaseData.APRV != NullDefault.StringDefault) || (value != null && _conditionBaseData.APRV != ((IComponentCode)value).Code))
				{
					_conditionBaseData.SetDirty("APRV");
					bPropertyChanged = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.ConditionApproval", "ApprovalCode");
					_conditionBaseData.APRV = " ";
				}
				else
				{
					this.SetChild("Welririx.CDR.BusinessLicense.ConditionApproval", "ApprovalCode", value);
					_conditionBaseData.APRV = ((IComponentCode)value).Code;
				}

				_conditionBaseData.SetNotNull("APRV");
				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("APRV",(object)_conditionBaseData.APRV);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the ApprovedBy property.
		/// </summary>
		/// <value>
		/// APRVBY
		/// </value>
		virtual public Welririx.Resources.IEmployee ApprovedBy 
		{
			get
			{
				if (this.CanAutoLoad("APRVBY")) this.LoadByKey();

				Result theResult = null;
				Welririx.Core.Business.IComponent tChild = null;

				if (_conditionBaseData.APRVBY == NullDefault.StringDefault)
				{
					_conditionBaseData.APRVBY = " ";
					_conditionBaseData.SetNotNull("APRVBY");
				}

				// Get the child if it already exists, otherwise create it.
				theResult = this.GetChild("Welririx.Resources.Employee", "ApprovedBy", ref tChild, true);
				if (theResult[0].Code == 30)  // child component reset to null record
				{
					((IEmployeeBase)tChild).EmployeeID = _conditionBaseData.APRVBY;
				}
				else // successful
				{
					if (tChild != null)	// only want to set the key if an actual value exists
					{
						// Update the ID of this record
						_conditionBaseData.APRVBY = ((IEmployeeBase)tChild).EmployeeID;
						this.InternalOnPropertyChanged("APRVBY",(object)_conditionBaseData.APRVBY);
					}
				}
						
				return (IEmployee)(tChild);		
			}
			set
			{
				if (this.CanAutoLoad("APRVBY")) this.LoadByKey();

				bool bPropertyChanged = false;
				if ((value == null && _conditionBaseData.APRVBY != NullDefault.StringDefault) || (value != null && _conditionBaseData.APRVBY != ((IEmployeeBase)value).EmployeeID))
				{
					_conditionBaseData.SetDirty("APRVBY");
					bPropertyChanged = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "ApprovedBy");
					_conditionBaseData.APRVBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "ApprovedBy", value);
					_conditionBaseData.APRVBY = ((IEmployeeBase)value).EmployeeID;
				}

				_conditionBaseData.SetNotNull("APRVBY");
				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("APRVBY",(object)_conditionBaseData.APRVBY);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the ApprovedDateTime property.
		/// </summary>
		/// <value>
		/// APRVDTTM
		/// 
		/// </value>
		virtual public System.DateTime ApprovedDateTime 
		{
			get
			{
				if (this.CanAutoLoad("APRVDTTM")) this.LoadByKey();

				return _conditionBaseData.APRVDTTM;
			}
			set
			{
				if (this.CanAutoLoad("APRVDTTM")) this.LoadByKey();

				bool bPropertyChanged = false;
				if(_conditionBaseData.APRVDTTM != value)
				{
					_conditionBaseData.SetDirty("APRVDTTM");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APRVDTTM");
					_conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APRVDTTM");
					_conditionBaseData.APRVDTTM = value;
				}

				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("APRVDTTM",(object)_conditionBaseData.APRVDTTM);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the AssignedTo property.
		/// </summary>
		/// <value>
		/// ASSIGNED
		/// </value>
		virtual public Welririx.Resources.IEmployee AssignedTo 
		{
			get
			{
				if (this.CanAutoLoad("ASSIGNED")) this.LoadByKey();

				Result theResult = null;
				Welririx.Core.Business.IComponent tChild = null;

				if (_conditionBaseData.ASSIGNED == NullDefault.StringDefault)
				{
					_conditionBaseData.ASSIGNED = " ";
					_conditionBaseData.SetNotNull("ASSIGNED");
				}

				// Get the child if it already exists, otherwise create it.
				theResult = this.GetChild("Welririx.Resources.Employee", "AssignedTo", ref tChild, true);
				if (theResult[0].Code == 30)  // child component reset to null record
				{
					((IEmployeeBase)tChild).EmployeeID = _conditionBaseData.ASSIGNED;
				}
				else // successful
				{
					if (tChild != null)	// only want to set the key if an actual value exists
					{
						// Update the ID of this record
						_conditionBaseData.ASSIGNED = ((IEmployeeBase)tChild).EmployeeID;
						this.InternalOnPropertyChanged("ASSIGNED",(object)_conditionBaseData.ASSIGNED);
					}
				}
						
				return (IEmployee)(tChild);		
			}
			set
			{
				if (this.CanAutoLoad("ASSIGNED")) this.LoadByKey();

				bool bPropertyChanged = false;
				if ((value == null && _conditionBaseData.ASSIGNED != NullDefault.StringDefault) || (value != null && _conditionBaseData.ASSIGNED != ((IEmployeeBase)value).EmployeeID))
				{
					_conditionBaseData.SetDirty("ASSIGNED");
					bPropertyChanged = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					_conditionBaseData.ASSIGNED = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "AssignedTo", value);
					_conditionBaseData.ASSIGNED = ((IEmployeeBase)value).EmployeeID;
				}

				_conditionBaseData.SetNotNull("ASSIGNED");
				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("ASSIGNED",(object)_conditionBaseData.ASSIGNED);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the Comments property.
		/// </summary>
		/// <value>
		/// COMMENTS
		/// 
		/// </value>
		virtual public string Comments 
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS")) this.LoadByKey();

				return _conditionBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS")) this.LoadByKey();

				bool bPropertyChanged = false;
				if(_conditionBaseData.COMMENTS != value)
				{
					_conditionBaseData.SetDirty("COMMENTS");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("COMMENTS");
					_conditionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("COMMENTS");
					_conditionBaseData.COMMENTS = value;
				}

				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("COMMENTS",(object)_conditionBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the ConditionKey property.
		/// </summary>
		/// <value>
		/// APLICCONDKEY
		/// 
		/// </value>
		virtual public int ConditionKey 
		{
			get
			{
				return _conditionBaseData.APLICCONDKEY;
			}
			set
			{
				bool bPropertyChanged = false;
				bool bParentPropChanged = false;
				if(_conditionBaseData.APLICCONDKEY != value)
				{
					_conditionBaseData.SetDirty("APLICCONDKEY");
					bParentPropChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APLICCONDKEY");
					_conditionBaseData.APLICCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APLICCONDKEY");
					_conditionBaseData.APLICCONDKEY = value;
				}

				if (bPropertyChanged) 
				{
					this.NotifyParent();
				}

				if(bParentPropChanged)
				{
					this.InternalOnPropertyChanged("APLICCONDKEY",(object)_conditionBaseData.APLICCONDKEY);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the ConditionType property.
		/// </summary>
		/// <value>
		/// APLICCONDTYPEKEY
		/// </value>
		virtual public IConditionType ConditionType 
		{
			get
			{
				if (this.CanAutoLoad("APLICCONDTYPEKEY")) this.LoadByKey();

				Result theResult = null;
				Welririx.Core.Business.IComponent tChild = null;

				if (_conditionBaseData.APLICCONDTYPEKEY == NullDefault.IntDefault)
				{
					_conditionBaseData.APLICCONDTYPEKEY = 1;
					_conditionBaseData.SetNotNull("APLICCONDTYPEKEY");
				}

				// Get the child if it already exists, otherwise create it.
				theResult = this.GetChild("Welririx.CDR.BusinessLicense.ConditionType", "ConditionType", ref tChild, true);
				if (theResult[0].Code == 30)  // child component reset to null record
				{
					((IConditionTypeBase)tChild).ConditionTypeKey = _conditionBaseData.APLICCONDTYPEKEY;
				}
				else // successful
				{
					if (tChild != null)	// only want to set the key if an actual value exists
					{
						// Update the ID of this record
						_conditionBaseData.APLICCONDTYPEKEY = ((IConditionTypeBase)tChild).ConditionTypeKey;
						this.InternalOnPropertyChanged("APLICCONDTYPEKEY",(object)_conditionBaseData.APLICCONDTYPEKEY);
					}
				}
						
				return (IConditionType)(tChild);		
			}
			set
			{
				if (this.CanAutoLoad("APLICCONDTYPEKEY")) this.LoadByKey();

				bool bPropertyChanged = false;
				if ((value == null && _conditionBaseData.APLICCONDTYPEKEY != NullDefault.IntDefault) || (value != null && _conditionBaseData.APLICCONDTYPEKEY != ((IConditionTypeBase)value).ConditionTypeKey))
				{
					_conditionBaseData.SetDirty("APLICCONDTYPEKEY");
					bPropertyChanged = true;
				}

				if (value == null || ((IConditionTypeBase)value).ConditionTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.ConditionType", "ConditionType");
					_conditionBaseData.APLICCONDTYPEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.BusinessLicense.ConditionType", "ConditionType", value);
					_conditionBaseData.APLICCONDTYPEKEY = ((IConditionTypeBase)value).ConditionTypeKey;
				}

				_conditionBaseData.SetNotNull("APLICCONDTYPEKEY");
				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("APLICCONDTYPEKEY",(object)_conditionBaseData.APLICCONDTYPEKEY);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the IsApproved property.
		/// </summary>
		/// <value>
		/// APRVED
		/// 
		/// </value>
		virtual public bool IsApproved 
		{
			get
			{
				if (this.CanAutoLoad("APRVED")) this.LoadByKey();

				return (_conditionBaseData.APRVED == "Y");
			}
			set
			{
				if (this.CanAutoLoad("APRVED")) this.LoadByKey();

				bool bPropertyChanged = false;
				if(_conditionBaseData.APRVED != (value ? "Y" :"N"))
				{
					_conditionBaseData.SetDirty("APRVED");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APRVED");
					_conditionBaseData.APRVED = "N";
				}
				else
				{
					_conditionBaseData.SetNotNull("APRVED");
					_conditionBaseData.APRVED = (value ? "Y" : "N");
				}

				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("APRVED",(object)_conditionBaseData.APRVED);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the IsComputerGenerated property.
		/// </summary>
		/// <value>
		/// CMPTRGEN
		/// 
		/// </value>
		virtual public bool IsComputerGenerated 
		{
			get
			{
				if (this.CanAutoLoad("CMPTRGEN")) this.LoadByKey();

				return (_conditionBaseData.CMPTRGEN == "Y");
			}
			set
			{
				if (this.CanAutoLoad("CMPTRGEN")) this.LoadByKey();

				bool bPropertyChanged = false;
				if(_conditionBaseData.CMPTRGEN != (value ? "Y" :"N"))
				{
					_conditionBaseData.SetDirty("CMPTRGEN");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("CMPTRGEN");
					_conditionBaseData.CMPTRGEN = "N";
				}
				else
				{
					_conditionBaseData.SetNotNull("CMPTRGEN");
					_conditionBaseData.CMPTRGEN = (value ? "Y" : "N");
				}

				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("CMPTRGEN",(object)_conditionBaseData.CMPTRGEN);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the IsSupervisorRequired property.
		/// </summary>
		/// <value>
		/// SUPREQD
		/// 
		/// </value>
		virtual public bool IsSupervisorRequired 
		{
			get
			{
				if (this.CanAutoLoad("SUPREQD")) this.LoadByKey();

				return (_conditionBaseData.SUPREQD == "Y");
			}
			set
			{
				if (this.CanAutoLoad("SUPREQD")) this.LoadByKey();

				bool bPropertyChanged = false;
				if(_conditionBaseData.SUPREQD != (value ? "Y" :"N"))
				{
					_conditionBaseData.SetDirty("SUPREQD");
					bPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("SUPREQD");
					_conditionBaseData.SUPREQD = "N";
				}
				else
				{
					_conditionBaseData.SetNotNull("SUPREQD");
					_conditionBaseData.SUPREQD = (value ? "Y" : "N");
				}

				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("SUPREQD",(object)_conditionBaseData.SUPREQD);
				}
			}
		}

		/// <summary>
		///  Gets or sets the value of the License property.
		/// </summary>
		/// <value>
		/// APLICKEY
		/// </value>
		virtual public ILicenseApplication License 
		{
			get
			{
				if (this.CanAutoLoad("APLICKEY")) this.LoadByKey();

				Result theResult = null;
				Welririx.Core.Business.IComponent tChild = null;

				if (_conditionBaseData.APLICKEY == NullDefault.IntDefault)
				{
					_conditionBaseData.APLICKEY = 1;
					_conditionBaseData.SetNotNull("APLICKEY");
				}

				// Get the child if it already exists, otherwise create it.
				theResult = this.GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License", ref tChild, true);
				if (theResult[0].Code == 30)  // child component reset to null record
				{
					((ILicenseApplicationBase)tChild).LicenseKey = _conditionBaseData.APLICKEY;
				}
				else // successful
				{
					if (tChild != null)	// only want to set the key if an actual value exists
					{
						// Update the ID of this record
						_conditionBaseData.APLICKEY = ((ILicenseApplicationBase)tChild).LicenseKey;
						this.InternalOnPropertyChanged("APLICKEY",(object)_conditionBaseData.APLICKEY);
					}
				}
						
				return (ILicenseApplication)(tChild);		
			}
			set
			{
				if (this.CanAutoLoad("APLICKEY")) this.LoadByKey();

				bool bPropertyChanged = false;
				if ((value == null && _conditionBaseData.APLICKEY != NullDefault.IntDefault) || (value != null && _conditionBaseData.APLICKEY != ((ILicenseApplicationBase)value).LicenseKey))
				{
					_conditionBaseData.SetDirty("APLICKEY");
					bPropertyChanged = true;
				}

				if (value == null || ((ILicenseApplicationBase)value).LicenseKey == 0)
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License");
					_conditionBaseData.APLICKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License", value);
					_conditionBaseData.APLICKEY = ((ILicenseApplicationBase)value).LicenseKey;
				}

				_conditionBaseData.SetNotNull("APLICKEY");
				if(bPropertyChanged)
				{
					this.InternalOnPropertyChanged("APLICKEY",(object)_conditionBaseData.APLICKEY);
				}
			}
		}

		/// <summary>
		/// The name of the system this component is used by
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Get (or set) the data that is actually stored in the database.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Interfaces)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _conditionBaseData;
			}
		}

		/// <summary>
		/// Check that all required components are there.
		/// </summary>
		/// <returns>Whether the required components are there.</returns>
		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
			Result checkResult = Result.Success;

			theResult = base.CheckAllRequired();

			if (IsNull("APLICCONDKEY") && this.ComponentStatus != ComponentProcessStatus.DeleteInDatabase)
			{
				theResult = theResult.Add(new Result(4098000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[] {"ConditionKey", "Condition"})));
			}

			if (this.License != null)
				checkResult = this.License.CheckRequiredIDs();

			if (this.License == null || this.License.IsNullRec || IsNull("APLICKEY") || !checkResult.IsSuccess)
			{
				theResult = theResult.Add(checkResult);
				theResult = theResult.Add(new Result(4098002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[] {"License", "Condition"})));
			}		

			return theResult;
		}

		/// <summary>
		/// Check all child components are valid -- and verify all FK references.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
			Result myResult = Result.Success;

			theResult = base.CheckChildrenInDatabase();

			if (this.AppliedBy != null)
			{
				myResult = ((IComponent)this.AppliedBy).CheckInDatabase();
				if (!myResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4098004,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] {"AppliedBy"})));
					theResult = theResult.Add(myResult);
				}
				else
				{
					if (this.IsDirty("APPLDBY") && !((IComponent)this.AppliedBy).IsEffective && ((IReadOnlyComponent)this.AppliedBy).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective", new String[] {"AppliedBy"})));
					}
					else
					{
						// Update value to this record
						this.AppliedBy = this.AppliedBy;
					}
				}
			}

			if (this.ApprovalCode != null)
			{
				myResult = ((IComponent)this.ApprovalCode).CheckInDatabase();
				if (!myResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4098005,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] {"ApprovalCode"})));
					theResult = theResult.Add(myResult);
				}
				else
				{
					if (this.IsDirty("APRV") && !((IComponent)this.ApprovalCode).IsEffective && ((IReadOnlyComponent)this.ApprovalCode).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective", new String[] {"ApprovalCode"})));
					}
					else
					{
						// Update value to this record
						this.ApprovalCode = this.ApprovalCode;
					}
				}
			}

			if (this.ApprovedBy != null)
			{
				myResult = ((IComponent)this.ApprovedBy).CheckInDatabase();
				if (!myResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4098006,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] {"ApprovedBy"})));
					theResult = theResult.Add(myResult);
				}
				else
				{
					if (this.IsDirty("APRVBY") && !((IComponent)this.ApprovedBy).IsEffective && ((IReadOnlyComponent)this.ApprovedBy).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective", new String[] {"ApprovedBy"})));
					}
					else
					{
						// Update value to this record
						this.ApprovedBy = this.ApprovedBy;
					}
				}
			}

			if (this.AssignedTo != null)
			{
				myResult = ((IComponent)this.AssignedTo).CheckInDatabase();
				if (!myResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4098007,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] {"AssignedTo"})));
					theResult = theResult.Add(myResult);
				}
				else
				{
					if (this.IsDirty("ASSIGNED") && !((IComponent)this.AssignedTo).IsEffective && ((IReadOnlyComponent)this.AssignedTo).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective", new String[] {"AssignedTo"})));
					}
					else
					{
						// Update value to this record
						this.AssignedTo = this.AssignedTo;
					}
				}
			}

			if (this.ConditionType != null)
			{
				myResult = ((IComponent)this.ConditionType).CheckInDatabase();
				if (!myResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4098001,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] {"ConditionType"})));
					theResult = theResult.Add(myResult);
				}
				else
				{
					if (this.IsDirty("APLICCONDTYPEKEY") && !((IComponent)this.ConditionType).IsEffective && ((IReadOnlyComponent)this.ConditionType).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective", new String[] {"ConditionType"})));
					}
					else
					{
						// Update value to this record
						this.ConditionType = this.ConditionType;
					}
				}
			}

			if (this.License != null)
			{
				myResult = ((IComponent)this.License).CheckInDatabase();
				if (!myResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4098003,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] {"License"})));
					theResult = theResult.Add(myResult);
				}
				else
				{
					if (this.IsDirty("APLICKEY") && !((IComponent)this.License).IsEffective && ((IReadOnlyComponent)this.License).IsLoaded)
					{
						theResult = theResult.Add(new Result(2029,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective", new String[] {"License"})));
					}
					else
					{
						// Update value to this record
						this.License = this.License;
					}
				}
			}


			return theResult;
		}

		/// <summary>
		/// Get the value of the corresponding data field ( does not cause load ).
		/// </summary>
		/// <param name="name">The data field name.</param>
		/// <returns>The value of the data field.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				// Simple Properties
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.ADDDTTM;
					break;
				case "APLICCONDKEY":
					oValue = _conditionBaseData.APLICCONDKEY;
					break;
				case "APLICCONDTYPEKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.APLICCONDTYPEKEY;
					break;
				case "APLICKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.APLICKEY;
					break;
				case "APPLDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.APPLDBY;
					break;
				case "APPLDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.APPLDDTTM;
					break;
				case "APRV":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.APRV;
					break;
				case "APRVBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.APRVBY;
					break;
				case "APRVDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.APRVDTTM;
					break;
				case "APRVED":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.APRVED;
					break;
				case "ASSIGNED":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.ASSIGNED;
					break;
				case "CMPTRGEN":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.CMPTRGEN;
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oValue = _conditionBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.MODDTTM;
					break;
				case "SUPREQD":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _conditionBaseData.SUPREQD;
					break;
				default:
					// this will return values from user fields
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}

		/// <summary>
		/// Return the set of FK relationships for this table
		/// </summary>
		public static new Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_LICCOND_APPLDBY1"))
			{
				CRelation relationFK_LICCOND_APPLDBY = new CRelation();
				relationFK_LICCOND_APPLDBY.Name = "FK_LICCOND_APPLDBY";
				relationFK_LICCOND_APPLDBY.FromProdFamAndTable = "CDR.BusinessLicense.LICCOND";
				relationFK_LICCOND_APPLDBY.FromKey = "APPLDBY";
				relationFK_LICCOND_APPLDBY.ToProdFamAndTable = "Resources.EMPLOYEE";
				relationFK_LICCOND_APPLDBY.ToKey = "EMPID";
				relationFK_LICCOND_APPLDBY.CommonID = "Conditions";
				oFKRelationships.Add("FK_LICCOND_APPLDBY1",relationFK_LICCOND_APPLDBY);
			}
			if (!oFKRelationships.ContainsKey("FK_LICCOND_APRV1"))
			{
				CRelation relationFK_LICCOND_APRV = new CRelation();
				relationFK_LICCOND_APRV.Name = "FK_LICCOND_APRV";
				relationFK_LICCOND_APRV.FromProdFamAndTable = "CDR.BusinessLicense.LICCOND";
				relationFK_LICCOND_APRV.FromKey = "APRV";
				relationFK_LICCOND_APRV.ToProdFamAndTable = "CDR.BusinessLicense.LICCONDAPPROVAL";
				relationFK_LICCOND_APRV.ToKey = "CODE";
				relationFK_LICCOND_APRV.CommonID = "Conditions";
				oFKRelationships.Add("FK_LICCOND_APRV1",relationFK_LICCOND_APRV);
			}
			if (!oFKRelationships.ContainsKey("FK_LICCOND_APRVBY1"))
			{
				CRelation relationFK_LICCOND_APRVBY = new CRelation();
				relationFK_LICCOND_APRVBY.Name = "FK_LICCOND_APRVBY";
				relationFK_LICCOND_APRVBY.FromProdFamAndTable = "CDR.BusinessLicense.LICCOND";
				relationFK_LICCOND_APRVBY.FromKey = "APRVBY";
				relationFK_LICCOND_APRVBY.ToProdFamAndTable = "Resources.EMPLOYEE";
				relationFK_LICCOND_APRVBY.ToKey = "EMPID";
				relationFK_LICCOND_APRVBY.CommonID = "Conditions";
				oFKRelationships.Add("FK_LICCOND_APRVBY1",relationFK_LICCOND_APRVBY);
			}
			if (!oFKRelationships.ContainsKey("FK_LICCOND_ASSIGNED1"))
			{
				CRelation relationFK_LICCOND_ASSIGNED = new CRelation();
				relationFK_LICCOND_ASSIGNED.Name = "FK_LICCOND_ASSIGNED";
				relationFK_LICCOND_ASSIGNED.FromProdFamAndTable = "CDR.BusinessLicense.LICCOND";
				relationFK_LICCOND_ASSIGNED.FromKey = "ASSIGNED";
				relationFK_LICCOND_ASSIGNED.ToProdFamAndTable = "Resources.EMPLOYEE";
				relationFK_LICCOND_ASSIGNED.ToKey = "EMPID";
				relationFK_LICCOND_ASSIGNED.CommonID = "Conditions";
				oFKRelationships.Add("FK_LICCOND_ASSIGNED1",relationFK_LICCOND_ASSIGNED);
			}
			if (!oFKRelationships.ContainsKey("FK_LICCOND_APLICCONDTYPEKE1"))
			{
				CRelation relationFK_LICCOND_APLICCONDTYPEKEY = new CRelation();
				relationFK_LICCOND_APLICCONDTYPEKEY.Name = "FK_LICCOND_APLICCONDTYPEKE";
				relationFK_LICCOND_APLICCONDTYPEKEY.FromProdFamAndTable = "CDR.BusinessLicense.LICCOND";
				relationFK_LICCOND_APLICCONDTYPEKEY.FromKey = "APLICCONDTYPEKEY";
				relationFK_LICCOND_APLICCONDTYPEKEY.ToProdFamAndTable = "CDR.BusinessLicense.LICCONDTYPE";
				relationFK_LICCOND_APLICCONDTYPEKEY.ToKey = "APLICCONDTYPEKEY";
				relationFK_LICCOND_APLICCONDTYPEKEY.CommonID = "Conditions";
				oFKRelationships.Add("FK_LICCOND_APLICCONDTYPEKE1",relationFK_LICCOND_APLICCONDTYPEKEY);
			}
			if (!oFKRelationships.ContainsKey("FK_LICCOND_APLICKEY1"))
			{
				CRelation relationFK_LICCOND_APLICKEY = new CRelation();
				relationFK_LICCOND_APLICKEY.Name = "FK_LICCOND_APLICKEY";
				relationFK_LICCOND_APLICKEY.FromProdFamAndTable = "CDR.BusinessLicense.LICCOND";
				relationFK_LICCOND_APLICKEY.FromKey = "APLICKEY";
				relationFK_LICCOND_APLICKEY.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
				relationFK_LICCOND_APLICKEY.ToKey = "APLICKEY";
				relationFK_LICCOND_APLICKEY.CommonID = "Conditions";
				oFKRelationships.Add("FK_LICCOND_APLICKEY1",relationFK_LICCOND_APLICKEY);
			}

			return result;
		}

		/// <summary>
		/// Load this part of the component's schema from the database.
		/// </summary>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// only ever load the schema table the first time
			if (m_SchemaTable == null) 
			{ 
				lock (m_SchemaTableSync)
				{ 
					if (m_SchemaTable == null)
					{
						// We need to load it.
						oTable = new SchemaTable();
						oTable.Name = "LICCOND";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "Condition";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.Condition";
						oTable.TableType = TableType.Table;

						SchemaColumn columnADDBY = new SchemaColumn();
						columnADDBY.Name = "ADDBY";
						columnADDBY.CommonID = "AddedBy";
						columnADDBY.DataType = "V";
						columnADDBY.ParentObject = oTable;
						columnADDBY.Length = 30;
						columnADDBY.UseSearchOrder = 0;
						columnADDBY.ShowSearchOrder = 0;
						columnADDBY.DefaultValue = @"";
						columnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",columnADDBY);

						SchemaColumn columnADDDTTM = new SchemaColumn();
						columnADDDTTM.Name = "ADDDTTM";
						columnADDDTTM.CommonID = "AddedDateTime";
						columnADDDTTM.DataType = "T";
						columnADDDTTM.ParentObject = oTable;
						columnADDDTTM.Length = 0;
						columnADDDTTM.UseSearchOrder = 0;
						columnADDDTTM.ShowSearchOrder = 0;
						columnADDDTTM.DefaultValue = @"GETDATE()";
						columnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",columnADDDTTM);

						SchemaColumn columnAPPLDBY = new SchemaColumn();
						columnAPPLDBY.Name = "APPLDBY";
						columnAPPLDBY.CommonID = "AppliedBy";
						columnAPPLDBY.DataType = "V";
						columnAPPLDBY.ParentObject = oTable;
						columnAPPLDBY.Length = 12;
						columnAPPLDBY.UseSearchOrder = 0;
						columnAPPLDBY.ShowSearchOrder = 0;
						columnAPPLDBY.DefaultValue = @" ";
						columnAPPLDBY.HasCheckConstraint = false;
						columnAPPLDBY.FKey = "Resources.EMPLOYEE";
						columnAPPLDBY.FKeyAsCommonID = "Resources.Employee";
						columnAPPLDBY.FKeyColName = "EMPID";
						oTable.Columns.Add("APPLDBY",columnAPPLDBY);

						SchemaColumn columnAPPLDDTTM = new SchemaColumn();
						columnAPPLDDTTM.Name = "APPLDDTTM";
						columnAPPLDDTTM.CommonID = "AppliedDateTime";
						columnAPPLDDTTM.DataType = "T";
						columnAPPLDDTTM.ParentObject = oTable;
						columnAPPLDDTTM.Length = 0;
						columnAPPLDDTTM.UseSearchOrder = 0;
						columnAPPLDDTTM.ShowSearchOrder = 0;
						columnAPPLDDTTM.DefaultValue = @"";
						columnAPPLDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("APPLDDTTM",columnAPPLDDTTM);

						SchemaColumn columnAPRV = new SchemaColumn();
						columnAPRV.Name = "APRV";
						columnAPRV.CommonID = "ApprovalCode";
						columnAPRV.DataType = "V";
						columnAPRV.ParentObject = oTable;
						columnAPRV.Length = 10;
						columnAPRV.UseSearchOrder = 0;
						columnAPRV.ShowSearchOrder = 0;
						columnAPRV.DefaultValue = @" ";
						columnAPRV.HasCheckConstraint = false;
						columnAPRV.FKey = "CDR.BusinessLicense.LICCONDAPPROVAL";
						columnAPRV.FKeyAsCommonID = "CDR.BusinessLicense.ConditionApproval";
						columnAPRV.FKeyColName = "CODE";
						oTable.Columns.Add("APRV",columnAPRV);

						SchemaColumn columnAPRVBY = new SchemaColumn();
						columnAPRVBY.Name = "APRVBY";
						columnAPRVBY.CommonID = "ApprovedBy";
						columnAPRVBY.DataType = "V";
						columnAPRVBY.ParentObject = oTable;
						columnAPRVBY.Length = 12;
						columnAPRVBY.UseSearchOrder = 0;
						columnAPRVBY.ShowSearchOrder = 0;
						columnAPRVBY.DefaultValue = @" ";
						columnAPRVBY.HasCheckConstraint = false;
						columnAPRVBY.FKey = "Resources.EMPLOYEE";
						columnAPRVBY.FKeyAsCommonID = "Resources.Employee";
						columnAPRVBY.FKeyColName = "EMPID";
						oTable.Columns.Add("APRVBY",columnAPRVBY);

						SchemaColumn columnAPRVDTTM = new SchemaColumn();
						columnAPRVDTTM.Name = "APRVDTTM";
						columnAPRVDTTM.CommonID = "ApprovedDateTime";
						columnAPRVDTTM.DataType = "T";
						columnAPRVDTTM.ParentObject = oTable;
						columnAPRVDTTM.Length = 0;
						columnAPRVDTTM.UseSearchOrder = 0;
						columnAPRVDTTM.ShowSearchOrder = 0;
						columnAPRVDTTM.DefaultValue = @"";
						columnAPRVDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("APRVDTTM",columnAPRVDTTM);

						SchemaColumn columnASSIGNED = new SchemaColumn();
						columnASSIGNED.Name = "ASSIGNED";
						columnASSIGNED.CommonID = "AssignedTo";
						columnASSIGNED.DataType = "V";
						columnASSIGNED.ParentObject = oTable;
						columnASSIGNED.Length = 12;
						columnASSIGNED.UseSearchOrder = 0;
						columnASSIGNED.ShowSearchOrder = 0;
						columnASSIGNED.DefaultValue = @" ";
						columnASSIGNED.HasCheckConstraint = false;
						columnASSIGNED.FKey = "Resources.EMPLOYEE";
						columnASSIGNED.FKeyAsCommonID = "Resources.Employee";
						columnASSIGNED.FKeyColName = "EMPID";
						oTable.Columns.Add("ASSIGNED",columnASSIGNED);

						SchemaColumn columnCOMMENTS = new SchemaColumn();
						columnCOMMENTS.Name = "COMMENTS";
						columnCOMMENTS.CommonID = "Comments";
						columnCOMMENTS.DataType = "L";
						columnCOMMENTS.ParentObject = oTable;
						columnCOMMENTS.Length = 300;
						columnCOMMENTS.UseSearchOrder = 0;
						columnCOMMENTS.ShowSearchOrder = 0;
						columnCOMMENTS.DefaultValue = @"";
						columnCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS",columnCOMMENTS);

						SchemaColumn columnCOMMENTS_SEARCH = new SchemaColumn();
						columnCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						columnCOMMENTS_SEARCH.CommonID = "";
						columnCOMMENTS_SEARCH.DataType = "V";
						columnCOMMENTS_SEARCH.ParentObject = oTable;
						columnCOMMENTS_SEARCH.Length = 2000;
						columnCOMMENTS_SEARCH.UseSearchOrder = 0;
						columnCOMMENTS_SEARCH.ShowSearchOrder = 0;
						columnCOMMENTS_SEARCH.DefaultValue = @"";
						columnCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH",columnCOMMENTS_SEARCH);

						SchemaColumn columnAPLICCONDKEY = new SchemaColumn();
						columnAPLICCONDKEY.Name = "APLICCONDKEY";
						columnAPLICCONDKEY.CommonID = "ConditionKey";
						columnAPLICCONDKEY.DataType = "I";
						columnAPLICCONDKEY.ParentObject = oTable;
						columnAPLICCONDKEY.Length = 0;
						columnAPLICCONDKEY.UseSearchOrder = 0;
						columnAPLICCONDKEY.ShowSearchOrder = 0;
						columnAPLICCONDKEY.DefaultValue = @"";
						columnAPLICCONDKEY.HasCheckConstraint = false;
						columnAPLICCONDKEY.Key = "PRIMARY";
						columnAPLICCONDKEY.RefTable = "ZEQ_LICCOND";
						oTable.PrimaryKeyColl.Add("APLICCONDKEY");
						oTable.Columns.Add("APLICCONDKEY",columnAPLICCONDKEY);

						SchemaColumn columnAPLICCONDTYPEKEY = new SchemaColumn();
						columnAPLICCONDTYPEKEY.Name = "APLICCONDTYPEKEY";
						columnAPLICCONDTYPEKEY.CommonID = "ConditionType";
						columnAPLICCONDTYPEKEY.DataType = "I";
						columnAPLICCONDTYPEKEY.ParentObject = oTable;
						columnAPLICCONDTYPEKEY.Length = 0;
						columnAPLICCONDTYPEKEY.UseSearchOrder = 0;
						columnAPLICCONDTYPEKEY.ShowSearchOrder = 0;
						columnAPLICCONDTYPEKEY.DefaultValue = @"1";
						columnAPLICCONDTYPEKEY.HasCheckConstraint = false;
						columnAPLICCONDTYPEKEY.FKey = "CDR.BusinessLicense.LICCONDTYPE";
						columnAPLICCONDTYPEKEY.FKeyAsCommonID = "CDR.BusinessLicense.ConditionType";
						columnAPLICCONDTYPEKEY.FKeyColName = "APLICCONDTYPEKEY";
						oTable.Columns.Add("APLICCONDTYPEKEY",columnAPLICCONDTYPEKEY);

						SchemaColumn columnAPRVED = new SchemaColumn();
						columnAPRVED.Name = "APRVED";
						columnAPRVED.CommonID = "IsApproved";
						columnAPRVED.DataType = "V";
						columnAPRVED.ParentObject = oTable;
						columnAPRVED.Length = 1;
						columnAPRVED.UseSearchOrder = 0;
						columnAPRVED.ShowSearchOrder = 0;
						columnAPRVED.DefaultValue = @"";
						columnAPRVED.HasCheckConstraint = true;
						oTable.Columns.Add("APRVED",columnAPRVED);

						SchemaColumn columnCMPTRGEN = new SchemaColumn();
						columnCMPTRGEN.Name = "CMPTRGEN";
						columnCMPTRGEN.CommonID = "IsComputerGenerated";
						columnCMPTRGEN.DataType = "V";
						columnCMPTRGEN.ParentObject = oTable;
						columnCMPTRGEN.Length = 1;
						columnCMPTRGEN.UseSearchOrder = 0;
						columnCMPTRGEN.ShowSearchOrder = 0;
						columnCMPTRGEN.DefaultValue = @"";
						columnCMPTRGEN.HasCheckConstraint = true;
						oTable.Columns.Add("CMPTRGEN",columnCMPTRGEN);

						SchemaColumn columnSUPREQD = new SchemaColumn();
						columnSUPREQD.Name = "SUPREQD";
						columnSUPREQD.CommonID = "IsSupervisorRequired";
						columnSUPREQD.DataType = "V";
						columnSUPREQD.ParentObject = oTable;
						columnSUPREQD.Length = 1;
						columnSUPREQD.UseSearchOrder = 0;
						columnSUPREQD.ShowSearchOrder = 0;
						columnSUPREQD.DefaultValue = @"";
						columnSUPREQD.HasCheckConstraint = true;
						oTable.Columns.Add("SUPREQD",columnSUPREQD);

						SchemaColumn columnMODBY = new SchemaColumn();
						columnMODBY.Name = "MODBY";
						columnMODBY.CommonID = "LastModifiedBy";
						columnMODBY.DataType = "V";
						columnMODBY.ParentObject = oTable;
						columnMODBY.Length = 30;
						columnMODBY.UseSearchOrder = 0;
						columnMODBY.ShowSearchOrder = 0;
						columnMODBY.DefaultValue = @"";
						columnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",columnMODBY);

						SchemaColumn columnMODDTTM = new SchemaColumn();
						columnMODDTTM.Name = "MODDTTM";
						columnMODDTTM.CommonID = "LastModifiedDateTime";
						columnMODDTTM.DataType = "T";
						columnMODDTTM.ParentObject = oTable;
						columnMODDTTM.Length = 0;
						columnMODDTTM.UseSearchOrder = 0;
						columnMODDTTM.ShowSearchOrder = 0;
						columnMODDTTM.DefaultValue = @"";
						columnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",columnMODDTTM);

						SchemaColumn columnAPLICKEY = new SchemaColumn();
						columnAPLICKEY.Name = "APLICKEY";
						columnAPLICKEY.CommonID = "License";
						columnAPLICKEY.DataType = "I";
						columnAPLICKEY.ParentObject = oTable;
						columnAPLICKEY.Length = 0;
						columnAPLICKEY.UseSearchOrder = 0;
						columnAPLICKEY.ShowSearchOrder = 0;
						columnAPLICKEY.DefaultValue = @"1";
						columnAPLICKEY.HasCheckConstraint = false;
						columnAPLICKEY.FKey = "CDR.BusinessLicense.LICAPPL";
						columnAPLICKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
						columnAPLICKEY.FKeyColName = "APLICKEY";
						oTable.Columns.Add("APLICKEY",columnAPLICKEY);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;

		}

		/// <summary>
		/// Get the table name given the foreign key CommonID of the child collection.
		/// </summary>
		public static new string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string strTmp = null;


			return strTmp; //don't have any
		}

		///<summary>
		/// The static variable m_SchemaTable should contain the schema table definition
		/// for this component.
		///</summary>
		protected static SchemaTable m_SchemaTable;

		static private object m_SchemaTableSync = new object();


		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns>Result.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess) 
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		/// <summary>
		/// Sets the value of the corresponding data field (does not cause load). 
		/// </summary>
		/// <param name="name">The data field name.</param>
		/// <param name="value">The value.</param>
		/// <returns>Result.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result theValueResult = Result.Success;
			switch (name.ToUpper())
			{
				// Simple Properties
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.ADDBY)
						{
							_conditionBaseData.SetDirty("ADDBY");
							_conditionBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY",(object)_conditionBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("ADDBY");
						}
						else
						{
							_conditionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _conditionBaseData.ADDDTTM)
						{
							_conditionBaseData.SetDirty("ADDDTTM");
							_conditionBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM",(object)_conditionBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_conditionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "APLICCONDKEY":
					if (value is int)
					{
						if ((int)value != _conditionBaseData.APLICCONDKEY)
						{
							_conditionBaseData.SetDirty("APLICCONDKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_conditionBaseData.APLICCONDKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APLICCONDKEY",(object)_conditionBaseData.APLICCONDKEY);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APLICCONDKEY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APLICCONDKEY");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "APLICCONDTYPEKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int)
					{
						if ((int)value != _conditionBaseData.APLICCONDTYPEKEY)
						{
							_conditionBaseData.SetDirty("APLICCONDTYPEKEY");
							_conditionBaseData.APLICCONDTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("APLICCONDTYPEKEY",(object)_conditionBaseData.APLICCONDTYPEKEY);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APLICCONDTYPEKEY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APLICCONDTYPEKEY");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "APLICKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int)
					{
						if ((int)value != _conditionBaseData.APLICKEY)
						{
							_conditionBaseData.SetDirty("APLICKEY");
							_conditionBaseData.APLICKEY = (int)value;
							this.InternalOnPropertyChanged("APLICKEY",(object)_conditionBaseData.APLICKEY);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APLICKEY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APLICKEY");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "APPLDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.APPLDBY)
						{
							_conditionBaseData.SetDirty("APPLDBY");
							_conditionBaseData.APPLDBY = (string)value;
							this.InternalOnPropertyChanged("APPLDBY",(object)_conditionBaseData.APPLDBY);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APPLDBY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APPLDBY");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "APPLDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _conditionBaseData.APPLDDTTM)
						{
							_conditionBaseData.SetDirty("APPLDDTTM");
							_conditionBaseData.APPLDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("APPLDDTTM",(object)_conditionBaseData.APPLDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APPLDDTTM");
						}
						else
						{
							_conditionBaseData.SetNotNull("APPLDDTTM");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "APRV":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.APRV)
						{
							_conditionBaseData.SetDirty("APRV");
							_conditionBaseData.APRV = (string)value;
							this.InternalOnPropertyChanged("APRV",(object)_conditionBaseData.APRV);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APRV");
						}
						else
						{
							_conditionBaseData.SetNotNull("APRV");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "APRVBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.APRVBY)
						{
							_conditionBaseData.SetDirty("APRVBY");
							_conditionBaseData.APRVBY = (string)value;
							this.InternalOnPropertyChanged("APRVBY",(object)_conditionBaseData.APRVBY);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APRVBY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APRVBY");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "APRVDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _conditionBaseData.APRVDTTM)
						{
							_conditionBaseData.SetDirty("APRVDTTM");
							_conditionBaseData.APRVDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("APRVDTTM",(object)_conditionBaseData.APRVDTTM);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APRVDTTM");
						}
						else
						{
							_conditionBaseData.SetNotNull("APRVDTTM");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "APRVED":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.APRVED)
						{
							_conditionBaseData.SetDirty("APRVED");
							_conditionBaseData.APRVED = (string)value;
							this.InternalOnPropertyChanged("APRVED",(object)_conditionBaseData.APRVED);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APRVED");
						}
						else
						{
							_conditionBaseData.SetNotNull("APRVED");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "ASSIGNED":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.ASSIGNED)
						{
							_conditionBaseData.SetDirty("ASSIGNED");
							_conditionBaseData.ASSIGNED = (string)value;
							this.InternalOnPropertyChanged("ASSIGNED",(object)_conditionBaseData.ASSIGNED);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("ASSIGNED");
						}
						else
						{
							_conditionBaseData.SetNotNull("ASSIGNED");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "CMPTRGEN":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.CMPTRGEN)
						{
							_conditionBaseData.SetDirty("CMPTRGEN");
							_conditionBaseData.CMPTRGEN = (string)value;
							this.InternalOnPropertyChanged("CMPTRGEN",(object)_conditionBaseData.CMPTRGEN);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("CMPTRGEN");
						}
						else
						{
							_conditionBaseData.SetNotNull("CMPTRGEN");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.COMMENTS)
						{
							_conditionBaseData.SetDirty("COMMENTS");
							_conditionBaseData.COMMENTS = (string)value;
							this.InternalOnPropertyChanged("COMMENTS",(object)_conditionBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("COMMENTS");
						}
						else
						{
							_conditionBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _conditionBaseData.COMMENTS_SEARCH)
						{
							_conditionBaseData.SetDirty("COMMENTS_SEARCH");
							_conditionBaseData.COMMENTS_SEARCH = (string)value;
							this.InternalOnPropertyChanged("COMMENTS",(object)_conditionBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_conditionBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.MODBY)
						{
							_conditionBaseData.SetDirty("MODBY");
							_conditionBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY",(object)_conditionBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("MODBY");
						}
						else
						{
							_conditionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _conditionBaseData.MODDTTM)
						{
							_conditionBaseData.SetDirty("MODDTTM");
							_conditionBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM",(object)_conditionBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_conditionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "SUPREQD":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _conditionBaseData.SUPREQD)
						{
							_conditionBaseData.SetDirty("SUPREQD");
							_conditionBaseData.SUPREQD = (string)value;
							this.InternalOnPropertyChanged("SUPREQD",(object)_conditionBaseData.SUPREQD);
						}

						if (IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("SUPREQD");
						}
						else
						{
							_conditionBaseData.SetNotNull("SUPREQD");
						}
					}
					else
					{
						theValueResult = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				default:
					// Set a user defined value
					theValueResult = base.SetDataValue(name, value);
					break;
			}
			return theValueResult;
		}


		/// <summary>
		/// Set this component's properties to their default values.
		/// </summary>
		override public void SetDefaultValues()
		{
			_conditionBaseData.ADDBY = NullDefault.StringDefault;
			_conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APLICCONDKEY = NullDefault.IntDefault;
			_conditionBaseData.APLICCONDTYPEKEY = NullDefault.IntDefault;
			_conditionBaseData.APLICKEY = NullDefault.IntDefault;
			_conditionBaseData.APPLDBY = NullDefault.StringDefault;
			_conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APRV = NullDefault.StringDefault;
			_conditionBaseData.APRVBY = NullDefault.StringDefault;
			_conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APRVED = NullDefault.StringDefault;
			_conditionBaseData.ASSIGNED = NullDefault.StringDefault;
			_conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
			_conditionBaseData.COMMENTS = NullDefault.StringDefault;
			_conditionBaseData.MODBY = NullDefault.StringDefault;
			_conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.SUPREQD = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		///  Define the ConditionBaseData class.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ConditionBaseData : ComponentData<ConditionBaseData>
		{
			///<summary>
			/// Auditing Field
			///</summary>
			public string ADDBY;
			
			///<summary>
			/// Auditing Field
			///</summary>
			public System.DateTime ADDDTTM;
			
			///<summary>
			/// The primary key for Condition.
			///</summary>
			public int APLICCONDKEY;
			
			///<summary>
			/// The Foreign Key for ConditionType.
			///</summary>
			public int APLICCONDTYPEKEY;
			
			///<summary>
			/// The Foreign Key for License.
			///</summary>
			public int APLICKEY;
			
			///<summary>
			/// The id of the employee who applied the condition.
			///</summary>
			public string APPLDBY;
			
			///<summary>
			/// The date the condition was applied.
			///</summary>
			public System.DateTime APPLDDTTM;
			
			///<summary>
			/// The approval status code.
			///</summary>
			public string APRV;
			
			///<summary>
			/// The id of the employee who approved the condition.
			///</summary>
			public string APRVBY;
			
			///<summary>
			/// The date and time the condition was approved.
			///</summary>
			public System.DateTime APRVDTTM;
			
			///<summary>
			/// The flag indicating whether the condition has been approved.
			///</summary>
			public string APRVED;
			
			///<summary>
			/// Employee the condition is assigned to.
			///</summary>
			public string ASSIGNED;
			
			///<summary>
			/// Is the condition computer generated.
			///</summary>
			public string CMPTRGEN;
			
			///<summary>
			/// The comments.
			///</summary>
			public string COMMENTS;
			
			///<summary>
			/// The text used for searching the comments field
			///</summary>
			public string COMMENTS_SEARCH;
			
			///<summary>
			/// Auditing Field
			///</summary>
			public string MODBY;
			
			///<summary>
			/// Auditing Field
			///</summary>
			public System.DateTime MODDTTM;
			
			///<summary>
			/// Indicates if the condition is supervisor required.
			///</summary>
			public string SUPREQD;

			/// <summary>
			/// Constructor
			/// </summary>
			public ConditionBaseData() : base(18)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						colIndex = 0;
						break;
					case "ADDDTTM":
						colIndex = 1;
						break;
					case "APLICCONDKEY":
						colIndex = 2;
						break;
					case "APLICCONDTYPEKEY":
						colIndex = 3;
						break;
					case "APLICKEY":
						colIndex = 4;
						break;
					case "APPLDBY":
						colIndex = 5;
						break;
					case "APPLDDTTM":
						colIndex = 6;
						break;
					case "APRV":
						colIndex = 7;
						break;
					case "APRVBY":
						colIndex = 8;
						break;
					case "APRVDTTM":
						colIndex = 9;
						break;
					case "APRVED":
						colIndex = 10;
						break;
					case "ASSIGNED":
						colIndex = 11;
						break;
					case "CMPTRGEN":
						colIndex = 12;
						break;
					case "COMMENTS":
						colIndex = 13;
						break;
					case "COMMENTS_SEARCH":
						colIndex = 14;
						break;
					case "MODBY":
						colIndex = 15;
						break;
					case "MODDTTM":
						colIndex = 16;
						break;
					case "SUPREQD":
						colIndex = 17;
						break;

				}

				return colIndex;
			}

			/// <summary>
			/// Structure for holding the record data for ConditionBase.
			/// Copies data from one structure to the other.
			/// </summary>
			/// <param name="from">The data structure being copied from.</param>
			/// <param name="to">The data structure being copied to.</param>			
			protected override void Copy(ConditionBaseData from, ConditionBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICCONDKEY = from.APLICCONDKEY;
				to.APLICCONDTYPEKEY = from.APLICCONDTYPEKEY;
				to.APLICKEY = from.APLICKEY;
				to.APPLDBY = from.APPLDBY;
				to.APPLDDTTM = from.APPLDDTTM;
				to.APRV = from.APRV;
				to.APRVBY = from.APRVBY;
				to.APRVDTTM = from.APRVDTTM;
				to.APRVED = from.APRVED;
				to.ASSIGNED = from.ASSIGNED;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SUPREQD = from.SUPREQD;
			}
		}

	}
}
