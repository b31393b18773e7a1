namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>CodeViolation</c> component.</summary>
  public interface ICodeViolation : ICodeViolationBase
  {
  }
}
