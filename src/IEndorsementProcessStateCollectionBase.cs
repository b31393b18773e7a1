namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementProcessState</c> collection base.</summary>
  public interface IEndorsementProcessStateCollectionBase : IComponentCollection
  {
    /// <summary>Endorsement Type</summary>
    int EndorsementType { get; set; }
    /// <summary>Process State</summary>
    int ProcessState { get; set; }
  }
}
