namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Inspection</c> collection base.</summary>
  public interface IInspectionCollectionBase : IComponentCollection
  {
    /// <summary>License Application</summary>
    int LicenseApplication { get; set; }
  }
}
