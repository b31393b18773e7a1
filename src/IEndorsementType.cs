namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementType</c> component.</summary>
  public interface IEndorsementType : IEndorsementTypeBase
  {
    /// <summary>Update Endorsement Type</summary>
    Result UpdateEndorsementType();
  }
}
