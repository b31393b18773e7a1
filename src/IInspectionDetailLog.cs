namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetailLog</c> component.</summary>
  public interface IInspectionDetailLog : IInspectionDetailLogBase
  {
  }
}
