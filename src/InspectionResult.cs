/*
 * Wraps the add, update and delete operations of an inspection result in named transactions. Each
 * public operation begins a transaction and runs the matching internal operation from the base
 * class. It commits on success, rolls back on failure or exception, and returns the resulting
 * Result. AddInspectionResult, UpdateInspectionResult and DeleteInspectionResult only forward to
 * Add, Update and Delete, so they share the same transaction handling.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions.Services;
using Welririx.Core.Utility.Security;
using Welririx.Core.Utility.Collections;
using Welririx.Core.Utility.Logging;
using Welririx.Core.Utility.Security;
using Welririx.Core.Security;

using Welririx.CDR.BusinessLicense;


#endregion

namespace Welririx.CDR.BusinessLicense
{
    #region InspectionResult

    
    /// <summary>
    /// This defines the object InspectionResult for the InspectionResult object.
    /// 
    /// </summary>
    [Serializable]
    public class InspectionResult : InspectionResultBase, IInspectionResult, Welririx.Core.Business.IComponentCode
    {
        /// <summary>
        /// Constructor for InspectionResult
        /// </summary>
        
        public InspectionResult() : 
                base()
        {
        }

        /// <summary>
        /// Constructor for InspectionResult
        /// </summary>
        public InspectionResult( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : 
                base(info, context)
        {
        }
      
        /// <returns>Result</returns>
        [System.Obsolete("This method has been deprecated, use the Add method")]
        public Result AddInspectionResult()
        {
            Result myResult = Result.Success;
            // Forwards to Add, so callers of this obsolete name get the same transactional
            // behaviour; the Success assigned above is always replaced.
            myResult = Add( );
            return myResult;
        }

        /// <returns>Result</returns>
        [System.Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateInspectionResult()
        {
            Result myResult = Result.Success;
            // Forwards to Update; the Success assigned above is always replaced.
            myResult = Update( );
            return myResult;
        }

        /// <returns>Result</returns>
        [System.Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteInspectionResult()
        {
            Result myResult = Result.Success;
            // Forwards to Delete; the Success assigned above is always replaced.
            myResult = Delete( );
            return myResult;
        }

        #region ITransactable Members

        /// <returns>Result</returns>
        public override Result Add()
        {
            Result myResult = Result.Success;
            // The same transaction name goes to BeginTransaction, CommitTransaction and
            // RollBackTransaction below; changing one without the others would leave the calls
            // naming different transactions.
            myResult = BeginTransaction( "A_1066_4120" );
            // If the transaction cannot start, AddInternal never runs and the begin result is
            // returned unchanged.
            if ( myResult.IsSuccess )
            {
                try
                {				
						
							myResult = AddInternal();
					
                    if ( myResult.IsSuccess )
                    {

                        // On success the commit result replaces myResult, so a failed commit is
                        // what the caller sees.
                        myResult = CommitTransaction( "A_1066_4120" );
                    }
                    else
                    {
                        // Using += here keeps the AddInternal failure and combines the rollback
                        // outcome with it, instead of overwriting it.
                        myResult += RollBackTransaction( "A_1066_4120" );
                    }
                }
                catch ( System.Exception e )
                {
                    // When a call inside the try throws, myResult still holds its last assigned
                    // value. The rollback outcome and a severe Result carrying the exception are
                    // both combined into it, and code 2031 marks the add path.
                    myResult += RollBackTransaction( "A_1066_4120" );
                    myResult += new Result( 2031, ResultSeverity.Severe, e );
                }
            }
            return myResult;
        }

        /// <returns>Result</returns>
        public override Result Update()
        {
            Result myResult = Result.Success;
            // Same begin, commit or roll back pattern as Add, with its own transaction name and
            // code 2032 for exceptions.
            myResult = BeginTransaction( "U_1066_4120" );
            if ( myResult.IsSuccess )
            {
                try
                {
						
							myResult = UpdateInternal();
					
                    if ( myResult.IsSuccess )
                    {

                        myResult = CommitTransaction( "U_1066_4120" );
                    }
                    else
                    {
                        myResult += RollBackTransaction( "U_1066_4120" );
                    }
                }
                catch ( System.Exception e )
                {
                    myResult += RollBackTransaction( "U_1066_4120" );
                    myResult += new Result( 2032, ResultSeverity.Severe, e );
                }
            }
            return myResult;
        }

        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result myResult = Result.Success;
            // Same pattern as Add, with its own transaction name and code 2033 for exceptions.
            myResult = BeginTransaction( "D_1066_4120" );
            if ( myResult.IsSuccess )
            {
                try
                {
						
							myResult = DeleteInternal();
					
                    if ( myResult.IsSuccess )
                    {

                        myResult = CommitTransaction( "D_1066_4120" );
                    }
                    else
                    {
                        myResult += RollBackTransaction( "D_1066_4120" );
                    }
                }
                catch ( System.Exception e )
                {
                    myResult += RollBackTransaction( "D_1066_4120" );
                    myResult += new Result( 2033, ResultSeverity.Severe, e );
                }
            }
            return myResult;
        }

        
        #endregion
    }
    #endregion


}
