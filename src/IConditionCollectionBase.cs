namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Condition</c> collection base.</summary>
  public interface IConditionCollectionBase : IComponentCollection
  {
    /// <summary>License</summary>
    int License { get; set; }
  }
}
