namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ContactCapacityType</c> generated base.</summary>
  public interface IContactCapacityTypeBase : IComponentCode
  {
  }
}
