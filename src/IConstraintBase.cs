namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Constraint</c> generated base.</summary>
  public interface IConstraintBase : IComponent
  {
    /// <summary>Constraint Control Type</summary>
    CDRConstraintControlEnum ConstraintControlType { get; set; }
    /// <summary>Constraint Key</summary>
    int ConstraintKey { get; }
    /// <summary>Constraint Name</summary>
    string ConstraintName { get; set; }
    /// <summary>License Type Key</summary>
    ILicenseType LicenseTypeKey { get; set; }
    /// <summary>Milestone</summary>
    ILicenseProcessState Milestone { get; set; }
    /// <summary>Setting</summary>
    CDRConstraintsEnum Setting { get; set; }
  }
}
