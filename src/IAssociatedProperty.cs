namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>AssociatedProperty</c> component.</summary>
  public interface IAssociatedProperty : IAssociatedPropertyBase
  {
    /// <summary>Is Site Expired</summary>
    bool IsSiteExpired { get; }
  }
}
