namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>CodeViolation</c> generated base.</summary>
  public interface ICodeViolationBase : IComponentCode
  {
  }
}
