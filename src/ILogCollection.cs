namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Log</c> collection.</summary>
  public interface ILogCollection : ILogCollectionBase
  {
  }
}
