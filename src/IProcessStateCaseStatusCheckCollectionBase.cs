namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateCaseStatusCheck</c> collection base.</summary>
  public interface IProcessStateCaseStatusCheckCollectionBase : IComponentCollection
  {
    /// <summary>Process State Status Check Key</summary>
    int ProcessStateStatusCheckKey { get; set; }
  }
}
