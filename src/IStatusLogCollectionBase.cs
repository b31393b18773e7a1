namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusLog</c> collection base.</summary>
  public interface IStatusLogCollectionBase : IComponentCollection
  {
    /// <summary>Endorsement</summary>
    int Endorsement { get; set; }
    /// <summary>License</summary>
    int License { get; set; }
  }
}
