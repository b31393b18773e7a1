namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionType</c> component.</summary>
  public interface IInspectionType : IInspectionTypeBase
  {
    /// <summary>Validate Inspection Type</summary>
    Result ValidateInspectionType();
  }
}
