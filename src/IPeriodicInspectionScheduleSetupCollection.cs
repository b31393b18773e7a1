namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionScheduleSetup</c> collection.</summary>
  public interface IPeriodicInspectionScheduleSetupCollection : IPeriodicInspectionScheduleSetupCollectionBase
  {
  }
}
