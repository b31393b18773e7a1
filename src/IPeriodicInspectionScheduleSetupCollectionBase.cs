namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionScheduleSetup</c> collection base.</summary>
  public interface IPeriodicInspectionScheduleSetupCollectionBase : IComponentCollection
  {
    /// <summary>Add On Process State</summary>
    int AddOnProcessState { get; set; }
    /// <summary>Inspection Type</summary>
    int InspectionType { get; set; }
    /// <summary>License Type</summary>
    int LicenseType { get; set; }
  }
}
