namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateCaseStatusCheck</c> collection.</summary>
  public interface IProcessStateCaseStatusCheckCollection : IProcessStateCaseStatusCheckCollectionBase
  {
  }
}
