namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.AssetManagement;
  using Welririx.AssetManagement.Building;
  using Welririx.Property;

  /// <summary><c>AssociatedProperty</c> generated base.</summary>
  public interface IAssociatedPropertyBase : IComponent
  {
    /// <summary>Address</summary>
    Welririx.Property.IAddress Address { get; set; }
    /// <summary>Asset</summary>
    Welririx.AssetManagement.IAsset Asset { get; set; }
    /// <summary>Associated Property Key</summary>
    int AssociatedPropertyKey { get; set; }
    /// <summary>Building Floor</summary>
    Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; }
    /// <summary>Building Room</summary>
    Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; }
    /// <summary>Comments</summary>
    string Comments { get; set; }
    /// <summary>End Date Time</summary>
    System.DateTime EndDateTime { get; set; }
    /// <summary>is Linked Location</summary>
    bool isLinkedLocation { get; set; }
    /// <summary>Linear From Feet</summary>
    double LinearFromFeet { get; set; }
    /// <summary>Linear From Meters</summary>
    double LinearFromMeters { get; set; }
    /// <summary>Linear To Feet</summary>
    double LinearToFeet { get; set; }
    /// <summary>Linear To Meters</summary>
    double LinearToMeters { get; set; }
    /// <summary>Parcel</summary>
    Welririx.Property.IParcel Parcel { get; set; }
    /// <summary>Property</summary>
    Welririx.Property.IPropertyInformation Property { get; set; }
    /// <summary>Site Relationship</summary>
    Welririx.CDR.ISiteRelationship SiteRelationship { get; }
    /// <summary>Site Status</summary>
    Welririx.CDR.ISiteStatus SiteStatus { get; }
    /// <summary>Start Date Time</summary>
    System.DateTime StartDateTime { get; set; }
    /// <summary>Type</summary>
    Welririx.CDR.ApplicationSiteOption Type { get; set; }
  }
}
