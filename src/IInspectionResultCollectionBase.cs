namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionResult</c> collection base.</summary>
  public interface IInspectionResultCollectionBase : IComponentCollection
  {
  }
}
