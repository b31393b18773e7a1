/*
 * Runs each add, update and delete of the link record inside a transaction tied to a named save
 * point. Each operation begins the transaction, runs the matching internal step, and commits if
 * that step succeeds or rolls back if it fails. Failures are gathered into one Result, so the
 * caller sees the operation's error together with the rollback outcome. An exception thrown during
 * the work also rolls back and adds an error result that carries the exception.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.BusinessLicense
{
  /// <summary>
  /// Generated File
  /// DateGenerated 02/06/2017
  /// </summary>
  /// <remarks>
  /// This file is the wrapper for the generated DataObject
  /// This is the only file you will modify throughout the life
  /// of this component. all other generated files will be overwritten
  /// upon release upgrade
  /// </remarks>
  [Serializable]
  public class LicTypeGroupLink : LicTypeGroupLinkBase, ILicTypeGroupLink
  {
    #region SavePoints

    /// <summary>
    /// Each operation has its own save point name, so its begin, commit and rollback all refer to
    /// the same point.
    /// </summary>
    private const string AddSavePoint = "A_1025_4592";
    private const string UpdateSavePoint = "U_1025_4592";
    private const string DeleteSavePoint = "D_1025_4592";

    #endregion

    #region Constructors

    public LicTypeGroupLink() : base()
    {
    }

    /// <summary>
    /// Serialization constructor, needed because the class is marked Serializable; it passes the
    /// stored state to the base.
    /// </summary>
    public LicTypeGroupLink(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    public override Result Add()
    {
      Result oResult = Result.Success;
      // If the transaction cannot begin, that failure is returned at once, and AddInternal and the
      // rollback are never run.
      oResult = BeginTransaction(AddSavePoint);
      if( oResult.IsSuccess )
      {
        try
        {
          oResult = AddInternal();
          if( oResult.IsSuccess )
          {
            oResult = CommitTransaction(AddSavePoint);
          }
          else
          {
            // The rollback result is added to the failing result instead of replacing it, so the
            // original error is kept.
            oResult = oResult.Add( RollBackTransaction(AddSavePoint) );
          }
        }
        catch(Exception ex)
        {
          // On an exception the transaction is rolled back and then code 2031 is added with the
          // exception; Update and Delete do the same with 2032 and 2033.
          oResult = oResult.Add( RollBackTransaction(AddSavePoint) );
          oResult = oResult.Add( new Result( 2031, ResultSeverity.Error, ex ));
        }
      }
      return oResult;

    }

    public override Result Update()
    {
      Result oResult = Result.Success;
      oResult = BeginTransaction(UpdateSavePoint);
      if( oResult.IsSuccess )
      {
        try
        {
          oResult = UpdateInternal();
          if( oResult.IsSuccess )
          {
            oResult = CommitTransaction(UpdateSavePoint);
          }
          else
          {
            oResult = oResult.Add( RollBackTransaction(UpdateSavePoint) );
          }
        }
        catch(Exception ex)
        {
          oResult = oResult.Add( RollBackTransaction(UpdateSavePoint) );
          oResult = oResult.Add( new Result( 2032, ResultSeverity.Error, ex ));
        }
      }
      return oResult;
    }

    public override Result Delete()
    {
      Result oResult = Result.Success;
      oResult = BeginTransaction(DeleteSavePoint);
      if( oResult.IsSuccess )
      {
        try
        {
          oResult = DeleteInternal();
          if( oResult.IsSuccess )
          {
            oResult = CommitTransaction(DeleteSavePoint);
          }
          else
          {
            oResult = oResult.Add( RollBackTransaction(DeleteSavePoint) );
          }
        }
        catch(Exception ex)
        {
          oResult = oResult.Add( RollBackTransaction(DeleteSavePoint) );
          oResult = oResult.Add( new Result( 2033, ResultSeverity.Error, ex ));
        }
      }
      return oResult;

    }
  }
}
