namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateReviewStatusCheck</c> component.</summary>
  public interface IProcessStateReviewStatusCheck : IProcessStateReviewStatusCheckBase
  {
  }
}
