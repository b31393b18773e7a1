namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Endorsement</c> component.</summary>
  public interface IEndorsement : IEndorsementBase
  {
    /// <summary>Copy Endorsement Detail</summary>
    Result CopyEndorsementDetail(IEndorsement oSourceEndr);
    /// <summary>Create Endorsement</summary>
    Result CreateEndorsement();
    /// <summary>Process Next State</summary>
    Result ProcessNextState(bool bEndorsementOnly);
    /// <summary>Transfer Endorsement</summary>
    Result TransferEndorsement(ILicenseApplication oSrcLic,ILicenseApplication oDestLic);
  }
}
