namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ContactCapacityType</c> component.</summary>
  public interface IContactCapacityType : IContactCapacityTypeBase
  {
  }
}
