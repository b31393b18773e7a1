using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Application;
using Welririx.Core.Attributes;

using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
    /// Represents the CodeViolation business component.
	/// </summary>
    [Serializable]
	[CodeDefinition(IsStandardCodeDefinition=false)]
	public class CodeViolation : CodeViolationBase, ICodeViolation
	{
		/// <summary>
        /// Creates a new CodeViolation instance.
		/// </summary>
		public CodeViolation() : base()
		{
		}

		/// <summary>
        /// Initializes a new CodeViolation instance with serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo instance containing serialized data.</param>
		/// <param name="context">The StreamingContext instance containing serialized data.</param>
		public CodeViolation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


        #region Override Methods

        /// <summary>
        /// Adds this instance to the database.
        /// </summary>
        /// <returns>A Result indicating the success of the operation, and if not successful - the reason.</returns>
		public override Result Add()
		{
            // Add, Update and Delete share one pattern; each passes the same name to begin, commit
            // and roll back, so all three calls must be changed together.
            Result r = Result.Success;

            // Begin the transaction
            r = this.BeginTransaction("A_1066_4123");

            // If the transaction could not begin, nothing is written and the BeginTransaction
            // failure is returned as is.
            if (r.IsSuccess)
            {
                try
                {
                    // Perform the base Add
                    r = this.AddInternal();

                    if (r.IsSuccess)
                    {
                        // Commit the transaction
                        r = this.CommitTransaction("A_1066_4123");
                    }
                    else
                    {
                        // Rollback the transaction
                        r += this.RollBackTransaction("A_1066_4123");
                    }
                }
                catch (Exception e)
                {
                    // Rollback the transaction
                    r += this.RollBackTransaction("A_1066_4123");

                    // The caught exception is appended after the rollback result, so the returned
                    // Result carries both the rollback outcome and code 2031 with the exception.
                    r += new Result(2031L, ResultSeverity.Error, e);
                }
            }

            return r;
		}

        /// <summary>
        /// Updates this instance in the database.
        /// </summary>
        /// <returns>A Result indicating the success of the operation, and if not successful - the reason.</returns>
		public override Result Update()
		{
            Result r = Result.Success;

            // Begin the transaction
            r = this.BeginTransaction("U_1066_4123");

            if (r.IsSuccess)
            {
                try
                {
                    // Perform the base Update
                    r = this.UpdateInternal();

                    if (r.IsSuccess)
                    {
                        // Commit the transaction
                        r = this.CommitTransaction("U_1066_4123");
                    }
                    else
                    {
                        // Rollback the transaction
                        r += this.RollBackTransaction("U_1066_4123");
                    }
                }
                catch (Exception e)
                {
                    // Rollback the transaction
                    r += this.RollBackTransaction("U_1066_4123");

                    // Same as Add, but the exception is reported under code 2032.
                    r += new Result(2032L, ResultSeverity.Error, e);
                }
            }

            return r;
		}

        /// <summary>
        /// Deletes this instance from the database.
        /// </summary>
        /// <returns>A Result indicating the success of the operation, and if not successful - the reason.</returns>
		public override Result Delete()
		{
            Result r = Result.Success;

            // Begin the transaction
            r = this.BeginTransaction("D_1066_4123");

            if (r.IsSuccess)
            {
                try
                {
                    // Perform the base Delete
                    r = this.DeleteInternal();

                    if (r.IsSuccess)
                    {
                        // Commit the transaction
                        r = this.CommitTransaction("D_1066_4123");
                    }
                    else
                    {
                        // Rollback the transaction
                        r += this.RollBackTransaction("D_1066_4123");
                    }
                }
                catch (Exception e)
                {
                    // Rollback the transaction
                    r += this.RollBackTransaction("D_1066_4123");

                    // Same as Add, but the exception is reported under code 2033.
                    r += new Result(2033L, ResultSeverity.Error, e);
                }
            }

            return r;
		}
        #endregion
    }
}
