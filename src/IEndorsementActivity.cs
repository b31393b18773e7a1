namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>EndorsementActivity</c> component.</summary>
  public interface IEndorsementActivity : IEndorsementActivityBase
  {
  }
}
