namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeInspectionTypeLink</c> generated base.</summary>
  public interface IFeeInspectionTypeLinkBase : IComponent
  {
    /// <summary>Fee Type</summary>
    Welririx.CDR.BusinessLicense.IFeeType FeeType { get; set; }
    /// <summary>Inspection Type</summary>
    Welririx.CDR.BusinessLicense.IInspectionType InspectionType { get; set; }
  }
}
