namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ContactCapacityType</c> collection.</summary>
  public interface IContactCapacityTypeCollection : IContactCapacityTypeCollectionBase
  {
  }
}
