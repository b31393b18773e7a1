namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionResult</c> component.</summary>
  public interface IInspectionResult : IInspectionResultBase
  {
  }
}
