using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;

#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense
{
// -----------------------------------------------------------------------------
// class InspectionResultGroupLink
// -----------------------------------------------------------------------------
/// <summary>
/// <para>The Welririx.CDR.BusinessLicense.InspectionResultGroupLink class extends Welririx.CDR.BusinessLicense.InspectionResultGroupLinkBase.
/// Extended methods should be added to this class.</para>
/// <para>[Template2.1 : class_desc.INLClassDescription]</para>
/// </summary>
[Serializable]
public class InspectionResultGroupLink : InspectionResultGroupLinkBase, IInspectionResultGroupLink
{
  #region Save Point Constants
    // Names of the save point (LUW) contructs use for each (Add, Update, Delete) operation.
    // Added and other values for uniqueness, to ensure there are no collisions with other custom code.
    // The 2nd parameters value of 4589 is the common hash key of the class of the same name in FWK.

  // The Add(), Update() and Delete() methods are the single points of access when using 
  // The IComponent interface is implemented. A programmer can invoke any of these and reasonably    
  // expect the object to:
  //   Add()      = insert record into DB using ValidateInsert, and insertion conditions, 
  //   Update()   = update record using ValidateUpdate, and update conditions.
  //   Delete()   = update record using ValidateDelete, and delete conditions.
  // If part of these operations a class calls other Component methods, for example a                     
  // Load() method to load default or related data, then a Commit() to apply all the changes to      
  // the database or a Save() to retain the object in the pool, then these methods will be called.         
  
  // These implementations of these methods have to be single transaction aware, only committing when
  // the (Add, Update or Delete) the 'transaction level reaches zero.
  // When using the base method calls internally (ie AddInternal(), UpdateInternal() and DeleteInternal(),
  // the class can have a sub-class that inherits from it. 
  
  // [ALSO-CD5.6SP1-MR1-TE86] [ALSO-CD5.6.5.3-TE908]
  // LUW directive now included in generated code to prevent rollback exceptions and        
  // corruption of transaction when calling component Add(), Update() or Delete()
  // in business logic. 

  private const string AddSavePoint    = "A_1025_4589";
  /// <summary>
  /// Each operation uses its own savepoint name so nested Add, Update and Delete calls in one
  /// transaction roll back only their own work.
  /// </summary>
  private const string UpdateSavePoint = "U_1025_4589";
  private const string DeleteSavePoint = "D_1025_4589";
  #endregion
  #region Default Public Constructors (*WARNING: NEEDED FOR INTERNAL FX FUNCTIONS, DO NOT MODIFY*)
  /// <summary>
  /// The default Class Constuctor initialises any auto-properties we wish to here.
  /// No code is required here.
  /// </summary>
  public InspectionResultGroupLink() : base()
  {
  }
  /// <summary>
  /// The default Class Constructor for serialization, initialises any auto-properties we wish to here.
  /// No code is required here.
  /// </summary>
  public InspectionResultGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
  {
  }

   #endregion


  /// <summary>
  /// An overidden public Add() method for the InspectionResultGroupLink component.
  /// This implements a transaction aware addition of data to the database to ensure
  /// a fallback position in case of Add errors when multiple components are extended.
  /// <para>[Template2.1 : add_desc.LinkAddDesc]</para>
  /// </summary>
  /// <returns>A Result representing the result of the attempt.  IMPORTANT - This can be a Success
  /// Result with messages from the business logic about non severe validation
  /// warnings.  Also, this can return a successful result of a non-desired
  /// response, Result.Negated().  This indicates a negative response from the business
  /// logic where no data has been altered for what should be logical reasons.  The
  /// caller must decide if this response means that the commit request can continue.</returns>
  public override Result Add()
  {
    Result oResult = Result.Success;
    // If BeginTransaction fails, nothing is attempted and no rollback is issued, so the caller
    // receives the BeginTransaction result unchanged.
    oResult = BeginTransaction(AddSavePoint);

    // [ALSO-CD5.6SP1-MR1-TE86] [ALSO-CD5.6.5.3-TE908]
    // Added successful BeginTransaction check to prevent rollback exceptions and 
    // corruption of transaction when calling transactionless component Add() in
    // business logic code.

    if (oResult.IsSuccess)
    {
      // The try starts after BeginTransaction succeeds, so every rollback below matches a
      // savepoint that was actually opened.
      try
      {
        // The base method does the validation and database write; only the transaction handling
        // lives here.
        oResult = AddInternal();

        // Commit only on success; a failed or negated AddInternal result keeps its messages and
        // has the rollback outcome appended rather than replacing them.
        if (oResult.IsSuccess)
          oResult = CommitTransaction(AddSavePoint);
        else
          oResult = oResult.Add(RollBackTransaction(AddSavePoint));
      }
      catch (Exception oEx)
      {
        // Roll back before recording the exception so the savepoint is released even when
        // AddInternal throws; the rollback result is merged first, then error 2031 carries the
        // exception.
        oResult = oResult.Add(RollBackTransaction(AddSavePoint));
        oResult = oResult.Add(new Result(2031, ResultSeverity.Error, oEx));
      }
    }

    // The result may be a success carrying warnings or a negated success, so callers must inspect
    // it rather than only checking IsSuccess.
    return oResult;
  }
  /// <summary>
  /// An overidden public Update() method for the InspectionResultGroupLink component.
  /// This implements a transaction aware updation of data in the database to ensure
  /// a fallback position in case of Update errors when multiple components are extended.
  /// <para>[Template2.1 : update_desc.LinkUpdateDesc]</para>
  /// </summary>
  /// <returns>A Result representing the result of the attempt.  IMPORTANT - This can be a Success
  /// Result with messages from the business logic about non severe validation
  /// warnings.  Also, this can return a successful result of a non-desired
  /// response, Result.Negated().  This indicates a negative response from the business
  /// logic where no data has been altered for what should be logical reasons.  The
  /// caller must decide if this response means that the commit request can continue.</returns>
  public override Result Update()
  {
    Result oResult = Result.Success;
    oResult = BeginTransaction(UpdateSavePoint);

    // [ALSO-CD5.6SP1-MR1-TE86] [ALSO-CD5.6.5.3-TE908]
    // Added successful BeginTransaction check to prevent rollback exceptions and 
    // corruption of transaction when calling transactionless component Update() in
    // business logic code.

    if (oResult.IsSuccess)
    {
      // Entered only when the Update savepoint exists, so the rollbacks below always have a
      // target.
      try
      {
        oResult = UpdateInternal();

        // Commit only when UpdateInternal succeeds; otherwise its messages are kept and the
        // rollback result is appended.
        if (oResult.IsSuccess)
          oResult = CommitTransaction(UpdateSavePoint);
        else
          oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
      }
      catch (Exception oEx)
      {
        // Same order as Add: roll back first, then append error 2032 with the exception, so a
        // throwing UpdateInternal never leaves the savepoint open.
        oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
        oResult = oResult.Add(new Result(2032, ResultSeverity.Error, oEx));
      }
    }

    return oResult;
  }
  /// <summary>
  /// An overidden public Delete() method for the InspectionResultGroupLink component.
  /// This implements a transaction aware deletion of data in the database to ensure
  /// a fallback position in case of Delete errors when multiple components are extended.
  /// <para>[Template2.1 : delete_desc.LinkDeleteDesc]</para>
  /// </summary>
  /// <returns>A Result representing the result of the attempt. IMPORTANT - This can be a Success
  /// Result with messages from the business logic about non severe validation
  /// warnings.  Also, this can return a successful result of a non-desired
  /// response, Result.Negated().  This indicates a negative response from the business
  /// logic where no data has been altered for what should be logical reasons.  The
  /// caller must decide if this response means that the commit request can continue.</returns>

  public override Result Delete()
  {
    Result oResult = Result.Success;
    oResult = BeginTransaction(DeleteSavePoint);

    // [ALSO-CD5.6SP1-MR1-TE86] [ALSO-CD5.6.5.3-TE908]
    // Added successful BeginTransaction check to prevent rollback exceptions and 
    // corruption of transaction when calling transactionless component Delete() in
    // business logic code.

    if (oResult.IsSuccess)
    {
      // Entered only when the Delete savepoint exists, so the rollbacks below always have a
      // target.
      try
      {
        oResult = DeleteInternal();

        // Commit only when DeleteInternal succeeds; otherwise its messages are kept and the
        // rollback result is appended.
        if (oResult.IsSuccess)
          oResult = CommitTransaction(DeleteSavePoint);
        else
          oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
      }
      catch (Exception oEx)
      {
        // Same order as Add: roll back first, then append error 2033 with the exception.
        oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
        oResult = oResult.Add(new Result(2033, ResultSeverity.Error, oEx));
      }
    }

    return oResult;
  }
}

} // namespace
