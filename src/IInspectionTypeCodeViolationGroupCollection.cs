namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionTypeCodeViolationGroup</c> collection.</summary>
  public interface IInspectionTypeCodeViolationGroupCollection : IInspectionTypeCodeViolationGroupCollectionBase
  {
    /// <summary>Clone Insp Type Code Violation Group</summary>
    Result CloneInspTypeCodeViolationGroup(int iOldLicTypeKey, int iNewClonedLicTypeKey);
  }
}
