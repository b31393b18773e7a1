namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Department</c> component.</summary>
  public interface IDepartment : IDepartmentBase
  {
  }
}
