namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>CodeViolationStatus</c> component.</summary>
  public interface ICodeViolationStatus : ICodeViolationStatusBase
  {
  }
}
