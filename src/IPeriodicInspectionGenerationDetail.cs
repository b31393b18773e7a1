namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionGenerationDetail</c> component.</summary>
  public interface IPeriodicInspectionGenerationDetail : IPeriodicInspectionGenerationDetailBase
  {
    /// <summary>Add Periodic Inspection Generation Detail</summary>
    Result AddPeriodicInspectionGenerationDetail();
  }
}
