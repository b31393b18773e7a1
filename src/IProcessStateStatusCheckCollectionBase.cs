namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateStatusCheck</c> collection base.</summary>
  public interface IProcessStateStatusCheckCollectionBase : IComponentCollection
  {
    /// <summary>Process State</summary>
    int ProcessState { get; set; }
  }
}
