namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseInspectionAssignmentGroup</c> collection base.</summary>
  public interface ILicenseInspectionAssignmentGroupCollectionBase : IComponentCollection
  {
  }
}
