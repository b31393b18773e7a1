namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionSchedule</c> collection.</summary>
  public interface IPeriodicInspectionScheduleCollection : IPeriodicInspectionScheduleCollectionBase
  {
  }
}
