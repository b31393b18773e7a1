namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ParentChildRelationship</c> component.</summary>
  public interface IParentChildRelationship : IParentChildRelationshipBase
  {
    /// <summary>Add Parent Child Relationship</summary>
    Result AddParentChildRelationship();
  }
}
