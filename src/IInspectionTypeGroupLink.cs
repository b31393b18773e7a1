namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionTypeGroupLink</c> component.</summary>
  public interface IInspectionTypeGroupLink : IInspectionTypeGroupLinkBase
  {
  }
}
