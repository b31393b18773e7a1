namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ParentChildRelationship</c> collection.</summary>
  public interface IParentChildRelationshipCollection : IParentChildRelationshipCollectionBase
  {
  }
}
