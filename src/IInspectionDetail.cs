namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetail</c> component.</summary>
  public interface IInspectionDetail : IInspectionDetailBase
  {
  }
}
