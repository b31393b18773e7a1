namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionSchedule</c> collection base.</summary>
  public interface IPeriodicInspectionScheduleCollectionBase : IComponentCollection
  {
    /// <summary>Inspection Type</summary>
    int InspectionType { get; set; }
    /// <summary>License Application</summary>
    int LicenseApplication { get; set; }
  }
}
