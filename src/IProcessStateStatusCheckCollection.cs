namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateStatusCheck</c> collection.</summary>
  public interface IProcessStateStatusCheckCollection : IProcessStateStatusCheckCollectionBase
  {
  }
}
