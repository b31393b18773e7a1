namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>CodeViolationStatus</c> generated base.</summary>
  public interface ICodeViolationStatusBase : IComponentCode
  {
  }
}
