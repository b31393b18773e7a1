/*
 * EndorsementType runs the add, update and delete of an endorsement type record inside named
 * transactions around the base class's internal operations, and each one returns a Result instead
 * of throwing. The legacy delete first counts the endorsements of this type with a schema-driven
 * single-table select, and it refuses the delete when that count is not zero.
 * ValidateEndorsementType runs a similar select to find an endorsement type that is in effect now
 * for the set license type and code, then copies its key into EndorsementTypeKey. Each query loads
 * a schema by group and entity ID, starts a DataSource for the user's default provider and reads
 * from the first table of the returned pager.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The streaming constructor below passes SerializationInfo to the base class, so serialized
	/// instances restore the base state.
	/// </summary>
	[Serializable]
	public class EndorsementType : EndorsementTypeBase, IEndorsementType
	{
		#region Constructors
		public EndorsementType() : base()
		{
		}

		public EndorsementType (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }
		#endregion
		/// <summary>
		/// This selects only EndorsementKey from Endorsement rows and reports the pager's total as
		/// nCount, which is set to zero first so the out value is assigned on every path that
		/// reaches it.
		/// </summary>
		private Result CountEndorsementByType( out int nCount)
		{
			Result result = Result.Success;
			nCount=0;


			string strGroupID = "CDR.BusinessLicense";
			string strEntityID = "Endorsement";
			DBOperativeCollection SelectedOp = new DBOperativeCollection();
			DBOperativeCollection WhereOp = new DBOperativeCollection();

			SelectedOp.Add(new IDOperativeByCommonID(strGroupID, strEntityID+".EndorsementKey"));

			// The type filter is added only when the key is above 1, so for a key of 1 or less
			// every Endorsement row is counted.
			if(EndorsementTypeKey > 1)
				WhereOp.Add(new IDOperativeByCommonID(strGroupID, strEntityID+".EndorsementType", ComparisonOperator.IsEqual, EndorsementTypeKey));

			DataSource dsEndorsement  =  new DataSource();
			DataSetPager Pager = null;
			Welririx.Core.Data.SchemaLoader  sl = ServerApplication.GetSchemaLoader (UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			sl.GenerateSchemaByCommonID(strGroupID, strEntityID, ref schema);

			dsEndorsement.Init(schema,UserInfo.UsersDefaultProvider );
			result =  dsEndorsement.Select_AsSingleTable(SelectedOp,WhereOp, ref  Pager);

			nCount = Pager.Tables[0].GetTotalCount();

			return result;
		}

		/// <summary>
		/// Obsolete version of Delete() method.  Use Delete instead.
		/// </summary>
		[Obsolete ("This method has been deprecated, use the Delete method")]
		public Result DeleteEndorsementType()
		{
			Result result = Result.Success;
			
			try
			{
				int nCount = 0;
				result = CountEndorsementByType(out  nCount);
				// The delete goes ahead only when the count worked and found zero rows, so a
				// failed count also falls to the else branch and gets the same localized error.
				if(result.IsSuccess && nCount ==0)
				{
					result = BeginTransaction("D_1066_4144");
					if (result.IsSuccess)
					{
						result = DeleteInternal();
						if (result.IsSuccess)
							result = CommitTransaction("D_1066_4144");            
						else
							result += RollBackTransaction("D_1066_4144");
					}
					else
						result += RollBackTransaction("D_1066_4144");
			
				}
				else
				{
					string strMessage=null;
					// The text comes from the local string EndorsementTypeDelete with no
					// arguments, and the load result is added to the error that carries that text.
					result += LoadLocalString( ref strMessage,"EndorsementTypeDelete", new string[0]);
					result += new Result(4144997L, ResultSeverity.Error, strMessage);
				}
			}
			catch (Exception oe)
			{
				// Assignment here drops any earlier result, so the returned value holds only the
				// rollback outcome plus the critical result that wraps the exception.
				result = RollBackTransaction("D_1066_4144");
				result += new Result(4144997L, ResultSeverity.Critical, "An error occurred during EndorsementType delete", oe);
			}

			return result;
		}


		/// <summary>
		/// Obsolete version of Add() method.  Use Add instead.
		/// </summary>
		[Obsolete ("This method has been deprecated, use the Add method")]
		public Result AddEndorsementType()
		{
			Result result = Result.Success;
					
			// This forwards to the transactional Add, so the first Success value is overwritten.
			result = Add();
			return result;
		}

		/// <summary>
		/// Obsolete version of Update() method.  Use Update instead.
		/// </summary>
		[Obsolete ("This method has been deprecated, use the Update method")]
		public Result UpdateEndorsementType()
		{
			Result result = Result.Success;
					
			result = Update();
			return result;
		}
		
		/// <summary>
		/// Looks for a stored endorsement type that matches this instance's license type and code
		/// and is in effect on today's server date, and puts its key into EndorsementTypeKey.
		/// </summary>
		public Result ValidateEndorsementType()
		{
			Result result = Result.Success;

			DBOperativeCollection SelectedOp = new DBOperativeCollection();
			SelectedOp.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.EndorsementTypeKey"));

			DBOperativeCollection WhereOp = new DBOperativeCollection();
			if(this.LicenseType.LicenseTypeKey >1)
				WhereOp.Add( new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.LicenseType", ComparisonOperator.IsEqual, LicenseType.LicenseTypeKey));

			// The code filter is skipped when Code is null, empty or exactly one space, so a blank
			// code matches any code.
			if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
				WhereOp.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.Code", ComparisonOperator.IsEqual, Code));

			// Effective date control

			DBOperativeCollection  conditon1 = new DBOperativeCollection();

			// Each date check is nested with Or and And, so a null date or one on or before now
			// satisfies the effective date, and in the same way a null date or one on or after now
			// satisfies the expire date.
			conditon1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			conditon1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			WhereOp.Add(new IDOpNestCollection(conditon1, Concatinator.Or, Concatinator.And));


			// Expire date control
			DBOperativeCollection  conditon2 = new DBOperativeCollection();

			conditon2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.ExpireDate", ComparisonOperator.IsNull, "null"));
			conditon2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.ExpireDate", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow()));

			WhereOp.Add(new IDOpNestCollection(conditon2, Concatinator.Or, Concatinator.And));

			DBOperativeCollection SubqueryOp = new DBOperativeCollection();
			SubqueryOp.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.EndorsementTypeKey"));

			DataSource ds = new DataSource();
			DataSetPager pager = null;

			SchemaLoader loader = ServerApplication.GetSchemaLoader (UserInfo.UsersDefaultProvider);

			CDBSchema schema = null;

			result = loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "EndorsementType", ref schema);

			if (result.IsSuccess)
				result = ds.Init(schema, UserInfo.UsersDefaultProvider);

			if(result.IsSuccess)
				result = ds.Select_AsSingleTable(SelectedOp, WhereOp, SubqueryOp, ref pager);
		
			// If no row comes back, EndorsementTypeKey keeps its old value, so callers cannot tell
			// a miss from the key alone.
			if (result.IsSuccess && ! result.IsNoDataFound)
			{
				// The first row whose key column is not DBNull wins, and the loop stops there.
				foreach (DataRow row in pager.Tables[0].Rows)
				{
					if (row[0] != DBNull.Value)
					{
						this.EndorsementTypeKey = base.GetProvider().GetInt(row[0]);
						break;
					}
				}
			}

			return result;
		}


		/// <summary>
		/// If BeginTransaction fails, its result is returned at once with no insert and no
		/// rollback; otherwise AddInternal commits on success and rolls back on failure or on an
		/// exception, and an exception also adds critical result 2031.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1066_4144");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("A_1066_4144");
					else
						result += RollBackTransaction("A_1066_4144");
				}
				catch (Exception e)
				{
					result+=RollBackTransaction("A_1066_4144");
					result += new Result(2031L, ResultSeverity.Critical, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same transaction pattern as Add, with its own transaction name and critical
		/// code 2032.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1066_4144");

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1066_4144");
					else
						result += RollBackTransaction("U_1066_4144");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1066_4144");
					result += new Result(2032L, ResultSeverity.Critical, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern with code 2033, but unlike DeleteEndorsementType it does not
		/// check first whether any endorsements use this type.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1066_4144");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1066_4144");            
					else
						result += RollBackTransaction("D_1066_4144");
				}
				catch (Exception e)
				{
					result+=RollBackTransaction("D_1066_4144");
					result += new Result(2033L, ResultSeverity.Critical, e);
				}
			}
			return result;
		}
	}
}
