namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateFeeStatusCheck</c> generated base.</summary>
  public interface IProcessStateFeeStatusCheckBase : IComponent
  {
    /// <summary>Fee Status</summary>
    FeeStatus FeeStatus { get; }
    /// <summary>Fee Type</summary>
    IFeeType FeeType { get; }
    /// <summary>Process State Status Check</summary>
    IProcessStateStatusCheck ProcessStateStatusCheck { get; }
  }
}
