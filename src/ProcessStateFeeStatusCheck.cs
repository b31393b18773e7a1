using System;
using System.Data.Common;
using Welririx.Common.ComponentHelpers;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Util;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{
    ///<summary>
    ///Welririx Auto-Generated Class.
    /// This class cannot be marked as sealed becasue 
    /// serialization may be required and Microsoft ASMX services 
    /// do not allow serializable classes to be sealed. 
    /// Do not inherit from this class.
    ///</summary>
    [System.Serializable()]
    public class ProcessStateFeeStatusCheck : ProcessStateFeeStatusCheckBase, IProcessStateFeeStatusCheck
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ProcessStateFeeStatusCheck() : base() { }

        /// <summary>
        /// Needed for serialization implementation
        /// </summary>	
        public ProcessStateFeeStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Wraps the AddInternal behavior with transaction handling.
        /// </summary>
        /// <returns>
        /// Welririx.Core.Result indicating success or failure of this operation.
        /// </returns>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            // The transaction name is passed to begin, commit and rollback alike and must match in
            // all three calls.
            result = BeginTransaction("AddPSFeeSC");

            // If the transaction cannot be started, AddInternal never runs and the begin failure
            // is returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // The commit result replaces the AddInternal result, so a failed commit is
                        // what the caller sees.
                        result = CommitTransaction("AddPSFeeSC");
                    }
                    else
                    {
                        // AddInternal reported failure without throwing, so the failure result is
                        // kept and the rollback outcome is appended to it rather than replacing
                        // it.
                        result += RollBackTransaction("AddPSFeeSC");
                    }
                }
                catch (Exception ex)
                {
                    // An exception can leave the transaction open, so it is rolled back here
                    // before the terminal error carrying the exception is appended.
                    result += RollBackTransaction("AddPSFeeSC");
                    result += new Welririx.Core.Result(2031, ResultSeverity.Terminal, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps the UpdateInternal behavior with transaction handling.
        /// </summary>
        /// <returns>
        /// Welririx.Core.Result indicating success or failure of this operation.
        /// </returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            result = BeginTransaction("UpdatePSFeeSC");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("UpdatePSFeeSC");
                    }
                    else
                    {
                        // The update failure is kept and the rollback outcome is appended, so the
                        // caller sees both.
                        result += RollBackTransaction("UpdatePSFeeSC");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback is attempted first, then error 2032 with the exception is
                    // appended; Add and Delete use 2031 and 2033.
                    result += RollBackTransaction("UpdatePSFeeSC");
                    result += new Welririx.Core.Result(2032, ResultSeverity.Terminal, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps the DeleteInternal behavior with transaction handling.
        /// </summary>
        /// <returns>
        /// Welririx.Core.Result indicating success or failure of this operation.
        /// </returns>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            result = BeginTransaction("DeletePSFeeSC");

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("DeletePSFeeSC");
                    }
                    else
                    {
                        // The delete failure is kept and the rollback outcome is appended to it.
                        result += RollBackTransaction("DeletePSFeeSC");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback runs before error 2033 is appended, so the transaction is never
                    // left open after an exception.
                    result += RollBackTransaction("DeletePSFeeSC");
                    result += new Welririx.Core.Result(2033, ResultSeverity.Terminal, ex);
                }
            }

            return result;
        }

    }
}
