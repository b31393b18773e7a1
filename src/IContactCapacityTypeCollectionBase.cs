namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ContactCapacityType</c> collection base.</summary>
  public interface IContactCapacityTypeCollectionBase : IComponentCollection
  {
  }
}
