namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewResult</c> component.</summary>
  public interface IReviewResult : IReviewResultBase
  {
  }
}
