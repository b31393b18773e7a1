namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FilterGroup</c> component.</summary>
  public interface IFilterGroup : IFilterGroupBase
  {
  }
}
