namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewTypeCodeViolationGroup</c> collection.</summary>
  public interface IReviewTypeCodeViolationGroupCollection : IReviewTypeCodeViolationGroupCollectionBase
  {
    /// <summary>Clone Review Type Code Violation Group</summary>
    Result CloneReviewTypeCodeViolationGroup(int iOldLicTypeKey, int iNewClonedLicTypeKey);
  }
}
