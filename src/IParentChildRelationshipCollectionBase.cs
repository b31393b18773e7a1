namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ParentChildRelationship</c> collection base.</summary>
  public interface IParentChildRelationshipCollectionBase : IComponentCollection
  {
    /// <summary>Child Application</summary>
    int ChildApplication { get; set; }
    /// <summary>Parent Application</summary>
    int ParentApplication { get; set; }
  }
}
