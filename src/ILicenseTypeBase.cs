namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseType</c> generated base.</summary>
  public interface ILicenseTypeBase : IComponent
  {
    /// <summary>Account Type Configuration</summary>
    CDRAccountTypeConfiguration AccountTypeConfiguration { get; }
    /// <summary>Bill Type Key</summary>
    System.Int32 BillTypeKey { get; }
    /// <summary>Constraints</summary>
    IConstraintCollection Constraints { get; }
    /// <summary>Description</summary>
    System.String Description { get; }
    /// <summary>Expiration Date Formula</summary>
    IEventHandler ExpirationDateFormula { get; }
    /// <summary>GIS Icon Path</summary>
    System.String GISIconPath { get; }
    /// <summary>Grace Period Days</summary>
    System.Int32 GracePeriodDays { get; }
    /// <summary>License Number Prefix</summary>
    System.String LicenseNumberPrefix { get; }
    /// <summary>License Type</summary>
    System.String LicenseType { get; set; }
    /// <summary>License Type Key</summary>
    System.Int32 LicenseTypeKey { get; set; }
    /// <summary>Next Renewal Date Formula</summary>
    IEventHandler NextRenewalDateFormula { get; }
    /// <summary>Resp Account Holder</summary>
    CDRRespAccountHolder RespAccountHolder { get; }
    /// <summary>Status Codes</summary>
    IStatusCodeLinkCollection StatusCodes { get; }
  }
}
