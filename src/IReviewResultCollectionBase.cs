namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewResult</c> collection base.</summary>
  public interface IReviewResultCollectionBase : IComponentCollection
  {
  }
}
