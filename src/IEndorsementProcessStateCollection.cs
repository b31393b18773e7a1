namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementProcessState</c> collection.</summary>
  public interface IEndorsementProcessStateCollection : IEndorsementProcessStateCollectionBase
  {
  }
}
