namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Endorsement</c> collection base.</summary>
  public interface IEndorsementCollectionBase : IComponentCollection
  {
    /// <summary>License Application</summary>
    int LicenseApplication { get; set; }
  }
}
