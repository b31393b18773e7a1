namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetailType</c> component.</summary>
  public interface IInspectionDetailType : IInspectionDetailTypeBase
  {
  }
}
