namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LogType</c> generated base.</summary>
  public interface ILogTypeBase : IComponentCode
  {
  }
}
