namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Priority</c> component.</summary>
  public interface IPriority : IPriorityBase
  {
  }
}
