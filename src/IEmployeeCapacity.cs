namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EmployeeCapacity</c> component.</summary>
  public interface IEmployeeCapacity : IEmployeeCapacityBase
  {
  }
}
