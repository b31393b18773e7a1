namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateFeeStatusCheck</c> collection.</summary>
  public interface IProcessStateFeeStatusCheckCollection : IProcessStateFeeStatusCheckCollectionBase
  {
  }
}
