namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>ProcessStateInspectionStatusCheck</c> collection base.</summary>
  public interface IProcessStateInspectionStatusCheckCollectionBase : IComponentCollection
  {
    /// <summary>Inspection Type</summary>
    int InspectionType { get; set; }
    /// <summary>Process State Status Check</summary>
    int ProcessStateStatusCheck { get; set; }
  }
}
