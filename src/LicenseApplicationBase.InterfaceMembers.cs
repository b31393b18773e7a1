namespace Welririx.CDR.BusinessLicense {
    using System;
    using Welririx.CDR;

    /// <summary>
    /// Members that ILicenseApplicationBase declares and no other part of LicenseApplicationBase holds.
    /// Nothing in the module reads them; they are kept in memory only.
    /// </summary>
    public abstract partial class LicenseApplicationBase {
        /// <summary>Agent Role</summary>
        public virtual string AgentRole { get; set; }
        /// <summary>Agreement Filed Date</summary>
        public virtual DateTime AgreementFiledDateTime { get; set; }
        /// <summary>License Account Application</summary>
        public virtual ILicenseAccount AssociatedAccount { get; set; }
        /// <summary>Associated Action Request</summary>
        public virtual IActionRequest AssociatedActionRequest { get; set; }
        /// <summary>Billing Date Time</summary>
        public virtual DateTime BillingDateTime { get; set; }
        /// <summary>Bond Account Application</summary>
        public virtual IBondAccount BondAccount { get; set; }
        /// <summary>Bond Quantity</summary>
        public virtual double BondQuantity { get; set; }
        /// <summary>BusinessLocation</summary>
        public virtual string BusinessLocation { get; set; }
        /// <summary>Bond Amount</summary>
        public virtual double Bond_Amount { get; set; }
        /// <summary>Bond Cash</summary>
        public virtual double Bond_Cash { get; set; }
        /// <summary>Construction Cost</summary>
        public virtual double ConstructionCost { get; set; }
        /// <summary>License Entity Application</summary>
        public virtual ILicenseEntity Contact { get; set; }
        /// <summary>Crime Free Year In Search</summary>
        public virtual short CrimeFreeYrsInSearch { get; set; }
        /// <summary>Date Delivered To Court</summary>
        public virtual DateTime DateDeliveredToCourt { get; set; }
        /// <summary>Foreclosure</summary>
        public virtual bool Foreclosure { get; set; }
        /// <summary>Gross Amount</summary>
        public virtual double GrossAmount { get; set; }
        /// <summary>Hold Status2</summary>
        public virtual string HoldStatus2 { get; set; }
        /// <summary>licAppFolderYN</summary>
        public virtual string LicAppFolderYN { get; set; }
        /// <summary>NCS Date Time</summary>
        public virtual DateTime NCSDateTime { get; set; }
        /// <summary>NCSTaxComp</summary>
        public virtual INonCityServiceTaxComponent NCSTaxComp { get; set; }
        /// <summary>NCS Tax Status</summary>
        public virtual string NCSTaxStatus { get; set; }
        /// <summary>Open Date</summary>
        public virtual DateTime OpenDate { get; set; }
        /// <summary>Primary License Account Application</summary>
        public virtual ILicenseAccount PrimaryLicenseAccount { get; set; }
        /// <summary>reviewFinaled</summary>
        public virtual string ReviewFinaled { get; set; }
        /// <summary>Elected Tax Service Type</summary>
        public virtual IServiceType Service_Type_Elected { get; set; }
        /// <summary>Service Type Id</summary>
        public virtual int SkedServTypeIdValidationPatch { get; set; }
        /// <summary>Submitted Date Time</summary>
        public virtual DateTime SubmittedDateTime_ { get; set; }
        /// <summary>TaxArea</summary>
        public virtual string TaxArea { get; set; }
        /// <summary>Tax Code</summary>
        public virtual string TaxCode { get; set; }
        /// <summary>Tax Code Area</summary>
        public virtual string TaxCodeArea { get; set; }
        /// <summary>TaxCodeEffectiveDate</summary>
        public virtual DateTime TaxCodeEffectiveDate { get; set; }
        /// <summary>TaxComp</summary>
        public virtual ITaxComponent TaxComp { get; set; }
        /// <summary>Tax Status</summary>
        public virtual string TaxStatus { get; set; }
        /// <summary>Unique Flag</summary>
        public virtual string UniqueFlag { get; set; }
        /// <summary>ApplWebInitVer</summary>
        public virtual int _ApplWebInitVer { get; set; }
    }
}
