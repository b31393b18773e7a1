namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Condition</c> component.</summary>
  public interface ICondition : IConditionBase
  {
    /// <summary>Endorsement Key</summary>
    int EndorsementKey { get; set; }
  }
}
