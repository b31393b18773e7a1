namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LogType</c> component.</summary>
  public interface ILogType : ILogTypeBase
  {
  }
}
