namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionGenerationDetail</c> collection.</summary>
  public interface IPeriodicInspectionGenerationDetailCollection : IPeriodicInspectionGenerationDetailCollectionBase
  {
  }
}
