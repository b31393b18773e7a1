namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionTypeCodeViolationGroup</c> generated base.</summary>
  public interface IInspectionTypeCodeViolationGroupBase : IComponent
  {
    /// <summary>Inspection Type</summary>
    IInspectionType InspectionType { get; }
  }
}
