namespace Welririx.CDR.BusinessLicense
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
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

  /// <summary>Lic Appl</summary>
	[GeneratedCode("Component Builder - Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public partial interface  ILicenseApplicationBase : ILicenseComponentBase
  {
    /// <summary>Agent Role</summary>
    string AgentRole { get; set; }
    /// <summary>Agreement Filed Date</summary>
    DateTime AgreementFiledDateTime { get; set; }
    /// <summary>License Account Application</summary>
    ILicenseAccount AssociatedAccount { get; set; }
    /// <summary>Associated Action Request</summary>
    IActionRequest AssociatedActionRequest { get; set; }
    /// <summary>Billing Date Time</summary>
    DateTime BillingDateTime { get; set; }
    /// <summary>Bond Account Application</summary>
    IBondAccount BondAccount { get; set; }
    /// <summary>Bond Quantity</summary>
    double BondQuantity { get; set; }
    /// <summary>BusinessLocation</summary>
    string BusinessLocation { get; set; }
    /// <summary>Bond Amount</summary>
    double Bond_Amount { get; set; }
    /// <summary>Bond Cash</summary>
    double Bond_Cash { get; set; }
    /// <summary>Construction Cost</summary>
    double ConstructionCost { get; set; }
    /// <summary>License Entity Application</summary>
    ILicenseEntity Contact { get; set; }
    /// <summary>Crime Free Year In Search</summary>
    short CrimeFreeYrsInSearch { get; set; }
    /// <summary>Date Delivered To Court</summary>
    DateTime DateDeliveredToCourt { get; set; }
    /// <summary>Foreclosure</summary>
    bool Foreclosure { get; set; }
    /// <summary>Gross Amount</summary>
    double GrossAmount { get; set; }
    /// <summary>Hold Status2</summary>
    string HoldStatus2 { get; set; }
    /// <summary>licAppFolderYN</summary>
    string LicAppFolderYN { get; set; }
    /// <summary>NCS Date Time</summary>
    DateTime NCSDateTime { get; set; }
    /// <summary>NCSTaxComp</summary>
    INonCityServiceTaxComponent NCSTaxComp { get; set; }
    /// <summary>NCS Tax Status</summary>
    string NCSTaxStatus { get; set; }
    /// <summary>Open Date</summary>
    DateTime OpenDate { get; set; }
    /// <summary>Primary License Account Application</summary>
    ILicenseAccount PrimaryLicenseAccount { get; set; }
    /// <summary>reviewFinaled</summary>
    string ReviewFinaled { get; set; }
    /// <summary>Elected Tax Service Type</summary>
    IServiceType Service_Type_Elected { get; set; }
    /// <summary>Service Type Id</summary>
    int SkedServTypeIdValidationPatch { get; set; }
    /// <summary>Submitted Date Time</summary>
    DateTime SubmittedDateTime_ { get; set; }
    /// <summary>TaxArea</summary>
    string TaxArea { get; set; }
    /// <summary>Tax Code</summary>
    string TaxCode { get; set; }
    /// <summary>Tax Code Area</summary>
    string TaxCodeArea { get; set; }
    /// <summary>TaxCodeEffectiveDate</summary>
    DateTime TaxCodeEffectiveDate { get; set; }
    /// <summary>TaxComp</summary>
    ITaxComponent TaxComp { get; set; }
    /// <summary>Tax Status</summary>
    string TaxStatus { get; set; }
    /// <summary>Unique Flag</summary>
    string UniqueFlag { get; set; }
    /// <summary>ApplWebInitVer</summary>
    int _ApplWebInitVer { get; set; }
  }
}
