namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FilterGroup</c> collection base.</summary>
  public interface IFilterGroupCollectionBase : IComponentCollection
  {
  }
}
