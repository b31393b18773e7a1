namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewType</c> component.</summary>
  public interface IReviewType : IReviewTypeBase
  {
    /// <summary>Validate Review Type</summary>
    Result ValidateReviewType();
  }
}
