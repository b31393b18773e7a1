namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionDetailType</c> generated base.</summary>
  public interface IInspectionDetailTypeBase : IComponent
  {
    /// <summary>Add On Condition Formula</summary>
    Welririx.Core.IEventHandler AddOnConditionFormula { get; }
    /// <summary>Class Name</summary>
    string ClassName { get; }
    /// <summary>Effective Date</summary>
    System.DateTime EffectiveDate { get; }
    /// <summary>Expire Date</summary>
    System.DateTime ExpireDate { get; }
    /// <summary>Inspection Detail Type Key</summary>
    int InspectionDetailTypeKey { get; set; }
  }
}
