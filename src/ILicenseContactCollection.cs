namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseContact</c> collection.</summary>
  public interface ILicenseContactCollection : ILicenseContactCollectionBase
  {
    /// <summary>Add</summary>
    Result Add(IComponent oApplicant);
    /// <summary>Get Duplicate Applicant</summary>
    Result GetDuplicateApplicant(ILicenseContact CheckContact, out ILicenseContact FoundContact);
    /// <summary>Get Resp Account Holder</summary>
    Result GetRespAccountHolder(out ILicenseContact applicant);
  }
}
