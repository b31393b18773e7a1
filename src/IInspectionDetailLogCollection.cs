namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetailLog</c> collection.</summary>
  public interface IInspectionDetailLogCollection : IInspectionDetailLogCollectionBase
  {
  }
}
