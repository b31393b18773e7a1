namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ConditionType</c> component.</summary>
  public interface IConditionType : IConditionTypeBase
  {
  }
}
