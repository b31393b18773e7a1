namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementProcessState</c> generated base.</summary>
  public interface IEndorsementProcessStateBase : IComponent
  {
    /// <summary>Endorsement Type</summary>
    IEndorsementType EndorsementType { get; }
    /// <summary>Process State</summary>
    ILicenseProcessState ProcessState { get; }
  }
}
