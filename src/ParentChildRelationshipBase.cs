using System;
using System.Linq;
using System.IO;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// <para>Auto-Generated base business layer object which must be overriden to 
	/// supply platform specific types as needed.</para></summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ParentChildRelationshipBase : LinkComponent, IParentChildRelationshipBase
	{	
		#region Class Variable Declarations

		/// <summary>
		/// <para>Default no-arg constructor.  It is required for xml serialization.</para>
		/// </summary>
		public ParentChildRelationshipBase() : base()
		{
			m_sTableName = "LICPARENTCHILD";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICPARENTCHILDKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			this.ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APLICKEY", "LICAPPL"));
			this.ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// <para>Constructor with SerializationInfo enables binary serialization support</para>
		/// </summary>
		public ParentChildRelationshipBase(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICPARENTCHILD";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICPARENTCHILDKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			this.ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APLICKEY", "LICAPPL"));
			this.ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// <para>Optional reference to the business object that contains values for the following fields.
		/// Note:  You must LOAD first and then access this reference.</para>
		/// <para>Fields contained within this reference are:
		/// <strong>CODE</strong>, <strong>PARENTOFLINKS</strong>, <strong>RELATEDEVENT</strong>, <strong>RELATEDFIRSTEFFECTIVESTATUS</strong>, <strong>RELATEDLASTEFFECTIVESTATUS</strong>, <strong>RELATEDPROCESS</strong>, <strong>RELATEDTYPE</strong>, <strong>RELATIONSHIP</strong>, <strong>RELATIONSHIPREVERSE</strong>, <strong>STANDARD</strong>, <strong>STARTDATE</strong>, <strong>ENDDATE</strong>, <strong>UHSEQNO</strong>, <strong>UHUSERID</strong></para></summary>
		/// <exception cref="Welririx.Core.Business.ComponentCheckedOutException">
		/// <para>if user does not have the record checked out and  "CheckOutOnModify" is
		/// activated  </para>
		/// </exception>
		/// <exception cref="System.IO.IOException">
		/// <para>on any part of the underlying data operation </para>
		/// </exception>
		/// <exception cref="Welririx.Core.NotFoundException">
		/// <para>if the record is not found but expected to exist </para>
		/// </exception>
		public virtual Welririx.CDR.IRelationCapacity Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY"))
				{
					this.LoadByKey();
				}
				
				Result oResult = null;
				Welririx.Core.Business.IComponent oCapacity = null;

				if (_parentChildRelationshipBaseData.CAPACITY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_parentChildRelationshipBaseData.CAPACITY = " ";
					_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
				}

				oResult = base.GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref oCapacity, true);

				if (oResult[0].Code == 30)
				{
					((Welririx.CDR.IRelationCapacity)oCapacity).Code = _parentChildRelationshipBaseData.CAPACITY;
				}
				else if (oCapacity != null)
				{
					_parentChildRelationshipBaseData.CAPACITY = ((Welririx.CDR.IRelationCapacity)oCapacity).Code;
					base.InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
				}
				return ((Welririx.CDR.IRelationCapacity)oCapacity);
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
				{
					this.LoadByKey();
				}

				bool blnPropertyValueChanged = false;
				if (value == null && _parentChildRelationshipBaseData.CAPACITY != NullDefault.StringDefault || value != null && _parentChildRelationshipBaseData.CAPACITY != value.Code)
				{
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					blnPropertyValueChanged = true;
				}
				if (value == null || value.Code == "")
				{
					base.RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
					_parentChildRelationshipBaseData.CAPACITY = " ";
				}
				else
				{
					base.SetChild("Welririx.CDR.RelationCapacity", "Capacity", value);
					_parentChildRelationshipBaseData.CAPACITY = value.Code;
				}
				_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
				if (blnPropertyValueChanged) 
				{
					base.InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
				}
			}
		}

		/// <summary>
		/// <para>Required reference to the business object that contains values for the following fields.
		/// Note:  You must LOAD first and then access this reference.</para>
		/// <para>Fields contained within this reference are:
		/// <strong>APPLTEMPLATEIND</strong>, <strong>AUTOPREDATE</strong>, <strong>CHILDPREDATE</strong>, <strong>EFFECTIVEDATE</strong>, <strong>EXPDATE</strong>, <strong>FIELD1</strong>, <strong>FIELD2</strong>, <strong>FIELD3</strong>, <strong>FIELD4</strong>, <strong>FIELD5</strong>, <strong>LAPSEDATE</strong>, <strong>LASTMAINTDATE</strong>, <strong>LICENSEAPPR_APPLICATIONDATE</strong>, <strong>LICENSECRE_LICENSEDATE</strong>, <strong>LICENSETYPE</strong>, <strong>LPAMSAPPLDATE</strong>, <strong>OVERRIDECHECKLIST</strong>, <strong>PARENT</strong>, <strong>PARENTBILLABLE</strong>, <strong>PARENTIND</strong>, <strong>PARENTS</strong>, <strong>PARENTSEXPAND</strong>, <strong>PARENTSINEXPIRATION</strong>, <strong>PARENTSORCHILDREN</strong>, <strong>PARENTSSHORTINEXPIRATION</strong>, <strong>RENEWALDATE</strong>, <strong>RENEWID</strong>, <strong>RENEWOPT</strong>, <strong>REQUIREPERMIT</strong>, <strong>SUSPENDDATE</strong>, <strong>SYS</strong>, <strong>TESTSTATUS</strong>, <strong>UPLOADTESTSTATUS</strong>, <strong>USEASTEMPLATE</strong>, <strong>VERIFIED</strong>, <strong>WASACTIVE</strong>, <strong>WASAPPROVED</strong>, <strong>WASPENDING</strong>, <strong>WORKFLOWMASTERSEQ</strong>, <strong>APDESCR</strong>, <strong>APEXEMPT</strong>, <strong>APFEEDESCR</strong>, <strong>BILLLICENSE</strong>, <strong>BILLTYPE</strong>, <strong>BUSINESSTYPE</strong>, <strong>CANOCCUPY</strong>, <strong>CHGEMPLCOUNT</strong>, <strong>DBAUID</strong>, <strong>DOMESTICPARTNER</strong>, <strong>EXTERNALSTATUS</strong>, <strong>HALTAPPL</strong>, <strong>HALTAPPLREASON</strong>, <strong>HALTORIGSTATUS</strong>, <strong>HALTORIGTEMPL</strong>, <strong>HOLDORIGTEMPL</strong>, <strong>INCLUDELATEFEESBATCH</strong>, <strong>INVCURRENCY</strong>, <strong>LICCODE</strong>, <strong>LICVIOLATIONID</strong>, <strong>MASTERLICENSE</strong>, <strong>NSFTRIG</strong>, <strong>OBJUID</strong>, <strong>ONLINECHANNEL</strong>, <strong>PRIORLICENSE</strong>, <strong>RENEWAL</strong>, <strong>RPLACODE</strong>, <strong>RPLANAME</strong>, <strong>SEQNBR</strong>, <strong>STRANSBATCH</strong>, <strong>SUSPENSEUNDERAPPID</strong>, <strong>SYSNAME</strong>, <strong>TXSOURCEPERMIT</strong>, <strong>VIOLATION</strong>, <strong>WORKDESCR</strong>, <strong>WORKDESCR_SEARCH</strong>, <strong>WORKFLOW_DIRECTION</strong>, <strong>WORKFLOWTYPE</strong>, <strong>XOFFSET</strong>, <strong>YOFFSET</strong>, <strong>UHSEQNO</strong>, <strong>UHUSERID</strong></para></summary>
		/// <exception cref="Welririx.Core.Business.ComponentCheckedOutException">
		/// <para>if user does not have the record checked out and  "CheckOutOnModify" is
		/// activated  </para>
		/// </exception>
		/// <exception cref="System.IO.IOException">
		/// <para>on any part of the underlying data operation </para>
		/// </exception>
		/// <exception cref="Welririx.Core.NotFoundException">
		/// <para>if the record is not found but expected to exist </para>
		/// </exception>
		public virtual ILicenseApplication ChildApplication
		{
			get
			{
				if (CanAutoLoad("CHILDKEY"))
				{
					this.LoadByKey();
				}
				
				Result oResult = null;
				Welririx.Core.Business.IComponent oChildApplication = null;

				if (_parentChildRelationshipBaseData.CHILDKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_parentChildRelationshipBaseData.CHILDKEY = 1;
					_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
				}

				oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "ChildApplication", ref oChildApplication, true);

				if (oResult[0].Code == 30)
				{
					((ILicenseApplication)oChildApplication).LicenseKey = _parentChildRelationshipBaseData.CHILDKEY;
				}
				else if (oChildApplication != null)
				{
					_parentChildRelationshipBaseData.CHILDKEY = ((ILicenseApplication)oChildApplication).LicenseKey;
					base.InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
				}
				return ((ILicenseApplication)oChildApplication);
			}
			set
			{
				if (CanAutoLoad("CHILDKEY"))
				{
					this.LoadByKey();
				}

				bool blnPropertyValueChanged = false;
				if (value == null && _parentChildRelationshipBaseData.CHILDKEY != NullDefault.IntDefault || value != null && _parentChildRelationshipBaseData.CHILDKEY != value.LicenseKey)
				{
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					blnPropertyValueChanged = true;
					IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.ParentChildRelationshipKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				if (value == null || value.LicenseKey == 0)
				{
					base.RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "ChildApplication");
					_parentChildRelationshipBaseData.CHILDKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "ChildApplication", value);
					_parentChildRelationshipBaseData.CHILDKEY = value.LicenseKey;
				}
				_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
				if (blnPropertyValueChanged) 
				{
					base.InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
				}
			}
		}

		/// <summary>
		/// <para>COMMENTS</para></summary>
		/// <exception cref="Welririx.Core.Business.ComponentCheckedOutException">
		/// <para>if user does not have the record checked out 
		/// and "CheckOutOnModify" is activated</para>
		/// </exception>
		/// <exception cref="System.IO.IOException">
		/// <para>on any part of the underlying data operation.</para>
		/// </exception>
		/// <exception cref="Welririx.Core.NotFoundException">
		/// <para>if the record is not found but expected to exist.</para>
		/// </exception>
		public virtual String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}
									
return _parentChildRelationshipBaseData.COMMENTS;				
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}
				bool blnPropertyValueChanged = false;
				if (_parentChildRelationshipBaseData.COMMENTS != value)
				{
					_parentChildRelationshipBaseData.SetDirty("COMMENTS");
					blnPropertyValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("COMMENTS");
					_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("COMMENTS");
					
_parentChildRelationshipBaseData.COMMENTS = value;
				}
				if (blnPropertyValueChanged)
				{
					base.InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// <para>Required reference to the business object that contains values for the following fields.
		/// Note:  You must LOAD first and then access this reference.</para>
		/// <para>Fields contained within this reference are:
		/// <strong>APPLTEMPLATEIND</strong>, <strong>AUTOPREDATE</strong>, <strong>CHILDPREDATE</strong>, <strong>EFFECTIVEDATE</strong>, <strong>EXPDATE</strong>, <strong>FIELD1</strong>, <strong>FIELD2</strong>, <strong>FIELD3</strong>, <strong>FIELD4</strong>, <strong>FIELD5</strong>, <strong>LAPSEDATE</strong>, <strong>LASTMAINTDATE</strong>, <strong>LICENSEAPPR_APPLICATIONDATE</strong>, <strong>LICENSECRE_LICENSEDATE</strong>, <strong>LICENSETYPE</strong>, <strong>LPAMSAPPLDATE</strong>, <strong>OVERRIDECHECKLIST</strong>, <strong>PARENT</strong>, <strong>PARENTBILLABLE</strong>, <strong>PARENTIND</strong>, <strong>PARENTS</strong>, <strong>PARENTSEXPAND</strong>, <strong>PARENTSINEXPIRATION</strong>, <strong>PARENTSORCHILDREN</strong>, <strong>PARENTSSHORTINEXPIRATION</strong>, <strong>RENEWALDATE</strong>, <strong>RENEWID</strong>, <strong>RENEWOPT</strong>, <strong>REQUIREPERMIT</strong>, <strong>SUSPENDDATE</strong>, <strong>SYS</strong>, <strong>TESTSTATUS</strong>, <strong>UPLOADTESTSTATUS</strong>, <strong>USEASTEMPLATE</strong>, <strong>VERIFIED</strong>, <strong>WASACTIVE</strong>, <strong>WASAPPROVED</strong>, <strong>WASPENDING</strong>, <strong>WORKFLOWMASTERSEQ</strong>, <strong>APDESCR</strong>, <strong>APEXEMPT</strong>, <strong>APFEEDESCR</strong>, <strong>BILLLICENSE</strong>, <strong>BILLTYPE</strong>, <strong>BUSINESSTYPE</strong>, <strong>CANOCCUPY</strong>, <strong>CHGEMPLCOUNT</strong>, <strong>DBAUID</strong>, <strong>DOMESTICPARTNER</strong>, <strong>EXTERNALSTATUS</strong>, <strong>HALTAPPL</strong>, <strong>HALTAPPLREASON</strong>, <strong>HALTORIGSTATUS</strong>, <strong>HALTORIGTEMPL</strong>, <strong>HOLDORIGTEMPL</strong>, <strong>INCLUDELATEFEESBATCH</strong>, <strong>INVCURRENCY</strong>, <strong>LICCODE</strong>, <strong>LICVIOLATIONID</strong>, <strong>MASTERLICENSE</strong>, <strong>NSFTRIG</strong>, <strong>OBJUID</strong>, <strong>ONLINECHANNEL</strong>, <strong>PRIORLICENSE</strong>, <strong>RENEWAL</strong>, <strong>RPLACODE</strong>, <strong>RPLANAME</strong>, <strong>SEQNBR</strong>, <strong>STRANSBATCH</strong>, <strong>SUSPENSEUNDERAPPID</strong>, <strong>SYSNAME</strong>, <strong>TXSOURCEPERMIT</strong>, <strong>VIOLATION</strong>, <strong>WORKDESCR</strong>, <strong>WORKDESCR_SEARCH</strong>, <strong>WORKFLOW_DIRECTION</strong>, <strong>WORKFLOWTYPE</strong>, <strong>XOFFSET</strong>, <strong>YOFFSET</strong>, <strong>UHSEQNO</strong>, <strong>UHUSERID</strong></para></summary>
		/// <exception cref="Welririx.Core.Business.ComponentCheckedOutException">
		/// <para>if user does not have the record checked out and  "CheckOutOnModify" is
		/// activated  </para>
		/// </exception>
		/// <exception cref="System.IO.IOException">
		/// <para>on any part of the underlying data operation </para>
		/// </exception>
		/// <exception cref="Welririx.Core.NotFoundException">
		/// <para>if the record is not found but expected to exist </para>
		/// </exception>
		public virtual ILicenseApplication ParentApplication
		{
			get
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					this.LoadByKey();
				}
				
				Result oResult = null;
				Welririx.Core.Business.IComponent oParentApplication = null;

				if (_parentChildRelationshipBaseData.PARENTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_parentChildRelationshipBaseData.PARENTKEY = 1;
					_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
				}

				oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "ParentApplication", ref oParentApplication, true);

				if (oResult[0].Code == 30)
				{
					((ILicenseApplication)oParentApplication).LicenseKey = _parentChildRelationshipBaseData.PARENTKEY;
				}
				else if (oParentApplication != null)
				{
					_parentChildRelationshipBaseData.PARENTKEY = ((ILicenseApplication)oParentApplication).LicenseKey;
					base.InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
				}
				return ((ILicenseApplication)oParentApplication);
			}
			set
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					this.LoadByKey();
				}

				bool blnPropertyValueChanged = false;
				if (value == null && _parentChildRelationshipBaseData.PARENTKEY != NullDefault.IntDefault || value != null && _parentChildRelationshipBaseData.PARENTKEY != value.LicenseKey)
				{
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					blnPropertyValueChanged = true;
					IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.ParentChildRelationshipKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				if (value == null || value.LicenseKey == 0)
				{
					base.RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "ParentApplication");
					_parentChildRelationshipBaseData.PARENTKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "ParentApplication", value);
					_parentChildRelationshipBaseData.PARENTKEY = value.LicenseKey;
				}
				_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
				if (blnPropertyValueChanged) 
				{
					base.InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
				}
			}
		}

		/// <summary>
		/// <para>APLICPARENTCHILDKEY</para></summary>
		/// <exception cref="Welririx.Core.Business.ComponentCheckedOutException">
		/// <para>if user does not have the record checked out 
		/// and "CheckOutOnModify" is activated</para>
		/// </exception>
		/// <exception cref="System.IO.IOException">
		/// <para>on any part of the underlying data operation.</para>
		/// </exception>
		/// <exception cref="Welririx.Core.NotFoundException">
		/// <para>if the record is not found but expected to exist.</para>
		/// </exception>
		public virtual int ParentChildRelationshipKey
		{
			get
			{
				return _parentChildRelationshipBaseData.APLICPARENTCHILDKEY;				
			}
			set
			{
				bool blnForceNotify = false;
				bool blnPropertyValueChanged = false;
				if (_parentChildRelationshipBaseData.APLICPARENTCHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("APLICPARENTCHILDKEY");
					blnPropertyValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					blnForceNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("APLICPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APLICPARENTCHILDKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("APLICPARENTCHILDKEY");
					
_parentChildRelationshipBaseData.APLICPARENTCHILDKEY = value;
				}
				if (blnForceNotify)
				{
					this.NotifyParent();
				}
				if (blnPropertyValueChanged)
				{
					base.InternalOnPropertyChanged("APLICPARENTCHILDKEY", _parentChildRelationshipBaseData.APLICPARENTCHILDKEY);
				}
			}
		}

		/// <summary>
		/// <para>Returns the name of the system license that must be installed to be able to 
		/// enable this component when using license enforcement.</para>
		/// <para>Returns null for no required system license.</para></summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// <para>The this[string] is the default mechanism to get at the underlying
		/// data.</para></summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Runtime)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _parentChildRelationshipBaseData; }
		}
#endregion	
		
		#region Public Behaviors
		
		/// <summary>
		/// <para>Does NOT check if all non-allow null fields in the underlying database are
		/// non-empty. zr_ and _Migration tables are ignored.</para>
		/// <para>NOTE: Prior to checking required fields, this method calls the base class 
		/// CheckAllRequired() method to ensure the required fields within the base 
		/// component are also verified.</para></summary>
		/// <returns>
		/// <para>Returns a Result including any field(s) that are required and not set.</para>
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result oPropResult = Result.Success;
			Result oLocalResult = Result.Success;
			// ANALYZE THE COMPONENT FOR REQUIRED PROPERTIES
			oPropResult = base.CheckAllRequired();
			// ANALYZE THE COMPONENT FOR REQUIRED CHILDREN
			if (this.ChildApplication != null)
			{
				oLocalResult = this.ChildApplication.CheckRequiredIDs();
			}
			if (this.ChildApplication == null || this.ChildApplication.IsNullRec || this.IsNull("CHILDKEY") || !oLocalResult.IsSuccess)
			{
				oPropResult = oPropResult.Add(oLocalResult);
				oPropResult = oPropResult.Add(new Result(6583000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "ChildApplication", "ParentChildRelationship")));
			}
			// ANALYZE THE COMPONENT FOR REQUIRED CHILDREN
			if (this.ParentApplication != null)
			{
				oLocalResult = this.ParentApplication.CheckRequiredIDs();
			}
			if (this.ParentApplication == null || this.ParentApplication.IsNullRec || this.IsNull("PARENTKEY") || !oLocalResult.IsSuccess)
			{
				oPropResult = oPropResult.Add(oLocalResult);
				oPropResult = oPropResult.Add(new Result(6583002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "ParentApplication", "ParentChildRelationship")));
			}
			return oPropResult;
		}
		
		/// <summary>
		/// <para>Checks that all child objects are in the database - child objects that are null
		/// records or are not loaded will be considered valid.</para>
		/// <para>NOTE: Prior to checking for children in the database, this method calls the
		/// base class CheckChildrenInDatabase() method to ensure all the child objects in 
		/// the base component are also checked.</para></summary>
		/// <returns>
		/// <para>Returns the accumulated result of all of the child objects in the database check.</para>
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oPropResult = Result.Success;
			Result oLocalResult = Result.Success;
			// ANALYZE THE COMPONENT FOR REQUIRED PROPERTIES
			oPropResult = base.CheckChildrenInDatabase();
			if (this.Capacity != null)
			{
				oLocalResult = Capacity.CheckInDatabase();
				if (!oLocalResult.IsSuccess)
				{
					oPropResult = oPropResult.Add(new Result(6583004, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
					oPropResult = oPropResult.Add(oLocalResult);
				}
				else if (this.IsDirty("CAPACITY") && !Capacity.IsEffective && Capacity.IsLoaded)
				{
					oPropResult = oPropResult.Add(new Result(2029, Core.ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "Capacity")));
				}
				else
				{
					Capacity = Capacity;
				}
			}
			if (this.ChildApplication != null)
			{
				oLocalResult = ChildApplication.CheckInDatabase();
				if (!oLocalResult.IsSuccess)
				{
					oPropResult = oPropResult.Add(new Result(6583001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ChildApplication")));
					oPropResult = oPropResult.Add(oLocalResult);
				}
				else if (this.IsDirty("CHILDKEY") && !ChildApplication.IsEffective && ChildApplication.IsLoaded)
				{
					oPropResult = oPropResult.Add(new Result(2029, Core.ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ChildApplication")));
				}
				else
				{
					ChildApplication = ChildApplication;
				}
			}
			if (this.ParentApplication != null)
			{
				oLocalResult = ParentApplication.CheckInDatabase();
				if (!oLocalResult.IsSuccess)
				{
					oPropResult = oPropResult.Add(new Result(6583003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ParentApplication")));
					oPropResult = oPropResult.Add(oLocalResult);
				}
				else if (this.IsDirty("PARENTKEY") && !ParentApplication.IsEffective && ParentApplication.IsLoaded)
				{
					oPropResult = oPropResult.Add(new Result(2029, Core.ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ParentApplication")));
				}
				else
				{
					ParentApplication = ParentApplication;
				}
			}
			return oPropResult;
		}
		
		#endregion
	
		#region Custom Behaviors
	
		/// <summary>
		/// <para>Returns the value of the named field.</para>
		/// </summary>
		public override Object GetDataValue(string name)
		{			
			Object oValue = null;
			switch (name.ToUpper())
			{
			case "ADDBY":
				
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				oValue = _parentChildRelationshipBaseData.ADDBY;
				break;
			
			case "ADDDTTM":
				
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				oValue = _parentChildRelationshipBaseData.ADDDTTM;
				break;
			
			case "APLICPARENTCHILDKEY":
				oValue = _parentChildRelationshipBaseData.APLICPARENTCHILDKEY;
				break;
			
			case "CAPACITY":
				
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				oValue = _parentChildRelationshipBaseData.CAPACITY;
				break;
			
			case "CHILDKEY":
				
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				oValue = _parentChildRelationshipBaseData.CHILDKEY;
				break;
			
			case "COMMENTS":
				
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				oValue = _parentChildRelationshipBaseData.COMMENTS;
				break;
			
			case "COMMENTS_SEARCH":
				oValue = _parentChildRelationshipBaseData.COMMENTS_SEARCH;
				break;
			
			case "MODBY":
				
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				oValue = _parentChildRelationshipBaseData.MODBY;
				break;
			
			case "MODDTTM":
				
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				oValue = _parentChildRelationshipBaseData.MODDTTM;
				break;
			
			case "PARENTKEY":
				
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
				oValue = _parentChildRelationshipBaseData.PARENTKEY;
				break;
			
			default:
				oValue = base.GetDataValue(name);
				break;
			}

			return oValue;
		}
		
		/// <summary>
		/// <para>Adds the foreign key relationships of this table to the pool.</para>
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{	
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_LICPARENTCHILD_CAPACITY1"))
			{
				CRelation oItem = new CRelation();
				oItem.Name = "FK_LICPARENTCHILD_CAPACITY";
				oItem.FromProdFamAndTable = "CDR.BusinessLicense.LICPARENTCHILD";
				oItem.FromKey = "CAPACITY";
				oItem.ToProdFamAndTable = "CDR.RelationCapacity";
				oItem.ToKey = "CODE";
				oItem.CommonID = "LicRelationshipCapacity";
				oFKRelationships.Add("FK_LICPARENTCHILD_CAPACITY1", oItem);
			}
			if (!oFKRelationships.ContainsKey("FK_LICPARENTCHILD_CHILDKEY1"))
			{
				CRelation oItem = new CRelation();
				oItem.Name = "FK_LICPARENTCHILD_CHILDKEY";
				oItem.FromProdFamAndTable = "CDR.BusinessLicense.LICPARENTCHILD";
				oItem.FromKey = "CHILDKEY";
				oItem.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
				oItem.ToKey = "APLICKEY";
				oItem.CommonID = "ParentRelationships";
				oFKRelationships.Add("FK_LICPARENTCHILD_CHILDKEY1", oItem);
			}
			if (!oFKRelationships.ContainsKey("FK_LICPARENTCHILD_PARENTKEY1"))
			{
				CRelation oItem = new CRelation();
				oItem.Name = "FK_LICPARENTCHILD_PARENTKEY";
				oItem.FromProdFamAndTable = "CDR.BusinessLicense.LICPARENTCHILD";
				oItem.FromKey = "PARENTKEY";
				oItem.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
				oItem.ToKey = "APLICKEY";
				oItem.CommonID = "ChildrenRelationships";
				oFKRelationships.Add("FK_LICPARENTCHILD_PARENTKEY1", oItem);
			}
			return oResult;
		}
		
		/// <summary>
		/// <para>Builds and caches the schema of the table.</para>
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Start Schema load
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// double lock to prevent lock contention
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						#region Instantiation
						
						// Instantiate object and initialize all constant fields.
						// ------------------------------------------------------
						oTable.Name = "LICPARENTCHILD";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "ParentChildRelationship";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.ParentChildRelationship";
						oTable.TableType = TableType.Base | TableType.OracleSynonym | TableType.InformixSynonym;
						#endregion		
						#region Column Instantiations

						// Add columns to the schema object for the component
						// ---------------------------------------------------
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CAPACITY";
						oColumn.CommonID = "Capacity";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.RelationCapacity";
						oColumn.FKeyAsCommonID = "CDR.RelationCapacity";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("CAPACITY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CHILDKEY";
						oColumn.CommonID = "ChildApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICAPPL";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
						oColumn.FKeyColName = "APLICKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ChildApplication");
						oTable.Columns.Add("CHILDKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PARENTKEY";
						oColumn.CommonID = "ParentApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICAPPL";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
						oColumn.FKeyColName = "APLICKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ParentApplication");
						oTable.Columns.Add("PARENTKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICPARENTCHILDKEY";
						oColumn.CommonID = "ParentChildRelationshipKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_LICPARENTCHILD";
						oTable.PrimaryKeyColl.Add("APLICPARENTCHILDKEY");
						oTable.Columns.Add("APLICPARENTCHILDKEY", oColumn);
						#endregion
							
						// SET THIS BACK TO THE SCHEMA FOR THIS CLASS
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		/// <remarks>
		/// <para>This method contains the logic to convert the field Common IDs of a collection
		/// field to the actual full table name.</para></remarks>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
					
			return null;
		}
		
		/// <summary>
		/// <para>Returns the schema of the table including the columns of the parent class.</para>
		/// </summary>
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
		/// <para>Sets the value of the named field.</para>
		/// </summary>
		public override Result SetDataValue(string name, Object value)
		{			
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is String)
				{
					if ((String)value != _parentChildRelationshipBaseData.ADDBY)
					{
						_parentChildRelationshipBaseData.SetDirty("ADDBY");
						_parentChildRelationshipBaseData.ADDBY = (String)value;
						base.InternalOnPropertyChanged("ADDBY", _parentChildRelationshipBaseData.ADDBY);
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("ADDBY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _parentChildRelationshipBaseData.ADDDTTM)
					{
						_parentChildRelationshipBaseData.SetDirty("ADDDTTM");
						_parentChildRelationshipBaseData.ADDDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("ADDDTTM", _parentChildRelationshipBaseData.ADDDTTM);
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			
			case "APLICPARENTCHILDKEY":
				if (value is int)
				{
					if ((int)value != _parentChildRelationshipBaseData.APLICPARENTCHILDKEY)
					{
						_parentChildRelationshipBaseData.SetDirty("APLICPARENTCHILDKEY");
						base.IsValid = false;
						base.IsLoaded = false;
						_parentChildRelationshipBaseData.APLICPARENTCHILDKEY = (int)value;
						base.NotifyParent();
						base.InternalOnPropertyChanged("APLICPARENTCHILDKEY", _parentChildRelationshipBaseData.APLICPARENTCHILDKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("APLICPARENTCHILDKEY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("APLICPARENTCHILDKEY");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			
			case "CAPACITY":
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is String)
				{
					if ((String)value != _parentChildRelationshipBaseData.CAPACITY)
					{
						_parentChildRelationshipBaseData.SetDirty("CAPACITY");
						_parentChildRelationshipBaseData.CAPACITY = (String)value;
						base.InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("CAPACITY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "CHILDKEY":
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _parentChildRelationshipBaseData.CHILDKEY)
					{
						_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
						base.IsValid = false;
						_parentChildRelationshipBaseData.CHILDKEY = (int)value;
						base.InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
						if (Component.IsEmptyValue(value))
						{
							this.SetDataValue("APLICPARENTCHILDKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("CHILDKEY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is String)
				{
					if ((String)value != _parentChildRelationshipBaseData.COMMENTS)
					{
						_parentChildRelationshipBaseData.SetDirty("COMMENTS");
						_parentChildRelationshipBaseData.COMMENTS = (String)value;
						base.InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("COMMENTS");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "COMMENTS_SEARCH":
				if (value is String)
				{
					if ((String)value != _parentChildRelationshipBaseData.COMMENTS_SEARCH)
					{
						_parentChildRelationshipBaseData.SetDirty("COMMENTS_SEARCH");
						_parentChildRelationshipBaseData.COMMENTS_SEARCH = (String)value;
						base.InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "MODBY":
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is String)
				{
					if ((String)value != _parentChildRelationshipBaseData.MODBY)
					{
						_parentChildRelationshipBaseData.SetDirty("MODBY");
						_parentChildRelationshipBaseData.MODBY = (String)value;
						base.InternalOnPropertyChanged("MODBY", _parentChildRelationshipBaseData.MODBY);
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("MODBY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _parentChildRelationshipBaseData.MODDTTM)
					{
						_parentChildRelationshipBaseData.SetDirty("MODDTTM");
						_parentChildRelationshipBaseData.MODDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("MODDTTM", _parentChildRelationshipBaseData.MODDTTM);
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("MODDTTM");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			
			case "PARENTKEY":
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _parentChildRelationshipBaseData.PARENTKEY)
					{
						_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
						base.IsValid = false;
						_parentChildRelationshipBaseData.PARENTKEY = (int)value;
						base.InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
						if (Component.IsEmptyValue(value))
						{
							this.SetDataValue("APLICPARENTCHILDKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
					}
					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("PARENTKEY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
					}
				}
				else
				{
					oResult = new Result(28011, Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			
			default:
				oResult = base.SetDataValue(name, value);
				break;
			}

			return oResult;
		}
		
		/// <summary>
		/// <para>Cuts all defined fields back to the default values - note this is automatically
		/// done upon construction.</para></summary>
		public override void SetDefaultValues()
		{
			_parentChildRelationshipBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.APLICPARENTCHILDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		#endregion
			
		#region Protected Internals Declarations
		
		/// <summary>
		/// <para>Cached schema of the table.</para></summary>
		protected static SchemaTable m_SchemaTable;

		#endregion
		
		#region Private Memberes Declarations
		/// <summary>
		/// <para>This object holds all of the locally managed data associated with the component.
		/// Note that this can be a different type than the underyling local data type.</para></summary>
		private ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBaseData();
		private static object m_SchemaTableSync = new object();
		#endregion
		
		/// <summary>
		/// <para>Auto-Generated base data object for component.</para></summary>
		[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ParentChildRelationshipBaseData: ComponentData<ParentChildRelationshipBaseData>
		{
			#region Class Variable Declarations

			public String ADDBY;

			public DateTime ADDDTTM;

			public int     APLICPARENTCHILDKEY;

			public String CAPACITY;

			public int     CHILDKEY;

			public String COMMENTS;

			public String COMMENTS_SEARCH;

			public String MODBY;

			public DateTime MODDTTM;

			public int     PARENTKEY;

			#endregion

			public ParentChildRelationshipBaseData() : base(10)
			{
			}

			/// <summary>
			/// <para>Returns the index of the named column, or -1 if unknown.</para></summary>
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
				case "APLICPARENTCHILDKEY":
					index = 2;
					break;
				case "CAPACITY":
					index = 3;
					break;
				case "CHILDKEY":
					index = 4;
					break;
				case "COMMENTS":
					index = 5;
					break;
				case "COMMENTS_SEARCH":
					index = 6;
					break;
				case "MODBY":
					index = 7;
					break;
				case "MODDTTM":
					index = 8;
					break;
				case "PARENTKEY":
					index = 9;
					break;
				}
				return index;
			}

			/// <summary>
			/// <para>Copies all field values from one data object to another.</para></summary>
			protected override void Copy(ParentChildRelationshipBase.ParentChildRelationshipBaseData from, ParentChildRelationshipBase.ParentChildRelationshipBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICPARENTCHILDKEY = from.APLICPARENTCHILDKEY;
				to.CAPACITY = from.CAPACITY;
				to.CHILDKEY = from.CHILDKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTKEY = from.PARENTKEY;
			}
		} // end ParentChildRelationshipBaseData
	} // end ParentChildRelationshipBase
} // end namespace
