namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeInspectionTypeLink</c> collection.</summary>
  public interface IFeeInspectionTypeLinkCollection : IFeeInspectionTypeLinkCollectionBase
  {
    /// <summary>Clone At Cost Fee Insp Type</summary>
    Result CloneAtCostFeeInspType(int iNewClonedLicTypeKey, IFeeTypeCollection objAtCostFees);
  }
}
