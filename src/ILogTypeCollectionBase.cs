namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>LogType</c> collection base.</summary>
  public interface ILogTypeCollectionBase : IComponentCollection
  {
  }
}
