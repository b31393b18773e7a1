/*
 * Looks up, validates and saves business license review types, and checks what depends on one
 * before it is deleted. GetDistinctReviewTypes and ValidateReviewType(int) build SQL text against
 * LICREVIEWTYPE, keep only rows whose effective date has passed or is null and whose expiry date
 * is still ahead or null, and run it through DataServices.ExecSQL on the user's default provider.
 * The parameterless ValidateReviewType builds a similar date filter from schema-driven criteria
 * objects. Both validation overloads store the first non-null key they find in ReviewTypeKey, and
 * CheckCollectionConstraints reads that key to load linked collections. Failures come back as
 * Result values instead of exceptions.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Field storage and the Internal add, update and delete steps come from ReviewTypeBase; this
    /// class adds queries and wraps writes in transactions.
    /// </summary>
    [Serializable] public class ReviewType : ReviewTypeBase, IReviewType
    {
        public ReviewType()
			{
			}

        /// <summary>
        /// Passes serialized state to the base class's matching constructor, so a [Serializable]
        /// instance can be rebuilt.
        /// </summary>
        public ReviewType( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }

        #region IReviewType Members

        #region GetDistinctReviewTypes

        /// <summary>
        /// sReviewType must not be null, because its Length is read directly. The LIKE pattern puts
        /// the wildcard only at the front, so "ABC" becomes '%ABC' and matches types ending in ABC,
        /// such as "XABC". dsRet stays null unless the query succeeds.
        /// </summary>
        public Result GetDistinctReviewTypes( out DataSet dsRet, string sReviewType, int ProcessStateKey )
        {
            Result oResult = Result.Success;
            dsRet            = null;

            string sSQL = "SELECT DISTINCT R.REVIEWTYPE, R.EFFDATE, R.EXPDATE, R.DESCRIPT, R.APLICREVIEWTYPEKEY";
            sSQL       += " FROM CDR_BusinessLicense.LICREVIEWTYPE R";
            sSQL       += " WHERE (R.EFFDATE < GETDATE()";
            sSQL       += " OR R.EFFDATE IS NULL)";
            sSQL       += " AND (R.EXPDATE > GETDATE()";
            sSQL       += " OR R.EXPDATE IS NULL)";

            // An empty string or exactly one space means no name filter. Single quotes are doubled
            // so the text stays inside the SQL literal.
            if ( sReviewType.Length > 0 && sReviewType.CompareTo( " " ) != 0 )
                sSQL += " AND R.REVIEWTYPE LIKE '%" + sReviewType.Replace( "'", "''" ) + "'";

            // A key of 0 or 1 skips the process state filter.
            if ( ProcessStateKey > 1 )
                sSQL += " AND R.APLICPROCESSSTATEKEY = " + ProcessStateKey.ToString();

            sSQL += " ORDER BY R.REVIEWTYPE";

            DataSet dsProv = null;
            oResult = DataServices.ExecSQL( UserInfo.UsersDefaultProvider, sSQL, null, ref dsProv );

            if ( oResult.IsSuccess )
            {
                dsRet = dsProv;
            }

            return oResult;
        }
        #endregion GetDistinctReviewTypes

        #region ValidateReviewType
        /// <summary>
        /// Resolves ReviewTypeKey from the current LicenseType, Code and Description through the
        /// schema-driven data layer rather than raw SQL. If nothing matches, ReviewTypeKey keeps
        /// its old value.
        /// </summary>
        public Result ValidateReviewType()
        {
            Result oResult = Result.Success;

            // build reviewtype keys field
            DBOperativeCollection fields = new DBOperativeCollection();
            fields.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.ReviewTypeKey" ) );

            DBOperativeCollection criteria = new DBOperativeCollection();
            // A license type key of 1 or less adds no license type condition.
            if (LicenseType.LicenseTypeKey > 1)
            {
                criteria.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.LicenseType", ComparisonOperator.Equals, LicenseType.LicenseTypeKey ) );
            }

            // Null, empty or a single space leaves Code out of the match, and Description below
            // follows the same rule.
            if ( Code != null && Code.Length > 0 && Code.CompareTo( " " ) != 0 )
                criteria.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.Code", ComparisonOperator.Equals, Code ) );

            if ( Description != null && Description.Length > 0 && Description.CompareTo( " " ) != 0 )
                criteria.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.Description" , ComparisonOperator.Equals, Description ) );

            DBOperativeCollection crit = new DBOperativeCollection();
            // Each pair of date conditions is wrapped in its own nested group, and that group is
            // joined to the outer criteria with And.
            crit.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.EffectiveDate", ComparisonOperator.IsNull, "null" ) );
            crit.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.EffectiveDate", ComparisonOperator.LessThan, ServerApplication.GetDateNow() ) );

            criteria.Add( new IDOpNestCollection( crit, Concatinator.And, Concatinator.None ) );

            DBOperativeCollection crit2 = new DBOperativeCollection();
            crit2.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.ExpireDate", ComparisonOperator.IsNull, "null" ) );
            crit2.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow() ) );
            criteria.Add( new IDOpNestCollection( crit2, Concatinator.And, Concatinator.None ) );

            // build sort order
            DBOperativeCollection sortOrder = new DBOperativeCollection();
            sortOrder.Add( new IDOperativeByCommonID( "CDR.BusinessLicense", "ReviewType.ReviewTypeKey" ) );

            DataSource dsSource = new DataSource();
            DataSetPager dObjectSet = null;

            // Three steps must run in order: generate the schema, bind the data source to it, then
            // select. Each step runs only if the one before it succeeded.
            SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader( UserInfo.UsersDefaultProvider );
            CDBSchema dsSchema = null;
            oResult = schemaLoader.GenerateSchemaByCommonID( "CDR.BusinessLicense", "ReviewType", ref dsSchema );

            if ( oResult.IsSuccess)
                oResult = dsSource.Init( dsSchema, UserInfo.UsersDefaultProvider );

            if ( oResult.IsSuccess)
                oResult = dsSource.Select_AsSingleTable( fields, criteria, sortOrder, ref dObjectSet );

            // A successful query that found no rows skips the loop, so dObjectSet is not read.
            if ( oResult.IsSuccess && !oResult.IsNoDataFound )
            {
                // Rows are sorted by key, so the lowest non-null key wins and the loop stops
                // there.
                foreach ( DataRow row in dObjectSet.Tables[0].Rows )
                {
                    if ( row[0] != System.DBNull.Value )
                    {
                        this.ReviewTypeKey = this.GetProvider().GetInt( row[0] );
                        break;
                    }
                }
            }

            return oResult;
        }
        #endregion ValidateReviewType

        #region ValidateReviewType
        /// <summary>
        /// Matches the upper-cased Code exactly, not with LIKE, and can also filter by process
        /// state. Code must not be null, because its Length is read directly. Because rows are
        /// sorted by key, the first non-null row gives the lowest matching key.
        /// </summary>
        public Result ValidateReviewType( int nProcessStateKey )
        {
            Result oResult = Result.Success;

            string sSQL = "SELECT DISTINCT R.APLICREVIEWTYPEKEY";
            sSQL        += " FROM CDR_BusinessLicense.LICREVIEWTYPE R";
            sSQL        += " WHERE (R.EFFDATE < GETDATE()";
            sSQL        += " OR R.EFFDATE IS NULL)";
            sSQL        += " AND (R.EXPDATE > GETDATE()";
            sSQL        += " OR R.EXPDATE IS NULL)";

            if ( Code.Length > 0 && Code.CompareTo( " " ) != 0 )
                sSQL += " AND R.REVIEWTYPE = '" + Code.ToUpper().Replace( "'", "''" ) + "'";

            // As in GetDistinctReviewTypes, a key of 0 or 1 means no process state filter.
            if ( nProcessStateKey > 1 )
                sSQL += " AND R.APLICPROCESSSTATEKEY = " + nProcessStateKey.ToString();

            sSQL += " ORDER BY R.APLICREVIEWTYPEKEY";

            DataSet dsProv = null;
            oResult = DataServices.ExecSQL( UserInfo.UsersDefaultProvider, sSQL, null, ref dsProv );

            if ( oResult.IsSuccess && !oResult.IsNoDataFound )
            {
                foreach ( DataRow row in dsProv.Tables[0].Rows )
                {
                    if ( row[0] != System.DBNull.Value )
                    {
                        this.ReviewTypeKey = this.GetProvider().GetInt( row[0] );
                        break;
                    }
                }
            }
            return oResult;
        }
        #endregion ValidateReviewType

        #region CheckCollectionConstraints
        /// <summary>
        /// Builds a message naming each kind of dependent record that refers to ReviewTypeKey. An
        /// empty string means nothing was found, or a collection failed to load, because the checks
        /// stop at the first failed load. A collection whose component could not be created is
        /// skipped without error.
        /// </summary>
        public string CheckCollectionConstraints()
        {
            Result oResult = Result.Success;


            ArrayList alMsg = new ArrayList();
            string sMsg = "";

            if ( oResult.IsSuccess )
            {
                // The collection is created from its type name, filtered by setting ReviewType
                // before Load, and counted.
                ILicenseReviewAssignmentCollection colLicenseReviewAssignments = (ILicenseReviewAssignmentCollection) ServerApplication.NewComponent( "Welririx.CDR.BusinessLicense.LicenseReviewAssignmentCollection", null, UserInfo );
                if ( colLicenseReviewAssignments != null)
                {
                    colLicenseReviewAssignments.ReviewType = this.ReviewTypeKey;
                    oResult = ((Welririx.Core.Business.IReadOnlyComponent) colLicenseReviewAssignments).Load();

                    if (oResult.IsSuccess && colLicenseReviewAssignments.Count > 0)
                        alMsg.Add("Assignments");
                }
            }
            // Child Data:
            // Fee Types
            if (oResult.IsSuccess )
            {
                IFeeReviewTypeLinkCollection colFeeTypeReviewTypes = (IFeeReviewTypeLinkCollection) ServerApplication.NewComponent( "Welririx.CDR.BusinessLicense.FeeReviewTypeLinkCollection", null, UserInfo  );

                if ( colFeeTypeReviewTypes != null)
                {
                    colFeeTypeReviewTypes.ReviewType = this.ReviewTypeKey;
                    oResult = ((Welririx.Core.Business.IReadOnlyComponent) colFeeTypeReviewTypes).Load();

                    if (oResult.IsSuccess && colFeeTypeReviewTypes.Count > 0)
                        alMsg.Add("fee types");
                }
            }

            // Status Checks
            if (oResult.IsSuccess )
            {
                IProcessStateReviewStatusCheckCollection colProcessStateReviewStatusCheck = (IProcessStateReviewStatusCheckCollection) ServerApplication.NewComponent( "Welririx.CDR.BusinessLicense.ProcessStateReviewStatusCheckCollection", null, UserInfo  );

                if ( colProcessStateReviewStatusCheck != null)
                {
                    colProcessStateReviewStatusCheck.ReviewType = this.ReviewTypeKey;
                    oResult = ((Welririx.Core.Business.IReadOnlyComponent) colProcessStateReviewStatusCheck).Load();

                    if (oResult.IsSuccess && colProcessStateReviewStatusCheck.Count > 0)
                        alMsg.Add("status checks");
                }
            }

            if (oResult.IsSuccess && alMsg.Count > 0)
            {
                // With two entries, "fee types" and "status checks", the message is "...Review fee
                // types and status checks." With three or more, the middle entries are added with
                // commas before the final " and ".
                sMsg = "Unable to delete Review Type. Must first delete associated Review " + alMsg[0].ToString();

                if (alMsg.Count > 2)
                {
                    sMsg = sMsg + ", ";

                    for (int i=1; i < alMsg.Count - 1; i++)
                    {
                        sMsg = sMsg + alMsg[i].ToString() + ", ";
                    }
                }

                if (alMsg.Count > 1)
                    sMsg = sMsg + " and " + alMsg[alMsg.Count-1].ToString();

                sMsg = sMsg + ".";
            }

            return sMsg;
        }
        #endregion CheckCollectionConstraints

        /// <summary>
        /// Runs AddInternal inside a named transaction, and the same name must be passed to begin,
        /// commit and rollback. If BeginTransaction fails, nothing else runs and its Result is
        /// returned.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;

            oResult = base.BeginTransaction("A_1066_4104");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("A_1066_4104");
                    }
                    else
                    {
                        // Adding the rollback result with += keeps the failure from AddInternal in
                        // the combined Result.
                        oResult += base.RollBackTransaction("A_1066_4104");
                    }
                }
                catch ( Exception e )
                {
                    // An exception triggers a rollback, and code 2031 is added with the exception
                    // attached.
                    oResult += base.RollBackTransaction("A_1066_4104");
                    oResult += new Result( 2031, ResultSeverity.Exception, e );
                }
            }
            return oResult;
        }
            
        /// <summary>
        /// Same transaction pattern as Add, around UpdateInternal, with its own transaction name. A
        /// thrown exception adds code 2032.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = base.BeginTransaction("U_1066_4104");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("U_1066_4104");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("U_1066_4104");
                    }
                }
                catch ( Exception e )
                {
                    oResult += base.RollBackTransaction("U_1066_4104");
                    oResult += new Result( 2032, ResultSeverity.Exception, e );
                }
            }
            return oResult;
        }
            
        /// <summary>
        /// Same transaction pattern around DeleteInternal, with code 2033 on an exception.
        /// Dependent records are not checked here; CheckCollectionConstraints reports them
        /// separately.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = base.BeginTransaction("D_1066_4104");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("D_1066_4104");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("D_1066_4104");
                    }
                }
                catch ( Exception e )
                {
                    oResult += base.RollBackTransaction("D_1066_4104");
                    oResult += new Result( 2033, ResultSeverity.Exception, e );
                }
            }
            return oResult;
        }

        #endregion
    }
}
