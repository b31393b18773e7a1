/*
 * Looks up license condition types that are active today and guards their persistence. The lookups
 * all apply the same date rule: the effective date is unset or past, and the expiration date is
 * unset or future. They do this either through hand-built SQL or through the framework's criteria
 * objects. The two ValidateConditionType overloads write the first matching key into
 * ConditionTypeKey, so callers read the answer from the object rather than from the returned
 * Result. The check overrides reject a Code and Description pair already present for the same
 * license type. Add, Update and Delete each run their internal step inside a named transaction
 * that commits only when that step succeeds.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Business component for the ConditionType object. 
	/// </summary>
	[Serializable]
	public class ConditionType : ConditionTypeBase, IConditionType
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ConditionType()
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public ConditionType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns active condition types in dsRet, which stays null unless the query succeeds. A
		/// blank or single-space sCondType drops the code filter, and a ProcessStateKey of 0 or 1
		/// drops the process-state filter.
		/// </summary>
		public Result GetDistinctConditionTypes(out DataSet dsRet, string sCondType, int ProcessStateKey)
		{	
			Result oResult = Result.Success;
			dsRet = null;

			string sSQL = "SELECT DISTINCT C.CONDTYPE, C.EFFDATE, C.EXPDATE, C.DESCRIPT, C.APLICCONDTYPEKEY";			sSQL = sSQL + " FROM CDR_BusinessLicense.LICCONDTYPE C";
			sSQL = sSQL + " WHERE (C.EFFDATE < GETDATE()";
			sSQL = sSQL + " OR C.EFFDATE IS NULL)";
			sSQL = sSQL + " AND (C.EXPDATE > GETDATE()";
			sSQL = sSQL + " OR C.EXPDATE IS NULL)";
			// The pattern has a leading wildcard only, so it matches codes that end with
			// sCondType; for example "FIRE" matches "FIRE" and "XFIRE" but not "FIREX". Single
			// quotes are doubled so the value stays inside the SQL literal.
			if (sCondType.Length > 0 && sCondType.CompareTo(" ") != 0 )
			   sSQL = sSQL + " AND C.CONDTYPE LIKE '%" + sCondType.Replace("'", "''") + "'";
			if (ProcessStateKey > 1)
				sSQL = sSQL + " AND C.APLICPROCESSSTATEKEY = " + ProcessStateKey.ToString();
			sSQL = sSQL + " ORDER BY C.CONDTYPE";

			//Get the condition types
			DataSet Ds = null;
			oResult = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, null, out Ds);

			if (oResult.IsSuccess)
			{
				dsRet = Ds;
			}

			return oResult;
		}
		
		/// <summary>
		/// Sets ConditionTypeKey to the first active key matching this object's license type and
		/// Code. If no row matches, the key keeps its prior value and only the returned Result
		/// shows that nothing was found.
		/// </summary>
		public Result ValidateConditionType()
		{
			Result oRes = Result.Success;

			//Limit key to be in unique condition and type
			DBOperativeCollection dbCol = new DBOperativeCollection();
			dbCol.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.ConditionTypeKey"));

            DBOperativeCollection dbAndCol = new DBOperativeCollection();

            // Only filter by license type if the license type key is > 1,  otherwise use it as a global condition check
			if( this.LicenseType.LicenseTypeKey > 1)
            {    
                 dbAndCol.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.LicenseType", ComparisonOperator.Equals, this.LicenseType.LicenseTypeKey));
			}

			if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
			    dbAndCol.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.Code", ComparisonOperator.Equals, Code));

            //Check effective and expiration dates
			DBOperativeCollection dbEffective = new DBOperativeCollection();
			// Unlike the SQL queries in this class, these comparisons include the current moment
			// (<= and >=). They also take the time from ServerApplication.GetDateNow rather than
			// the database's GETDATE().
			dbEffective.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			dbEffective.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.EffectiveDate", ComparisonOperator.LessThanEquals, ServerApplication.GetDateNow()));
			dbAndCol.Add(new IDOpNestCollection(dbEffective, Concatinator.And, Concatinator.Or));

			DBOperativeCollection dbExpire = new DBOperativeCollection();
			dbExpire.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.ExpireDate", ComparisonOperator.IsNull, "null"));
			dbExpire.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.ExpireDate", ComparisonOperator.GreaterThanEquals,  ServerApplication.GetDateNow()));
			dbAndCol.Add(new IDOpNestCollection(dbExpire, Concatinator.And, Concatinator.Or));
		
			//Order by key
			DBOperativeCollection dbOrder = new DBOperativeCollection();
			dbOrder.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.ConditionTypeKey"));

			//Create datasource and run the select
			DataSource ds = new DataSource();
			DataSetPager pager = null;
			SchemaLoader loader = ServerApplication.GetSchemaLoader( this.UserInfo.UsersDefaultProvider );
			CDBSchema schema = null;
			// Schema generation, data source init and the select each run only if the previous
			// step succeeded. The first failing Result is what gets returned.
			oRes = loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "ConditionType", out schema);
			if (oRes.IsSuccess)
			{
				oRes = ds.Init(schema, this.UserInfo.UsersDefaultProvider);
			}
			if (oRes.IsSuccess)
			{
				oRes = ds.Select_AsSingleTable(dbCol, dbAndCol, dbOrder, out pager);
			}

			//Returns the first Key found matching criteria
			if (oRes.IsSuccess && !oRes.IsNoDataFound)
			{
				// Rows are ordered by key, so the first non-null value is the smallest matching
				// key; null keys are skipped.
				foreach (DataRow row in pager.Tables[0].Rows)
				{
					if (row[0] != DBNull.Value)
					{
						this.ConditionTypeKey = this.GetProvider().GetInt(row[0]);
						break;
					}
				}
			}

			return oRes;
		}

		/// <summary>
		/// Does the same lookup through raw SQL, but with no license-type filter. Code is
		/// upper-cased and must match CONDTYPE exactly, and an nProcessStateKey above 1 narrows the
		/// result by process state.
		/// </summary>
		public Result ValidateConditionType(int nProcessStateKey)
		{
			Result oRes = Result.Success;

		    string sSQL = "SELECT DISTINCT C.APLICCONDTYPEKEY";
			sSQL = sSQL + " FROM CDR_BusinessLicense.LICCONDTYPE C";
			sSQL = sSQL + " WHERE (C.EFFDATE < GETDATE()";
			sSQL = sSQL + " OR C.EFFDATE IS NULL)";
			sSQL = sSQL + " AND (C.EXPDATE > GETDATE()";
			sSQL = sSQL + " OR C.EXPDATE IS NULL)";
			if (Code.Length > 0 && Code.CompareTo(" ") != 0)
				sSQL = sSQL + " AND C.CONDTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
			if (nProcessStateKey > 1)
				sSQL = sSQL + " AND C.APLICPROCESSSTATEKEY = " + nProcessStateKey.ToString();
			sSQL = sSQL + " ORDER BY C.APLICCONDTYPEKEY";

			//Get the condition type keys
			DataSet Ds = null;
			oRes = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, null, out Ds);
			//Returns the first Key found matching criteria
			if (oRes.IsSuccess && !oRes.IsNoDataFound)
			{
				foreach (DataRow row in Ds.Tables[0].Rows)
				{
					if (row[0] != DBNull.Value)
					{
						this.ConditionTypeKey = this.GetProvider().GetInt(row[0]);
						break;
					}
				}
			}

			return oRes;
		}

		           
		/// <summary>
		/// The base check runs first, and only if it passes are all condition types for this
		/// license type loaded and compared. Code is compared with case-sensitive string equality,
		/// so "Fire" and "FIRE" do not count as duplicates. If the collection component cannot be
		/// created, the duplicate check is skipped and success is returned.
		/// </summary>
		protected override Result CheckBeforeAdd()
		{
			Result oRes = Result.Success;
			oRes = base.CheckBeforeAdd();
			if (oRes.IsSuccess)
			{
				IConditionTypeCollection oCol = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ConditionTypeCollection", null, this.UserInfo);
				if(oCol != null )
				{
					oCol.LicenseType = this.LicenseType.LicenseTypeKey;
					oCol.Load();
					if (oCol.Count > 0)
					{
						foreach(IConditionType oCondType in oCol)
						{
							if (oCondType.Code == this.Code && oCondType.Description == this.Description)
							{
								oRes = new Result(4102995, ResultSeverity.ValidationError, "Condition Type/Description already exists.");
								break;
							}
						}
					}
				}
			}
			return oRes;
		}

		// Cannot instantiate IConditionTypeCollection when in different libraries.
		protected override Result CheckBeforeUpdate()
		{
			Result oRes = Result.Success;
			oRes = base.CheckBeforeUpdate();
			if (oRes.IsSuccess)
			{
				IConditionTypeCollection oCol = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ConditionTypeCollection", null, this.UserInfo);
				if(oCol != null )
				{
					oCol.LicenseType = this.LicenseType.LicenseTypeKey;
					oCol.Load();
					foreach(IConditionType oCondType in oCol)
					{
						// Skipping the row that carries this object's own key lets an unchanged
						// record save without matching itself as a duplicate.
						if (oCondType.ConditionTypeKey != this.ConditionTypeKey && oCondType.Code == this.Code && oCondType.Description == this.Description)
						{
							oRes = new Result(4102995, ResultSeverity.ValidationError, "Condition Type/Description already exists.");
							break;
						}
					}
				}
			}
			return oRes;
		}

		public override Result Add()
		{
			Result oRes = Result.Success;
			// If BeginTransaction fails, AddInternal never runs and that failure is returned. On a
			// failed add, the rollback result is added to the failing result rather than replacing
			// it, so callers still see why AddInternal failed. An exception is rolled back and
			// reported as error 2031.
			oRes = this.BeginTransaction("A_1066_4102");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = this.AddInternal();

					if (oRes.IsSuccess)
					{
						oRes = this.CommitTransaction("A_1066_4102");
					}
					else
					{
						oRes += this.RollBackTransaction("A_1066_4102");
					}
				}
				catch (Exception e)
				{
					oRes += this.RollBackTransaction("A_1066_4102");
					oRes += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oRes;

		}

		public override Result Update()
		{
			Result oRes = Result.Success;
			// Follows the same pattern as Add under its own transaction name, reporting exceptions
			// as error 2032.
			oRes = this.BeginTransaction("U_1066_4102");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = this.UpdateInternal();

					if (oRes.IsSuccess)
					{
						oRes = this.CommitTransaction("U_1066_4102");
					}
					else
					{
						oRes += this.RollBackTransaction("U_1066_4102");
					}
				}
				catch (Exception e)
				{
					oRes += this.RollBackTransaction("U_1066_4102");
					oRes += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return oRes;

		}

		public override Result Delete()
		{
			Result oRes = Result.Success;
			// Follows the same pattern again for DeleteInternal, reporting exceptions as error
			// 2033.
			oRes = this.BeginTransaction("D_1066_4102");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = this.DeleteInternal();

					if (oRes.IsSuccess)
					{
						oRes = this.CommitTransaction("D_1066_4102");
					}
					else
					{
						oRes += this.RollBackTransaction("D_1066_4102");
					}
				}
				catch (Exception e)
				{
					oRes += this.RollBackTransaction("D_1066_4102");
					oRes += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oRes;

		}
	}
}
