namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionResult</c> collection.</summary>
  public interface IInspectionResultCollection : IInspectionResultCollectionBase
  {
  }
}
