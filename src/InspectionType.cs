/*
 * Adds lookups, a pre-delete dependency check and transactional saves to the inspection type
 * business object. Two lookups read only inspection types active now, meaning an effective date
 * before now or null and an expiry date after now or null. GetDistinctInspectionTypes returns the
 * matching rows as a DataSet. Both ValidateInspectionType overloads instead write the first
 * non-null key they find into InspectionTypeKey. CheckCollectionConstraints loads six related
 * collections filtered by that key and builds a delete-blocking message, and Add, Update and
 * Delete wrap the internal operations in named transactions.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.SqlRepository;
using Welririx.Core.Business;
using Welririx.Core.Business.Validation;
using Welririx.Core.Business.Collections;
using Welririx.Core.Serialization;

namespace Welririx.CDR.BusinessLicense
{
	#region  InspectionType

	[Serializable()]
	public class InspectionType : InspectionTypeBase, IInspectionType
	{
		public InspectionType(): base(){}
		/// <summary>
		/// Deserialization constructor; it only forwards the SerializationInfo to the base so the
		/// base can restore its own state.
		/// </summary>
		public InspectionType(SerializationInfo info, StreamingContext context): base(info, context){}

		#region Public Methods

		//GetDistinctInspectionType
		public Result GetDistinctInspectionTypes(out DataSet dsRet, string sInspType, int ProcessStateKey)
		{
			// dsRet is null on entry and is set only when the query succeeds, so on failure the
			// caller has only the returned Result to inspect.
			Result myResult = Result.Success;
			dsRet = null;
			string sSQL;
			sSQL = "SELECT DISTINCT I.INSPTYPE, I.EFFDATE, I.EXPDATE, I.DESCRIPT, I.APLICINSPTYPEKEY";
			sSQL = sSQL + " FROM CDR_BusinessLicense.LICINSPTYPE I";
			// The date window keeps rows whose EFFDATE has passed (or is null) and whose EXPDATE
			// has not yet come (or is null), both checked against the database server clock.
			sSQL = sSQL + " WHERE (I.EFFDATE < GETDATE()";
			sSQL = sSQL + " OR I.EFFDATE IS NULL)";
			sSQL = sSQL + " AND (I.EXPDATE > GETDATE()";
			sSQL = sSQL + " OR I.EXPDATE IS NULL)";
			// OPTIONAL
			if(sInspType.Length > 0 && sInspType.CompareTo(" ") != 0)
				sSQL = sSQL + " AND I.INSPTYPE LIKE '%" + sInspType.Replace("'", "''") + "'";
			// sInspType must not be null; an empty string or a single space skips the type filter.
			// Otherwise LIKE has a leading % only, so "FIRE" matches types ending in FIRE, and
			// single quotes are doubled. The process state filter is added only for keys above 1,
			// so 0 or 1 returns every state.
			if(ProcessStateKey > 1)
				sSQL = sSQL + " AND I.APLICPROCESSSTATEKEY = " + ProcessStateKey.ToString();
			//OPTIONAL
			sSQL = sSQL + " ORDER BY I.INSPTYPE";

			DataSet dsLicensedBy = null;
			// ExecSQL's Result replaces the initial Success, so a query failure is what the caller
			// receives.
			myResult = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sSQL, null, out dsLicensedBy);
			if (myResult.IsSuccess)
				dsRet = dsLicensedBy;

			return myResult;
		}

		//ValidateInspectionType
		// get InspType according to the Code & ExpDate & EffDate
		public Result ValidateInspectionType()
		{
			Result myResult = Result.Success;

			// selected fields
			DBOperativeCollection DbSelectFields = new DBOperativeCollection();
			// Only the key column is selected, which is why the row loop below can read the key
			// from row[0].
			DbSelectFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.InspectionTypeKey"));

			// where conditions
			DBOperativeCollection DbWhereCond = new DBOperativeCollection();
			// Each filter is optional: LicenseType applies only for keys above 1, and Code and
			// Description are skipped when null, empty or a single space. With none set, only the
			// date window restricts the rows.
			if(this.LicenseType.LicenseTypeKey > 1) 
				DbWhereCond.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.LicenseType", ComparisonOperator.Equal, this.LicenseType.LicenseTypeKey));
			if(Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
				DbWhereCond.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.Code", ComparisonOperator.Equal, Code));
			if(Description != null && Description.Length > 0 && Description.CompareTo(" ") != 0)
				DbWhereCond.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.Description", ComparisonOperator.Equal, Description));

			// effective condition nest collection(Or)
			DBOperativeCollection DbEffCond = new DBOperativeCollection();
			// Groups a null test and a before-now test on EffectiveDate into one nested
			// collection, attached to the outer conditions with Concatinator.AND.
			DbEffCond.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			DbEffCond.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.EffectiveDate", ComparisonOperator.LessThan, ServerApplication.GetDateNow()));
			DbWhereCond.Add(new IDOpNestCollection(DbEffCond, Concatinator.AND, Concatinator.Empty));

			// expirary condition nest collection(Or)
			DBOperativeCollection DbExpCond = new DBOperativeCollection();
			// Same grouping for ExpireDate, with a null test and an after-now test.
			DbExpCond.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.ExpireDate", ComparisonOperator.IsNull, "null"));
			DbExpCond.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
			DbWhereCond.Add(new IDOpNestCollection(DbExpCond, Concatinator.AND, Concatinator.Empty));

			// order ID fields
			DBOperativeCollection DbOrderByFields = new DBOperativeCollection();
			// Ordering by key ascending makes the loop below pick the smallest matching key.
			DbOrderByFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.InspectionTypeKey"));
			
			// select from its table
			DataSource dsSelInspectionType = new DataSource();

			DataSetPager dspRecPage = null;
			// Need to get the schema of the object in order to generate the object table schema (Pager requirement)
			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema cdbSchema = null;
			myResult = schemaLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "InspectionType", out cdbSchema);
			if (myResult.IsSuccess)
				myResult = dsSelInspectionType.Init(cdbSchema, UserInfo.UsersDefaultProvider);
							
			if (myResult.IsSuccess)
				myResult = dsSelInspectionType.Select_AsSingleTable(DbSelectFields, DbWhereCond, DbOrderByFields, out dspRecPage);


			// No rows is reported through IsNoDataFound rather than as a failure; in that case the
			// method returns success and InspectionTypeKey keeps its previous value.
			if (myResult.IsSuccess && !myResult.IsNoDataFound)
			{
				foreach (DataRow row in dspRecPage.Tables[0].Rows)
				{
					// Null keys are skipped, and the loop stops at the first non-null one.
					if (row[0] != DBNull.Value)
					{
						// This overwrites the object's own key, so after a successful lookup the
						// instance refers to the matched row.
						InspectionTypeKey = GetProvider().GetInt(row[0]);
							break;
					}
				}
			}
			return myResult;
		}
		//Overloading of the same method above
		// get InspType according to the Code & ExpDate & EffDate
		public Result ValidateInspectionType(int nProcessStateKey)
		{
			// Raw-SQL variant of the lookup, using the same active-date window as
			// GetDistinctInspectionTypes.
			Result myResult = Result.Success;

			// select InspectionType.InspectionTypeKey
			string sSQL = "SELECT DISTINCT I.APLICINSPTYPEKEY";
			sSQL = sSQL + " FROM CDR_BusinessLicense.LICINSPTYPE I";
			sSQL = sSQL + " WHERE (I.EFFDATE < GETDATE()";
			sSQL = sSQL + " OR I.EFFDATE IS NULL)";
			sSQL = sSQL + " AND (I.EXPDATE > GETDATE()";
			sSQL = sSQL + " OR I.EXPDATE IS NULL)";
			// OPTIONAL
			if(Code.Length > 0 && Code.CompareTo(" ") != 0)
				sSQL = sSQL + " AND I.INSPTYPE = '" + Code.ToUpper().Replace("'", "''") +"'";
			// Code must not be null. A non-blank Code is uppercased and matched exactly, with
			// single quotes doubled. nProcessStateKey filters only when above 1.
			if(nProcessStateKey > 1)
				sSQL = sSQL + " AND I.APLICPROCESSSTATEKEY = " + nProcessStateKey.ToString();
			//OPTIONAL
			sSQL = sSQL + " ORDER BY I.APLICINSPTYPEKEY";

			DataSet dsInspections = null;
			myResult = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sSQL, null, out dsInspections);
			if (myResult.IsSuccess && !myResult.IsNoDataFound)
			{
				// Keys are ordered ascending, so the first non-null key is the smallest match;
				// with no rows InspectionTypeKey is left unchanged.
				foreach (DataRow row in dsInspections.Tables[0].Rows)
				{
					if (row[0] != DBNull.Value)
					{
						InspectionTypeKey = GetProvider().GetInt(row[0]);
							break;
					}
				}
			}
			return myResult;
		}
		//CheckCollectionConstraints
		//
		// Check dependencies before deleting. Returns a string with the error message that will
		// displayed in the interface.
		//
		public string CheckCollectionConstraints()
		{
			// Each dependency check runs only while result is still successful, so one failed Load
			// skips all later checks.
			Result result = Result.Success;

			// Collects display names of the related collections that still have rows, in check
			// order.
			ArrayList deps = new ArrayList();

			// Assignments
			if (result.IsSuccess)
			{
				ILicenseInspectionAssignmentCollection assignments; 
				// The collection is created by type name; if NewComponent returns null, that check
				// is skipped rather than treated as an error.
				assignments = (ILicenseInspectionAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseInspectionAssignmentCollection", null, base.UserInfo);

				if (assignments != null)
				{
					// The filter must be set before Load so only rows for this inspection type are
					// counted.
					assignments.InspectionType = this.InspectionTypeKey;

					result = assignments.Load();
					if (result.IsSuccess && assignments.Count > 0)
					{
						deps.Add("Assignments");
					}
				}
			}

			// Fee Link
			if (result.IsSuccess)
			{
				IFeeInspectionTypeLinkCollection fees; 
				fees = (IFeeInspectionTypeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeInspectionTypeLinkCollection", null, base.UserInfo);

				if (fees != null)
				{
					fees.InspectionType = this.InspectionTypeKey;

					result = fees.Load();
					if (result.IsSuccess && fees.Count > 0)
					{
						deps.Add("fee types");
					}
				}
			}

			// Process State Inspection Status Checks
			if (result.IsSuccess)
			{
				IProcessStateInspectionStatusCheckCollection statusChecks; 
				statusChecks = (IProcessStateInspectionStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ProcessStateInspectionStatusCheckCollection", null, base.UserInfo);

				if (statusChecks != null)
				{
					statusChecks.InspectionType = this.InspectionTypeKey;

					result = statusChecks.Load();
					if (result.IsSuccess && statusChecks.Count > 0)
					{
						deps.Add("status checks");
					}
				}
			}

			// Code Violation
			if (result.IsSuccess)
			{
				IInspectionTypeCodeViolationGroupCollection codeGroups; 
				codeGroups = (IInspectionTypeCodeViolationGroupCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionTypeCodeViolationGroupCollection", null, base.UserInfo);

				if (codeGroups != null)
				{
					codeGroups.InspectionType = this.InspectionTypeKey;

					result = codeGroups.Load();
					if (result.IsSuccess && codeGroups.Count > 0)
					{
						deps.Add("code violations");
					}
				}
			}

			// Periodic Setups
			if (result.IsSuccess)
			{
				IPeriodicInspectionScheduleSetupCollectionBase periodicSetups; 
				periodicSetups = (IPeriodicInspectionScheduleSetupCollectionBase)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetupCollection", null, base.UserInfo);

				if (periodicSetups != null)
				{
					periodicSetups.InspectionType = this.InspectionTypeKey;

					result = periodicSetups.Load();					
					if (result.IsSuccess && periodicSetups.Count > 0)
					{
						deps.Add("periodic inspection schedule setups");
					}
				}
			}

			// Periodic 
			if (result.IsSuccess)
			{
				IPeriodicInspectionScheduleCollection periodics; 
				periodics = (IPeriodicInspectionScheduleCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleCollection", null, base.UserInfo);

				if (periodics != null)
				{
					periodics.InspectionType = this.InspectionTypeKey;

					result = periodics.Load();
					if (result.IsSuccess && periodics.Count > 0)
					{
						deps.Add("periodic inspection schedules");
					}
				}
			}

			// One or more dependencies. Create error message.
			string error = "";
			// A failed Load also leaves the message empty, so an empty return means either no
			// dependencies or a failed check.
			if (result.IsSuccess && deps.Count > 0)
			{
				// Worked example: with deps ["Assignments"] the text ends "Inspection
				// Assignments."; with ["Assignments", "fee types"] it ends "Inspection Assignments
				// and fee types.".
				error = "Unable to delete Inspection Type. Must first delete associated Inspection " + deps[0].ToString();

				if (deps.Count > 2)
				{
					error += ", ";
					// Only the middle entries are added here; the first was added above and the
					// last is joined with " and " below.
					for (int i=1; i < deps.Count-1; i++)
					{
						error += deps[i].ToString() + ", ";
					}
				}
				if (deps.Count > 1)
				{
					error += " and " + deps[deps.Count-1].ToString();
				}
				error += ".";
			}

			return error;
		}
		#endregion
		
		#region Public Class Methods

		public override Result Add()
		{
			Result myResult = Result.Success;

			// Need to guarentee the save of parent and its child or none of them in case of failure
			myResult = BeginTransaction("A_1066_4114");

			// AddInternal runs only if the transaction began; otherwise the BeginTransaction
			// failure is returned as is.
			if (myResult.IsSuccess)
			{
				try
				{
					myResult = AddInternal();

					// On success the commit Result replaces myResult; on failure the rollback
					// Result is merged with += so the caller sees both.
					if (myResult.IsSuccess)
						myResult = CommitTransaction("A_1066_4114");
					else
						myResult += RollBackTransaction("A_1066_4114");
				}
				catch (Exception E)
				{
					// An exception rolls back and appends Result 2031 carrying the exception, so
					// the caller receives an error Result instead of the exception.
					myResult += RollBackTransaction("A_1066_4114");
					myResult += new Result(2031, ResultSeverity.Error, E);
				}
			}//end transaction validation

			return myResult;	
		}//end Add() method

		public override Result Update()
		{
			Result myResult = Result.Success;

			// Need to guarantee the save of parent and its child or none of them in case of failure
			myResult = BeginTransaction("U_1066_4114");
			
			if (myResult.IsSuccess)
			{
				try
				{
					// Same pattern as Add, with its own transaction name and exception Result
					// 2032.
					myResult = UpdateInternal();

					if (myResult.IsSuccess)
						myResult = CommitTransaction("U_1066_4114");
					else
						myResult += RollBackTransaction("U_1066_4114");
				}
				catch (Exception E)
				{
					myResult += RollBackTransaction("U_1066_4114");
					myResult += new Result(2032, ResultSeverity.Error, E); 
				}
			}//end transaction validation

			return myResult;	
		}//end Update() method

		public override Result Delete()
		{
			Result myResult = Result.Success;

			// Need to guarantee the save of parent and its child or none of them in case of failure
			myResult = BeginTransaction("D_1066_4114");

			if (myResult.IsSuccess)
			{
				try
				{
					// Same pattern as Add, with its own transaction name and exception Result
					// 2033.
					myResult = DeleteInternal();

					if (myResult.IsSuccess)
						myResult = CommitTransaction("D_1066_4114");
					else
						myResult += RollBackTransaction("D_1066_4114");
				}
				catch (Exception E)
				{
					myResult += RollBackTransaction("D_1066_4114");
					myResult += new Result(2033, ResultSeverity.Error, E); 
				}
			}//end transaction validation

			return myResult;	
		}//end Delete() method

		#endregion
	}
	#endregion
}
