namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>AssociatedProperty</c> collection base.</summary>
  public interface IAssociatedPropertyCollectionBase : IComponentCollection
  {
    /// <summary>License Application</summary>
    int LicenseApplication { get; set; }
  }
}
