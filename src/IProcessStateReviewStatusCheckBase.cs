namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateReviewStatusCheck</c> generated base.</summary>
  public interface IProcessStateReviewStatusCheckBase : IComponent
  {
    /// <summary>Process State Status Check</summary>
    Welririx.CDR.BusinessLicense.IProcessStateStatusCheck ProcessStateStatusCheck { get; }
    /// <summary>Review Result</summary>
    Welririx.CDR.BusinessLicense.IReviewResult ReviewResult { get; }
    /// <summary>Review Type</summary>
    Welririx.CDR.BusinessLicense.IReviewType ReviewType { get; }
  }
}
