namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusCode</c> collection base.</summary>
  public interface IStatusCodeCollectionBase : IComponentCollection
  {
  }
}
