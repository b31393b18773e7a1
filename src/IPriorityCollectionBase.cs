namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Priority</c> collection base.</summary>
  public interface IPriorityCollectionBase : IComponentCollection
  {
  }
}
