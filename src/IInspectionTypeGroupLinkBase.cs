namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionTypeGroupLink</c> generated base.</summary>
  public interface IInspectionTypeGroupLinkBase : IComponent
  {
  }
}
