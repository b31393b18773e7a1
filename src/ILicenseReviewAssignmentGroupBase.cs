namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseReviewAssignmentGroup</c> generated base.</summary>
  public interface ILicenseReviewAssignmentGroupBase : IComponent
  {
    /// <summary>Assignment Group</summary>
    string AssignmentGroup { get; set; }
    /// <summary>Assignment Group Key</summary>
    int AssignmentGroupKey { get; set; }
    /// <summary>Object Model</summary>
    string ObjectModel { get; }
    /// <summary>Property</summary>
    string Property { get; }
  }
}
