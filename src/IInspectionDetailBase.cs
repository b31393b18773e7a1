namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetail</c> generated base.</summary>
  public interface IInspectionDetailBase : IComponent
  {
    /// <summary>Inspection</summary>
    Welririx.CDR.BusinessLicense.IInspection Inspection { get; set; }
    /// <summary>Inspection Detail Key</summary>
    System.Int32 InspectionDetailKey { get; set; }
    /// <summary>Inspection Detail Type</summary>
    Welririx.CDR.BusinessLicense.IInspectionDetailType InspectionDetailType { get; set; }
  }
}
