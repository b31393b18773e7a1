namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseContact</c> component.</summary>
  public interface ILicenseContact : ILicenseContactBase, ICommonApplicant
  {
    /// <summary>Contact (the one of ILicenseContactBase and ICommonApplicant)</summary>
    new Welririx.Resources.IContact Contact { get; set; }
    /// <summary>Is Resp Account Holder (the one of ILicenseContactBase and ICommonApplicant)</summary>
    new bool IsRespAccountHolder { get; set; }
    /// <summary>Compare Applicant</summary>
    bool CompareApplicant(ICommonApplicant applicant);
    /// <summary>Is Duplicate Contact</summary>
    bool IsDuplicateContact(ILicenseContact oCheckContact);
  }
}
