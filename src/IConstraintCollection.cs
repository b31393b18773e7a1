namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>Constraint</c> collection.</summary>
  public interface IConstraintCollection : IConstraintCollectionBase
  {
  }
}
