namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>AssociatedProperty</c> collection.</summary>
  public interface IAssociatedPropertyCollection : IAssociatedPropertyCollectionBase
  {
  }
}
