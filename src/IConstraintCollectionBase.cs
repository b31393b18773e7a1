namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Constraint</c> collection base.</summary>
  public interface IConstraintCollectionBase : IComponentCollection
  {
    /// <summary>License Type Key</summary>
    Int32 LicenseTypeKey { get; set; }
    /// <summary>Milestone</summary>
    Int32 Milestone { get; set; }
  }
}
