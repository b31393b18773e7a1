namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionResultGroupLink</c> generated base.</summary>
  public interface IInspectionResultGroupLinkBase : IComponent
  {
  }
}
