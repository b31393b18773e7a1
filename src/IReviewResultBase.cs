namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewResult</c> generated base.</summary>
  public interface IReviewResultBase : IComponentCode
  {
    /// <summary>Auto Resolve Problem</summary>
    IProblemResolution AutoResolveProblem { get; }
    /// <summary>Result Action</summary>
    LicenseReviewResultAction ResultAction { get; }
  }
}
