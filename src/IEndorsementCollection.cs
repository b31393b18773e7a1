namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Endorsement</c> collection.</summary>
  public interface IEndorsementCollection : IEndorsementCollectionBase
  {
  }
}
