namespace Welririx.CDR.BusinessLicense
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.Serialization;
  using System.Xml;
  using Welririx.Configuration;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.Security;
  using Welririx.Core.Utility;
  using Welririx.Core.Utility.String;
  using Welririx.Data.ExchangeTable;
  using Welririx.Desktop;
  using Welririx.Addresses;
  using Welririx.Addresses.AddressesDB;
  using Welririx.Attachments;
  using Welririx.AttachmentsDB;
  using Welririx.Audit;
  using Welririx.AuditDB;
  using Welririx.Authorisations;
  using Welririx.AuthorisationsDB;
  using Welririx.BillSendMailData;
  using Welririx.BillSendMailDataDB;
  using Welririx.Calendar;
  using Welririx.CalendarDB;
  using Welririx.CashManagement;
  using Welririx.CashManagementDB;
  using Welririx.CashManagementData;
  using Welririx.CashManagementDataDB;
  using Welririx.CDR;
  using Welririx.CDRDB;
  using Welririx.Documents;
  using Welririx.DocumentsDB;
  using Welririx.Entity;
  using Welririx.EntityDB;
  using Welririx.Event;
  using Welririx.EventDB;
  using Welririx.EventProcessScheduling;
  using Welririx.EventProcessSchedulingDB;
  using Welririx.Financial;
  using Welririx.FinancialDB;
  using Welririx.FinancialTransaction;
  using Welririx.FinancialTransactionDB;
  using Welririx.Glossary;
  using Welririx.GlossaryDB;
  using Welririx.Indicator;
  using Welririx.IndicatorDB;
  using Welririx.Infrastructure;
  using Welririx.InfrastructureDB;
  using Welririx.Inspection;
  using Welririx.InspectionDB;
  using Welririx.InvoiceByProduct;
  using Welririx.InvoiceByProductDB;
  using Welririx.InvoiceBySite;
  using Welririx.InvoiceBySiteDB;
  using Welririx.InvoicesBySitePBDR;
  using Welririx.InvoicesBySitePBDRDB;
  using Welririx.Late;
  using Welririx.LateDB;
  using Welririx.License;
  using Welririx.LicenseDB;
  using Welririx.LLRPBDR;
  using Welririx.LLRPBDRDB;
  using Welririx.MeterReading;
  using Welririx.MeterReadingDB;
  using Welririx.MUNCol;
  using Welririx.Person;
  using Welririx.PersonDB;
  using Welririx.PollingRequest;
  using Welririx.PollingRequestDB;
  using Welririx.PosseTasks.PosseAccountListTask;
  using Welririx.PosseTasks.PosseAccountListTaskDB;
  using Welririx.PosseTasks.PosseAllLicAcctEntityTask;
  using Welririx.PosseTasks.PosseAllLicAcctEntityTaskDB;
  using Welririx.PosseTasks.PosseAllLicAccountTask;
  using Welririx.PosseTasks.PosseAllLicAccountTaskDB;
  using Welririx.PosseTasks.PosseApplicationListTask;
  using Welririx.PosseTasks.PosseApplicationListTaskDB;
  using Welririx.PosseTasks.PosseChecksheet;
  using Welririx.PosseTasks.PosseChecksheetDB;
  using Welririx.PosseTasks.PosseConditionBuilder;
  using Welririx.PosseTasks.PosseConditionBuilderDB;
  using Welririx.PosseTasks.PosseDocumentListTask;
  using Welririx.PosseTasks.PosseDocumentListTaskDB;
  using Welririx.PosseTasks.PosseEntityMaintTask;
  using Welririx.PosseTasks.PosseEntityMaintTaskDB;
  using Welririx.PosseTasks.PosseEventListTask;
  using Welririx.PosseTasks.PosseEventListTaskDB;
  using Welririx.PosseTasks.PosseInspListTask;
  using Welririx.PosseTasks.PosseInspListTaskDB;
  using Welririx.PosseTasks.PosseInspPointListTask;
  using Welririx.PosseTasks.PosseInspPointListTaskDB;
  using Welririx.PosseTasks.PosseInventoryListTask;
  using Welririx.PosseTasks.PosseInventoryListTaskDB;
  using Welririx.PosseTasks.PosseLicenseCodes;
  using Welririx.PosseTasks.PosseLicenseCodesDB;
  using Welririx.PosseTasks.PosseLicenseListTask;
  using Welririx.PosseTasks.PosseLicenseListTaskDB;
  using Welririx.PosseTasks.PosseLicQualListTask;
  using Welririx.PosseTasks.PosseLicQualListTaskDB;
  using Welririx.PosseTasks.PosseLicSchemaTask;
  using Welririx.PosseTasks.PosseLicSchemaTaskDB;
  using Welririx.PosseTasks.PosseLicStatusList;
  using Welririx.PosseTasks.PosseLicStatusListDB;
  using Welririx.PosseTasks.PosseLicStyleListTask;
  using Welririx.PosseTasks.PosseLicStyleListTaskDB;
  using Welririx.PosseTasks.PosseLicSubCollection;
  using Welririx.PosseTasks.PosseLicSubCollectionDB;
  using Welririx.PosseTasks.PosseLicSubForAccountTask;
  using Welririx.PosseTasks.PosseLicSubForAccountTaskDB;
  using Welririx.PosseTasks.PosseMunColListTask;
  using Welririx.PosseTasks.PosseMunColListTaskDB;
  using Welririx.PosseTasks.PosseNotationListTask;
  using Welririx.PosseTasks.PosseNotationListTaskDB;
  using Welririx.PosseTasks.PosseProjectLLARTask;
  using Welririx.PosseTasks.PosseProjectLLARTaskDB;
  using Welririx.PosseTasks.PosseProjectListTask;
  using Welririx.PosseTasks.PosseProjectListTaskDB;
  using Welririx.PosseTasks.PosseReviewListTask;
  using Welririx.PosseTasks.PosseReviewListTaskDB;
  using Welririx.PosseTasks.PosseSetDateMultiPrmtTask;
  using Welririx.PosseTasks.PosseSetDateMultiPrmtTaskDB;
  using Welririx.PosseTasks.PosseTaskListTask;
  using Welririx.PosseTasks.PosseTaskListTaskDB;
  using Welririx.PosseTasks.PosseUpdateAppFeePymnt;
  using Welririx.PosseTasks.PosseUpdateAppFeePymntDB;
  using Welririx.PosseTasks.PosseUpdLicCompExpPrd;
  using Welririx.PosseTasks.PosseUpdLicCompExpPrdDB;
  using Welririx.PosseTasks.PosseUpdLicOsAsmtPymtAmt;
  using Welririx.PosseTasks.PosseUpdLicOsAsmtPymtAmtDB;
  using Welririx.PVExpDestination;
  using Welririx.PVExpDestinationDB;
  using Welririx.PVExportInformation;
  using Welririx.PVExportInformationDB;
  using Welririx.PVExportProcess;
  using Welririx.PVExportProcessDB;
  using Welririx.PVFlatFileFieldDefinition;
  using Welririx.PVFlatFileFieldDefinitionDB;
  using Welririx.PVFlatFileFormatDefinition;
  using Welririx.PVFlatFileFormatDefinitionDB;
  using Welririx.PVFlatFileRecordDefinition;
  using Welririx.PVFlatFileRecordDefinitionDB;
  using Welririx.PVImportProcess;
  using Welririx.PVImportProcessDB;
  using Welririx.PVMapFile;
  using Welririx.PVMapFileDB;
  using Welririx.PVXmlFile;
  using Welririx.PVXmlFileDB;
  using Welririx.Queries;
  using Welririx.QueriesDB;
  using Welririx.RateAssessment;
  using Welririx.Receivable;
  using Welririx.Report;
  using Welririx.ReportDB;
  using Welririx.RequestSolution;
  using Welririx.RequestSolutionDB;
  using Welririx.Revenue;
  using Welririx.RevenueDB;
  using Welririx.SelectionList;
  using Welririx.SelectionListDB;
  using Welririx.SideMenu;
  using Welririx.SideMenuDB;
  using Welririx.Taxation;
  using Welririx.TaxationDB;
  using Welririx.User;
  using Welririx.UserDB;
  using Welririx.UserPrivileges;
  using Welririx.UserPrivilegesDB;
  using Welririx.UserPrivilegesUserTask;
  using Welririx.UserPrivilegesUserTaskDB;
  using Welririx.UserTaskGroup;
  using Welririx.UserTaskGroupDB;
  using Welririx.UserTaskGroupPrivilege;
  using Welririx.UserTaskGroupPrivilegeDB;
  using Welririx.WatchList;
  using Welririx.WatchListDB;
  using Welririx.WatchListUserTask;
  using Welririx.WatchListUserTaskDB;
  using Welririx.Workflow;
  using Welririx.WorkflowDB;
  using Welririx.ReviewProcess;

  /// <summary>Associated Property</summary>
	[GeneratedCode("Component Builder - Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class AssociatedPropertyBase : Welririx.Core.Business.Component, IAssociatedPropertyBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
  {
          protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
          private AssociatedPropertyBase.AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBase.AssociatedPropertyBaseData();
          #region "    Data Container Class for AssociatedPropertyBase("
		[GeneratedCode("Component Builder - Public Sector Rev 8.4.0.0", "8.4.0.0")]
          public class AssociatedPropertyBaseData : ComponentData<AssociatedPropertyBase.AssociatedPropertyBaseData>
          {
          #region "        Data Member for AssociatedPropertyBase.AssociatedPropertyBaseData"
              public string ADDBY  ;
              public System.DateTime ADDDTTM  ;
              public int ADDRKEY  ;
              public int APLICASSOCADDRKEY  ;
              public int APLICKEY  ;
              public int BLDGFLOOR  ;
              public int BLDGROOM  ;
              public string COMMENTS  ;
              public int COMPKEY  ;
              public System.DateTime ENDDTTM  ;
              public double LINEARFROMFT  ;
              public double LINEARFROMM  ;
              public double LINEARTOFT  ;
              public double LINEARTOM  ;
              public string LINKEDLOCFLAG  ;
              public string MODBY  ;
              public System.DateTime MODDTTM  ;
              public int PRCLKEY  ;
              public int PROPKEY  ;
              public string SITERELATIONSHIP  ;
              public string SITESTATUS  ;
              public System.DateTime STARTDTTM  ;
              public int TYPE  ;
          #endregion // Data Member for AssociatedPropertyBase.AssociatedPropertyBaseData


			public AssociatedPropertyBaseData() : base(23)
			{			}

          public override int GetColumnIndex(string name)
          {
          int index;
          switch (name.ToUpper())
          {
            case "ADDBY":
              index = 0;
              break;
            case "ADDDTTM":
              index = 1;
              break;
            case "ADDRKEY":
              index = 2;
              break;
            case "APLICASSOCADDRKEY":
              index = 3;
              break;
            case "APLICKEY":
              index = 4;
              break;
            case "BLDGFLOOR":
              index = 5;
              break;
            case "BLDGROOM":
              index = 6;
              break;
            case "COMMENTS":
              index = 7;
              break;
            case "COMPKEY":
              index = 8;
              break;
            case "ENDDTTM":
              index = 9;
              break;
            case "LINEARFROMFT":
              index = 10;
              break;
            case "LINEARFROMM":
              index = 11;
              break;
            case "LINEARTOFT":
              index = 12;
              break;
            case "LINEARTOM":
              index = 13;
              break;
            case "LINKEDLOCFLAG":
              index = 14;
              break;
            case "MODBY":
              index = 15;
              break;
            case "MODDTTM":
              index = 16;
              break;
            case "PRCLKEY":
              index = 17;
              break;
            case "PROPKEY":
              index = 18;
              break;
            case "SITERELATIONSHIP":
              index = 19;
              break;
            case "SITESTATUS":
              index = 20;
              break;
            case "STARTDTTM":
              index = 21;
              break;
            case "TYPE":
              index = 22;
              break;
          default:
              index = -1;
              break;
          }
          
          return (index);
          }

          protected override void Copy(AssociatedPropertyBase.AssociatedPropertyBaseData from, AssociatedPropertyBase.AssociatedPropertyBaseData to)
          {
              to.ADDBY = from.ADDBY;
              to.ADDDTTM = from.ADDDTTM;
              to.ADDRKEY = from.ADDRKEY;
              to.APLICASSOCADDRKEY = from.APLICASSOCADDRKEY;
              to.APLICKEY = from.APLICKEY;
              to.BLDGFLOOR = from.BLDGFLOOR;
              to.BLDGROOM = from.BLDGROOM;
              to.COMMENTS = from.COMMENTS;
              to.COMPKEY = from.COMPKEY;
              to.ENDDTTM = from.ENDDTTM;
              to.LINEARFROMFT = from.LINEARFROMFT;
              to.LINEARFROMM = from.LINEARFROMM;
              to.LINEARTOFT = from.LINEARTOFT;
              to.LINEARTOM = from.LINEARTOM;
              to.LINKEDLOCFLAG = from.LINKEDLOCFLAG;
              to.MODBY = from.MODBY;
              to.MODDTTM = from.MODDTTM;
              to.PRCLKEY = from.PRCLKEY;
              to.PROPKEY = from.PROPKEY;
              to.SITERELATIONSHIP = from.SITERELATIONSHIP;
              to.SITESTATUS = from.SITESTATUS;
              to.STARTDTTM = from.STARTDTTM;
              to.TYPE = from.TYPE;
          }

          }
          #endregion    // end of "        Data Container Class for 'AssociatedPropertyBase.AssociatedPropertyBaseData("


          

          #region "Constructors"
          public AssociatedPropertyBase() : base()
          {
              

          m_sTableName = "LICASSOCADDR";

          KeyColumns.Add(new DBRef(m_sTableName,"APLICASSOCADDRKEY"));
          ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));


          #region "Set Default Values"
              SetDefaultValues();
          #endregion // end of "Set Default Values"

          }

          /// <summary>
          /// Deserialization Constructor
          /// </summary>
          /// <remarks>
          /// Creates the component from the serialized info and context.
          /// </remarks>
          /// <param name="info">The serialized info of the instance</param>
          /// <param name="context">The statemanager context from the serialized instance</param>
          public AssociatedPropertyBase(SerializationInfo info, StreamingContext context) : base(info, context)
          {
              

          m_sTableName = "LICASSOCADDR";

          KeyColumns.Add(new DBRef(m_sTableName,"APLICASSOCADDRKEY"));
          ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));


          #region "Set Default Values"
              SetDefaultValues();
          #endregion // end of "Set Default Values"

          }

#endregion // end of "Constructors"

          

          #region "Associations"
          /// <summary>Address</summary>
		public virtual Welririx.Property.IAddress Address
		{
			get
			{
          if (CanAutoLoad("ADDRKEY")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.ADDRKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.ADDRKEY = 1;
_associatedPropertyBaseData.SetNotNull("ADDRKEY");
				}

				result = GetChild("Welririx.Property.Address", "Address", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.Property.IAddress)theChild).AddressKey = _associatedPropertyBaseData.ADDRKEY;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.ADDRKEY = ((Welririx.Property.IAddress)theChild).AddressKey;
InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
				}

				return ((Welririx.Property.IAddress)theChild);
			}
			set
			{
          if (CanAutoLoad("ADDRKEY")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.ADDRKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.ADDRKEY != value.AddressKey))
{
_associatedPropertyBaseData.SetDirty("ADDRKEY");
isDirty = true;
}

				if ((value == null) || (value.AddressKey == 0))
				{
					RemoveChild("Welririx.Property.Address", "Address");
				}
				else
				{
					SetChild("Welririx.Property.Address", "Address", value);
				}

				if ((value == null) || (value.AddressKey == 0))
				{
					_associatedPropertyBaseData.ADDRKEY = 1;
				}
				else
				{
					_associatedPropertyBaseData.ADDRKEY = value.AddressKey;
				}
_associatedPropertyBaseData.SetNotNull("ADDRKEY");
				if (isDirty)
				InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
			}
		}


          /// <summary>Asset</summary>
		public virtual Welririx.AssetManagement.IAsset Asset
		{
			get
			{
          if (CanAutoLoad("COMPKEY")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.COMPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.COMPKEY = 1;
_associatedPropertyBaseData.SetNotNull("COMPKEY");
				}

				result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.AssetManagement.IAsset)theChild).AssetKey = _associatedPropertyBaseData.COMPKEY;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.COMPKEY = ((Welririx.AssetManagement.IAsset)theChild).AssetKey;
InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
				}

				return ((Welririx.AssetManagement.IAsset)theChild);
			}
			set
			{
          if (CanAutoLoad("COMPKEY")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.COMPKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.COMPKEY != value.AssetKey))
{
_associatedPropertyBaseData.SetDirty("COMPKEY");
isDirty = true;
}

				if ((value == null) || (value.AssetKey == 0))
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
				}

				if ((value == null) || (value.AssetKey == 0))
				{
					_associatedPropertyBaseData.COMPKEY = 1;
				}
				else
				{
					_associatedPropertyBaseData.COMPKEY = value.AssetKey;
				}
_associatedPropertyBaseData.SetNotNull("COMPKEY");
				if (isDirty)
				InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
			}
		}


          /// <summary>Associated Property Key</summary>
		public virtual int AssociatedPropertyKey
		{
			get
			{
				return _associatedPropertyBaseData.APLICASSOCADDRKEY;
			}
			set
			{
          bool isKeyChanged = false;
          bool isDirty = false;
				if (_associatedPropertyBaseData.APLICASSOCADDRKEY != value)
				{
_associatedPropertyBaseData.SetDirty("APLICASSOCADDRKEY");
isDirty = true;
					IsValid = false;
					IsLoaded = false;
					isKeyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("APLICASSOCADDRKEY");
					_associatedPropertyBaseData.APLICASSOCADDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("APLICASSOCADDRKEY");
					_associatedPropertyBaseData.APLICASSOCADDRKEY = value;
				}
				if (isKeyChanged)
				NotifyParent();
				if (isDirty)
				InternalOnPropertyChanged("APLICASSOCADDRKEY", _associatedPropertyBaseData.APLICASSOCADDRKEY);
			}
		}


          /// <summary>Building Floor</summary>
		public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
		{
			get
			{
          if (CanAutoLoad("BLDGFLOOR")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.BLDGFLOOR == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.BLDGFLOOR = 1;
_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
				}

				result = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.AssetManagement.Building.IBuildingFloor)theChild).FloorDetailKey = _associatedPropertyBaseData.BLDGFLOOR;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloor)theChild).FloorDetailKey;
InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
				}

				return ((Welririx.AssetManagement.Building.IBuildingFloor)theChild);
			}
			set
			{
          if (CanAutoLoad("BLDGFLOOR")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.BLDGFLOOR != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.BLDGFLOOR != value.FloorDetailKey))
{
_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
isDirty = true;
}

				if ((value == null) || (value.FloorDetailKey == 0))
				{
					RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
				}

				if ((value == null) || (value.FloorDetailKey == 0))
				{
					_associatedPropertyBaseData.BLDGFLOOR = 1;
				}
				else
				{
					_associatedPropertyBaseData.BLDGFLOOR = value.FloorDetailKey;
				}
_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
				if (isDirty)
				InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
			}
		}


          /// <summary>Building Room</summary>
		public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
		{
			get
			{
          if (CanAutoLoad("BLDGROOM")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.BLDGROOM == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.BLDGROOM = 1;
_associatedPropertyBaseData.SetNotNull("BLDGROOM");
				}

				result = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.AssetManagement.Building.IBuildingRoom)theChild).RoomDetailKey = _associatedPropertyBaseData.BLDGROOM;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoom)theChild).RoomDetailKey;
InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
				}

				return ((Welririx.AssetManagement.Building.IBuildingRoom)theChild);
			}
			set
			{
          if (CanAutoLoad("BLDGROOM")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.BLDGROOM != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.BLDGROOM != value.RoomDetailKey))
{
_associatedPropertyBaseData.SetDirty("BLDGROOM");
isDirty = true;
}

				if ((value == null) || (value.RoomDetailKey == 0))
				{
					RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
				}

				if ((value == null) || (value.RoomDetailKey == 0))
				{
					_associatedPropertyBaseData.BLDGROOM = 1;
				}
				else
				{
					_associatedPropertyBaseData.BLDGROOM = value.RoomDetailKey;
				}
_associatedPropertyBaseData.SetNotNull("BLDGROOM");
				if (isDirty)
				InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
			}
		}


          /// <summary>Comments</summary>
		public virtual string Comments
		{
			get
			{
          if (CanAutoLoad("COMMENTS")) LoadByKey();

				return _associatedPropertyBaseData.COMMENTS;
			}
			set
			{
          if (CanAutoLoad("COMMENTS")) LoadByKey();

          bool isDirty = false;
				if (_associatedPropertyBaseData.COMMENTS != value)
				{
_associatedPropertyBaseData.SetDirty("COMMENTS");
isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("COMMENTS");
					_associatedPropertyBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("COMMENTS");
					_associatedPropertyBaseData.COMMENTS = value;
				}
				if (isDirty)
				InternalOnPropertyChanged("COMMENTS", _associatedPropertyBaseData.COMMENTS);
			}
		}


          /// <summary>Alternate End Date/Time</summary>
		public virtual System.DateTime EndDateTime
		{
			get
			{
          if (CanAutoLoad("ENDDTTM")) LoadByKey();

				return _associatedPropertyBaseData.ENDDTTM;
			}
			set
			{
          if (CanAutoLoad("ENDDTTM")) LoadByKey();

          bool isDirty = false;
				if (_associatedPropertyBaseData.ENDDTTM != value)
				{
_associatedPropertyBaseData.SetDirty("ENDDTTM");
isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("ENDDTTM");
					_associatedPropertyBaseData.ENDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("ENDDTTM");
					_associatedPropertyBaseData.ENDDTTM = value;
				}
				if (isDirty)
				InternalOnPropertyChanged("ENDDTTM", _associatedPropertyBaseData.ENDDTTM);
			}
		}


          /// <summary>Linked Location</summary>
		public virtual bool isLinkedLocation
		{
			get
			{
          if (CanAutoLoad("LINKEDLOCFLAG")) LoadByKey();

				return _associatedPropertyBaseData.LINKEDLOCFLAG == "Y";
			}
			set
			{
          if (CanAutoLoad("LINKEDLOCFLAG")) LoadByKey();

          bool isDirty = false;
				if (_associatedPropertyBaseData.LINKEDLOCFLAG != (value ? "Y" : "N"))
				{
_associatedPropertyBaseData.SetDirty("LINKEDLOCFLAG");
isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("LINKEDLOCFLAG");
					_associatedPropertyBaseData.LINKEDLOCFLAG = "N";
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("LINKEDLOCFLAG");
					_associatedPropertyBaseData.LINKEDLOCFLAG = value ? "Y" : "N";
				}
				if (isDirty)
				InternalOnPropertyChanged("LINKEDLOCFLAG", _associatedPropertyBaseData.LINKEDLOCFLAG);
			}
		}


          /// <summary>License Application</summary>
		public virtual ILicenseApplication LicenseApplication
		{
			get
			{
          if (CanAutoLoad("APLICKEY")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.APLICKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.APLICKEY = 1;
_associatedPropertyBaseData.SetNotNull("APLICKEY");
				}

				result = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.CDR.BusinessLicense.ILicenseApplicationBase)theChild).LicenseKey = _associatedPropertyBaseData.APLICKEY;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.APLICKEY = ((Welririx.CDR.BusinessLicense.ILicenseApplicationBase)theChild).LicenseKey;
InternalOnPropertyChanged("APLICKEY", _associatedPropertyBaseData.APLICKEY);
				}

				return ((Welririx.CDR.BusinessLicense.ILicenseApplication)theChild);
			}
			set
			{
          if (CanAutoLoad("APLICKEY")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.APLICKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.APLICKEY != value.LicenseKey))
{
_associatedPropertyBaseData.SetDirty("APLICKEY");
isDirty = true;
}

				if ((value == null) || (value.LicenseKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication");
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", value);
				}

				if ((value == null) || (value.LicenseKey == 0))
				{
					_associatedPropertyBaseData.APLICKEY = 1;
				}
				else
				{
					_associatedPropertyBaseData.APLICKEY = value.LicenseKey;
				}
_associatedPropertyBaseData.SetNotNull("APLICKEY");
				if (isDirty)
				InternalOnPropertyChanged("APLICKEY", _associatedPropertyBaseData.APLICKEY);
			}
		}


          /// <summary>Linear From Feet</summary>
		public virtual double LinearFromFeet
		{
			get
			{
          if (CanAutoLoad("LINEARFROMFT")) LoadByKey();

				return _associatedPropertyBaseData.LINEARFROMFT;
			}
			set
			{
          if (CanAutoLoad("LINEARFROMFT")) LoadByKey();

          bool isDirty = false;
				if (_associatedPropertyBaseData.LINEARFROMFT != value)
				{
_associatedPropertyBaseData.SetDirty("LINEARFROMFT");
isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("LINEARFROMFT");
					_associatedPropertyBaseData.LINEARFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("LINEARFROMFT");
					_associatedPropertyBaseData.LINEARFROMFT = value;
				}
				if (isDirty)
				InternalOnPropertyChanged("LINEARFROMFT", _associatedPropertyBaseData.LINEARFROMFT);
			}
		}


          /// <summary>Linear From Meters</summary>
		public virtual double LinearFromMeters
		{
			get
			{
          if (CanAutoLoad("LINEARFROMM")) LoadByKey();

				return _associatedPropertyBaseData.LINEARFROMM;
			}
			set
			{
          if (CanAutoLoad("LINEARFROMM")) LoadByKey();

          bool isDirty = false;
				if (_associatedPropertyBaseData.LINEARFROMM != value)
				{
_associatedPropertyBaseData.SetDirty("LINEARFROMM");
isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("LINEARFROMM");
					_associatedPropertyBaseData.LINEARFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("LINEARFROMM");
					_associatedPropertyBaseData.LINEARFROMM = value;
				}
				if (isDirty)
				InternalOnPropertyChanged("LINEARFROMM", _associatedPropertyBaseData.LINEARFROMM);
			}
		}


          /// <summary>Linear To Feet</summary>
		public virtual double LinearToFeet
		{
			get
			{
          if (CanAutoLoad("LINEARTOFT")) LoadByKey();

				return _associatedPropertyBaseData.LINEARTOFT;
			}
			set
			{
          if (CanAutoLoad("LINEARTOFT")) LoadByKey();

          bool isDirty = false;
				if (_associatedPropertyBaseData.LINEARTOFT != value)
				{
_associatedPropertyBaseData.SetDirty("LINEARTOFT");
isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("LINEARTOFT");
					_associatedPropertyBaseData.LINEARTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("LINEARTOFT");
					_associatedPropertyBaseData.LINEARTOFT = value;
				}
				if (isDirty)
				InternalOnPropertyChanged("LINEARTOFT", _associatedPropertyBaseData.LINEARTOFT);
			}
		}


          /// <summary>Linear To Meters</summary>
		public virtual double LinearToMeters
		{
			get
			{
          if (CanAutoLoad("LINEARTOM")) LoadByKey();

				return _associatedPropertyBaseData.LINEARTOM;
			}
			set
			{
          if (CanAutoLoad("LINEARTOM")) LoadByKey();

          bool isDirty = false;
				if (_associatedPropertyBaseData.LINEARTOM != value)
				{
_associatedPropertyBaseData.SetDirty("LINEARTOM");
isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("LINEARTOM");
					_associatedPropertyBaseData.LINEARTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("LINEARTOM");
					_associatedPropertyBaseData.LINEARTOM = value;
				}
				if (isDirty)
				InternalOnPropertyChanged("LINEARTOM", _associatedPropertyBaseData.LINEARTOM);
			}
		}


          /// <summary>Parcel</summary>
		public virtual Welririx.Property.IParcel Parcel
		{
			get
			{
          if (CanAutoLoad("PRCLKEY")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.PRCLKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.PRCLKEY = 1;
_associatedPropertyBaseData.SetNotNull("PRCLKEY");
				}

				result = GetChild("Welririx.Property.Parcel", "Parcel", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.Property.IParcel)theChild).ParcelKey = _associatedPropertyBaseData.PRCLKEY;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.PRCLKEY = ((Welririx.Property.IParcel)theChild).ParcelKey;
InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
				}

				return ((Welririx.Property.IParcel)theChild);
			}
			set
			{
          if (CanAutoLoad("PRCLKEY")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.PRCLKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.PRCLKEY != value.ParcelKey))
{
_associatedPropertyBaseData.SetDirty("PRCLKEY");
isDirty = true;
}

				if ((value == null) || (value.ParcelKey == 0))
				{
					RemoveChild("Welririx.Property.Parcel", "Parcel");
				}
				else
				{
					SetChild("Welririx.Property.Parcel", "Parcel", value);
				}

				if ((value == null) || (value.ParcelKey == 0))
				{
					_associatedPropertyBaseData.PRCLKEY = 1;
				}
				else
				{
					_associatedPropertyBaseData.PRCLKEY = value.ParcelKey;
				}
_associatedPropertyBaseData.SetNotNull("PRCLKEY");
				if (isDirty)
				InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
			}
		}


          /// <summary>Property Information</summary>
		public virtual Welririx.Property.IPropertyInformation Property
		{
			get
			{
          if (CanAutoLoad("PROPKEY")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.PROPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.PROPKEY = 1;
_associatedPropertyBaseData.SetNotNull("PROPKEY");
				}

				result = GetChild("Welririx.Property.PropertyInformation", "Property", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.Property.IPropertyInformation)theChild).PropertyKey = _associatedPropertyBaseData.PROPKEY;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.PROPKEY = ((Welririx.Property.IPropertyInformation)theChild).PropertyKey;
InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
				}

				return ((Welririx.Property.IPropertyInformation)theChild);
			}
			set
			{
          if (CanAutoLoad("PROPKEY")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.PROPKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.PROPKEY != value.PropertyKey))
{
_associatedPropertyBaseData.SetDirty("PROPKEY");
isDirty = true;
}

				if ((value == null) || (value.PropertyKey == 0))
				{
					RemoveChild("Welririx.Property.PropertyInformation", "Property");
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "Property", value);
				}

				if ((value == null) || (value.PropertyKey == 0))
				{
					_associatedPropertyBaseData.PROPKEY = 1;
				}
				else
				{
					_associatedPropertyBaseData.PROPKEY = value.PropertyKey;
				}
_associatedPropertyBaseData.SetNotNull("PROPKEY");
				if (isDirty)
				InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
			}
		}


          /// <summary>Business Type</summary>
		public virtual Welririx.CDR.ISiteRelationship SiteRelationship
		{
			get
			{
          if (CanAutoLoad("SITERELATIONSHIP")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.SITERELATIONSHIP == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_associatedPropertyBaseData.SITERELATIONSHIP = " ";
_associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
				}

				result = GetChild("Welririx.CDR.SiteRelationship", "SiteRelationship", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.CDR.ISiteRelationship)theChild).Code = _associatedPropertyBaseData.SITERELATIONSHIP;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.SITERELATIONSHIP = ((Welririx.CDR.ISiteRelationship)theChild).Code;
InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
				}

				return ((Welririx.CDR.ISiteRelationship)theChild);
			}
			set
			{
          if (CanAutoLoad("SITERELATIONSHIP")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.SITERELATIONSHIP != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _associatedPropertyBaseData.SITERELATIONSHIP != value.Code))
{
_associatedPropertyBaseData.SetDirty("SITERELATIONSHIP");
isDirty = true;
}

				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.CDR.SiteRelationship", "SiteRelationship");
				}
				else
				{
					SetChild("Welririx.CDR.SiteRelationship", "SiteRelationship", value);
				}

				if ((value == null) || (value.Code == ""))
				{
					_associatedPropertyBaseData.SITERELATIONSHIP = " ";
				}
				else
				{
					_associatedPropertyBaseData.SITERELATIONSHIP = value.Code;
				}
_associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
				if (isDirty)
				InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
			}
		}


          /// <summary>Business Status</summary>
		public virtual Welririx.CDR.ISiteStatus SiteStatus
		{
			get
			{
          if (CanAutoLoad("SITESTATUS")) LoadByKey();

          Welririx.Core.Result result = null;
          Welririx.Core.Business.IComponent theChild = null;

				if (_associatedPropertyBaseData.SITESTATUS == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_associatedPropertyBaseData.SITESTATUS = " ";
_associatedPropertyBaseData.SetNotNull("SITESTATUS");
				}

				result = GetChild("Welririx.CDR.SiteStatus", "SiteStatus", ref theChild, true);
				if (result.Code == ComponentConstants.kNO_CHILD_COMPONENT_RESULT_CODE)
				{
					((Welririx.CDR.ISiteStatus)theChild).Code = _associatedPropertyBaseData.SITESTATUS;
				}
				else if (theChild != null)
				{
					_associatedPropertyBaseData.SITESTATUS = ((Welririx.CDR.ISiteStatus)theChild).Code;
InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
				}

				return ((Welririx.CDR.ISiteStatus)theChild);
			}
			set
			{
          if (CanAutoLoad("SITESTATUS")) LoadByKey();

          bool isDirty = false;
if ((value == null && _associatedPropertyBaseData.SITESTATUS != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _associatedPropertyBaseData.SITESTATUS != value.Code))
{
_associatedPropertyBaseData.SetDirty("SITESTATUS");
isDirty = true;
}

				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.CDR.SiteStatus", "SiteStatus");
				}
				else
				{
					SetChild("Welririx.CDR.SiteStatus", "SiteStatus", value);
				}

				if ((value == null) || (value.Code == ""))
				{
					_associatedPropertyBaseData.SITESTATUS = " ";
				}
				else
				{
					_associatedPropertyBaseData.SITESTATUS = value.Code;
				}
_associatedPropertyBaseData.SetNotNull("SITESTATUS");
				if (isDirty)
				InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
			}
		}


          /// <summary>Start Date/Time</summary>
		public virtual System.DateTime StartDateTime
		{
			get
			{
          if (CanAutoLoad("STARTDTTM")) LoadByKey();

				return _associatedPropertyBaseData.STARTDTTM;
			}
			set
			{
          if (CanAutoLoad("STARTDTTM")) LoadByKey();

          bool isDirty = false;
				if (_associatedPropertyBaseData.STARTDTTM != value)
				{
_associatedPropertyBaseData.SetDirty("STARTDTTM");
isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
_associatedPropertyBaseData.SetNull("STARTDTTM");
					_associatedPropertyBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("STARTDTTM");
					_associatedPropertyBaseData.STARTDTTM = value;
				}
				if (isDirty)
				InternalOnPropertyChanged("STARTDTTM", _associatedPropertyBaseData.STARTDTTM);
			}
		}


          /// <summary>Type</summary>
		public virtual Welririx.CDR.ApplicationSiteOption Type
		{
			get
			{
          if (CanAutoLoad("TYPE")) LoadByKey();

				return (Welririx.CDR.ApplicationSiteOption)_associatedPropertyBaseData.TYPE;
			}
			set
			{
          bool isDirty = false;
          if (CanAutoLoad("TYPE")) LoadByKey();

				if (_associatedPropertyBaseData.TYPE != (int)value)
				{
_associatedPropertyBaseData.SetDirty("TYPE");
isDirty = true;
				}

				if (value == Welririx.CDR.ApplicationSiteOption.Empty)
				{
_associatedPropertyBaseData.SetNull("TYPE");
					_associatedPropertyBaseData.TYPE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
_associatedPropertyBaseData.SetNotNull("TYPE");
					_associatedPropertyBaseData.TYPE = (int)value;
				}
				if (isDirty)
				InternalOnPropertyChanged("TYPE", _associatedPropertyBaseData.TYPE);
			}
		}
#endregion

          #region "Interface Property"

		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
	}

		[ClientVisibility(ClientVisibility.VisibilityLevel.VISIBLE)]
	public override IComponentData UnderlyingDataStore
	{
		get
		{// you should NOT override/modify this property, just inform DOTNET team of any changes.
			return _associatedPropertyBaseData;
		}
	}
#endregion // Interface Property

          #region "IComponent Methods"

	/// <summary>
	/// Check to make sure all required components are filled in correctly
	/// </summary>
	/// <returns></returns>
	protected override Welririx.Core.Result CheckAllRequired()
	{
          Welririx.Core.Result result = Welririx.Core.Result.Success;

          result = base.CheckAllRequired();

		return (result);
	}

	/// <summary>
	/// Check to make sure all Children components are valid
	/// </summary>
	/// <returns></returns>
	protected override Welririx.Core.Result CheckChildrenInDatabase()
	{
          Welririx.Core.Result result = Welririx.Core.Result.Success;
          Welririx.Core.Result theResult = Welririx.Core.Result.Success;

          result = base.CheckChildrenInDatabase();

	if (this.Address != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.Address).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Address")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("ADDRKEY") && !((Welririx.Core.Business.IComponent)this.Address).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Address).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Address")));
		}
		else
		{
			this.Address = this.Address; // make sure the ADDRKEY is updated to the Address's AddressKey value;
		}
	}

	if (this.Asset != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.Asset).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("COMPKEY") && !((Welririx.Core.Business.IComponent)this.Asset).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Asset).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
		}
		else
		{
			this.Asset = this.Asset; // make sure the COMPKEY is updated to the Asset's AssetKey value;
		}
	}

	if (this.BuildingFloor != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.BuildingFloor).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingFloor")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("BLDGFLOOR") && !((Welririx.Core.Business.IComponent)this.BuildingFloor).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.BuildingFloor).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingFloor")));
		}
		else
		{
			this.BuildingFloor = this.BuildingFloor; // make sure the BLDGFLOOR is updated to the BuildingFloor's FloorDetailKey value;
		}
	}

	if (this.BuildingRoom != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.BuildingRoom).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingRoom")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("BLDGROOM") && !((Welririx.Core.Business.IComponent)this.BuildingRoom).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.BuildingRoom).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingRoom")));
		}
		else
		{
			this.BuildingRoom = this.BuildingRoom; // make sure the BLDGROOM is updated to the BuildingRoom's RoomDetailKey value;
		}
	}

	if (this.LicenseApplication != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.LicenseApplication).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LicenseApplication")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("APLICKEY") && !((Welririx.Core.Business.IComponent)this.LicenseApplication).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.LicenseApplication).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicenseApplication")));
		}
		else
		{
			this.LicenseApplication = this.LicenseApplication; // make sure the APLICKEY is updated to the LicenseApplication's LicenseKey value;
		}
	}

	if (this.Parcel != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.Parcel).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Parcel")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("PRCLKEY") && !((Welririx.Core.Business.IComponent)this.Parcel).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Parcel).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Parcel")));
		}
		else
		{
			this.Parcel = this.Parcel; // make sure the PRCLKEY is updated to the Parcel's ParcelKey value;
		}
	}

	if (this.Property != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.Property).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Property")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("PROPKEY") && !((Welririx.Core.Business.IComponent)this.Property).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Property).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Property")));
		}
		else
		{
			this.Property = this.Property; // make sure the PROPKEY is updated to the Property's PropertyKey value;
		}
	}

	if (this.SiteRelationship != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.SiteRelationship).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SiteRelationship")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("SITERELATIONSHIP") && !((Welririx.Core.Business.IComponent)this.SiteRelationship).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.SiteRelationship).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SiteRelationship")));
		}
		else
		{
			this.SiteRelationship = this.SiteRelationship; // make sure the SITERELATIONSHIP is updated to the SiteRelationship's Code value;
		}
	}

	if (this.SiteStatus != null) 
	{
		theResult = ((Welririx.Core.Business.IComponent)this.SiteStatus).CheckInDatabase();
		if (!theResult.IsSuccess) 
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORInvalidComponentInDatabase, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SiteStatus")));
			result = result.Add(theResult); // This includes kRESULTDataSourceNotAvailable, kRESULTDataSourceNotConnected, kDBDisabled
		}
		else if (this.IsDirty("SITESTATUS") && !((Welririx.Core.Business.IComponent)this.SiteStatus).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.SiteStatus).IsLoaded)
		{
			result = result.Add(new Welririx.Core.Result(Welririx.Core.ComponentConstants.kERRORComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SiteStatus")));
		}
		else
		{
			this.SiteStatus = this.SiteStatus; // make sure the SITESTATUS is updated to the SiteStatus's Code value;
		}
	}

		return (result);
	}

	/// <summary>
	/// Get a particular component data value
	/// </summary>
	/// <param name="name">name of the component data</param>
	/// <returns>value of the data</returns>
	/// <overloads><inheritdoc select="overloads/node()"/></overloads>
	/// <remarks><inheritdoc select="remarks/node()"/></remarks>
	/// <exception cref="ArgumentNullException"><inheritdoc select="exception[@cref='ArgumentNullException']/node()"/></exception>
	/// <exception cref="ApplicationException"><inheritdoc select="exception[@cref='ApplicationException']/node()"/></exception>
	public override object GetDataValue(string name)
	{
		object returnValue;

		switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.ADDBY;
break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.ADDDTTM;
break;
			case "ADDRKEY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.ADDRKEY;
break;
			case "APLICASSOCADDRKEY":
				returnValue = _associatedPropertyBaseData.APLICASSOCADDRKEY;
break;
			case "APLICKEY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.APLICKEY;
break;
			case "BLDGFLOOR":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.BLDGFLOOR;
break;
			case "BLDGROOM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.BLDGROOM;
break;
			case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.COMMENTS;
break;
			case "COMPKEY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.COMPKEY;
break;
			case "ENDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.ENDDTTM;
break;
			case "LINEARFROMFT":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.LINEARFROMFT;
break;
			case "LINEARFROMM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.LINEARFROMM;
break;
			case "LINEARTOFT":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.LINEARTOFT;
break;
			case "LINEARTOM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.LINEARTOM;
break;
			case "LINKEDLOCFLAG":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.LINKEDLOCFLAG;
break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.MODBY;
break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.MODDTTM;
break;
			case "PRCLKEY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.PRCLKEY;
break;
			case "PROPKEY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.PROPKEY;
break;
			case "SITERELATIONSHIP":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.SITERELATIONSHIP;
break;
			case "SITESTATUS":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.SITESTATUS;
break;
			case "STARTDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.STARTDTTM;
break;
			case "TYPE":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = _associatedPropertyBaseData.TYPE;
break;
			default:
				returnValue = base.GetDataValue(name);
break;
		}

		return returnValue;
	}
	/// <summary>
	/// FK Relationships with other components
	/// </summary>
	/// <param name="oFKRelationships"></param>
	/// <returns></returns>
	public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
	{
		Welririx.Core.Result theResult = Welririx.Core.Result.Success;

		if (!oFKRelationships.ContainsKey("FK_LICASSOCADDR_ADDRKEY1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LICASSOCADDR_ADDRKEY";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "ADDRKEY";
			aRelation.ToProdFamAndTable = "Property.ADDRESS";
			aRelation.ToKey = "ADDRKEY";
			aRelation.CommonID ="AssociatedProperties";
			oFKRelationships.Add("FK_LICASSOCADDR_ADDRKEY1", aRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_LICASSOCPROP_ASSET1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LICASSOCPROP_ASSET";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "COMPKEY";
			aRelation.ToProdFamAndTable = "AssetManagement.COMP";
			aRelation.ToKey = "COMPKEY";
			aRelation.CommonID ="AssociatedProperties";
			oFKRelationships.Add("FK_LICASSOCPROP_ASSET1", aRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_LICASSOCPROP_FLOOR1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LICASSOCPROP_FLOOR";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "BLDGFLOOR";
			aRelation.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
			aRelation.ToKey = "BLDGDTLKEY";
			aRelation.CommonID ="AssociatedProperties";
			oFKRelationships.Add("FK_LICASSOCPROP_FLOOR1", aRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_LICASSOCPROP_ROOM1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LICASSOCPROP_ROOM";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "BLDGROOM";
			aRelation.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
			aRelation.ToKey = "BLDGDTLKEY";
			aRelation.CommonID ="AssociatedProperties";
			oFKRelationships.Add("FK_LICASSOCPROP_ROOM1", aRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_LICASSOCADDR_APLIC1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LICASSOCADDR_APLIC";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "APLICKEY";
			aRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
			aRelation.ToKey = "APLICKEY";
			aRelation.CommonID ="AssociatedProperties";
			oFKRelationships.Add("FK_LICASSOCADDR_APLIC1", aRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_LICASSOCADDR_PARCEL1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LICASSOCADDR_PARCEL";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "PRCLKEY";
			aRelation.ToProdFamAndTable = "Property.PARCEL";
			aRelation.ToKey = "PRCLKEY";
			aRelation.CommonID ="AssociatedProperties";
			oFKRelationships.Add("FK_LICASSOCADDR_PARCEL1", aRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_LICASSOCADDR_PROPERTY1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LICASSOCADDR_PROPERTY";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "PROPKEY";
			aRelation.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
			aRelation.ToKey = "PROPKEY";
			aRelation.CommonID ="AssociatedProperties";
			oFKRelationships.Add("FK_LICASSOCADDR_PROPERTY1", aRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_LIC_ASSOC_RELATION1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LIC_ASSOC_RELATION";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "SITERELATIONSHIP";
			aRelation.ToProdFamAndTable = "CDR.SITERELATIONSHIP";
			aRelation.ToKey = "CODE";
			aRelation.CommonID ="SiteRelationship";
			oFKRelationships.Add("FK_LIC_ASSOC_RELATION1", aRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_LIC_ASSOC_STATUS1"))
		{
			CRelation aRelation = new CRelation();

			aRelation.Name = "FK_LIC_ASSOC_STATUS";
			aRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICASSOCADDR";
			aRelation.FromKey = "SITESTATUS";
			aRelation.ToProdFamAndTable = "CDR.SITESTATUS";
			aRelation.ToKey = "CODE";
			aRelation.CommonID ="SiteStatus";
			oFKRelationships.Add("FK_LIC_ASSOC_STATUS1", aRelation);
		}

		return theResult;
	}

	/// <summary>
	/// GetSchemaTable of this component
	/// </summary>
	/// <param name="oTable"></param>
	/// <returns></returns>
	public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
	{
           Welririx.Core.Result result = Welririx.Core.Result.Success;

		if (m_SchemaTable == null)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
	oTable = new SchemaTable();

	oTable.Name = "LICASSOCADDR";
	oTable.Owner = "CDR_BusinessLicense";
	oTable.CommonID = "AssociatedProperty";
	oTable.ProductFamily = "CDR.BusinessLicense";
	oTable.HasNullRec = true;
	oTable.Moniker = "Welririx.CDR.BusinessLicense.AssociatedProperty";
	oTable.TableType = TableType.Standard;
 
            {// ADDBY
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "ADDBY";
               aCol.CommonID = "AddedBy";
               aCol.DataType = "V";
               aCol.ParentObject = oTable;
               aCol.Length = 30;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("ADDBY", aCol);
            }

            {// ADDDTTM
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "ADDDTTM";
               aCol.CommonID = "AddedDateTime";
               aCol.DataType = "T";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "GETDATE()";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("ADDDTTM", aCol);
            }

            {// ADDRKEY
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "ADDRKEY";
               aCol.CommonID = "Address";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "1";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "Property.ADDRESS";
               aCol.FKeyAsCommonID = "Property.Address";
               aCol.FKeyColName = "ADDRKEY";
oTable.Columns.Add("ADDRKEY", aCol);
            }

            {// COMPKEY
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "COMPKEY";
               aCol.CommonID = "Asset";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "1";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "AssetManagement.COMP";
               aCol.FKeyAsCommonID = "AssetManagement.Asset";
               aCol.FKeyColName = "COMPKEY";
oTable.Columns.Add("COMPKEY", aCol);
            }

            {// APLICASSOCADDRKEY
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "APLICASSOCADDRKEY";
               aCol.CommonID = "AssociatedPropertyKey";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "";
               aCol.HasCheckConstraint = false;
               aCol.Key ="PRIMARY";
               aCol.RefTable ="ZEQ_LICASSOCADDR";
oTable.PrimaryKeyColl.Add("APLICASSOCADDRKEY");
oTable.Columns.Add("APLICASSOCADDRKEY", aCol);
            }

            {// BLDGFLOOR
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "BLDGFLOOR";
               aCol.CommonID = "BuildingFloor";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "1";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "AssetManagement.Building.BLDGFLOR";
               aCol.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
               aCol.FKeyColName = "BLDGDTLKEY";
oTable.Columns.Add("BLDGFLOOR", aCol);
            }

            {// BLDGROOM
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "BLDGROOM";
               aCol.CommonID = "BuildingRoom";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "1";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "AssetManagement.Building.BLDGROOM";
               aCol.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
               aCol.FKeyColName = "BLDGDTLKEY";
oTable.Columns.Add("BLDGROOM", aCol);
            }

            {// COMMENTS
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "COMMENTS";
               aCol.CommonID = "Comments";
               aCol.DataType = "N";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("COMMENTS", aCol);
            }

            {// ENDDTTM
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "ENDDTTM";
               aCol.CommonID = "EndDateTime";
               aCol.DataType = "T";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("ENDDTTM", aCol);
            }

            {// LINKEDLOCFLAG
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "LINKEDLOCFLAG";
               aCol.CommonID = "isLinkedLocation";
               aCol.DataType = "V";
               aCol.ParentObject = oTable;
               aCol.Length = 1;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "N";
               aCol.HasCheckConstraint = true;
oTable.Columns.Add("LINKEDLOCFLAG", aCol);
            }

            {// MODBY
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "MODBY";
               aCol.CommonID = "LastModifiedBy";
               aCol.DataType = "V";
               aCol.ParentObject = oTable;
               aCol.Length = 30;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("MODBY", aCol);
            }

            {// MODDTTM
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "MODDTTM";
               aCol.CommonID = "LastModifiedDateTime";
               aCol.DataType = "T";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("MODDTTM", aCol);
            }

	 
            {// APLICKEY
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "APLICKEY";
               aCol.CommonID = "LicenseApplication";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "1";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "CDR.BusinessLicense.LICAPPL";
               aCol.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
               aCol.FKeyColName = "APLICKEY";
oTable.Columns.Add("APLICKEY", aCol);
            }

            {// LINEARFROMFT
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "LINEARFROMFT";
               aCol.CommonID = "LinearFromFeet";
               aCol.DataType = "F";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "0";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("LINEARFROMFT", aCol);
            }

            {// LINEARFROMM
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "LINEARFROMM";
               aCol.CommonID = "LinearFromMeters";
               aCol.DataType = "F";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "0";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("LINEARFROMM", aCol);
            }

            {// LINEARTOFT
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "LINEARTOFT";
               aCol.CommonID = "LinearToFeet";
               aCol.DataType = "F";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "0";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("LINEARTOFT", aCol);
            }

            {// LINEARTOM
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "LINEARTOM";
               aCol.CommonID = "LinearToMeters";
               aCol.DataType = "F";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "0";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("LINEARTOM", aCol);
            }

            {// PRCLKEY
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "PRCLKEY";
               aCol.CommonID = "Parcel";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "1";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "Property.PARCEL";
               aCol.FKeyAsCommonID = "Property.Parcel";
               aCol.FKeyColName = "PRCLKEY";
oTable.Columns.Add("PRCLKEY", aCol);
            }

            {// PROPKEY
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "PROPKEY";
               aCol.CommonID = "Property";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "1";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "Property.PROPERTYINFORMATION";
               aCol.FKeyAsCommonID = "Property.PropertyInformation";
               aCol.FKeyColName = "PROPKEY";
oTable.Columns.Add("PROPKEY", aCol);
            }

            {// SITERELATIONSHIP
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "SITERELATIONSHIP";
               aCol.CommonID = "SiteRelationship";
               aCol.DataType = "V";
               aCol.ParentObject = oTable;
               aCol.Length = 10;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = " ";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "CDR.SITERELATIONSHIP";
               aCol.FKeyAsCommonID = "CDR.SiteRelationship";
               aCol.FKeyColName = "CODE";
oTable.Columns.Add("SITERELATIONSHIP", aCol);
            }

            {// SITESTATUS
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "SITESTATUS";
               aCol.CommonID = "SiteStatus";
               aCol.DataType = "V";
               aCol.ParentObject = oTable;
               aCol.Length = 10;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = " ";
               aCol.HasCheckConstraint = false;
               aCol.FKey = "CDR.SITESTATUS";
               aCol.FKeyAsCommonID = "CDR.SiteStatus";
               aCol.FKeyColName = "CODE";
oTable.Columns.Add("SITESTATUS", aCol);
            }

            {// STARTDTTM
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "STARTDTTM";
               aCol.CommonID = "StartDateTime";
               aCol.DataType = "T";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "";
               aCol.HasCheckConstraint = false;
oTable.Columns.Add("STARTDTTM", aCol);
            }

            {// TYPE
                SchemaColumn aCol = new SchemaColumn();
               aCol.Name = "TYPE";
               aCol.CommonID = "Type";
               aCol.DataType = "I";
               aCol.ParentObject = oTable;
               aCol.Length = 0;
               aCol.UseSearchOrder = 0;
               aCol.ShowSearchOrder = 0;
               aCol.DefaultValue = "1";
               aCol.HasCheckConstraint = true;
oTable.Columns.Add("TYPE", aCol);
            }

			m_SchemaTable = oTable;
			}
				}
		}

		oTable = m_SchemaTable;

		return result;
	}

	/// <summary>
	/// Gets the table name of the child collection of this component.
	/// Returns null if none of the child collection links to this component.
	/// </summary>
	/// <param name="sFKCommonID">The common id of FK relationship of this component</param>
	/// <returns>the table name of the child collection</returns>
	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		return null;
	}

	/// <summary>
	/// Get the schema table of the component
	/// </summary>
	/// <returns></returns>
	/// <overloads><inheritdoc select="overloads/node()"/></overloads>
	/// <remarks><inheritdoc select="remarks/node()"/></remarks>
	/// <exception cref="ArgumentNullException"><inheritdoc select="exception[@cref='ArgumentNullException']/node()"/></exception>
	/// <exception cref="ApplicationException"><inheritdoc select="exception[@cref='ApplicationException']/node()"/></exception>
	protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
	{
		Welririx.Core.Result aResult = Welririx.Core.Result.Success;
		oTable = null;

		aResult = GetSchemaTable(out oTable);
		if (aResult.IsSuccess)
		{
			aResult = AppendParentClassColumnsToSchema(ref oTable);
		}

		return aResult;
	}

	/// <summary>
	/// Set a particular component data value
	/// </summary>
	/// <param name="name">name of the component data</param>
	/// <param name="value">value of the data</param>
	/// <returns>result of the operation</returns>
	/// <overloads><inheritdoc select="overloads/node()"/></overloads>
	/// <remarks><inheritdoc select="remarks/node()"/></remarks>
	/// <exception cref="ArgumentNullException"><inheritdoc select="exception[@cref='ArgumentNullException']/node()"/></exception>
	/// <exception cref="ApplicationException"><inheritdoc select="exception[@cref='ApplicationException']/node()"/></exception>
	public override Welririx.Core.Result SetDataValue(string name, object value)
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		switch (name.ToUpper())
		{
		case "ADDBY":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is String)
			{
				if ((string)value != _associatedPropertyBaseData.ADDBY)
				{
				_associatedPropertyBaseData.SetDirty("ADDBY");
					_associatedPropertyBaseData.ADDBY = (string)value;
InternalOnPropertyChanged("ADDBY", _associatedPropertyBaseData.ADDBY);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("ADDBY");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("ADDBY");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			break;
		case "ADDDTTM":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is DateTime)
			{
				if ((DateTime)value != _associatedPropertyBaseData.ADDDTTM)
				{
				_associatedPropertyBaseData.SetDirty("ADDDTTM");
					_associatedPropertyBaseData.ADDDTTM = (DateTime)value;
InternalOnPropertyChanged("ADDDTTM", _associatedPropertyBaseData.ADDDTTM);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("ADDDTTM");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("ADDDTTM");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			break;
		case "ADDRKEY":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.ADDRKEY)
				{
				_associatedPropertyBaseData.SetDirty("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = (Int32)value;
InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("ADDRKEY");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("ADDRKEY");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		case "APLICASSOCADDRKEY":
			if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.APLICASSOCADDRKEY)
				{
				_associatedPropertyBaseData.SetDirty("APLICASSOCADDRKEY");
	IsValid = false;
	IsLoaded = false;
					_associatedPropertyBaseData.APLICASSOCADDRKEY = (Int32)value;
	NotifyParent();
InternalOnPropertyChanged("APLICASSOCADDRKEY", _associatedPropertyBaseData.APLICASSOCADDRKEY);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("APLICASSOCADDRKEY");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("APLICASSOCADDRKEY");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		case "APLICKEY":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.APLICKEY)
				{
				_associatedPropertyBaseData.SetDirty("APLICKEY");
					_associatedPropertyBaseData.APLICKEY = (Int32)value;
InternalOnPropertyChanged("APLICKEY", _associatedPropertyBaseData.APLICKEY);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("APLICKEY");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("APLICKEY");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		case "BLDGFLOOR":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.BLDGFLOOR)
				{
				_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = (Int32)value;
InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("BLDGFLOOR");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		case "BLDGROOM":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.BLDGROOM)
				{
				_associatedPropertyBaseData.SetDirty("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = (Int32)value;
InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("BLDGROOM");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("BLDGROOM");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		case "COMMENTS":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is String)
			{
				if ((string)value != _associatedPropertyBaseData.COMMENTS)
				{
				_associatedPropertyBaseData.SetDirty("COMMENTS");
					_associatedPropertyBaseData.COMMENTS = (string)value;
InternalOnPropertyChanged("COMMENTS", _associatedPropertyBaseData.COMMENTS);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("COMMENTS");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("COMMENTS");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			break;
		case "COMPKEY":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.COMPKEY)
				{
				_associatedPropertyBaseData.SetDirty("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = (Int32)value;
InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("COMPKEY");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("COMPKEY");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		case "ENDDTTM":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is DateTime)
			{
				if ((DateTime)value != _associatedPropertyBaseData.ENDDTTM)
				{
				_associatedPropertyBaseData.SetDirty("ENDDTTM");
					_associatedPropertyBaseData.ENDDTTM = (DateTime)value;
InternalOnPropertyChanged("ENDDTTM", _associatedPropertyBaseData.ENDDTTM);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("ENDDTTM");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("ENDDTTM");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			break;
		case "LINEARFROMFT":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Double)
			{
				if ((Double)value != _associatedPropertyBaseData.LINEARFROMFT)
				{
				_associatedPropertyBaseData.SetDirty("LINEARFROMFT");
					_associatedPropertyBaseData.LINEARFROMFT = (Double)value;
InternalOnPropertyChanged("LINEARFROMFT", _associatedPropertyBaseData.LINEARFROMFT);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("LINEARFROMFT");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("LINEARFROMFT");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
			}
			break;
		case "LINEARFROMM":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Double)
			{
				if ((Double)value != _associatedPropertyBaseData.LINEARFROMM)
				{
				_associatedPropertyBaseData.SetDirty("LINEARFROMM");
					_associatedPropertyBaseData.LINEARFROMM = (Double)value;
InternalOnPropertyChanged("LINEARFROMM", _associatedPropertyBaseData.LINEARFROMM);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("LINEARFROMM");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("LINEARFROMM");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
			}
			break;
		case "LINEARTOFT":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Double)
			{
				if ((Double)value != _associatedPropertyBaseData.LINEARTOFT)
				{
				_associatedPropertyBaseData.SetDirty("LINEARTOFT");
					_associatedPropertyBaseData.LINEARTOFT = (Double)value;
InternalOnPropertyChanged("LINEARTOFT", _associatedPropertyBaseData.LINEARTOFT);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("LINEARTOFT");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("LINEARTOFT");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
			}
			break;
		case "LINEARTOM":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Double)
			{
				if ((Double)value != _associatedPropertyBaseData.LINEARTOM)
				{
				_associatedPropertyBaseData.SetDirty("LINEARTOM");
					_associatedPropertyBaseData.LINEARTOM = (Double)value;
InternalOnPropertyChanged("LINEARTOM", _associatedPropertyBaseData.LINEARTOM);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("LINEARTOM");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("LINEARTOM");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
			}
			break;
		case "LINKEDLOCFLAG":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is String)
			{
				if ((string)value != _associatedPropertyBaseData.LINKEDLOCFLAG)
				{
				_associatedPropertyBaseData.SetDirty("LINKEDLOCFLAG");
					_associatedPropertyBaseData.LINKEDLOCFLAG = (string)value;
InternalOnPropertyChanged("LINKEDLOCFLAG", _associatedPropertyBaseData.LINKEDLOCFLAG);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("LINKEDLOCFLAG");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("LINKEDLOCFLAG");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			break;
		case "MODBY":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is String)
			{
				if ((string)value != _associatedPropertyBaseData.MODBY)
				{
				_associatedPropertyBaseData.SetDirty("MODBY");
					_associatedPropertyBaseData.MODBY = (string)value;
InternalOnPropertyChanged("MODBY", _associatedPropertyBaseData.MODBY);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("MODBY");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("MODBY");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			break;
		case "MODDTTM":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is DateTime)
			{
				if ((DateTime)value != _associatedPropertyBaseData.MODDTTM)
				{
				_associatedPropertyBaseData.SetDirty("MODDTTM");
					_associatedPropertyBaseData.MODDTTM = (DateTime)value;
InternalOnPropertyChanged("MODDTTM", _associatedPropertyBaseData.MODDTTM);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("MODDTTM");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("MODDTTM");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			break;
		case "PRCLKEY":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.PRCLKEY)
				{
				_associatedPropertyBaseData.SetDirty("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = (Int32)value;
InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("PRCLKEY");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("PRCLKEY");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		case "PROPKEY":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.PROPKEY)
				{
				_associatedPropertyBaseData.SetDirty("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = (Int32)value;
InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("PROPKEY");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("PROPKEY");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		case "SITERELATIONSHIP":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is String)
			{
				if ((string)value != _associatedPropertyBaseData.SITERELATIONSHIP)
				{
				_associatedPropertyBaseData.SetDirty("SITERELATIONSHIP");
					_associatedPropertyBaseData.SITERELATIONSHIP = (string)value;
InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("SITERELATIONSHIP");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			break;
		case "SITESTATUS":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is String)
			{
				if ((string)value != _associatedPropertyBaseData.SITESTATUS)
				{
				_associatedPropertyBaseData.SetDirty("SITESTATUS");
					_associatedPropertyBaseData.SITESTATUS = (string)value;
InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("SITESTATUS");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("SITESTATUS");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			break;
		case "STARTDTTM":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is DateTime)
			{
				if ((DateTime)value != _associatedPropertyBaseData.STARTDTTM)
				{
				_associatedPropertyBaseData.SetDirty("STARTDTTM");
					_associatedPropertyBaseData.STARTDTTM = (DateTime)value;
InternalOnPropertyChanged("STARTDTTM", _associatedPropertyBaseData.STARTDTTM);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("STARTDTTM");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("STARTDTTM");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			break;
		case "TYPE":
		    if (CanAutoLoad(name)) LoadByKey();
			if (value is Welririx.CDR.ApplicationSiteOption)
			{
				SetProperty("Type", value);
			}
			else if (value is Int32)
			{
				if ((Int32)value != _associatedPropertyBaseData.TYPE)
				{
				_associatedPropertyBaseData.SetDirty("TYPE");
					_associatedPropertyBaseData.TYPE = (Int32)value;
InternalOnPropertyChanged("TYPE", _associatedPropertyBaseData.TYPE);
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				_associatedPropertyBaseData.SetNull("TYPE");
				}
				else
				{
				_associatedPropertyBaseData.SetNotNull("TYPE");
				}
			}
			else
			{
				result = new Welririx.Core.Result(Welririx.Core.ComponentConstants.INVALID_PROPERTY_VALUE_SET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			break;
		default:
			result = base.SetDataValue(name, value);
			break;
		}

		return result;
	}

	/// <summary>
	/// Sets the default value of all the components data
	/// </summary>
	/// <exception cref="ArgumentNullException"><inheritdoc select="exception[@cref='ArgumentNullException']/node()"/></exception>
	/// <exception cref="ApplicationException"><inheritdoc select="exception[@cref='ApplicationException']/node()"/></exception>
	/// <remarks><inheritdoc select="remarks/node()"/></remarks>
	public override void SetDefaultValues()
	{
		_associatedPropertyBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
		_associatedPropertyBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_associatedPropertyBaseData.ADDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_associatedPropertyBaseData.APLICASSOCADDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_associatedPropertyBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_associatedPropertyBaseData.BLDGFLOOR = Welririx.Core.Business.NullDefault.IntDefault;
		_associatedPropertyBaseData.BLDGROOM = Welririx.Core.Business.NullDefault.IntDefault;
		_associatedPropertyBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
		_associatedPropertyBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_associatedPropertyBaseData.ENDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_associatedPropertyBaseData.LINEARFROMFT = 0;
		_associatedPropertyBaseData.LINEARFROMM = 0;
		_associatedPropertyBaseData.LINEARTOFT = 0;
		_associatedPropertyBaseData.LINEARTOM = 0;
		_associatedPropertyBaseData.LINKEDLOCFLAG = "N";
		_associatedPropertyBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
		_associatedPropertyBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_associatedPropertyBaseData.PRCLKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_associatedPropertyBaseData.PROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_associatedPropertyBaseData.SITERELATIONSHIP = Welririx.Core.Business.NullDefault.StringDefault;
		_associatedPropertyBaseData.SITESTATUS = Welririx.Core.Business.NullDefault.StringDefault;
		_associatedPropertyBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_associatedPropertyBaseData.TYPE = 1;
base.SetDefaultValues();
	}
#endregion // end of "IComponent Methods"

	#region Schema
	private static object m_SchemaTableSync = new object();
	#endregion
  }
}
