namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateInspectionStatusCheck</c> collection.</summary>
  public interface IProcessStateInspectionStatusCheckCollection : IProcessStateInspectionStatusCheckCollectionBase
  {
  }
}
