namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Log</c> collection base.</summary>
  public interface ILogCollectionBase : IComponentCollection
  {
    /// <summary>Inspection</summary>
    int Inspection { get; set; }
    /// <summary>License Application</summary>
    int LicenseApplication { get; set; }
    /// <summary>Review</summary>
    int Review { get; set; }
  }
}
