namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionCodeViolation</c> component.</summary>
  public interface IInspectionCodeViolation : IInspectionCodeViolationBase
  {
  }
}
