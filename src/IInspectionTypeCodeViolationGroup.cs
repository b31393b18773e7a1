namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionTypeCodeViolationGroup</c> component.</summary>
  public interface IInspectionTypeCodeViolationGroup : IInspectionTypeCodeViolationGroupBase
  {
  }
}
