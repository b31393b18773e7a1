namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Log</c> generated base.</summary>
  public interface ILogBase : IComponent
  {
    /// <summary>Comments</summary>
    System.String Comments { get; set; }
    /// <summary>License Application</summary>
    Welririx.CDR.BusinessLicense.ILicenseApplication LicenseApplication { get; set; }
    /// <summary>Log Type</summary>
    Welririx.CDR.BusinessLicense.ILogType LogType { get; }
    /// <summary>Start Date Time</summary>
    System.DateTime StartDateTime { get; set; }
    /// <summary>Started By</summary>
    Welririx.Resources.IEmployee StartedBy { get; }
  }
}
