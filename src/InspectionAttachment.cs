using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.BusinessLicense {
  /// <summary>
  /// InspectionAttachment component.
  /// </summary>
  [Serializable]
  public class InspectionAttachment : InspectionAttachmentBase, IInspectionAttachment {
    #region Constructors

    /// <summary>
    /// InspectionAttachment Constructor.
    /// </summary>
    public InspectionAttachment() : base() {}

    /// <summary>
    /// InspectionAttachment deserialization constructor method.
    /// </summary>
    /// <param name="info">The <see cref="SerializationInfo" />.</param>
    /// <param name="context">The <see cref="StreamingContext" />.</param>
    public InspectionAttachment(SerializationInfo info, StreamingContext context) : base(info, context) {}

    #endregion

    #region DML Methods

    /// <summary>
    /// Add method implementation.
    /// </summary>
    /// <returns>The result of the Add method execution.</returns>
    public override Result Add() {
      Result result = Result.Success;
      // The same name is passed to begin, commit and rollback so each call refers to this
      // transaction. If beginning fails, nothing is written and that result is returned as is.
      result = BeginTransaction("AddInspAttach");
      if (result.IsSuccess) {
        try {
          result = AddInternal();
          if (result.IsSuccess) {
            // The commit result replaces the successful AddInternal result, so a failed commit is
            // what the caller sees.
            result = CommitTransaction("AddInspAttach");
          } else {
            // The rollback result is added with += so the caller still sees why AddInternal
            // failed, not just whether the rollback worked.
            result += RollBackTransaction("AddInspAttach");
          }
        } catch (Exception ex) {
          // Roll back before adding the error so the transaction is closed even when AddInternal
          // throws; code 2031 then marks the failure as coming from Add.
          result += RollBackTransaction("AddInspAttach");
          result += new Result(2031, ResultSeverity.Error, ex);
        }
      }
      return result;
    }

    /// <summary>
    /// Update method implementation.
    /// </summary>
    /// <returns>The result of the Update method execution.</returns>
    public override Result Update() {
      Result result = Result.Success;
      result = BeginTransaction("UpdateInspAttach");
      if (result.IsSuccess) {
        try {
          result = UpdateInternal();
          if (result.IsSuccess) {
            result = CommitTransaction("UpdateInspAttach");
          } else {
            result += RollBackTransaction("UpdateInspAttach");
          }
        } catch (Exception ex) {
          result += RollBackTransaction("UpdateInspAttach");
          // Code 2032 marks an exception from Update, as 2031 does for Add.
          result += new Result(2032, ResultSeverity.Error, ex);
        }
      }
      return result;
    }

    /// <summary>
    /// Delete method implementation.
    /// </summary>
    /// <returns>The result of the Delete method execution.</returns>
    public override Result Delete() {
      Result result = Result.Success;
      result = BeginTransaction("DeleteInspAttach");
      if (result.IsSuccess) {
        try {
          result = DeleteInternal();
          if (result.IsSuccess) {
            result = CommitTransaction("DeleteInspAttach");
          } else {
            result += RollBackTransaction("DeleteInspAttach");
          }
        } catch (Exception ex) {
          result += RollBackTransaction("DeleteInspAttach");
          // Code 2033 marks an exception from Delete.
          result += new Result(2033, ResultSeverity.Error, ex);
        }
      }
      return result;
    }

    #endregion

  }
}
