namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>PeriodicInspectionGenerationDetail</c> generated base.</summary>
  public interface IPeriodicInspectionGenerationDetailBase : IComponent
  {
    /// <summary>Inspection</summary>
    IInspection Inspection { get; }
    /// <summary>License Application</summary>
    ILicenseApplication LicenseApplication { get; }
    /// <summary>Periodic Inspection Generation</summary>
    IPeriodicInspectionGeneration PeriodicInspectionGeneration { get; }
  }
}
