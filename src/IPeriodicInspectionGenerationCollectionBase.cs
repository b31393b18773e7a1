namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionGeneration</c> collection base.</summary>
  public interface IPeriodicInspectionGenerationCollectionBase : IComponentCollection
  {
  }
}
