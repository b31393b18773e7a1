namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateReviewStatusCheck</c> collection.</summary>
  public interface IProcessStateReviewStatusCheckCollection : IProcessStateReviewStatusCheckCollectionBase
  {
  }
}
