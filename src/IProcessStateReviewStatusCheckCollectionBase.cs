namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateReviewStatusCheck</c> collection base.</summary>
  public interface IProcessStateReviewStatusCheckCollectionBase : IComponentCollection
  {
    /// <summary>Process State Status Check</summary>
    int ProcessStateStatusCheck { get; set; }
    /// <summary>Review Type</summary>
    int ReviewType { get; set; }
  }
}
