namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionResultGroupLink</c> collection.</summary>
  public interface IInspectionResultGroupLinkCollection : IInspectionResultGroupLinkCollectionBase
  {
  }
}
