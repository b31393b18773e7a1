namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Resources;

  /// <summary><c>StatusLog</c> generated base.</summary>
  public interface IStatusLogBase : IComponent
  {
    /// <summary>Business License Status</summary>
    IStatusCode BusinessLicenseStatus { get; set; }
    /// <summary>Comments</summary>
    string Comments { get; set; }
    /// <summary>Endorsement</summary>
    IEndorsement Endorsement { get; set; }
    /// <summary>Endorsement Status</summary>
    LicenseEndorsementStatus EndorsementStatus { get; set; }
    /// <summary>Is Computer Generated</summary>
    bool IsComputerGenerated { get; set; }
    /// <summary>License</summary>
    ILicenseApplication License { get; set; }
    /// <summary>Process State</summary>
    ILicenseProcessState ProcessState { get; set; }
    /// <summary>Status By</summary>
    IEmployee StatusBy { get; set; }
    /// <summary>Status Date Time</summary>
    DateTime StatusDateTime { get; set; }
  }
}
