namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateEndorsementStatusCheck</c> collection base.</summary>
  public interface IProcessStateEndorsementStatusCheckCollectionBase : IComponentCollection
  {
    /// <summary>Process State Status Check</summary>
    int ProcessStateStatusCheck { get; set; }
  }
}
