namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeType</c> collection.</summary>
  public interface IFeeTypeCollection : IFeeTypeCollectionBase
  {
  }
}
