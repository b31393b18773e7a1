namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LicenseDetailType</c> generated base.</summary>
  public interface ILicenseDetailTypeBase : IComponent
  {
    /// <summary>Add On Condition Formula</summary>
    Welririx.Core.IEventHandler AddOnConditionFormula { get; }
    /// <summary>Add On Process State</summary>
    Welririx.CDR.BusinessLicense.ILicenseProcessState AddOnProcessState { get; }
    /// <summary>Class Name</summary>
    string ClassName { get; }
    /// <summary>Display Order</summary>
    int DisplayOrder { get; }
    /// <summary>Is Shown In Start Application</summary>
    bool IsShownInStartApplication { get; }
    /// <summary>License Detail Type Key</summary>
    int LicenseDetailTypeKey { get; set; }
  }
}
