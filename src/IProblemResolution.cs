namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary>Review problem resolution code (moniker <c>Welririx.CDR.BusinessLicense.ProblemResolution</c>).</summary>
  public interface IProblemResolution : IComponentCode
  {
  }
}
