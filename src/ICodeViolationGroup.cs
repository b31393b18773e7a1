namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary>Code violation group code (moniker <c>Welririx.CDR.BusinessLicense.CodeViolationGroup</c>).</summary>
  public interface ICodeViolationGroup : IComponentCode
  {
  }
}
