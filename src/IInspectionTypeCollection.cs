namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>InspectionType</c> collection.</summary>
  public interface IInspectionTypeCollection : IInspectionTypeCollectionBase
  {
  }
}
