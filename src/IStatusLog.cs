namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>StatusLog</c> component.</summary>
  public interface IStatusLog : IStatusLogBase
  {
  }
}
