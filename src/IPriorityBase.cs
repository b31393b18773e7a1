namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Priority</c> generated base.</summary>
  public interface IPriorityBase : IComponentCode
  {
  }
}
