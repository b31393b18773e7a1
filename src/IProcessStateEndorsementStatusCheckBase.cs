namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateEndorsementStatusCheck</c> generated base.</summary>
  public interface IProcessStateEndorsementStatusCheckBase : IComponent
  {
    /// <summary>Endorsement Status</summary>
    LicenseEndorsementStatus EndorsementStatus { get; }
    /// <summary>Endorsement Type</summary>
    IEndorsementType EndorsementType { get; }
    /// <summary>Process State Status Check</summary>
    IProcessStateStatusCheck ProcessStateStatusCheck { get; }
  }
}
