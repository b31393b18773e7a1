namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewTypeCodeViolationGroup</c> collection base.</summary>
  public interface IReviewTypeCodeViolationGroupCollectionBase : IComponentCollection
  {
  }
}
