namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateFeeStatusCheck</c> collection base.</summary>
  public interface IProcessStateFeeStatusCheckCollectionBase : IComponentCollection
  {
    /// <summary>Process State Status Check</summary>
    int ProcessStateStatusCheck { get; set; }
  }
}
