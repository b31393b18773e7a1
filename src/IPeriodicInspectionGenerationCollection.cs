namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionGeneration</c> collection.</summary>
  public interface IPeriodicInspectionGenerationCollection : IPeriodicInspectionGenerationCollectionBase
  {
  }
}
