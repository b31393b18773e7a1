namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusCode</c> collection.</summary>
  public interface IStatusCodeCollection : IStatusCodeCollectionBase
  {
  }
}
