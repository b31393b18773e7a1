namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.AssetManagement;
  using Welririx.AssetManagement.Building;
  using Welririx.Property;

  /// <summary>Lic Appl: the members that LicenseApplicationBase declares and callers use through the interface.</summary>
  public partial interface ILicenseApplicationBase
  {
    /// <summary>Address</summary>
    IAddress Address { get; set; }
    /// <summary>Application</summary>
    IApplication Application { get; set; }
    /// <summary>Asset</summary>
    IAsset Asset { get; set; }
    /// <summary>Associated Properties</summary>
    IAssociatedPropertyCollection AssociatedProperties { get; }
    /// <summary>Building Floor</summary>
    IBuildingFloor BuildingFloor { get; }
    /// <summary>Building Room</summary>
    IBuildingRoom BuildingRoom { get; }
    /// <summary>Business License Status</summary>
    IStatusCode BusinessLicenseStatus { get; set; }
    /// <summary>Children Relationships</summary>
    IParentChildRelationshipCollection ChildrenRelationships { get; }
    /// <summary>Endorsements</summary>
    IEndorsementCollection Endorsements { get; }
    /// <summary>Last Activity Date Time</summary>
    System.DateTime LastActivityDateTime { get; set; }
    /// <summary>Licensee</summary>
    Welririx.Resources.IContact Licensee { get; set; }
    /// <summary>License Key</summary>
    int LicenseKey { get; set; }
    /// <summary>License Number</summary>
    string LicenseNumber { get; set; }
    /// <summary>License Type</summary>
    Welririx.CDR.BusinessLicense.ILicenseType LicenseType { get; }
    /// <summary>Linear From Feet</summary>
    double LinearFromFeet { get; set; }
    /// <summary>Linear From Meters</summary>
    double LinearFromMeters { get; set; }
    /// <summary>Linear To Feet</summary>
    double LinearToFeet { get; set; }
    /// <summary>Linear To Meters</summary>
    double LinearToMeters { get; set; }
    /// <summary>Next Renewal Date</summary>
    System.DateTime NextRenewalDate { get; }
    /// <summary>Parent Relationships</summary>
    IParentChildRelationshipCollection ParentRelationships { get; }
    /// <summary>Process State</summary>
    ILicenseProcessState ProcessState { get; set; }
  }
}
