namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EmployeeCapacity</c> generated base.</summary>
  public interface IEmployeeCapacityBase : IComponentCode
  {
  }
}
