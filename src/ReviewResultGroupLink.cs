/*
 * Runs the base link component's add, update and delete inside a transaction, with a separate save
 * point for each operation. Each operation begins the transaction and returns at once if that
 * fails. Otherwise it runs the matching internal routine and commits on success. On failure it
 * rolls back and appends the rollback result to the failure. A thrown exception also rolls back,
 * then adds an error result whose code is specific to the operation.
 */
#region Using directives

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Collections;

#endregion

namespace Welririx.CDR.BusinessLicense
{
    // ==========================
    //
    // ReviewResultGroupLink Class
    //
    // ==========================
    [Serializable()]
    public class ReviewResultGroupLink : ReviewResultGroupLinkBase, IReviewResultGroupLink
    {
        /// <summary>
        /// Each operation passes its own constant to begin, commit and rollback alike, so all three
        /// calls name the same save point.
        /// </summary>
        private const string AddSavePoint = "A_1025_4593";
        private const string UpdateSavePoint = "U_1025_4593";
        private const string DeleteSavePoint = "D_1025_4593";

        #region Constructors
        public ReviewResultGroupLink() : base()
        {
        }
        public ReviewResultGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion // Constructors

        #region Transactions
        public override Result Add()
        {
            Result oResult = BeginTransaction(AddSavePoint);
            if (!oResult.IsSuccess)
            {
                // Nothing has run yet, so no rollback is attempted and the begin result is
                // returned as is.
                return oResult;
            }
            try
            {
                oResult = AddInternal();
                // On failure the rollback result is appended rather than replacing the internal
                // result, so the caller keeps the original error; on success the commit result
                // replaces it.
                oResult = oResult.IsSuccess
                    ? CommitTransaction(AddSavePoint)
                    : oResult.Add(RollBackTransaction(AddSavePoint));
            }
            catch (Exception ex)
            {
                // oResult still holds the begin result if AddInternal threw, or AddInternal's
                // result if the commit threw.
                oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                oResult = oResult.Add(new Result(2031, ResultSeverity.Error, ex));
            }
            return oResult;
        }//Add

        public override Result Update()
        {
            Result oResult = BeginTransaction(UpdateSavePoint);
            if (!oResult.IsSuccess)
            {
                return oResult;
            }
            try
            {
                oResult = UpdateInternal();
                oResult = oResult.IsSuccess
                    ? CommitTransaction(UpdateSavePoint)
                    : oResult.Add(RollBackTransaction(UpdateSavePoint));
            }
            catch (Exception ex)
            {
                oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                // Update reports 2032 and delete reports 2033 here, against 2031 for add.
                oResult = oResult.Add(new Result(2032, ResultSeverity.Error, ex));
            }
            return oResult;
        }//Update

        public override Result Delete()
        {
            Result oResult = BeginTransaction(DeleteSavePoint);
            if (!oResult.IsSuccess)
            {
                return oResult;
            }
            try
            {
                oResult = DeleteInternal();
                oResult = oResult.IsSuccess
                    ? CommitTransaction(DeleteSavePoint)
                    : oResult.Add(RollBackTransaction(DeleteSavePoint));
            }
            catch (Exception ex)
            {
                oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                oResult = oResult.Add(new Result(2033, ResultSeverity.Error, ex));
            }
            return oResult;
        }//Delete
        #endregion // Transactions
    }//ReviewResultGroupLink
}
