using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Attachments;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class StatusLogBase : Welririx.Core.Business.Component, IStatusLogBase
  {
    public StatusLogBase()
      : base()
    {
      m_sTableName = "LICSTATUSLOG";
      KeyColumns.Add(new DBRef(m_sTableName, "APLICSTATLOGKEY"));
      ParentLinkages.Add(new DBParentLinkage("APLICENDRKEY", "APLICENDRKEY", "LICENDR"));
      ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
      SetDefaultValues();
    }

		#region construction
		public StatusLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICSTATUSLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICSTATLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICENDRKEY", "APLICENDRKEY", "LICENDR"));
			ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}
		#endregion
    
    #region Property Access Methods
    public virtual IStatusCode BusinessLicenseStatus
    {
      get
      {
        if( CanAutoLoad( "LICSTATUSCODE" ) ) LoadByKey();

	      Result r = null;
	      IComponent theBusinessLicenseStatus = null; // create a place holder for the child
  
        if (_statusLogBaseData.LICSTATUSCODE == NullDefault.StringDefault)
        {
          _statusLogBaseData.LICSTATUSCODE = " ";
          _statusLogBaseData.SetNotNull("LICSTATUSCODE");
        }
  
        r = GetChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus", ref theBusinessLicenseStatus, Autoload.AUTOLOAD);
        if (r[0].Code == 30)
        {
          ((IStatusCodeBase)(IStatusCode)(theBusinessLicenseStatus)).Code = _statusLogBaseData.LICSTATUSCODE;
        }
        else if (theBusinessLicenseStatus != null)
        {
          _statusLogBaseData.LICSTATUSCODE = ((IStatusCodeBase)(IStatusCode)(theBusinessLicenseStatus)).Code;
          InternalOnPropertyChanged("LICSTATUSCODE", _statusLogBaseData.LICSTATUSCODE);
        }
        
        return (IStatusCode) theBusinessLicenseStatus;
      }
     
      set
      {
        if( CanAutoLoad( "LICSTATUSCODE" ) ) LoadByKey();
        bool bPropertyChanged = false; 

        if (value == null && _statusLogBaseData.LICSTATUSCODE != NullDefault.StringDefault || value != null && _statusLogBaseData.LICSTATUSCODE != value.Code)
        {
          _statusLogBaseData.SetDirty("LICSTATUSCODE");
          bPropertyChanged = true;
        }
      
        if (value == null || value.Code == "")
        {
          RemoveChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus");
          _statusLogBaseData.LICSTATUSCODE = " ";
        }
        else
        {
          SetChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus", value);
          _statusLogBaseData.LICSTATUSCODE = value.Code;
        }
               
        _statusLogBaseData.SetNotNull("LICSTATUSCODE");

        if (bPropertyChanged)
          InternalOnPropertyChanged("LICSTATUSCODE", _statusLogBaseData.LICSTATUSCODE);

      }
    }

    public virtual string Comments
    {
      get
      {
        if( CanAutoLoad( "COMMENTS" ) ) LoadByKey();
        return _statusLogBaseData.COMMENTS;
      }
      set
      {
        if( CanAutoLoad( "COMMENTS" ) ) LoadByKey();
        bool bPropertyChanged = false; 
        
        if (_statusLogBaseData.COMMENTS != value)
        {
          _statusLogBaseData.SetDirty("COMMENTS");
          bPropertyChanged = true;
        }
        
        if (IsEmptyValue(value))
        {
          _statusLogBaseData.SetNull("COMMENTS");
          _statusLogBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("COMMENTS");
          _statusLogBaseData.COMMENTS = value;
        }
        
        if (bPropertyChanged)
          InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
      }
    }

    public virtual IEndorsement Endorsement
    {
      get
      {
        if( CanAutoLoad( "APLICENDRKEY" ) ) LoadByKey();

	      Result r = null;
	      IComponent theEndorsement = null; // create a place holder for the child
  
        if (_statusLogBaseData.APLICENDRKEY == NullDefault.IntDefault)
        {
          _statusLogBaseData.APLICENDRKEY = 1;
          _statusLogBaseData.SetNotNull("APLICENDRKEY");
        }
  
        r = GetChild("Welririx.CDR.BusinessLicense.Endorsement", "Endorsement", ref theEndorsement, Autoload.AUTOLOAD);
        if (r[0].Code == 30)
        {
          ((IEndorsementBase)(IEndorsement)(theEndorsement)).EndorsementKey = _statusLogBaseData.APLICENDRKEY;
        }
        else if (theEndorsement != null)
        {
          _statusLogBaseData.APLICENDRKEY = ((IEndorsementBase)(IEndorsement)(theEndorsement)).EndorsementKey;
          InternalOnPropertyChanged("APLICENDRKEY", _statusLogBaseData.APLICENDRKEY);
        }
        
        return (IEndorsement) theEndorsement;
      }
     
      set
      {
        if( CanAutoLoad( "APLICENDRKEY" ) ) LoadByKey();
        bool bPropertyChanged = false; 

        if (value == null && _statusLogBaseData.APLICENDRKEY != NullDefault.IntDefault || value != null && _statusLogBaseData.APLICENDRKEY != value.EndorsementKey)
        {
          _statusLogBaseData.SetDirty("APLICENDRKEY");
          bPropertyChanged = true;
        }
      
        if (value == null || value.EndorsementKey == 0)
        {
          RemoveChild("Welririx.CDR.BusinessLicense.Endorsement", "Endorsement");
          _statusLogBaseData.APLICENDRKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.BusinessLicense.Endorsement", "Endorsement", value);
          _statusLogBaseData.APLICENDRKEY = value.EndorsementKey;
        }
               
        _statusLogBaseData.SetNotNull("APLICENDRKEY");

        if (bPropertyChanged)
          InternalOnPropertyChanged("APLICENDRKEY", _statusLogBaseData.APLICENDRKEY);

      }
    }

    public virtual LicenseEndorsementStatus EndorsementStatus
    {
      get
      {
        if( CanAutoLoad( "ENDRSTAT" ) ) LoadByKey();

        string sTmpValue = _statusLogBaseData.ENDRSTAT;
        if (sTmpValue.Length == 0)
          return LicenseEndorsementStatus.NullEnum;

        return (LicenseEndorsementStatus) sTmpValue[0];
      }
     
      set
      {
        bool bPropertyChanged = false; 
        if( CanAutoLoad( "ENDRSTAT" ) ) LoadByKey();

        if (_statusLogBaseData.ENDRSTAT != ((char)value).ToString())
        {
          _statusLogBaseData.SetDirty("ENDRSTAT");
          bPropertyChanged = true;
        }
      
        if (value == LicenseEndorsementStatus.NullEnum)
        {
          _statusLogBaseData.SetNull("ENDRSTAT");
          _statusLogBaseData.ENDRSTAT = NullDefault.StringDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("ENDRSTAT");
          _statusLogBaseData.ENDRSTAT = ((char)value).ToString();
        }
        
        if (bPropertyChanged)
          InternalOnPropertyChanged("ENDRSTAT", _statusLogBaseData.ENDRSTAT);
      }
    }

    public virtual bool IsComputerGenerated
    {
      get
      {
        if( CanAutoLoad( "CMPTRGEN" ) ) LoadByKey();
        return (_statusLogBaseData.CMPTRGEN == "Y");
      }
      set
      {
        if( CanAutoLoad( "CMPTRGEN" ) ) LoadByKey();
        bool bPropertyChanged = false; 
        
        if (_statusLogBaseData.CMPTRGEN != ((bool)value ? "Y" : "N"))
        {
          _statusLogBaseData.SetDirty("CMPTRGEN");
          bPropertyChanged = true;
        }
        
        if (IsEmptyValue(value))
        {
          _statusLogBaseData.SetNull("CMPTRGEN");
          _statusLogBaseData.CMPTRGEN = "N";
        }
        else
        {
          _statusLogBaseData.SetNotNull("CMPTRGEN");
          _statusLogBaseData.CMPTRGEN = ((bool)value ? "Y" : "N");
        }
        
        if (bPropertyChanged)
          InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
      }
    }

    public virtual ILicenseApplication License
    {
      get
      {
        if( CanAutoLoad( "APLICKEY" ) ) LoadByKey();

	      Result r = null;
	      IComponent theLicense = null; // create a place holder for the child
  
        if (_statusLogBaseData.APLICKEY == NullDefault.IntDefault)
        {
          _statusLogBaseData.APLICKEY = 1;
          _statusLogBaseData.SetNotNull("APLICKEY");
        }
  
        r = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License", ref theLicense, Autoload.AUTOLOAD);
        if (r[0].Code == 30)
        {
          ((ILicenseApplicationBase)(ILicenseApplication)(theLicense)).LicenseKey = _statusLogBaseData.APLICKEY;
        }
        else if (theLicense != null)
        {
          _statusLogBaseData.APLICKEY = ((ILicenseApplicationBase)(ILicenseApplication)(theLicense)).LicenseKey;
          InternalOnPropertyChanged("APLICKEY", _statusLogBaseData.APLICKEY);
        }
        
        return (ILicenseApplication) theLicense;
      }
     
      set
      {
        if( CanAutoLoad( "APLICKEY" ) ) LoadByKey();
        bool bPropertyChanged = false; 

        if (value == null && _statusLogBaseData.APLICKEY != NullDefault.IntDefault || value != null && _statusLogBaseData.APLICKEY != value.LicenseKey)
        {
          _statusLogBaseData.SetDirty("APLICKEY");
          bPropertyChanged = true;
        }
      
        if (value == null || value.LicenseKey == 0)
        {
          RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License");
          _statusLogBaseData.APLICKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "License", value);
          _statusLogBaseData.APLICKEY = value.LicenseKey;
        }
               
        _statusLogBaseData.SetNotNull("APLICKEY");

        if (bPropertyChanged)
          InternalOnPropertyChanged("APLICKEY", _statusLogBaseData.APLICKEY);

      }
    }

    public virtual LicenseStatus LicenseStatus
    {
      get
      {
        if( CanAutoLoad( "STAT" ) ) LoadByKey();

        string sTmpValue = _statusLogBaseData.STAT;
        if (sTmpValue.Length == 0)
          return LicenseStatus.NullEnum;

        return (LicenseStatus) sTmpValue[0];
      }
     
      set
      {
        bool bPropertyChanged = false; 
        if( CanAutoLoad( "STAT" ) ) LoadByKey();

        if (_statusLogBaseData.STAT != ((char)value).ToString())
        {
          _statusLogBaseData.SetDirty("STAT");
          bPropertyChanged = true;
        }
      
        if (value == LicenseStatus.NullEnum)
        {
          _statusLogBaseData.SetNull("STAT");
          _statusLogBaseData.STAT = NullDefault.StringDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("STAT");
          _statusLogBaseData.STAT = ((char)value).ToString();
        }
        
        if (bPropertyChanged)
          InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
      }
    }

    public virtual ILicenseProcessState ProcessState
    {
      get
      {
        if( CanAutoLoad( "APLICPROCESSSTATEKEY" ) ) LoadByKey();

	      Result r = null;
	      IComponent theProcessState = null; // create a place holder for the child
  
        if (_statusLogBaseData.APLICPROCESSSTATEKEY == NullDefault.IntDefault)
        {
          _statusLogBaseData.APLICPROCESSSTATEKEY = 1;
          _statusLogBaseData.SetNotNull("APLICPROCESSSTATEKEY");
        }
  
        r = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", ref theProcessState, Autoload.AUTOLOAD);
        if (r[0].Code == 30)
        {
          ((ILicenseProcessStateBase)(ILicenseProcessState)(theProcessState)).ProcessStateKey = _statusLogBaseData.APLICPROCESSSTATEKEY;
        }
        else if (theProcessState != null)
        {
          _statusLogBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase)(ILicenseProcessState)(theProcessState)).ProcessStateKey;
          InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _statusLogBaseData.APLICPROCESSSTATEKEY);
        }
        
        return (ILicenseProcessState) theProcessState;
      }
     
      set
      {
        if( CanAutoLoad( "APLICPROCESSSTATEKEY" ) ) LoadByKey();
        bool bPropertyChanged = false; 

        if (value == null && _statusLogBaseData.APLICPROCESSSTATEKEY != NullDefault.IntDefault || value != null && _statusLogBaseData.APLICPROCESSSTATEKEY != value.ProcessStateKey)
        {
          _statusLogBaseData.SetDirty("APLICPROCESSSTATEKEY");
          bPropertyChanged = true;
        }
      
        if (value == null || value.ProcessStateKey == 0)
        {
          RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState");
          _statusLogBaseData.APLICPROCESSSTATEKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", value);
          _statusLogBaseData.APLICPROCESSSTATEKEY = value.ProcessStateKey;
        }
               
        _statusLogBaseData.SetNotNull("APLICPROCESSSTATEKEY");

        if (bPropertyChanged)
          InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _statusLogBaseData.APLICPROCESSSTATEKEY);

      }
    }

    public virtual IEmployee StatusBy
    {
      get
      {
        if( CanAutoLoad( "STATUSBY" ) ) LoadByKey();

	      Result r = null;
	      IComponent theStatusBy = null; // create a place holder for the child
  
        if (_statusLogBaseData.STATUSBY == NullDefault.StringDefault)
        {
          _statusLogBaseData.STATUSBY = " ";
          _statusLogBaseData.SetNotNull("STATUSBY");
        }
  
        r = GetChild("Welririx.Resources.Employee", "StatusBy", ref theStatusBy, Autoload.AUTOLOAD);
        if (r[0].Code == 30)
        {
          ((IEmployeeBase)(IEmployee)(theStatusBy)).EmployeeID = _statusLogBaseData.STATUSBY;
        }
        else if (theStatusBy != null)
        {
          _statusLogBaseData.STATUSBY = ((IEmployeeBase)(IEmployee)(theStatusBy)).EmployeeID;
          InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
        }
        
        return (IEmployee) theStatusBy;
      }
     
      set
      {
        if( CanAutoLoad( "STATUSBY" ) ) LoadByKey();
        bool bPropertyChanged = false; 

        if (value == null && _statusLogBaseData.STATUSBY != NullDefault.StringDefault || value != null && _statusLogBaseData.STATUSBY != value.EmployeeID)
        {
          _statusLogBaseData.SetDirty("STATUSBY");
          bPropertyChanged = true;
        }
      
        if (value == null || value.EmployeeID == "")
        {
          RemoveChild("Welririx.Resources.Employee", "StatusBy");
          _statusLogBaseData.STATUSBY = " ";
        }
        else
        {
          SetChild("Welririx.Resources.Employee", "StatusBy", value);
          _statusLogBaseData.STATUSBY = value.EmployeeID;
        }
               
        _statusLogBaseData.SetNotNull("STATUSBY");

        if (bPropertyChanged)
          InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);

      }
    }

    public virtual DateTime StatusDateTime
    {
      get
      {
        if( CanAutoLoad( "STATUSDTTM" ) ) LoadByKey();
        return _statusLogBaseData.STATUSDTTM;
      }
      set
      {
        if( CanAutoLoad( "STATUSDTTM" ) ) LoadByKey();
        bool bPropertyChanged = false; 
        
        if (_statusLogBaseData.STATUSDTTM != value)
        {
          _statusLogBaseData.SetDirty("STATUSDTTM");
          bPropertyChanged = true;
        }
        
        if (IsEmptyValue(value))
        {
          _statusLogBaseData.SetNull("STATUSDTTM");
          _statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("STATUSDTTM");
          _statusLogBaseData.STATUSDTTM = value;
        }
        
        if (bPropertyChanged)
          InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
      }
    }

    public virtual int StatusLogKey
    {
      get
      {
        return _statusLogBaseData.APLICSTATLOGKEY;
      }
      set
      {
        bool bChanged = false;
        bool bPropertyChanged = false; 
        
        if (_statusLogBaseData.APLICSTATLOGKEY != value)
        {
          _statusLogBaseData.SetDirty("APLICSTATLOGKEY");
          bPropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          bChanged = true;
        }
        
        if (IsEmptyValue(value))
        {
          _statusLogBaseData.SetNull("APLICSTATLOGKEY");
          _statusLogBaseData.APLICSTATLOGKEY = NullDefault.IntDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("APLICSTATLOGKEY");
          _statusLogBaseData.APLICSTATLOGKEY = value;
        }
        
        if (bChanged)
          NotifyParent();
          
        if (bPropertyChanged)
          InternalOnPropertyChanged("APLICSTATLOGKEY", _statusLogBaseData.APLICSTATLOGKEY);
      }
    }
    #endregion

		#region System License Support
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}
		#endregion

    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get{return _statusLogBaseData;}
    }
    
    #region StatusLogBaseData
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class StatusLogBaseData : ComponentData<StatusLogBaseData>
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public int APLICENDRKEY;
      public int APLICKEY;
      public int APLICPROCESSSTATEKEY;
      public int APLICSTATLOGKEY;
      public string CMPTRGEN;
      public string COMMENTS;
      public string COMMENTS_SEARCH;
      public string ENDRSTAT;
      public string LICSTATUSCODE;
      public string MODBY;
      public DateTime MODDTTM;
      public string STAT;
      public string STATUSBY;
      public DateTime STATUSDTTM;
      
      public StatusLogBaseData() : base (16)
      {
      }
      
      public override int GetColumnIndex(string name)
      {
        int iReturnedIndex = -1;
        switch( name.ToUpper() )
        {
          case("ADDBY"):iReturnedIndex = 0;break;
          case("ADDDTTM"):iReturnedIndex = 1;break;
          case("APLICENDRKEY"):iReturnedIndex = 2;break;
          case("APLICKEY"):iReturnedIndex = 3;break;
          case("APLICPROCESSSTATEKEY"):iReturnedIndex = 4;break;
          case("APLICSTATLOGKEY"):iReturnedIndex = 5;break;
          case("CMPTRGEN"):iReturnedIndex = 6;break;
          case("COMMENTS"):iReturnedIndex = 7;break;
          case("COMMENTS_SEARCH"):iReturnedIndex = 8;break;
          case("ENDRSTAT"):iReturnedIndex = 9;break;
          case("LICSTATUSCODE"):iReturnedIndex = 10;break;
          case("MODBY"):iReturnedIndex = 11;break;
          case("MODDTTM"):iReturnedIndex = 12;break;
          case("STAT"):iReturnedIndex = 13;break;
          case("STATUSBY"):iReturnedIndex = 14;break;
          case("STATUSDTTM"):iReturnedIndex = 15;break;
        }
  
        return iReturnedIndex;
      }
      
      protected override void Copy(StatusLogBaseData from, StatusLogBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APLICENDRKEY = from.APLICENDRKEY;
        to.APLICKEY = from.APLICKEY;
        to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
        to.APLICSTATLOGKEY = from.APLICSTATLOGKEY;
        to.CMPTRGEN = from.CMPTRGEN;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.ENDRSTAT = from.ENDRSTAT;
        to.LICSTATUSCODE = from.LICSTATUSCODE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.STAT = from.STAT;
        to.STATUSBY = from.STATUSBY;
        to.STATUSDTTM = from.STATUSDTTM;
      }
    }
    #endregion
    
    protected static SchemaTable m_SchemaTable;
    private StatusLogBaseData _statusLogBaseData = new StatusLogBaseData();
    protected override Core.Result CheckAllRequired()
    {
      Result rResult = Result.Success;
      Result theResult = Result.Success;
      rResult = base.CheckAllRequired();
      
      if (License != null)
      {
        theResult = License.CheckRequiredIDs();
      }
      
      if (License == null || License.IsNullRec || IsNull("APLICKEY") || !theResult.IsSuccess)
      {
        rResult = rResult.Add(theResult);
        rResult = rResult.Add(new Welririx.Core.Result(4141001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"License", "StatusLog"})));
      }
      
      if (IsNull("APLICSTATLOGKEY") && ComponentStatus != ComponentProcessStatus.InsertInProgress)
      {
        rResult = rResult.Add(new Welririx.Core.Result(4141004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"StatusLogKey", "StatusLog"})));
      }
      
      return rResult;
    }

    protected override Core.Result CheckChildrenInDatabase()
    {
      Result rResult = Result.Success;
      Result theResult = Result.Success;
      rResult = base.CheckChildrenInDatabase();
     
      if (BusinessLicenseStatus != null)
      {
        theResult = BusinessLicenseStatus.CheckInDatabase();
        if (!theResult.IsSuccess)
        {
          rResult = rResult.Add(new Result(4141005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"BusinessLicenseStatus"})));
          rResult = rResult.Add(theResult);
        }
        else if (IsDirty("LICSTATUSCODE") && !BusinessLicenseStatus.IsEffective && BusinessLicenseStatus.IsLoaded)
        {
          rResult = rResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"BusinessLicenseStatus"})));
        }
        else
        {
          BusinessLicenseStatus = this.BusinessLicenseStatus;
        }
      }

      if (this.Endorsement != null)
      {
        theResult = this.Endorsement.CheckInDatabase();
        if (!theResult.IsSuccess)
        {
          rResult = rResult.Add(new Result(4141000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Endorsement"})));
          rResult = rResult.Add(theResult);
        }
        else if (IsDirty("APLICENDRKEY") && !this.Endorsement.IsEffective && this.Endorsement.IsLoaded)
        {
          rResult = rResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Endorsement"})));
        }
        else
        {
          this.Endorsement = this.Endorsement;
        }
      }

      if (License != null)
      {
        theResult = License.CheckInDatabase();
        if (!theResult.IsSuccess)
        {
          rResult = rResult.Add(new Result(4141002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"License"})));
          rResult = rResult.Add(theResult);
        }
        else if (IsDirty("APLICKEY") && !License.IsEffective && License.IsLoaded)
        {
          rResult = rResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"License"})));
        }
        else
        {
          License = this.License;
        }
      }

      if (ProcessState != null)
      {
        theResult = ProcessState.CheckInDatabase();
        if (!theResult.IsSuccess)
        {
          rResult = rResult.Add(new Result(4141003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProcessState"})));
          rResult = rResult.Add(theResult);
        }
        else if (IsDirty("APLICPROCESSSTATEKEY") && !ProcessState.IsEffective && ProcessState.IsLoaded)
        {
          rResult = rResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ProcessState"})));
        }
        else
        {
          ProcessState = this.ProcessState;
        }
      }

      if (StatusBy != null)
      {
        theResult = StatusBy.CheckInDatabase();
        if (!theResult.IsSuccess)
        {
          rResult = rResult.Add(new Result(4141006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"StatusBy"})));
          rResult = rResult.Add(theResult);
        }
        else if (IsDirty("STATUSBY") && !StatusBy.IsEffective && StatusBy.IsLoaded)
        {
          rResult = rResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"StatusBy"})));
        }
        else
        {
          StatusBy = this.StatusBy;
        }
      }

      return rResult;
    }

    public override object GetDataValue(string name)
    {
      object tmpValue = null;

      switch(name.ToUpper())
      {
        case "ADDBY":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.ADDDTTM;
          break;
        case "APLICENDRKEY":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.APLICENDRKEY;
          break;
        case "APLICKEY":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.APLICKEY;
          break;
        case "APLICPROCESSSTATEKEY":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.APLICPROCESSSTATEKEY;
          break;
        case "APLICSTATLOGKEY":
          tmpValue = _statusLogBaseData.APLICSTATLOGKEY;
          break;
        case "CMPTRGEN":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.CMPTRGEN;
          break;
        case "COMMENTS":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.COMMENTS;
          break;
        case "COMMENTS_SEARCH":
          tmpValue = _statusLogBaseData.COMMENTS_SEARCH;
          break;
        case "ENDRSTAT":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.ENDRSTAT;
          break;
        case "LICSTATUSCODE":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.LICSTATUSCODE;
          break;
        case "MODBY":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.MODBY;
          break;
        case "MODDTTM":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.MODDTTM;
          break;
        case "STAT":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.STAT;
          break;
        case "STATUSBY":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.STATUSBY;
          break;
        case "STATUSDTTM":
          if( CanAutoLoad( name ) ) LoadByKey();
          tmpValue = _statusLogBaseData.STATUSDTTM;
          break;
        default:
          tmpValue = base.GetDataValue(name);
          break;
      }
      
      return tmpValue;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result rResult = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_LICSTATUSLOG_STATUS1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_LICSTATUSLOG_STATUS";
        relation.FromProdFamAndTable = "CDR.BusinessLicense.LICSTATUSLOG";
        relation.FromKey = "LICSTATUSCODE";
        relation.ToProdFamAndTable = "CDR.BusinessLicense.LICSTATUSCODE";
        relation.ToKey = "CODE";
        relation.CommonID="StatusLogStatusCode";
        oFKRelationships.Add("FK_LICSTATUSLOG_STATUS1", relation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICSTATUSLOG_ENDR1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_LICSTATUSLOG_ENDR";
        relation.FromProdFamAndTable = "CDR.BusinessLicense.LICSTATUSLOG";
        relation.FromKey = "APLICENDRKEY";
        relation.ToProdFamAndTable = "CDR.BusinessLicense.LICENDR";
        relation.ToKey = "APLICENDRKEY";
        relation.CommonID="StatusLogs";
        oFKRelationships.Add("FK_LICSTATUSLOG_ENDR1", relation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICSTATUSLOG_APLICKEY1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_LICSTATUSLOG_APLICKEY";
        relation.FromProdFamAndTable = "CDR.BusinessLicense.LICSTATUSLOG";
        relation.FromKey = "APLICKEY";
        relation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
        relation.ToKey = "APLICKEY";
        relation.CommonID="StatusLogs";
        oFKRelationships.Add("FK_LICSTATUSLOG_APLICKEY1", relation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICSTATUSLOG_PROCSTATEKEY1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_LICSTATUSLOG_PROCSTATEKEY";
        relation.FromProdFamAndTable = "CDR.BusinessLicense.LICSTATUSLOG";
        relation.FromKey = "APLICPROCESSSTATEKEY";
        relation.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
        relation.ToKey = "APLICPROCESSSTATEKEY";
        relation.CommonID="StatusLogs";
        oFKRelationships.Add("FK_LICSTATUSLOG_PROCSTATEKEY1", relation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICSTATUSLOG_STATUSBY1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_LICSTATUSLOG_STATUSBY";
        relation.FromProdFamAndTable = "CDR.BusinessLicense.LICSTATUSLOG";
        relation.FromKey = "STATUSBY";
        relation.ToProdFamAndTable = "Resources.EMPLOYEE";
        relation.ToKey = "EMPID";
        relation.CommonID="StatusLogs";
        oFKRelationships.Add("FK_LICSTATUSLOG_STATUSBY1", relation);
      }

      return rResult;
    }

    private static object m_SchemaTableSync = new object();
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result rResult = Result.Success;
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "LICSTATUSLOG";
            oTable.Owner = "CDR_BusinessLicense";
            oTable.CommonID = "StatusLog";
            oTable.ProductFamily = "CDR.BusinessLicense";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.BusinessLicense.StatusLog";
            oTable.TableType = TableType.User;
            SchemaColumn tmpADDBY = new SchemaColumn();
            tmpADDBY.Name = "ADDBY";
            tmpADDBY.CommonID = "AddedBy";
            tmpADDBY.DataType = "V";
            tmpADDBY.ParentObject = oTable;
            tmpADDBY.Length = 30;
            tmpADDBY.UseSearchOrder = 0;
            tmpADDBY.ShowSearchOrder = 0;
            tmpADDBY.DefaultValue = "";
            tmpADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", tmpADDBY);
            SchemaColumn tmpADDDTTM = new SchemaColumn();
            tmpADDDTTM.Name = "ADDDTTM";
            tmpADDDTTM.CommonID = "AddedDateTime";
            tmpADDDTTM.DataType = "T";
            tmpADDDTTM.ParentObject = oTable;
            tmpADDDTTM.Length = 0;
            tmpADDDTTM.UseSearchOrder = 0;
            tmpADDDTTM.ShowSearchOrder = 0;
            tmpADDDTTM.DefaultValue = "GETDATE()";
            tmpADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", tmpADDDTTM);
            SchemaColumn tmpLICSTATUSCODE = new SchemaColumn();
            tmpLICSTATUSCODE.Name = "LICSTATUSCODE";
            tmpLICSTATUSCODE.CommonID = "BusinessLicenseStatus";
            tmpLICSTATUSCODE.DataType = "V";
            tmpLICSTATUSCODE.ParentObject = oTable;
            tmpLICSTATUSCODE.Length = 10;
            tmpLICSTATUSCODE.UseSearchOrder = 0;
            tmpLICSTATUSCODE.ShowSearchOrder = 0;
            tmpLICSTATUSCODE.DefaultValue = " ";
            tmpLICSTATUSCODE.HasCheckConstraint = false;
            tmpLICSTATUSCODE.FKey = "CDR.BusinessLicense.LICSTATUSCODE";
            tmpLICSTATUSCODE.FKeyAsCommonID = "CDR.BusinessLicense.StatusCode";
            tmpLICSTATUSCODE.FKeyColName = "CODE";
            oTable.Columns.Add("LICSTATUSCODE", tmpLICSTATUSCODE);
            SchemaColumn tmpCOMMENTS = new SchemaColumn();
            tmpCOMMENTS.Name = "COMMENTS";
            tmpCOMMENTS.CommonID = "Comments";
            tmpCOMMENTS.DataType = "L";
            tmpCOMMENTS.ParentObject = oTable;
            tmpCOMMENTS.Length = 0;
            tmpCOMMENTS.UseSearchOrder = 0;
            tmpCOMMENTS.ShowSearchOrder = 0;
            tmpCOMMENTS.DefaultValue = "";
            tmpCOMMENTS.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", tmpCOMMENTS);
            SchemaColumn tmpCOMMENTS_SEARCH = new SchemaColumn();
            tmpCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
            tmpCOMMENTS_SEARCH.CommonID = "";
            tmpCOMMENTS_SEARCH.DataType = "V";
            tmpCOMMENTS_SEARCH.ParentObject = oTable;
            tmpCOMMENTS_SEARCH.Length = 2000;
            tmpCOMMENTS_SEARCH.UseSearchOrder = 0;
            tmpCOMMENTS_SEARCH.ShowSearchOrder = 0;
            tmpCOMMENTS_SEARCH.DefaultValue = "";
            tmpCOMMENTS_SEARCH.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS_SEARCH", tmpCOMMENTS_SEARCH);
            SchemaColumn tmpAPLICENDRKEY = new SchemaColumn();
            tmpAPLICENDRKEY.Name = "APLICENDRKEY";
            tmpAPLICENDRKEY.CommonID = "Endorsement";
            tmpAPLICENDRKEY.DataType = "I";
            tmpAPLICENDRKEY.ParentObject = oTable;
            tmpAPLICENDRKEY.Length = 0;
            tmpAPLICENDRKEY.UseSearchOrder = 0;
            tmpAPLICENDRKEY.ShowSearchOrder = 0;
            tmpAPLICENDRKEY.DefaultValue = "1";
            tmpAPLICENDRKEY.HasCheckConstraint = false;
            tmpAPLICENDRKEY.FKey = "CDR.BusinessLicense.LICENDR";
            tmpAPLICENDRKEY.FKeyAsCommonID = "CDR.BusinessLicense.Endorsement";
            tmpAPLICENDRKEY.FKeyColName = "APLICENDRKEY";
            oTable.Columns.Add("APLICENDRKEY", tmpAPLICENDRKEY);
            SchemaColumn tmpENDRSTAT = new SchemaColumn();
            tmpENDRSTAT.Name = "ENDRSTAT";
            tmpENDRSTAT.CommonID = "EndorsementStatus";
            tmpENDRSTAT.DataType = "V";
            tmpENDRSTAT.ParentObject = oTable;
            tmpENDRSTAT.Length = 1;
            tmpENDRSTAT.UseSearchOrder = 0;
            tmpENDRSTAT.ShowSearchOrder = 0;
            tmpENDRSTAT.DefaultValue = "";
            tmpENDRSTAT.HasCheckConstraint = true;
            oTable.Columns.Add("ENDRSTAT", tmpENDRSTAT);
            SchemaColumn tmpCMPTRGEN = new SchemaColumn();
            tmpCMPTRGEN.Name = "CMPTRGEN";
            tmpCMPTRGEN.CommonID = "IsComputerGenerated";
            tmpCMPTRGEN.DataType = "V";
            tmpCMPTRGEN.ParentObject = oTable;
            tmpCMPTRGEN.Length = 1;
            tmpCMPTRGEN.UseSearchOrder = 0;
            tmpCMPTRGEN.ShowSearchOrder = 0;
            tmpCMPTRGEN.DefaultValue = "";
            tmpCMPTRGEN.HasCheckConstraint = true;
            oTable.Columns.Add("CMPTRGEN", tmpCMPTRGEN);
            SchemaColumn tmpMODBY = new SchemaColumn();
            tmpMODBY.Name = "MODBY";
            tmpMODBY.CommonID = "LastModifiedBy";
            tmpMODBY.DataType = "V";
            tmpMODBY.ParentObject = oTable;
            tmpMODBY.Length = 30;
            tmpMODBY.UseSearchOrder = 0;
            tmpMODBY.ShowSearchOrder = 0;
            tmpMODBY.DefaultValue = "";
            tmpMODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", tmpMODBY);
            SchemaColumn tmpMODDTTM = new SchemaColumn();
            tmpMODDTTM.Name = "MODDTTM";
            tmpMODDTTM.CommonID = "LastModifiedDateTime";
            tmpMODDTTM.DataType = "T";
            tmpMODDTTM.ParentObject = oTable;
            tmpMODDTTM.Length = 0;
            tmpMODDTTM.UseSearchOrder = 0;
            tmpMODDTTM.ShowSearchOrder = 0;
            tmpMODDTTM.DefaultValue = "";
            tmpMODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", tmpMODDTTM);
            SchemaColumn tmpAPLICKEY = new SchemaColumn();
            tmpAPLICKEY.Name = "APLICKEY";
            tmpAPLICKEY.CommonID = "License";
            tmpAPLICKEY.DataType = "I";
            tmpAPLICKEY.ParentObject = oTable;
            tmpAPLICKEY.Length = 0;
            tmpAPLICKEY.UseSearchOrder = 0;
            tmpAPLICKEY.ShowSearchOrder = 0;
            tmpAPLICKEY.DefaultValue = "1";
            tmpAPLICKEY.HasCheckConstraint = false;
            tmpAPLICKEY.FKey = "CDR.BusinessLicense.LICAPPL";
            tmpAPLICKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
            tmpAPLICKEY.FKeyColName = "APLICKEY";
            oTable.Columns.Add("APLICKEY", tmpAPLICKEY);
            SchemaColumn tmpSTAT = new SchemaColumn();
            tmpSTAT.Name = "STAT";
            tmpSTAT.CommonID = "LicenseStatus";
            tmpSTAT.DataType = "V";
            tmpSTAT.ParentObject = oTable;
            tmpSTAT.Length = 1;
            tmpSTAT.UseSearchOrder = 0;
            tmpSTAT.ShowSearchOrder = 0;
            tmpSTAT.DefaultValue = "";
            tmpSTAT.HasCheckConstraint = true;
            oTable.Columns.Add("STAT", tmpSTAT);
            SchemaColumn tmpAPLICPROCESSSTATEKEY = new SchemaColumn();
            tmpAPLICPROCESSSTATEKEY.Name = "APLICPROCESSSTATEKEY";
            tmpAPLICPROCESSSTATEKEY.CommonID = "ProcessState";
            tmpAPLICPROCESSSTATEKEY.DataType = "I";
            tmpAPLICPROCESSSTATEKEY.ParentObject = oTable;
            tmpAPLICPROCESSSTATEKEY.Length = 0;
            tmpAPLICPROCESSSTATEKEY.UseSearchOrder = 0;
            tmpAPLICPROCESSSTATEKEY.ShowSearchOrder = 0;
            tmpAPLICPROCESSSTATEKEY.DefaultValue = "1";
            tmpAPLICPROCESSSTATEKEY.HasCheckConstraint = false;
            tmpAPLICPROCESSSTATEKEY.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
            tmpAPLICPROCESSSTATEKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
            tmpAPLICPROCESSSTATEKEY.FKeyColName = "APLICPROCESSSTATEKEY";
            oTable.Columns.Add("APLICPROCESSSTATEKEY", tmpAPLICPROCESSSTATEKEY);
            SchemaColumn tmpSTATUSBY = new SchemaColumn();
            tmpSTATUSBY.Name = "STATUSBY";
            tmpSTATUSBY.CommonID = "StatusBy";
            tmpSTATUSBY.DataType = "V";
            tmpSTATUSBY.ParentObject = oTable;
            tmpSTATUSBY.Length = 12;
            tmpSTATUSBY.UseSearchOrder = 0;
            tmpSTATUSBY.ShowSearchOrder = 0;
            tmpSTATUSBY.DefaultValue = " ";
            tmpSTATUSBY.HasCheckConstraint = false;
            tmpSTATUSBY.FKey = "Resources.EMPLOYEE";
            tmpSTATUSBY.FKeyAsCommonID = "Resources.Employee";
            tmpSTATUSBY.FKeyColName = "EMPID";
            oTable.Columns.Add("STATUSBY", tmpSTATUSBY);
            SchemaColumn tmpSTATUSDTTM = new SchemaColumn();
            tmpSTATUSDTTM.Name = "STATUSDTTM";
            tmpSTATUSDTTM.CommonID = "StatusDateTime";
            tmpSTATUSDTTM.DataType = "T";
            tmpSTATUSDTTM.ParentObject = oTable;
            tmpSTATUSDTTM.Length = 0;
            tmpSTATUSDTTM.UseSearchOrder = 0;
            tmpSTATUSDTTM.ShowSearchOrder = 0;
            tmpSTATUSDTTM.DefaultValue = "";
            tmpSTATUSDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("STATUSDTTM", tmpSTATUSDTTM);
            SchemaColumn tmpAPLICSTATLOGKEY = new SchemaColumn();
            tmpAPLICSTATLOGKEY.Name = "APLICSTATLOGKEY";
            tmpAPLICSTATLOGKEY.CommonID = "StatusLogKey";
            tmpAPLICSTATLOGKEY.DataType = "I";
            tmpAPLICSTATLOGKEY.ParentObject = oTable;
            tmpAPLICSTATLOGKEY.Length = 0;
            tmpAPLICSTATLOGKEY.UseSearchOrder = 0;
            tmpAPLICSTATLOGKEY.ShowSearchOrder = 0;
            tmpAPLICSTATLOGKEY.DefaultValue = "";
            tmpAPLICSTATLOGKEY.HasCheckConstraint = false;
            tmpAPLICSTATLOGKEY.Key = "PRIMARY";
            tmpAPLICSTATLOGKEY.RefTable = "ZEQ_LICSTATUSLOG";
            oTable.PrimaryKeyColl.Add("APLICSTATLOGKEY");
            oTable.Columns.Add("APLICSTATLOGKEY", tmpAPLICSTATLOGKEY);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return rResult;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {

      return null;
    }

    #region Initialisation Methods
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result rResult = Result.Success;
      oTable = null;
      rResult = GetSchemaTable(out oTable);
      if (rResult.IsSuccess)
        rResult = AppendParentClassColumnsToSchema(ref oTable);

      return rResult;
    }
    #endregion

    public override Result SetDataValue(string name, object value)
    {
      Result rResult = Result.Success;

      switch(name.ToUpper())
      {
        case "ADDBY":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is string)
          {
            if ((string)value != _statusLogBaseData.ADDBY)
            {
              _statusLogBaseData.SetDirty("ADDBY");
              _statusLogBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _statusLogBaseData.ADDBY);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("ADDBY");
            else
              _statusLogBaseData.SetNotNull("ADDBY");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "ADDDTTM":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _statusLogBaseData.ADDDTTM)
            {
              _statusLogBaseData.SetDirty("ADDDTTM");
              _statusLogBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _statusLogBaseData.ADDDTTM);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("ADDDTTM");
            else
              _statusLogBaseData.SetNotNull("ADDDTTM");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "APLICENDRKEY":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is int)
          {
            if ((int)value != _statusLogBaseData.APLICENDRKEY)
            {
              _statusLogBaseData.SetDirty("APLICENDRKEY");
              _statusLogBaseData.APLICENDRKEY = (int)value;
              InternalOnPropertyChanged("APLICENDRKEY", _statusLogBaseData.APLICENDRKEY);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("APLICENDRKEY");
            else
              _statusLogBaseData.SetNotNull("APLICENDRKEY");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "APLICKEY":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is int)
          {
            if ((int)value != _statusLogBaseData.APLICKEY)
            {
              _statusLogBaseData.SetDirty("APLICKEY");
              _statusLogBaseData.APLICKEY = (int)value;
              InternalOnPropertyChanged("APLICKEY", _statusLogBaseData.APLICKEY);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("APLICKEY");
            else
              _statusLogBaseData.SetNotNull("APLICKEY");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "APLICPROCESSSTATEKEY":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is int)
          {
            if ((int)value != _statusLogBaseData.APLICPROCESSSTATEKEY)
            {
              _statusLogBaseData.SetDirty("APLICPROCESSSTATEKEY");
              _statusLogBaseData.APLICPROCESSSTATEKEY = (int)value;
              InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _statusLogBaseData.APLICPROCESSSTATEKEY);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("APLICPROCESSSTATEKEY");
            else
              _statusLogBaseData.SetNotNull("APLICPROCESSSTATEKEY");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "APLICSTATLOGKEY":
          if (value is int)
          {
            if ((int)value != _statusLogBaseData.APLICSTATLOGKEY)
            {
              _statusLogBaseData.SetDirty("APLICSTATLOGKEY");
              IsValid = false;
              IsLoaded = false;
              _statusLogBaseData.APLICSTATLOGKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APLICSTATLOGKEY", _statusLogBaseData.APLICSTATLOGKEY);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("APLICSTATLOGKEY");
            else
              _statusLogBaseData.SetNotNull("APLICSTATLOGKEY");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "CMPTRGEN":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is string)
          {
            if ((string)value != _statusLogBaseData.CMPTRGEN)
            {
              _statusLogBaseData.SetDirty("CMPTRGEN");
              _statusLogBaseData.CMPTRGEN = (string)value;
              InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("CMPTRGEN");
            else
              _statusLogBaseData.SetNotNull("CMPTRGEN");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "COMMENTS":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is string)
          {
            if ((string)value != _statusLogBaseData.COMMENTS)
            {
              _statusLogBaseData.SetDirty("COMMENTS");
              _statusLogBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("COMMENTS");
            else
              _statusLogBaseData.SetNotNull("COMMENTS");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "COMMENTS_SEARCH":
          if (value is string)
          {
            if ((string)value != _statusLogBaseData.COMMENTS_SEARCH)
            {
              _statusLogBaseData.SetDirty("COMMENTS_SEARCH");
              _statusLogBaseData.COMMENTS_SEARCH = (string)value;
              InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("COMMENTS_SEARCH");
            else
              _statusLogBaseData.SetNotNull("COMMENTS_SEARCH");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "ENDRSTAT":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is LicenseEndorsementStatus)
          {
            SetProperty("EndorsementStatus", value);
          }
          else if (value is string)
          {
            if ((string)value != _statusLogBaseData.ENDRSTAT)
            {
              _statusLogBaseData.SetDirty("ENDRSTAT");
              _statusLogBaseData.ENDRSTAT = (string)value;
              InternalOnPropertyChanged("ENDRSTAT", _statusLogBaseData.ENDRSTAT);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("ENDRSTAT");
            else
              _statusLogBaseData.SetNotNull("ENDRSTAT");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "LICSTATUSCODE":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is string)
          {
            if ((string)value != _statusLogBaseData.LICSTATUSCODE)
            {
              _statusLogBaseData.SetDirty("LICSTATUSCODE");
              _statusLogBaseData.LICSTATUSCODE = (string)value;
              InternalOnPropertyChanged("LICSTATUSCODE", _statusLogBaseData.LICSTATUSCODE);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("LICSTATUSCODE");
            else
              _statusLogBaseData.SetNotNull("LICSTATUSCODE");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "MODBY":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is string)
          {
            if ((string)value != _statusLogBaseData.MODBY)
            {
              _statusLogBaseData.SetDirty("MODBY");
              _statusLogBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _statusLogBaseData.MODBY);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("MODBY");
            else
              _statusLogBaseData.SetNotNull("MODBY");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "MODDTTM":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _statusLogBaseData.MODDTTM)
            {
              _statusLogBaseData.SetDirty("MODDTTM");
              _statusLogBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _statusLogBaseData.MODDTTM);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("MODDTTM");
            else
              _statusLogBaseData.SetNotNull("MODDTTM");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "STAT":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is LicenseStatus)
          {
            SetProperty("LicenseStatus", value);
          }
          else if (value is string)
          {
            if ((string)value != _statusLogBaseData.STAT)
            {
              _statusLogBaseData.SetDirty("STAT");
              _statusLogBaseData.STAT = (string)value;
              InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("STAT");
            else
              _statusLogBaseData.SetNotNull("STAT");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "STATUSBY":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is string)
          {
            if ((string)value != _statusLogBaseData.STATUSBY)
            {
              _statusLogBaseData.SetDirty("STATUSBY");
              _statusLogBaseData.STATUSBY = (string)value;
              InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("STATUSBY");
            else
              _statusLogBaseData.SetNotNull("STATUSBY");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "STATUSDTTM":
          if( CanAutoLoad( name ) ) LoadByKey();
          
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _statusLogBaseData.STATUSDTTM)
            {
              _statusLogBaseData.SetDirty("STATUSDTTM");
              _statusLogBaseData.STATUSDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
            }
            
            if (IsEmptyValue(value))
              _statusLogBaseData.SetNull("STATUSDTTM");
            else
              _statusLogBaseData.SetNotNull("STATUSDTTM");
          }
          else
          {
            rResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        default:
          rResult = base.SetDataValue(name, value);
          break;
      }

      return rResult;
    }

    public override void SetDefaultValues()
    {
      _statusLogBaseData.ADDBY = NullDefault.StringDefault;
      _statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _statusLogBaseData.APLICENDRKEY = NullDefault.IntDefault;
      _statusLogBaseData.APLICKEY = NullDefault.IntDefault;
      _statusLogBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
      _statusLogBaseData.APLICSTATLOGKEY = NullDefault.IntDefault;
      _statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
      _statusLogBaseData.COMMENTS = NullDefault.StringDefault;
      _statusLogBaseData.ENDRSTAT = NullDefault.StringDefault;
      _statusLogBaseData.LICSTATUSCODE = NullDefault.StringDefault;
      _statusLogBaseData.MODBY = NullDefault.StringDefault;
      _statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _statusLogBaseData.STAT = NullDefault.StringDefault;
      _statusLogBaseData.STATUSBY = NullDefault.StringDefault;
      _statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
  }
}
