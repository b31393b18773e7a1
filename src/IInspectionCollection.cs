namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Inspection</c> collection.</summary>
  public interface IInspectionCollection : IInspectionCollectionBase
  {
  }
}
