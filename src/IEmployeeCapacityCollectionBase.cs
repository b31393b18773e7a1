namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EmployeeCapacity</c> collection base.</summary>
  public interface IEmployeeCapacityCollectionBase : IComponentCollection
  {
  }
}
