namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Renewal</c> collection.</summary>
  public interface IRenewalCollection : IRenewalCollectionBase
  {
  }
}
