namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateEndorsementStatusCheck</c> collection.</summary>
  public interface IProcessStateEndorsementStatusCheckCollection : IProcessStateEndorsementStatusCheckCollectionBase
  {
  }
}
