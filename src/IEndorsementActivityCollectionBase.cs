namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementActivity</c> collection base.</summary>
  public interface IEndorsementActivityCollectionBase : IComponentCollection
  {
    /// <summary>Endorsement</summary>
    int Endorsement { get; set; }
  }
}
