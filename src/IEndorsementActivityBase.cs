namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementActivity</c> generated base.</summary>
  public interface IEndorsementActivityBase : IComponent
  {
    /// <summary>Activity Key</summary>
    int ActivityKey { get; set; }
    /// <summary>Activity Type</summary>
    EndorsementActivityType ActivityType { get; set; }
    /// <summary>Endorsement</summary>
    IEndorsement Endorsement { get; }
    /// <summary>Endorsement Activity Key</summary>
    int EndorsementActivityKey { get; }
  }
}
