namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Resources;

  /// <summary><c>LicenseContact</c> generated base.</summary>
  public interface ILicenseContactBase : IComponent
  {
    /// <summary>Applicant Key</summary>
    int ApplicantKey { get; }
    /// <summary>Capacity</summary>
    IContactCapacityType Capacity { get; }
    /// <summary>Contact</summary>
    IContact Contact { get; set; }
    /// <summary>Contact Type</summary>
    OtherContactType ContactType { get; }
    /// <summary>Effective Date</summary>
    System.DateTime EffectiveDate { get; }
    /// <summary>Expire Date</summary>
    System.DateTime ExpireDate { get; }
    /// <summary>Is Licensee</summary>
    bool IsLicensee { get; }
    /// <summary>Is Resp Account Holder</summary>
    bool IsRespAccountHolder { get; set; }
    /// <summary>License Application</summary>
    ILicenseApplication LicenseApplication { get; set; }
  }
}
