#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Logging;
    using Welririx.Core.Security;
    using Welririx.Core.Utilities;
    using Welririx.Core.Attributes;
    using Welririx.Core.Classification;
    using Welririx.Core.DataAccessor;
    using Welririx.Core.Localization;
    using Welririx.Core.Localization.Handlers;
    using Welririx.Core.Localization.Providers;

    /// <summary>
    /// LicenseDetailType Class inherits the LicenseDetailTypeBase class.
    /// A ILicenseDetailType can potentially save itself to its
    /// underlying storage, provided that the derived classes have the right mapping sets.
    /// </summary>
    [Serializable()]
    public class LicenseDetailType : LicenseDetailTypeBase, ILicenseDetailType, ILicenseDetailTypeBase {
        public LicenseDetailType() : base() { }

        #region Serialization Functions
        /// <summary>
        /// Constructor used for deserialization.
        /// </summary>
        public LicenseDetailType( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
        #endregion // Serialization Functions
        #region Public methods
        /// <summary>
        /// Add this LicenseDetailType to the underlying data store.
        /// </summary>
        /// <returns>returns a Result class with the status of the operation</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddLicenseDetailType() {
            // Kept only as a thin wrapper; all behaviour, including the transaction, lives in Add.
            Result oResult = Result.Success;

            oResult = Add();

            return oResult;
        }

        /// <summary>
        /// Update this LicenseDetailType in the underlying data store.
        /// </summary>
        /// <returns>returns a Result class with the status of the operation</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateLicenseDetailType() {
            Result oResult = Result.Success;

            oResult = Update();

            return oResult;
        }

        /// <summary>
        /// Delete this LicenseDetailType from the underlying data store.
        /// </summary>
        /// <returns>returns a Result class with the status of the operation</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteLicenseDetailType() {
            Result oResult = Result.Success;

            oResult = Delete();

            return oResult;
        }

        #endregion // Public methods
        #region ITransactable Implementation

        /// <seealso cref="ITransactable.Add"/>
        public override Result Add() {
            Result oResult = Result.Success;

            // The same transaction name is passed to begin, commit and both rollbacks; keep them
            // identical or the commit or rollback will not match the transaction that was opened.
            oResult = BeginTransaction( "A_1066_4106" );

            // If the transaction cannot be started, nothing is written and the begin failure is
            // returned as is.
            if ( oResult.IsSuccess ) {
                try {
                    // A failed result from AddInternal is rolled back rather than committed, and
                    // the rollback result is appended so the original failure is kept.
                    oResult = AddInternal();
                    if ( oResult.IsSuccess ) {
                        oResult = CommitTransaction( "A_1066_4106" );
                    } else {
                        oResult += RollBackTransaction( "A_1066_4106" );
                    }
                } catch ( Exception exc ) {
                    // An exception from AddInternal or the commit is caught here; the transaction
                    // is rolled back and error 2031 carrying the exception is appended, so the
                    // caller gets a Result instead of a throw.
                    oResult += RollBackTransaction( "A_1066_4106" );
                    oResult += new Result( 2031L,
                        ResultSeverity.Error, exc );
                }
            }

            return oResult;
        }


        /// <seealso cref="ITransactable.Update"/>
        public override Result Update() {
            Result oResult = Result.Success;

            oResult = BeginTransaction( "U_1066_4106" );

            if ( oResult.IsSuccess ) {
                try {
                    oResult = UpdateInternal();
                    if ( oResult.IsSuccess ) {
                        oResult = CommitTransaction( "U_1066_4106" );
                    } else {
                        oResult += RollBackTransaction( "U_1066_4106" );
                    }
                } catch ( Exception exc ) {
                    // Same pattern as Add: rollback, then error 2032 with the exception appended.
                    oResult += RollBackTransaction( "U_1066_4106" );
                    oResult += new Result( 2032L,
                        ResultSeverity.Error, exc );
                }
            }

            return oResult;
        }

        /// <seealso cref="ITransactable.Delete"/>
        public override Result Delete() {
            Result oResult = Result.Success;



            oResult = BeginTransaction( "D_1066_4106" );

            if ( oResult.IsSuccess ) {
                try {
                    oResult = DeleteInternal();

                    if ( oResult.IsSuccess ) {
                        oResult = CommitTransaction( "D_1066_4106" );
                    } else {
                        oResult += RollBackTransaction( "D_1066_4106" );
                    }
                } catch ( Exception exc ) {
                    // Same pattern as Add: rollback, then error 2033 with the exception appended.
                    oResult += RollBackTransaction( "D_1066_4106" );
                    oResult += new Result( 2033L,
                        ResultSeverity.Error, exc );
                }
            }

            return oResult;
        }

        #endregion // ITransactable Implementation
    }
}
