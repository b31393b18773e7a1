namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Endorsement</c> generated base.</summary>
  public interface IEndorsementBase : IComponent
  {
    /// <summary>Endorsement Key</summary>
    System.Int32 EndorsementKey { get; set; }
    /// <summary>Endorsement Type</summary>
    IEndorsementType EndorsementType { get; set; }
    /// <summary>Initiated By</summary>
    Welririx.Resources.IEmployee InitiatedBy { get; set; }
    /// <summary>Initiated Date Time</summary>
    System.DateTime InitiatedDateTime { get; set; }
    /// <summary>Is Computer Generated</summary>
    System.Boolean IsComputerGenerated { get; set; }
    /// <summary>License Application</summary>
    ILicenseApplication LicenseApplication { get; set; }
    /// <summary>Process State</summary>
    ILicenseProcessState ProcessState { get; }
    /// <summary>Status</summary>
    LicenseEndorsementStatus Status { get; set; }
  }
}
