namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Condition</c> collection.</summary>
  public interface IConditionCollection : IConditionCollectionBase
  {
  }
}
