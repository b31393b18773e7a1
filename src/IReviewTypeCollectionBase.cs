namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewType</c> collection base.</summary>
  public interface IReviewTypeCollectionBase : IComponentCollection
  {
    /// <summary>Add On Process State</summary>
    int AddOnProcessState { get; set; }
    /// <summary>License Type</summary>
    int LicenseType { get; set; }
  }
}
