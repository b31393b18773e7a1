namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusLog</c> collection.</summary>
  public interface IStatusLogCollection : IStatusLogCollectionBase
  {
  }
}
