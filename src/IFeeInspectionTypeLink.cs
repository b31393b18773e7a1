namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeInspectionTypeLink</c> component.</summary>
  public interface IFeeInspectionTypeLink : IFeeInspectionTypeLinkBase
  {
  }
}
