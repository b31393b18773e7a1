namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateEndorsementStatusCheck</c> component.</summary>
  public interface IProcessStateEndorsementStatusCheck : IProcessStateEndorsementStatusCheckBase
  {
  }
}
