namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateFeeStatusCheck</c> component.</summary>
  public interface IProcessStateFeeStatusCheck : IProcessStateFeeStatusCheckBase
  {
  }
}
