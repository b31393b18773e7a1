using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
  [Serializable()]
  public class ProcessStateEndorsementStatusCheck : ProcessStateEndorsementStatusCheckBase, IProcessStateEndorsementStatusCheck
  {
    #region Constructors
    public ProcessStateEndorsementStatusCheck()
    {
    }

    /// <summary>
    /// Serialization constructor; the base class restores the stored field values.
    /// </summary>
    public ProcessStateEndorsementStatusCheck(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion
        #region Add
        /// <summary>
        /// The purpose of the Add method is to insert the current component
        /// data into the underlying datastore. 
        /// </summary>
        /// <returns>A Result object indicating success or failure.</returns>
        public override Result Add()
        {
            Result res = Result.Success;

            // The same transaction name is passed to begin, commit and rollback; if the
            // transaction cannot begin, AddInternal is never called and that failure is returned.
            res = BeginTransaction("AddPSEndorseSC");
            if (res.IsSuccess)
            {
                try
                {
                    res = AddInternal();
                    if (res.IsSuccess)
                    {
                        // The commit result replaces the success result, so a failed commit is
                        // reported even though AddInternal succeeded.
                        res = CommitTransaction("AddPSEndorseSC");
                    }
                    else
                    {
                        // A failed AddInternal result is kept and the rollback outcome is added to
                        // it, so the original error is not lost.
                        res += RollBackTransaction("AddPSEndorseSC");
                    }
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("AddPSEndorseSC");
                    // The exception's error result is appended after the rollback result, so the
                    // caller sees both; code 2031 marks a failure that was thrown rather than
                    // returned.
                    res += new Result(2031, ResultSeverity.Error, e);
                }
            }

            return res;
        }
        #endregion
        #region Update
        /// <summary>
        /// The purpose of the Update method is to store changes to the 
        /// current component back into the database.
        /// </summary>
        /// <returns>A Result object indicating success or failure.</returns>
        public override Result Update()
        {
            Result res = Result.Success;

            res = BeginTransaction("UpdatePSEndorseSC");
            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("UpdatePSEndorseSC");
                    }
                    else
                    {
                        res += RollBackTransaction("UpdatePSEndorseSC");
                    }
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("UpdatePSEndorseSC");
                    // Code 2032 marks an exception thrown during the update, reported together
                    // with the rollback result.
                    res += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return res;
        }
        #endregion
        #region Delete
        /// <summary>
        /// The purpose of the Delete method is to remove the object from
        /// the database.
        /// </summary>
        /// <returns>A Result object indicating success or failure.</returns>
        public override Result Delete()
        {
            Result res = Result.Success;

            res = BeginTransaction("DeletePSEndorseSC");
            if (res.IsSuccess)
            {
                try
                {
                    res = DeleteInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("DeletePSEndorseSC");
                    }
                    else
                    {
                        res += RollBackTransaction("DeletePSEndorseSC");
                    }
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("DeletePSEndorseSC");
                    // Code 2033 marks an exception thrown during the delete, reported together
                    // with the rollback result.
                    res += new Result(2033, ResultSeverity.Error, e);
                }
            }

            return res;
        }
        #endregion
    }
}
