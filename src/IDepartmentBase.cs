namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Department</c> generated base.</summary>
  public interface IDepartmentBase : IComponentCode
  {
  }
}
