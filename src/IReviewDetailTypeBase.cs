namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ReviewDetailType</c> generated base.</summary>
  public interface IReviewDetailTypeBase : IComponent
  {
    /// <summary>Add On Condition Formula</summary>
    Welririx.Core.IEventHandler AddOnConditionFormula { get; }
    /// <summary>Class Name</summary>
    string ClassName { get; }
    /// <summary>Effective Date</summary>
    System.DateTime EffectiveDate { get; }
    /// <summary>Expire Date</summary>
    System.DateTime ExpireDate { get; }
    /// <summary>Review Detail Type Key</summary>
    int ReviewDetailTypeKey { get; set; }
  }
}
