namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ParentChildRelationship</c> generated base.</summary>
  public interface IParentChildRelationshipBase : IComponent
  {
    /// <summary>Child Application</summary>
    ILicenseApplication ChildApplication { get; set; }
    /// <summary>Parent Application</summary>
    ILicenseApplication ParentApplication { get; set; }
  }
}
