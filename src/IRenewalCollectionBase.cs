namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Renewal</c> collection base.</summary>
  public interface IRenewalCollectionBase : IComponentCollection
  {
  }
}
