namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EmployeeCapacity</c> collection.</summary>
  public interface IEmployeeCapacityCollection : IEmployeeCapacityCollectionBase
  {
  }
}
