using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.I18N;
using Welririx.Core.Util;
using Welririx.Core.Web;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Welririx.WelririxSecurity.R81;
using Welririx.Reports;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// This is an auto-generated class because the developer have defined the Business Services 
    /// and CodeViolationStatus as a Component under this Business Services. The 
    /// developer is allowed to change or developer their own business logic in the 
    /// CodeViolationStatus Class where we will not modify it after code generation.
    /// <br>
    /// Table: LICCODEVIOLSTATUS the description: <BR /><BR /><TABLE><TR><TH><STRONG>Description</STRONG></TH></TR><TR><TD>Table: {cdr_businesslicense_liccodeviolstatus}<br /> EFFDATE: Date that this code becomes effective. If the current system date is prior to this date, the code cannot be selected.<br /> EXPDATE: Effectiveness expiration date for this code. If the current system date is after this date, the code cannot be selected.<br /> CODE: License Code Violation Status key description<br /> DESCRIPT: License Code Violation Status description</TD></TR></TABLE>
    /// </summary>
    [Serializable]
    public class CodeViolationStatus : CodeViolationStatusBase, ICodeViolationStatus
    {

        /// <summary>
        /// Code of the built-in status that Delete refuses to remove. Changing this value moves
        /// that protection to a different code.
        /// </summary>
        public const string m_DefaultReinspCodeViolStatus = "Transfer";

        public CodeViolationStatus()
        {
        }

        /// <summary>
        /// Constructor required for Serialized classes that implement ISerializable.  Required for .NET remoting
        /// <br>
        /// More details here: http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpguide/html/cpconmakingobjectsremotelyaccessible.asp
        /// </summary>
        /// <param name="info">Gets the SerializationInfo with the data needed to serialize or deserialize the target object.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream and provides an additional caller-defined context.</param>
        public CodeViolationStatus(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            // The same transaction name must be passed to the matching CommitTransaction or
            // RollBackTransaction call below. If begin fails, nothing is attempted and its result
            // is returned.
            result = BeginTransaction("D_1066_4121");
            if (result.IsSuccess)
            {
                try
                {
                    // Only a case-sensitive exact match on "Transfer" is blocked. A null code
                    // skips the guard and goes to DeleteInternal.
                    if ((base.Code != null) && (base.Code.CompareTo(m_DefaultReinspCodeViolStatus) == 0))
                    {
                        Result loadRes = Result.Success;
                        string loadStr = "";
                        // The localized message is looked up by resource key. If the lookup fails
                        // or the text is empty, the English fallback below is used instead.
                        loadRes = base.LoadLocalString(ref loadStr, "CantDeleteTransferCodeError");
                        if (loadRes.IsSuccess)
                        {
                            // The localized text may contain a {0} placeholder, which is filled
                            // with the protected code's name.
                            loadStr = string.Format(loadStr, m_DefaultReinspCodeViolStatus);
                        }
                        // The row is not deleted on this branch. The error is added to the result
                        // that the commit or rollback decision reads.
                        result += result.Add(4121999, ResultSeverity.Critical, (loadRes.IsSuccess && !string.IsNullOrEmpty(loadStr)) ? loadStr : "The Transfer code is a system-defined code that may not be deleted.");
                    }
                    else
                    {
                        result += DeleteInternal();
                    }

                    // Commit happens only when every step succeeded. Otherwise the rollback result
                    // is appended, so the original errors are kept for the caller.
                    if (result.IsSuccess)
                    {
                        // Assignment replaces the earlier success with the commit outcome, so a
                        // failed commit is what gets reported.
                        result = CommitTransaction("D_1066_4121");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1066_4121");
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception after the transaction began is rolled back and wrapped in the
                    // result. Callers get a Result rather than a thrown exception.
                    result += RollBackTransaction("D_1066_4121");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("A_1066_4121");
            if (result.IsSuccess)
            {
                try
                {
                    // Add follows the same pattern as Delete, without a guard. A failure from
                    // AddInternal leads to rollback, and an exception is reported with its own
                    // result code.
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1066_4121");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1066_4121");
                    }
                }
                catch (System.Exception ex)
                {
                    result += RollBackTransaction("A_1066_4121");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1066_4121");
            if (result.IsSuccess)
            {
                try
                {
                    // Update follows the same begin, commit or rollback pattern. The transaction
                    // name passed here must match the one used in the later calls.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1066_4121");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1066_4121");
                    }
                }
                catch (System.Exception ex)
                {
                    result += RollBackTransaction("U_1066_4121");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
    }
}
