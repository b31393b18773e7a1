namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionCodeViolation</c> collection.</summary>
  public interface IInspectionCodeViolationCollection : IInspectionCodeViolationCollectionBase
  {
  }
}
