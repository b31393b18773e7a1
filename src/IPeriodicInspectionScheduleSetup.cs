namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionScheduleSetup</c> component.</summary>
  public interface IPeriodicInspectionScheduleSetup : IPeriodicInspectionScheduleSetupBase
  {
    /// <summary>Delete Periodic Inspection Schedule Setup</summary>
    Result DeletePeriodicInspectionScheduleSetup();
  }
}
