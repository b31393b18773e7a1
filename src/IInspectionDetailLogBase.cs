namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetailLog</c> generated base.</summary>
  public interface IInspectionDetailLogBase : IComponent
  {
    /// <summary>Detail Last Modified By</summary>
    System.String DetailLastModifiedBy { get; set; }
    /// <summary>Detail Last Modified Date Time</summary>
    System.DateTime DetailLastModifiedDateTime { get; set; }
    /// <summary>Inspection Detail</summary>
    IInspectionDetail InspectionDetail { get; }
  }
}
