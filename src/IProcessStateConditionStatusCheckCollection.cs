namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateConditionStatusCheck</c> collection.</summary>
  public interface IProcessStateConditionStatusCheckCollection : IProcessStateConditionStatusCheckCollectionBase
  {
  }
}
