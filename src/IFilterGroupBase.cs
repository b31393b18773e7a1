namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FilterGroup</c> generated base.</summary>
  public interface IFilterGroupBase : IComponent
  {
    /// <summary>Filter Group Key</summary>
    System.Int32 FilterGroupKey { get; set; }
  }
}
