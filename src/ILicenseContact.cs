namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseContact</c> component.</summary>
  public interface ILicenseContact : ILicenseContactBase
  {
    /// <summary>Compare Applicant</summary>
    bool CompareApplicant(ICommonApplicant applicant);
    /// <summary>Is Duplicate Contact</summary>
    bool IsDuplicateContact(ILicenseContact oCheckContact);
  }
}
