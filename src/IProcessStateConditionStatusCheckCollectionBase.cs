namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateConditionStatusCheck</c> collection base.</summary>
  public interface IProcessStateConditionStatusCheckCollectionBase : IComponentCollection
  {
    /// <summary>Process State Status Check</summary>
    Int32 ProcessStateStatusCheck { get; set; }
  }
}
