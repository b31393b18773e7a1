namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementType</c> collection.</summary>
  public interface IEndorsementTypeCollection : IEndorsementTypeCollectionBase
  {
  }
}
