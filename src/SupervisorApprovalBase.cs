namespace Welririx.CDR.BusinessLicense
{
   using System;
   using System.Xml.Schema;
   using System.Xml.Serialization;
   using System.Data.Common;
   using System.CodeDom.Compiler;
   using Welririx.Core;
   using Welririx.Core.Data;
   using Welririx.Core.Business;
   using Welririx.Core.Validator;
   using Welririx.Core.BizProcess;
   using Welririx.Core.Attributes;
   using Welririx.Core.AccessControl;
   using Welririx.Billing;
   using ExpressionEvaluator = Welririx.Core.ExpressionEvaluator;
   #region Component
	/// <summary>
	/// SupervisorApprovalBase Base class for SupervisorApproval (Welririx.CDR.BusinessLicense.SupervisorApproval)
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	
	public abstract class SupervisorApprovalBase : Welririx.Core.Business.Component, ISupervisorApprovalBase
	{        
		#region Constructors
		
		/// <summary>
		/// SupervisorApprovalBase constructor
		/// </summary>
		public SupervisorApprovalBase() : base()
		{
			m_sTableName = "LICSUPOVR";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICSUPOVRKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		///  SupervisorApprovalBase constructor
		/// </summary>
		public SupervisorApprovalBase(System.Runtime.Serialization.SerializationInfo info, 
		System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
			m_sTableName = "LICSUPOVR";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICSUPOVRKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}

		#endregion // Constructors

		#region Object fields
		    /// <summary>
		    /// Gets or sets the value of the object referenced by the APBILLACCTCHNGLOGKEY attribute
		    /// </summary>
		    public virtual IApplicationAccountChangeLog ApplicationAccountChangeLog
		    {
		        get
		        {
		            if (CanAutoLoad("APBILLACCTCHNGLOGKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
		            }
		            oResult = GetChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as IApplicationAccountChangeLogBase).ApplicationAccountChangeLogKey = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = (oComponent as IApplicationAccountChangeLogBase).ApplicationAccountChangeLogKey;
						this.InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
		            }

		            return (oComponent as IApplicationAccountChangeLog);
		        }
		        set
		        {
		            if (CanAutoLoad("APBILLACCTCHNGLOGKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != value.ApplicationAccountChangeLogKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.ApplicationAccountChangeLogKey == 0))
		            {
		                this.RemoveChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog");            
		                _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = value.ApplicationAccountChangeLogKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
		        }
		    }
		    
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBaseData();

		    /// <summary>
		    /// Gets or sets the value of the SUPOVRTYPE attribute
		    /// </summary>
		    public virtual SupervisorOverType ApprovalType
		    {
		        get 
		        {
		            if (CanAutoLoad("SUPOVRTYPE"))
		            {
		                this.LoadByKey();
		            }
		            return (SupervisorOverType)_supervisorApprovalBaseData.SUPOVRTYPE;
		        }
		        set
		        {
			        bool bPropertyChanged = false;
			        if (CanAutoLoad("SUPOVRTYPE"))
		            {
		                this.LoadByKey();
		            }
		            if (_supervisorApprovalBaseData.SUPOVRTYPE != (short)value)
		            {
		                _supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
			    		bPropertyChanged = true;
		            }
		            
		            if (value == 0)
		            {
		                _supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
		                _supervisorApprovalBaseData.SUPOVRTYPE = NullDefault.ShortDefault;
		           
		            }
		            else
		            {
		                _supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
		                _supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
		            }
		            
			        if (bPropertyChanged)
			    		this.InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the BILLPAYKEY attribute
		    /// </summary>
		    public virtual IPayment BillingPayment
		    {
		        get
		        {
		            if (CanAutoLoad("BILLPAYKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.BILLPAYKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.BILLPAYKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
		            }
		            oResult = GetChild("Welririx.Billing.Payment", "BillingPayment", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as IPaymentBase).PaymentKey = _supervisorApprovalBaseData.BILLPAYKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.BILLPAYKEY = (oComponent as IPaymentBase).PaymentKey;
						this.InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
		            }

		            return (oComponent as IPayment);
		        }
		        set
		        {
		            if (CanAutoLoad("BILLPAYKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.BILLPAYKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.BILLPAYKEY != value.PaymentKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.PaymentKey == 0))
		            {
		                this.RemoveChild("Welririx.Billing.Payment", "BillingPayment");            
		                _supervisorApprovalBaseData.BILLPAYKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.Billing.Payment", "BillingPayment", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.BILLPAYKEY = value.PaymentKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the COMMENTS attribute
		    /// </summary>
		    public virtual string Comments
		    {
		        get 
		        {
		            if (CanAutoLoad("COMMENTS"))
		            {
		                this.LoadByKey();
		            }
		            return _supervisorApprovalBaseData.COMMENTS;
		        }
		        set
		        {
		            if (CanAutoLoad("COMMENTS"))
		            {
		                this.LoadByKey();
		            }
			        bool bPropertyChanged = false;
		            if (_supervisorApprovalBaseData.COMMENTS != value)
		            {
		                _supervisorApprovalBaseData.SetDirty("COMMENTS");
			    		bPropertyChanged = true;
		            }
		            
		            if (Welririx.Core.Business.Component.IsEmptyValue(value))
		            {
		                _supervisorApprovalBaseData.SetNull("COMMENTS");
		                _supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
		           
		            }
		            else
		            {
		                _supervisorApprovalBaseData.SetNotNull("COMMENTS");
		                _supervisorApprovalBaseData.COMMENTS = value;
		            }
		            
			        if (bPropertyChanged)
			    		this.InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the APLICCONDKEY attribute
		    /// </summary>
		    public virtual ICondition Condition
		    {
		        get
		        {
		            if (CanAutoLoad("APLICCONDKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.APLICCONDKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.APLICCONDKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("APLICCONDKEY");
		            }
		            oResult = GetChild("Welririx.CDR.BusinessLicense.Condition", "Condition", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as IConditionBase).ConditionKey = _supervisorApprovalBaseData.APLICCONDKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.APLICCONDKEY = (oComponent as IConditionBase).ConditionKey;
						this.InternalOnPropertyChanged("APLICCONDKEY", _supervisorApprovalBaseData.APLICCONDKEY);
		            }

		            return (oComponent as ICondition);
		        }
		        set
		        {
		            if (CanAutoLoad("APLICCONDKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.APLICCONDKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.APLICCONDKEY != value.ConditionKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("APLICCONDKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.ConditionKey == 0))
		            {
		                this.RemoveChild("Welririx.CDR.BusinessLicense.Condition", "Condition");            
		                _supervisorApprovalBaseData.APLICCONDKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.BusinessLicense.Condition", "Condition", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.APLICCONDKEY = value.ConditionKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("APLICCONDKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("APLICCONDKEY", _supervisorApprovalBaseData.APLICCONDKEY);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the APFEEKEY attribute
		    /// </summary>
		    public virtual IFee Fee
		    {
		        get
		        {
		            if (CanAutoLoad("APFEEKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.APFEEKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.APFEEKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("APFEEKEY");
		            }
		            oResult = GetChild("Welririx.CDR.Fee", "Fee", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as IFeeBase).ApplicationFeeKey = _supervisorApprovalBaseData.APFEEKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.APFEEKEY = (oComponent as IFeeBase).ApplicationFeeKey;
						this.InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
		            }

		            return (oComponent as IFee);
		        }
		        set
		        {
		            if (CanAutoLoad("APFEEKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.APFEEKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.APFEEKEY != value.ApplicationFeeKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("APFEEKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.ApplicationFeeKey == 0))
		            {
		                this.RemoveChild("Welririx.CDR.Fee", "Fee");            
		                _supervisorApprovalBaseData.APFEEKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.Fee", "Fee", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.APFEEKEY = value.ApplicationFeeKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("APFEEKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the APPAYKEY attribute
		    /// </summary>
		    public virtual IFeePayment FeePayment
		    {
		        get
		        {
		            if (CanAutoLoad("APPAYKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.APPAYKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.APPAYKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("APPAYKEY");
		            }
		            oResult = GetChild("Welririx.CDR.FeePayment", "FeePayment", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as IFeePaymentBase).PaymentKey = _supervisorApprovalBaseData.APPAYKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.APPAYKEY = (oComponent as IFeePaymentBase).PaymentKey;
						this.InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
		            }

		            return (oComponent as IFeePayment);
		        }
		        set
		        {
		            if (CanAutoLoad("APPAYKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.APPAYKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.APPAYKEY != value.PaymentKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("APPAYKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.PaymentKey == 0))
		            {
		                this.RemoveChild("Welririx.CDR.FeePayment", "FeePayment");            
		                _supervisorApprovalBaseData.APPAYKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.FeePayment", "FeePayment", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.APPAYKEY = value.PaymentKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("APPAYKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the APLICKEY attribute
		    /// </summary>
		    public virtual ILicenseApplication LicenseApplication
		    {
		        get
		        {
		            if (CanAutoLoad("APLICKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.APLICKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.APLICKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("APLICKEY");
		            }
		            oResult = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as ILicenseApplicationBase).LicenseKey = _supervisorApprovalBaseData.APLICKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.APLICKEY = (oComponent as ILicenseApplicationBase).LicenseKey;
						this.InternalOnPropertyChanged("APLICKEY", _supervisorApprovalBaseData.APLICKEY);
		            }

		            return (oComponent as ILicenseApplication);
		        }
		        set
		        {
		            if (CanAutoLoad("APLICKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.APLICKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.APLICKEY != value.LicenseKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("APLICKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.LicenseKey == 0))
		            {
		                this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication");            
		                _supervisorApprovalBaseData.APLICKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.APLICKEY = value.LicenseKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("APLICKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("APLICKEY", _supervisorApprovalBaseData.APLICKEY);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the APLICDEFNKEY attribute
		    /// </summary>
		    public virtual ILicenseType LicenseType
		    {
		        get
		        {
		            if (CanAutoLoad("APLICDEFNKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.APLICDEFNKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.APLICDEFNKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("APLICDEFNKEY");
		            }
		            oResult = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as ILicenseTypeBase).LicenseTypeKey = _supervisorApprovalBaseData.APLICDEFNKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.APLICDEFNKEY = (oComponent as ILicenseTypeBase).LicenseTypeKey;
						this.InternalOnPropertyChanged("APLICDEFNKEY", _supervisorApprovalBaseData.APLICDEFNKEY);
		            }

		            return (oComponent as ILicenseType);
		        }
		        set
		        {
		            if (CanAutoLoad("APLICDEFNKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.APLICDEFNKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.APLICDEFNKEY != value.LicenseTypeKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("APLICDEFNKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.LicenseTypeKey == 0))
		            {
		                this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");            
		                _supervisorApprovalBaseData.APLICDEFNKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.APLICDEFNKEY = value.LicenseTypeKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("APLICDEFNKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("APLICDEFNKEY", _supervisorApprovalBaseData.APLICDEFNKEY);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the MSFROMKEY attribute
		    /// </summary>
		    public virtual ILicenseProcessState MilestoneFrom
		    {
		        get
		        {
		            if (CanAutoLoad("MSFROMKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.MSFROMKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.MSFROMKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
		            }
		            oResult = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "MilestoneFrom", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as ILicenseProcessStateBase).ProcessStateKey = _supervisorApprovalBaseData.MSFROMKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.MSFROMKEY = (oComponent as ILicenseProcessStateBase).ProcessStateKey;
						this.InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
		            }

		            return (oComponent as ILicenseProcessState);
		        }
		        set
		        {
		            if (CanAutoLoad("MSFROMKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.MSFROMKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.MSFROMKEY != value.ProcessStateKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("MSFROMKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.ProcessStateKey == 0))
		            {
		                this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "MilestoneFrom");            
		                _supervisorApprovalBaseData.MSFROMKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "MilestoneFrom", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.MSFROMKEY = value.ProcessStateKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the MSTOKEY attribute
		    /// </summary>
		    public virtual ILicenseProcessState MilestoneTo
		    {
		        get
		        {
		            if (CanAutoLoad("MSTOKEY"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.MSTOKEY == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.MSTOKEY = 1;
		                _supervisorApprovalBaseData.SetNotNull("MSTOKEY");
		            }
		            oResult = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "MilestoneTo", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as ILicenseProcessStateBase).ProcessStateKey = _supervisorApprovalBaseData.MSTOKEY;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.MSTOKEY = (oComponent as ILicenseProcessStateBase).ProcessStateKey;
						this.InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
		            }

		            return (oComponent as ILicenseProcessState);
		        }
		        set
		        {
		            if (CanAutoLoad("MSTOKEY"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.MSTOKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.MSTOKEY != value.ProcessStateKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("MSTOKEY");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.ProcessStateKey == 0))
		            {
		                this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "MilestoneTo");            
		                _supervisorApprovalBaseData.MSTOKEY = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "MilestoneTo", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.MSTOKEY = value.ProcessStateKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("MSTOKEY");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the APRFNDTRNNO attribute
		    /// </summary>
		    public virtual IRefundTransaction RefundTransaction
		    {
		        get
		        {
		            if (CanAutoLoad("APRFNDTRNNO"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.APRFNDTRNNO == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.APRFNDTRNNO = 1;
		                _supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
		            }
		            oResult = GetChild("Welririx.CDR.RefundTransaction", "RefundTransaction", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as IRefundTransactionBase).RefundTransactionNumber = _supervisorApprovalBaseData.APRFNDTRNNO;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.APRFNDTRNNO = (oComponent as IRefundTransactionBase).RefundTransactionNumber;
						this.InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
		            }

		            return (oComponent as IRefundTransaction);
		        }
		        set
		        {
		            if (CanAutoLoad("APRFNDTRNNO"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.APRFNDTRNNO != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.APRFNDTRNNO != value.RefundTransactionNumber)))
		            {
		              _supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.RefundTransactionNumber == 0))
		            {
		                this.RemoveChild("Welririx.CDR.RefundTransaction", "RefundTransaction");            
		                _supervisorApprovalBaseData.APRFNDTRNNO = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.CDR.RefundTransaction", "RefundTransaction", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.APRFNDTRNNO = value.RefundTransactionNumber;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the object referenced by the SUPERVISOR attribute
		    /// </summary>
		    public virtual IAccessUser Supervisor
		    {
		        get
		        {
		            if (CanAutoLoad("SUPERVISOR"))
		            {
		                this.LoadByKey();
		            }
	
		            Result oResult = null;
		            IComponent oComponent = null;
	
		           	if (_supervisorApprovalBaseData.SUPERVISOR == NullDefault.IntDefault)
		            {
		                _supervisorApprovalBaseData.SUPERVISOR = 1;
		                _supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
		            }
		            oResult = GetChild("Welririx.Core.AccessControl.AccessUser", "Supervisor", ref oComponent, true);
	
		            if (oResult[0].Code == 30)           
		            {
		                (oComponent as IAccessUserBase).UserKey = _supervisorApprovalBaseData.SUPERVISOR;
		            }
		            else if (oComponent != null)
		            {		        
		                _supervisorApprovalBaseData.SUPERVISOR = (oComponent as IAccessUserBase).UserKey;
						this.InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
		            }

		            return (oComponent as IAccessUser);
		        }
		        set
		        {
		            if (CanAutoLoad("SUPERVISOR"))
		            {
		                this.LoadByKey();
		            }
	
			    	bool bPropertyChanged = false;
		            if (( (value == null) && (_supervisorApprovalBaseData.SUPERVISOR != Welririx.Core.Business.NullDefault.IntDefault)) ||
		                ((value != null) && (_supervisorApprovalBaseData.SUPERVISOR != value.UserKey)))
		            {
		              _supervisorApprovalBaseData.SetDirty("SUPERVISOR");
			      bPropertyChanged = true;
		            }
			    
		            if ((value == null) || (value.UserKey == 0))
		            {
		                this.RemoveChild("Welririx.Core.AccessControl.AccessUser", "Supervisor");            
		                _supervisorApprovalBaseData.SUPERVISOR = 1;
		            }
		            else
		            {
		                this.SetChild("Welririx.Core.AccessControl.AccessUser", "Supervisor", value as Welririx.Core.Business.IComponent);
		                _supervisorApprovalBaseData.SUPERVISOR = value.UserKey;
		            }
			    		    
		            _supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
			    
			        if (bPropertyChanged)
			    	this.InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
		        }
		    }

		    /// <summary>
		    /// Gets or sets the value of the APLICSUPOVRKEY attribute
		    /// </summary>
		    public virtual int SupervisorApprovalKey
		    {
		        get 
		        {
		            return _supervisorApprovalBaseData.APLICSUPOVRKEY;
		        }
		        set
		        {
			        bool bChangedKeys = false;
		            bool bPropertyChanged = false;
		            if (_supervisorApprovalBaseData.APLICSUPOVRKEY != value)
		            {
		                _supervisorApprovalBaseData.SetDirty("APLICSUPOVRKEY");
			    		bPropertyChanged = true;
		                IsValid = false;
		                IsLoaded = false;
		                bChangedKeys = true;
		            }
		            
		            if (Welririx.Core.Business.Component.IsEmptyValue(value))
		            {
		                _supervisorApprovalBaseData.SetNull("APLICSUPOVRKEY");
		                _supervisorApprovalBaseData.APLICSUPOVRKEY = NullDefault.IntDefault;
		           
		            }
		            else
		            {
		                _supervisorApprovalBaseData.SetNotNull("APLICSUPOVRKEY");
		                _supervisorApprovalBaseData.APLICSUPOVRKEY = value;
		            }
		            
		            if (bChangedKeys)
		                NotifyParent();
			        if (bPropertyChanged)
			    		this.InternalOnPropertyChanged("APLICSUPOVRKEY", _supervisorApprovalBaseData.APLICSUPOVRKEY);
		        }
		    }

			public override string SystemLicense
		    {
		        get { return "CDR Licensing"; }
		    }
		#endregion

    
		#region Validation Methods
		/// <summary>
		/// Checks all required keys are set
		/// </summary>
		/// <returns>Result of check</returns>
		protected override Result CheckAllRequired()
		{
		    Result check = Result.Success;
		    Result result = Result.Success;

		    check = base.CheckAllRequired();

    	    if (IsNull("SUPOVRTYPE"))
    	    {
    	        check = check.Add(new Welririx.Core.Result(3635011L, Welririx.Core.ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", "ApprovalType", "SupervisorApproval")));
    	    }
		
    	    if (IsNull("APLICSUPOVRKEY") && this.ComponentStatus != ComponentProcessStatus.Delete)
    	    {
				check = check.Add(new Welririx.Core.Result(3635005L, Welririx.Core.ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", "SupervisorApprovalKey", "SupervisorApproval")));
    	    }
		
		    return check;
		}

        /// <summary>
        /// Checks all children of this object exist in the database.
        /// </summary>
        /// <returns>Result of check</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result aggregateResult = Result.Success;
            Result result = Result.Success;
            
            aggregateResult = base.CheckChildrenInDatabase();
		
		    if (this.ApplicationAccountChangeLog != null)
		    {
                result = this.ApplicationAccountChangeLog.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635000L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "ApplicationAccountChangeLog")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("APBILLACCTCHNGLOGKEY") &&
					!this.ApplicationAccountChangeLog.IsEffective &&
					((IReadOnlyComponent)this.ApplicationAccountChangeLog).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "ApplicationAccountChangeLog")));
	            }
	            else
                {
                    this.ApplicationAccountChangeLog = this.ApplicationAccountChangeLog;
                }
		    }
		
		    if (this.BillingPayment != null)
		    {
                result = this.BillingPayment.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635012L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "BillingPayment")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("BILLPAYKEY") &&
					!this.BillingPayment.IsEffective &&
					((IReadOnlyComponent)this.BillingPayment).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "BillingPayment")));
	            }
	            else
                {
                    this.BillingPayment = this.BillingPayment;
                }
		    }
		
		    if (this.Condition != null)
		    {
                result = this.Condition.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635002L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "Condition")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("APLICCONDKEY") &&
					!this.Condition.IsEffective &&
					((IReadOnlyComponent)this.Condition).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "Condition")));
	            }
	            else
                {
                    this.Condition = this.Condition;
                }
		    }
		
		    if (this.Fee != null)
		    {
                result = this.Fee.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635001L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "Fee")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("APFEEKEY") &&
					!this.Fee.IsEffective &&
					((IReadOnlyComponent)this.Fee).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "Fee")));
	            }
	            else
                {
                    this.Fee = this.Fee;
                }
		    }
		
		    if (this.FeePayment != null)
		    {
                result = this.FeePayment.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635006L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "FeePayment")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("APPAYKEY") &&
					!this.FeePayment.IsEffective &&
					((IReadOnlyComponent)this.FeePayment).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "FeePayment")));
	            }
	            else
                {
                    this.FeePayment = this.FeePayment;
                }
		    }
		
		    if (this.LicenseApplication != null)
		    {
                result = this.LicenseApplication.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635004L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "LicenseApplication")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("APLICKEY") &&
					!this.LicenseApplication.IsEffective &&
					((IReadOnlyComponent)this.LicenseApplication).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "LicenseApplication")));
	            }
	            else
                {
                    this.LicenseApplication = this.LicenseApplication;
                }
		    }
		
		    if (this.LicenseType != null)
		    {
                result = this.LicenseType.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635003L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "LicenseType")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("APLICDEFNKEY") &&
					!this.LicenseType.IsEffective &&
					((IReadOnlyComponent)this.LicenseType).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "LicenseType")));
	            }
	            else
                {
                    this.LicenseType = this.LicenseType;
                }
		    }
		
		    if (this.MilestoneFrom != null)
		    {
                result = this.MilestoneFrom.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635008L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "MilestoneFrom")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("MSFROMKEY") &&
					!this.MilestoneFrom.IsEffective &&
					((IReadOnlyComponent)this.MilestoneFrom).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "MilestoneFrom")));
	            }
	            else
                {
                    this.MilestoneFrom = this.MilestoneFrom;
                }
		    }
		
		    if (this.MilestoneTo != null)
		    {
                result = this.MilestoneTo.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635009L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "MilestoneTo")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("MSTOKEY") &&
					!this.MilestoneTo.IsEffective &&
					((IReadOnlyComponent)this.MilestoneTo).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "MilestoneTo")));
	            }
	            else
                {
                    this.MilestoneTo = this.MilestoneTo;
                }
		    }
		
		    if (this.RefundTransaction != null)
		    {
                result = this.RefundTransaction.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635007L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "RefundTransaction")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("APRFNDTRNNO") &&
					!this.RefundTransaction.IsEffective &&
					((IReadOnlyComponent)this.RefundTransaction).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "RefundTransaction")));
	            }
	            else
                {
                    this.RefundTransaction = this.RefundTransaction;
                }
		    }
		
		    if (this.Supervisor != null)
		    {
                result = this.Supervisor.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    aggregateResult = aggregateResult.Add(new Result(3635010L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "Supervisor")));
                    aggregateResult = aggregateResult.Add(result);
                }
	            else if (this.IsDirty("SUPERVISOR") &&
					!this.Supervisor.IsEffective &&
					((IReadOnlyComponent)this.Supervisor).IsLoaded)
	            {
					aggregateResult = aggregateResult.Add(new Result(2029L, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "Supervisor")));
	            }
	            else
                {
                    this.Supervisor = this.Supervisor;
                }
		    }
		
            return aggregateResult;
        }
		#endregion

        #region Public Accessors
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
        {
            get { return _supervisorApprovalBaseData; }
        }

		/// <summary>
		/// GetDataValue is used to get the field value.
		/// </summary>
		/// <returns></returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
		        case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.ADDBY;
                    break;

		        case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.ADDDTTM;
                    break;

		        case "APBILLACCTCHNGLOGKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
                    break;

		        case "APFEEKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.APFEEKEY;
                    break;

		        case "APLICCONDKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.APLICCONDKEY;
                    break;

		        case "APLICDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.APLICDEFNKEY;
                    break;

		        case "APLICKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.APLICKEY;
                    break;

		        case "APLICSUPOVRKEY":
                    oValue = _supervisorApprovalBaseData.APLICSUPOVRKEY;
                    break;

		        case "APPAYKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.APPAYKEY;
                    break;

		        case "APRFNDTRNNO":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.APRFNDTRNNO;
                    break;

		        case "BILLPAYKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.BILLPAYKEY;
                    break;

		        case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.COMMENTS;
                    break;

		        case "COMMENTS_SEARCH":
                    oValue = _supervisorApprovalBaseData.COMMENTS_SEARCH;
                    break;

		        case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.MODBY;
                    break;

		        case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.MODDTTM;
                    break;

		        case "MSFROMKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.MSFROMKEY;
                    break;

		        case "MSTOKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.MSTOKEY;
                    break;

		        case "SUPERVISOR":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.SUPERVISOR;
                    break;

		        case "SUPOVRTYPE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _supervisorApprovalBaseData.SUPOVRTYPE;
                    break;

                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }
		#endregion

		#region Schema Methods
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_APBLACCTCHNGKEY1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_APBLACCTCHNGKEY";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "APBILLACCTCHNGLOGKEY";
                oFKRel.ToProdFamAndTable = "CDR.APBILLACCTCHNGLOG";
                oFKRel.ToKey = "APBILLACCTCHNGLOGKEY";
                oFKRel.CommonID = "SupervisorApprovals";
                oFKRelationships.Add("FK_LICSUPOVR_APBLACCTCHNGKEY1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("CDRLICENSESUPERVISORAPPROVALS1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "CDRLICENSESUPERVISORAPPROVALS";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "BILLPAYKEY";
                oFKRel.ToProdFamAndTable = "Billing.PAYMENT";
                oFKRel.ToKey = "PAYKEY";
                oFKRel.CommonID = "CDRLicenseSupervisorApprovals";
                oFKRelationships.Add("CDRLICENSESUPERVISORAPPROVALS1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_APLICCONDKEY1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_APLICCONDKEY";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "APLICCONDKEY";
                oFKRel.ToProdFamAndTable = "CDR.BusinessLicense.LICCOND";
                oFKRel.ToKey = "APLICCONDKEY";
                oFKRel.CommonID = "SupervisorApprovals";
                oFKRelationships.Add("FK_LICSUPOVR_APLICCONDKEY1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_APFEEKEY1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_APFEEKEY";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "APFEEKEY";
                oFKRel.ToProdFamAndTable = "CDR.APFEE";
                oFKRel.ToKey = "APFEEKEY";
                oFKRel.CommonID = "SupervisorApprovals";
                oFKRelationships.Add("FK_LICSUPOVR_APFEEKEY1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_APPAYKEY1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_APPAYKEY";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "APPAYKEY";
                oFKRel.ToProdFamAndTable = "CDR.APPAYMENT";
                oFKRel.ToKey = "APPAYKEY";
                oFKRel.CommonID = "SupervisorApprovals";
                oFKRelationships.Add("FK_LICSUPOVR_APPAYKEY1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_APLICKEY1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_APLICKEY";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "APLICKEY";
                oFKRel.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oFKRel.ToKey = "APLICKEY";
                oFKRel.CommonID = "SupervisorApprovals";
                oFKRelationships.Add("FK_LICSUPOVR_APLICKEY1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_APLICDEFNKEY1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_APLICDEFNKEY";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "APLICDEFNKEY";
                oFKRel.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                oFKRel.ToKey = "APLICDEFNKEY";
                oFKRel.CommonID = "SupervisorApprovals";
                oFKRelationships.Add("FK_LICSUPOVR_APLICDEFNKEY1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_MSFROM1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_MSFROM";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "MSFROMKEY";
                oFKRel.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                oFKRel.ToKey = "APLICPROCESSSTATEKEY";
                oFKRel.CommonID = "MilestoneFrom";
                oFKRelationships.Add("FK_LICSUPOVR_MSFROM1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_MSTO1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_MSTO";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "MSTOKEY";
                oFKRel.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                oFKRel.ToKey = "APLICPROCESSSTATEKEY";
                oFKRel.CommonID = "MilestoneTo";
                oFKRelationships.Add("FK_LICSUPOVR_MSTO1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_APRFNDTRNNO1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_APRFNDTRNNO";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "APRFNDTRNNO";
                oFKRel.ToProdFamAndTable = "CDR.APREFUNDTRN";
                oFKRel.ToKey = "APRFNDTRNNO";
                oFKRel.CommonID = "SupervisorApprovals";
                oFKRelationships.Add("FK_LICSUPOVR_APRFNDTRNNO1", oFKRel);
            }

            if (!oFKRelationships.ContainsKey("FK_LICSUPOVR_SUPERVISOR1"))
            {
                Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
                oFKRel.Name = "FK_LICSUPOVR_SUPERVISOR";
                oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICSUPOVR";
                oFKRel.FromKey = "SUPERVISOR";
                oFKRel.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
                oFKRel.ToKey = "USRKEY";
                oFKRel.CommonID = "SupervisorApprovals";
                oFKRelationships.Add("FK_LICSUPOVR_SUPERVISOR1", oFKRel);
            }

            return oResult;
        }

        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "LICSUPOVR";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "SupervisorApproval";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.SupervisorApproval";
                        oTable.TableType = (Welririx.Core.Data.TableType)84;
                        Welririx.Core.Data.SchemaColumn oColADDBY = new Welririx.Core.Data.SchemaColumn();
                        oColADDBY.Name = "ADDBY";
                        oColADDBY.CommonID = "AddedBy";
                        oColADDBY.DataType = "V";
                        oColADDBY.ParentObject = oTable;
                        oColADDBY.Length = 30;
                        oColADDBY.UseSearchOrder = 0;
                        oColADDBY.ShowSearchOrder = 0;
                        oColADDBY.DefaultValue = "";
                        oColADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColADDBY);
                        Welririx.Core.Data.SchemaColumn oColADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        oColADDDTTM.Name = "ADDDTTM";
                        oColADDDTTM.CommonID = "AddedDateTime";
                        oColADDDTTM.DataType = "T";
                        oColADDDTTM.ParentObject = oTable;
                        oColADDDTTM.Length = 0;
                        oColADDDTTM.UseSearchOrder = 0;
                        oColADDDTTM.ShowSearchOrder = 0;
                        oColADDDTTM.DefaultValue = "GETDATE()";
                        oColADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColADDDTTM);
                        Welririx.Core.Data.SchemaColumn oColAPBILLACCTCHNGLOGKEY = new Welririx.Core.Data.SchemaColumn();
                        oColAPBILLACCTCHNGLOGKEY.Name = "APBILLACCTCHNGLOGKEY";
                        oColAPBILLACCTCHNGLOGKEY.CommonID = "ApplicationAccountChangeLog";
                        oColAPBILLACCTCHNGLOGKEY.DataType = "I";
                        oColAPBILLACCTCHNGLOGKEY.ParentObject = oTable;
                        oColAPBILLACCTCHNGLOGKEY.Length = 0;
                        oColAPBILLACCTCHNGLOGKEY.UseSearchOrder = 0;
                        oColAPBILLACCTCHNGLOGKEY.ShowSearchOrder = 0;
                        oColAPBILLACCTCHNGLOGKEY.DefaultValue = "1";
                        oColAPBILLACCTCHNGLOGKEY.HasCheckConstraint = false;
                        oColAPBILLACCTCHNGLOGKEY.FKey = "CDR.APBILLACCTCHNGLOG";
                        oColAPBILLACCTCHNGLOGKEY.FKeyAsCommonID = "CDR.ApplicationAccountChangeLog";
                        oColAPBILLACCTCHNGLOGKEY.FKeyColName = "APBILLACCTCHNGLOGKEY";
                        oTable.Columns.Add("APBILLACCTCHNGLOGKEY", oColAPBILLACCTCHNGLOGKEY);
                        Welririx.Core.Data.SchemaColumn oColSUPOVRTYPE = new Welririx.Core.Data.SchemaColumn();
                        oColSUPOVRTYPE.Name = "SUPOVRTYPE";
                        oColSUPOVRTYPE.CommonID = "ApprovalType";
                        oColSUPOVRTYPE.DataType = "S";
                        oColSUPOVRTYPE.ParentObject = oTable;
                        oColSUPOVRTYPE.Length = 0;
                        oColSUPOVRTYPE.UseSearchOrder = 0;
                        oColSUPOVRTYPE.ShowSearchOrder = 0;
                        oColSUPOVRTYPE.DefaultValue = "1";
                        oColSUPOVRTYPE.HasCheckConstraint = true;
                        oTable.Columns.Add("SUPOVRTYPE", oColSUPOVRTYPE);
                        Welririx.Core.Data.SchemaColumn oColBILLPAYKEY = new Welririx.Core.Data.SchemaColumn();
                        oColBILLPAYKEY.Name = "BILLPAYKEY";
                        oColBILLPAYKEY.CommonID = "BillingPayment";
                        oColBILLPAYKEY.DataType = "I";
                        oColBILLPAYKEY.ParentObject = oTable;
                        oColBILLPAYKEY.Length = 0;
                        oColBILLPAYKEY.UseSearchOrder = 0;
                        oColBILLPAYKEY.ShowSearchOrder = 0;
                        oColBILLPAYKEY.DefaultValue = "1";
                        oColBILLPAYKEY.HasCheckConstraint = false;
                        oColBILLPAYKEY.FKey = "Billing.PAYMENT";
                        oColBILLPAYKEY.FKeyAsCommonID = "Billing.Payment";
                        oColBILLPAYKEY.FKeyColName = "PAYKEY";
                        oTable.Columns.Add("BILLPAYKEY", oColBILLPAYKEY);
                        Welririx.Core.Data.SchemaColumn oColCOMMENTS = new Welririx.Core.Data.SchemaColumn();
                        oColCOMMENTS.Name = "COMMENTS";
                        oColCOMMENTS.CommonID = "Comments";
                        oColCOMMENTS.DataType = "L";
                        oColCOMMENTS.ParentObject = oTable;
                        oColCOMMENTS.Length = 0;
                        oColCOMMENTS.UseSearchOrder = 0;
                        oColCOMMENTS.ShowSearchOrder = 0;
                        oColCOMMENTS.DefaultValue = "";
                        oColCOMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColCOMMENTS);
                        Welririx.Core.Data.SchemaColumn oColCOMMENTS_SEARCH = new Welririx.Core.Data.SchemaColumn();
                        oColCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                        oColCOMMENTS_SEARCH.CommonID = "";
                        oColCOMMENTS_SEARCH.DataType = "V";
                        oColCOMMENTS_SEARCH.ParentObject = oTable;
                        oColCOMMENTS_SEARCH.Length = 2000;
                        oColCOMMENTS_SEARCH.UseSearchOrder = 0;
                        oColCOMMENTS_SEARCH.ShowSearchOrder = 0;
                        oColCOMMENTS_SEARCH.DefaultValue = "";
                        oColCOMMENTS_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColCOMMENTS_SEARCH);
                        Welririx.Core.Data.SchemaColumn oColAPLICCONDKEY = new Welririx.Core.Data.SchemaColumn();
                        oColAPLICCONDKEY.Name = "APLICCONDKEY";
                        oColAPLICCONDKEY.CommonID = "Condition";
                        oColAPLICCONDKEY.DataType = "I";
                        oColAPLICCONDKEY.ParentObject = oTable;
                        oColAPLICCONDKEY.Length = 0;
                        oColAPLICCONDKEY.UseSearchOrder = 0;
                        oColAPLICCONDKEY.ShowSearchOrder = 0;
                        oColAPLICCONDKEY.DefaultValue = "1";
                        oColAPLICCONDKEY.HasCheckConstraint = false;
                        oColAPLICCONDKEY.FKey = "CDR.BusinessLicense.LICCOND";
                        oColAPLICCONDKEY.FKeyAsCommonID = "CDR.BusinessLicense.Condition";
                        oColAPLICCONDKEY.FKeyColName = "APLICCONDKEY";
                        oTable.Columns.Add("APLICCONDKEY", oColAPLICCONDKEY);
                        Welririx.Core.Data.SchemaColumn oColAPFEEKEY = new Welririx.Core.Data.SchemaColumn();
                        oColAPFEEKEY.Name = "APFEEKEY";
                        oColAPFEEKEY.CommonID = "Fee";
                        oColAPFEEKEY.DataType = "I";
                        oColAPFEEKEY.ParentObject = oTable;
                        oColAPFEEKEY.Length = 0;
                        oColAPFEEKEY.UseSearchOrder = 0;
                        oColAPFEEKEY.ShowSearchOrder = 0;
                        oColAPFEEKEY.DefaultValue = "1";
                        oColAPFEEKEY.HasCheckConstraint = false;
                        oColAPFEEKEY.FKey = "CDR.APFEE";
                        oColAPFEEKEY.FKeyAsCommonID = "CDR.Fee";
                        oColAPFEEKEY.FKeyColName = "APFEEKEY";
                        oTable.Columns.Add("APFEEKEY", oColAPFEEKEY);
                        Welririx.Core.Data.SchemaColumn oColAPPAYKEY = new Welririx.Core.Data.SchemaColumn();
                        oColAPPAYKEY.Name = "APPAYKEY";
                        oColAPPAYKEY.CommonID = "FeePayment";
                        oColAPPAYKEY.DataType = "I";
                        oColAPPAYKEY.ParentObject = oTable;
                        oColAPPAYKEY.Length = 0;
                        oColAPPAYKEY.UseSearchOrder = 0;
                        oColAPPAYKEY.ShowSearchOrder = 0;
                        oColAPPAYKEY.DefaultValue = "1";
                        oColAPPAYKEY.HasCheckConstraint = false;
                        oColAPPAYKEY.FKey = "CDR.APPAYMENT";
                        oColAPPAYKEY.FKeyAsCommonID = "CDR.FeePayment";
                        oColAPPAYKEY.FKeyColName = "APPAYKEY";
                        oTable.Columns.Add("APPAYKEY", oColAPPAYKEY);
                        Welririx.Core.Data.SchemaColumn oColMODBY = new Welririx.Core.Data.SchemaColumn();
                        oColMODBY.Name = "MODBY";
                        oColMODBY.CommonID = "LastModifiedBy";
                        oColMODBY.DataType = "V";
                        oColMODBY.ParentObject = oTable;
                        oColMODBY.Length = 30;
                        oColMODBY.UseSearchOrder = 0;
                        oColMODBY.ShowSearchOrder = 0;
                        oColMODBY.DefaultValue = "";
                        oColMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColMODBY);
                        Welririx.Core.Data.SchemaColumn oColMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        oColMODDTTM.Name = "MODDTTM";
                        oColMODDTTM.CommonID = "LastModifiedDateTime";
                        oColMODDTTM.DataType = "T";
                        oColMODDTTM.ParentObject = oTable;
                        oColMODDTTM.Length = 0;
                        oColMODDTTM.UseSearchOrder = 0;
                        oColMODDTTM.ShowSearchOrder = 0;
                        oColMODDTTM.DefaultValue = "";
                        oColMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColMODDTTM);
                        Welririx.Core.Data.SchemaColumn oColAPLICKEY = new Welririx.Core.Data.SchemaColumn();
                        oColAPLICKEY.Name = "APLICKEY";
                        oColAPLICKEY.CommonID = "LicenseApplication";
                        oColAPLICKEY.DataType = "I";
                        oColAPLICKEY.ParentObject = oTable;
                        oColAPLICKEY.Length = 0;
                        oColAPLICKEY.UseSearchOrder = 0;
                        oColAPLICKEY.ShowSearchOrder = 0;
                        oColAPLICKEY.DefaultValue = "1";
                        oColAPLICKEY.HasCheckConstraint = false;
                        oColAPLICKEY.FKey = "CDR.BusinessLicense.LICAPPL";
                        oColAPLICKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
                        oColAPLICKEY.FKeyColName = "APLICKEY";
                        oTable.Columns.Add("APLICKEY", oColAPLICKEY);
                        Welririx.Core.Data.SchemaColumn oColAPLICDEFNKEY = new Welririx.Core.Data.SchemaColumn();
                        oColAPLICDEFNKEY.Name = "APLICDEFNKEY";
                        oColAPLICDEFNKEY.CommonID = "LicenseType";
                        oColAPLICDEFNKEY.DataType = "I";
                        oColAPLICDEFNKEY.ParentObject = oTable;
                        oColAPLICDEFNKEY.Length = 0;
                        oColAPLICDEFNKEY.UseSearchOrder = 0;
                        oColAPLICDEFNKEY.ShowSearchOrder = 0;
                        oColAPLICDEFNKEY.DefaultValue = "1";
                        oColAPLICDEFNKEY.HasCheckConstraint = false;
                        oColAPLICDEFNKEY.FKey = "CDR.BusinessLicense.LICTYPE";
                        oColAPLICDEFNKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
                        oColAPLICDEFNKEY.FKeyColName = "APLICDEFNKEY";
                        oTable.Columns.Add("APLICDEFNKEY", oColAPLICDEFNKEY);
                        Welririx.Core.Data.SchemaColumn oColMSFROMKEY = new Welririx.Core.Data.SchemaColumn();
                        oColMSFROMKEY.Name = "MSFROMKEY";
                        oColMSFROMKEY.CommonID = "MilestoneFrom";
                        oColMSFROMKEY.DataType = "I";
                        oColMSFROMKEY.ParentObject = oTable;
                        oColMSFROMKEY.Length = 0;
                        oColMSFROMKEY.UseSearchOrder = 0;
                        oColMSFROMKEY.ShowSearchOrder = 0;
                        oColMSFROMKEY.DefaultValue = "1";
                        oColMSFROMKEY.HasCheckConstraint = false;
                        oColMSFROMKEY.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
                        oColMSFROMKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
                        oColMSFROMKEY.FKeyColName = "APLICPROCESSSTATEKEY";
                        oTable.Columns.Add("MSFROMKEY", oColMSFROMKEY);
                        Welririx.Core.Data.SchemaColumn oColMSTOKEY = new Welririx.Core.Data.SchemaColumn();
                        oColMSTOKEY.Name = "MSTOKEY";
                        oColMSTOKEY.CommonID = "MilestoneTo";
                        oColMSTOKEY.DataType = "I";
                        oColMSTOKEY.ParentObject = oTable;
                        oColMSTOKEY.Length = 0;
                        oColMSTOKEY.UseSearchOrder = 0;
                        oColMSTOKEY.ShowSearchOrder = 0;
                        oColMSTOKEY.DefaultValue = "1";
                        oColMSTOKEY.HasCheckConstraint = false;
                        oColMSTOKEY.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
                        oColMSTOKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
                        oColMSTOKEY.FKeyColName = "APLICPROCESSSTATEKEY";
                        oTable.Columns.Add("MSTOKEY", oColMSTOKEY);
                        Welririx.Core.Data.SchemaColumn oColAPRFNDTRNNO = new Welririx.Core.Data.SchemaColumn();
                        oColAPRFNDTRNNO.Name = "APRFNDTRNNO";
                        oColAPRFNDTRNNO.CommonID = "RefundTransaction";
                        oColAPRFNDTRNNO.DataType = "I";
                        oColAPRFNDTRNNO.ParentObject = oTable;
                        oColAPRFNDTRNNO.Length = 0;
                        oColAPRFNDTRNNO.UseSearchOrder = 0;
                        oColAPRFNDTRNNO.ShowSearchOrder = 0;
                        oColAPRFNDTRNNO.DefaultValue = "1";
                        oColAPRFNDTRNNO.HasCheckConstraint = false;
                        oColAPRFNDTRNNO.FKey = "CDR.APREFUNDTRN";
                        oColAPRFNDTRNNO.FKeyAsCommonID = "CDR.RefundTransaction";
                        oColAPRFNDTRNNO.FKeyColName = "APRFNDTRNNO";
                        oTable.Columns.Add("APRFNDTRNNO", oColAPRFNDTRNNO);
                        Welririx.Core.Data.SchemaColumn oColSUPERVISOR = new Welririx.Core.Data.SchemaColumn();
                        oColSUPERVISOR.Name = "SUPERVISOR";
                        oColSUPERVISOR.CommonID = "Supervisor";
                        oColSUPERVISOR.DataType = "I";
                        oColSUPERVISOR.ParentObject = oTable;
                        oColSUPERVISOR.Length = 0;
                        oColSUPERVISOR.UseSearchOrder = 0;
                        oColSUPERVISOR.ShowSearchOrder = 0;
                        oColSUPERVISOR.DefaultValue = "1";
                        oColSUPERVISOR.HasCheckConstraint = false;
                        oColSUPERVISOR.FKey = "Core.AccessControl.ZACCUSR";
                        oColSUPERVISOR.FKeyAsCommonID = "Core.AccessControl.AccessUser";
                        oColSUPERVISOR.FKeyColName = "USRKEY";
                        oTable.Columns.Add("SUPERVISOR", oColSUPERVISOR);
                        Welririx.Core.Data.SchemaColumn oColAPLICSUPOVRKEY = new Welririx.Core.Data.SchemaColumn();
                        oColAPLICSUPOVRKEY.Name = "APLICSUPOVRKEY";
                        oColAPLICSUPOVRKEY.CommonID = "SupervisorApprovalKey";
                        oColAPLICSUPOVRKEY.DataType = "I";
                        oColAPLICSUPOVRKEY.ParentObject = oTable;
                        oColAPLICSUPOVRKEY.Length = 0;
                        oColAPLICSUPOVRKEY.UseSearchOrder = 0;
                        oColAPLICSUPOVRKEY.ShowSearchOrder = 0;
                        oColAPLICSUPOVRKEY.DefaultValue = "";
                        oColAPLICSUPOVRKEY.HasCheckConstraint = false;
                        oColAPLICSUPOVRKEY.Key = "PRIMARY";
                        oColAPLICSUPOVRKEY.RefTable = "ZEQ_LICSUPOVR";
                        oTable.PrimaryKeyColl.Add("APLICSUPOVRKEY");
                        oTable.Columns.Add("APLICSUPOVRKEY", oColAPLICSUPOVRKEY);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        private static object m_SchemaTableSync = new object();

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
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
		#endregion

		#region SetDataValue
		/// <summary>
		/// SetDataValue is used to modify the field value.
		/// </summary>
		/// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _supervisorApprovalBaseData.ADDBY)
                        {
                            _supervisorApprovalBaseData.SetDirty("ADDBY");
                            _supervisorApprovalBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", _supervisorApprovalBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _supervisorApprovalBaseData.ADDDTTM)
                        {
                            _supervisorApprovalBaseData.SetDirty("ADDDTTM");
                            _supervisorApprovalBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _supervisorApprovalBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "APBILLACCTCHNGLOGKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
                            _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = (int)value;
                            this.InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APBILLACCTCHNGLOGKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APFEEKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.APFEEKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("APFEEKEY");
                            _supervisorApprovalBaseData.APFEEKEY = (int)value;
                            this.InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APFEEKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APFEEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APLICCONDKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.APLICCONDKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("APLICCONDKEY");
                            _supervisorApprovalBaseData.APLICCONDKEY = (int)value;
                            this.InternalOnPropertyChanged("APLICCONDKEY", _supervisorApprovalBaseData.APLICCONDKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APLICCONDKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APLICCONDKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APLICDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.APLICDEFNKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("APLICDEFNKEY");
                            _supervisorApprovalBaseData.APLICDEFNKEY = (int)value;
                            this.InternalOnPropertyChanged("APLICDEFNKEY", _supervisorApprovalBaseData.APLICDEFNKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APLICDEFNKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APLICDEFNKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APLICKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.APLICKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("APLICKEY");
                            _supervisorApprovalBaseData.APLICKEY = (int)value;
                            this.InternalOnPropertyChanged("APLICKEY", _supervisorApprovalBaseData.APLICKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APLICKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APLICKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APLICSUPOVRKEY":
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.APLICSUPOVRKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("APLICSUPOVRKEY");
                            IsValid = false;
		                    IsLoaded = false;
                            _supervisorApprovalBaseData.APLICSUPOVRKEY = (int)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("APLICSUPOVRKEY", _supervisorApprovalBaseData.APLICSUPOVRKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APLICSUPOVRKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APLICSUPOVRKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APPAYKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.APPAYKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("APPAYKEY");
                            _supervisorApprovalBaseData.APPAYKEY = (int)value;
                            this.InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APPAYKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APPAYKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APRFNDTRNNO":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.APRFNDTRNNO)
                        {
                            _supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
                            _supervisorApprovalBaseData.APRFNDTRNNO = (int)value;
                            this.InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "BILLPAYKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.BILLPAYKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
                            _supervisorApprovalBaseData.BILLPAYKEY = (int)value;
                            this.InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("BILLPAYKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _supervisorApprovalBaseData.COMMENTS)
                        {
                            _supervisorApprovalBaseData.SetDirty("COMMENTS");
                            _supervisorApprovalBaseData.COMMENTS = (string)value;
                            this.InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if ((String)value != _supervisorApprovalBaseData.COMMENTS_SEARCH)
                        {
                            _supervisorApprovalBaseData.SetDirty("COMMENTS_SEARCH");
                            _supervisorApprovalBaseData.COMMENTS_SEARCH = (string)value;
                            this.InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _supervisorApprovalBaseData.MODBY)
                        {
                            _supervisorApprovalBaseData.SetDirty("MODBY");
                            _supervisorApprovalBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", _supervisorApprovalBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _supervisorApprovalBaseData.MODDTTM)
                        {
                            _supervisorApprovalBaseData.SetDirty("MODDTTM");
                            _supervisorApprovalBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _supervisorApprovalBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "MSFROMKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.MSFROMKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("MSFROMKEY");
                            _supervisorApprovalBaseData.MSFROMKEY = (int)value;
                            this.InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("MSFROMKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "MSTOKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.MSTOKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("MSTOKEY");
                            _supervisorApprovalBaseData.MSTOKEY = (int)value;
                            this.InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("MSTOKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("MSTOKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "SUPERVISOR":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _supervisorApprovalBaseData.SUPERVISOR)
                        {
                            _supervisorApprovalBaseData.SetDirty("SUPERVISOR");
                            _supervisorApprovalBaseData.SUPERVISOR = (int)value;
                            this.InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("SUPERVISOR");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "SUPOVRTYPE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is SupervisorOverType)
                    {
                    
	            	    SetProperty("ApprovalType",value);
                    }
                    else if (value is Int16)
                    {
                        if ((short)value != _supervisorApprovalBaseData.SUPOVRTYPE)
                        {
                            _supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
                            _supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
                            this.InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
		#endregion

		#region Overrides
        public override void SetDefaultValues()
        {
            _supervisorApprovalBaseData.ADDBY = NullDefault.StringDefault;
            _supervisorApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APLICCONDKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APLICDEFNKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APLICKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APLICSUPOVRKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
            _supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
            _supervisorApprovalBaseData.MODBY = NullDefault.StringDefault;
            _supervisorApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _supervisorApprovalBaseData.MSFROMKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.MSTOKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
            _supervisorApprovalBaseData.SUPOVRTYPE = 1;
	        base.SetDefaultValues();
        }
		#endregion


        #region SupervisorApprovalBaseData
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class SupervisorApprovalBaseData : ComponentData<SupervisorApprovalBaseData>
		{
		    public string ADDBY;
		    public DateTime ADDDTTM;
		    public int APBILLACCTCHNGLOGKEY;
		    public int APFEEKEY;
		    public int APLICCONDKEY;
		    public int APLICDEFNKEY;
		    public int APLICKEY;
		    public int APLICSUPOVRKEY;
		    public int APPAYKEY;
		    public int APRFNDTRNNO;
		    public int BILLPAYKEY;
		    public string COMMENTS;
		    public string COMMENTS_SEARCH;
		    public string MODBY;
		    public DateTime MODDTTM;
		    public int MSFROMKEY;
		    public int MSTOKEY;
		    public int SUPERVISOR;
		    public short SUPOVRTYPE;

		    public SupervisorApprovalBaseData() : base(19){}

		    public override int GetColumnIndex(string name)
	        {
	            int colIndex = -1;

	            switch(name.ToUpper())
	            {
		            case "ADDBY": colIndex = 0; break;
		            case "ADDDTTM": colIndex = 1; break;
		            case "APBILLACCTCHNGLOGKEY": colIndex = 2; break;
		            case "APFEEKEY": colIndex = 3; break;
		            case "APLICCONDKEY": colIndex = 4; break;
		            case "APLICDEFNKEY": colIndex = 5; break;
		            case "APLICKEY": colIndex = 6; break;
		            case "APLICSUPOVRKEY": colIndex = 7; break;
		            case "APPAYKEY": colIndex = 8; break;
		            case "APRFNDTRNNO": colIndex = 9; break;
		            case "BILLPAYKEY": colIndex = 10; break;
		            case "COMMENTS": colIndex = 11; break;
		            case "COMMENTS_SEARCH": colIndex = 12; break;
		            case "MODBY": colIndex = 13; break;
		            case "MODDTTM": colIndex = 14; break;
		            case "MSFROMKEY": colIndex = 15; break;
		            case "MSTOKEY": colIndex = 16; break;
		            case "SUPERVISOR": colIndex = 17; break;
		            case "SUPOVRTYPE": colIndex = 18; break;
	            }
	            return colIndex;
	        }
		
	        protected override void Copy(SupervisorApprovalBase.SupervisorApprovalBaseData from, SupervisorApprovalBase.SupervisorApprovalBaseData to)
	        {
		        to.ADDBY = from.ADDBY;
		        to.ADDDTTM = from.ADDDTTM;
		        to.APBILLACCTCHNGLOGKEY = from.APBILLACCTCHNGLOGKEY;
		        to.APFEEKEY = from.APFEEKEY;
		        to.APLICCONDKEY = from.APLICCONDKEY;
		        to.APLICDEFNKEY = from.APLICDEFNKEY;
		        to.APLICKEY = from.APLICKEY;
		        to.APLICSUPOVRKEY = from.APLICSUPOVRKEY;
		        to.APPAYKEY = from.APPAYKEY;
		        to.APRFNDTRNNO = from.APRFNDTRNNO;
		        to.BILLPAYKEY = from.BILLPAYKEY;
		        to.COMMENTS = from.COMMENTS;
		        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
		        to.MODBY = from.MODBY;
		        to.MODDTTM = from.MODDTTM;
		        to.MSFROMKEY = from.MSFROMKEY;
		        to.MSTOKEY = from.MSTOKEY;
		        to.SUPERVISOR = from.SUPERVISOR;
		        to.SUPOVRTYPE = from.SUPOVRTYPE;
	        }
	    }
	    #endregion
	}
	#endregion
}
