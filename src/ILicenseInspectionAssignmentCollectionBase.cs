namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseInspectionAssignment</c> collection base.</summary>
  public interface ILicenseInspectionAssignmentCollectionBase : IComponentCollection
  {
    /// <summary>Assignment Group</summary>
    int AssignmentGroup { get; set; }
    /// <summary>Inspection Type</summary>
    int InspectionType { get; set; }
  }
}
