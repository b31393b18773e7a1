using System;
using Welririx.Core.Data.Paging;
using Welririx.Core;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// <para>Object in the assignment group collection for license reviews</para>
	/// </summary>
	[Serializable()]
	public class LicenseReviewAssignmentGroup : LicenseReviewAssignmentGroupBase, ILicenseReviewAssignmentGroup
	{
		/// <summary>
		/// <para>Constructor of the class</para>
		/// </summary>
		public LicenseReviewAssignmentGroup()
		{
		}

		/// <summary>
		/// <para>Constructor with serialization of the class</para>
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> parameter</param>
		/// <param name="context">The <see cref="StreamingContext"/> parameter</param>
		public LicenseReviewAssignmentGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// <para>Load the data and it will return in a standard dataset.</para>
		/// </summary>
		/// <returns>A <see cref="DataSetPager"/> object</returns>
		public DataSetPager LoadValidAssignmentGroups()
		{
			// Stays null on failure, so callers get null both when the query throws and when
			// nothing was selected.
			DataSetPager oPager = null;

			try
			{
				DBOperativeCollection oParams = new DBOperativeCollection();
				// Filters the select by the common ID of this component, so only rows registered
				// under that module and component name are returned.
				oParams.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseReviewAssignmentGroup"));

				DateTime dtToday = ServerApplication.GetDateNow();

				this.DataSrc.Select_AsSingleTable(oParams, null, null, ref oPager);
			}
			catch(Exception oError)
			{
				// The error result is built and dropped; the exception is swallowed and the only
				// signal to the caller is the null pager.
				Result oResult = new Result(4143997, ResultSeverity.Error, "An error occurred: " + oError.Message, oError);
				oResult = null;
				oPager = null;
			}

			return oPager;
		}

		/// <summary>
		/// <para>check if this assignment group exist.</para>
		/// </summary>
		public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
		{
			Result oResult = Result.Success;
			// Defaults to not found, so a failed or empty load reports the name as free.
			bRecordFound = false;

			try
			{
				ILicenseReviewAssignmentGroupCollection oAssignmentGroups = (ILicenseReviewAssignmentGroupCollection) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseReviewAssignmentGroupCollection", null, this.UserInfo);
				if(oAssignmentGroups != null)
				{
					oResult = oAssignmentGroups.LoadAssignmentGroupCollection();
					// A successful load that found no rows skips the scan, leaving the flag false.
					if(oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code)
					{
						foreach(ILicenseReviewAssignmentGroup oSingleAssignmentGroup in oAssignmentGroups)
						{
							// Both names are lowercased before comparing, so "Review" and "REVIEW"
							// count as the same group. A null argument or stored name throws here
							// and lands in the catch.
							if(sAssignmentGroup.ToLower().CompareTo(oSingleAssignmentGroup.AssignmentGroup.ToLower()) == 0)
							{
								bRecordFound = true;
								break;
							}
						}//end foreach(LicenseReviewAssignmentGroup in oAssignmentGroups)
					}
				}//end if(oAssignmentGroups != null)
			}
			catch(Exception oError)
			{
				// Appends to the current result so any load failure already recorded is kept
				// alongside the exception.
				oResult += new Result(4143998, ResultSeverity.Error, "An error occurred: " + oError.Message, oError);
				return oResult;
			}
			return oResult;
		}//end public Result CheckAssignmentGroupExist(...)

		/// <summary>
		/// <para>Add a new assignment group entry</para>
		/// </summary>
		/// <returns>A <see cref="Result"/> boject</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;

			//start the new transaction
			oResult = BeginTransaction("AddLicRevAsGrp");
			// If the transaction cannot start, nothing is written and the begin failure is
			// returned.
			if(oResult.IsSuccess)
			{
				try
				{
					// The commit replaces the result, so only a failed insert triggers the
					// rollback and keeps its own error in the combined result.
					oResult = this.AddInternal();
					if(oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("AddLicRevAsGrp");
					}
					else
					{
						oResult += RollBackTransaction("AddLicRevAsGrp");
					}
				}
				catch(Exception oError)
				{
					// An exception also rolls back, so a partial insert is never committed.
					oResult += RollBackTransaction("AddLicRevAsGrp");
					oResult += new Result(2031, ResultSeverity.Error, oError);
				}
			}
			return oResult;
		}//end public override Result Add()

		/// <summary>
		/// <para>Overrides the Base <see cref="Update()"/> function</para>
		/// </summary>
		/// <returns>A <see cref="Result"/> object determining if the
		/// function was successful.</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;

			//START A TRANSACTION
			oResult = BeginTransaction("UpdateLicRevAsGrp");
			if(oResult.IsSuccess)
			{
				try
				{
					// Same begin, commit or roll back pattern as Add, under its own transaction
					// name.
					oResult = this.UpdateInternal();
					if(oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("UpdateLicRevAsGrp");
					}
					else
					{
						oResult += RollBackTransaction("UpdateLicRevAsGrp");
					}
				}
				catch(Exception oError)
				{
					oResult += RollBackTransaction("UpdateLicRevAsGrp");
					oResult += new Result(2032, ResultSeverity.Error, oError);
				}
			}
			return oResult;
		}

		/// <summary>
		/// <para>Overrides the Base <see cref="Delete()"/> function</para>
		/// </summary>
		/// <returns>A <see cref="Result"/> object determining if the
		/// function was successful.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			//START A TRANSACTION
			oResult = BeginTransaction("DeleteLicRevAsGrp");
			if(oResult.IsSuccess)
			{
				try
				{
					// Same begin, commit or roll back pattern as Add, under its own transaction
					// name.
					oResult = this.DeleteInternal();
					if(oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("DeleteLicRevAsGrp");
					}
					else
					{
						oResult += RollBackTransaction("DeleteLicRevAsGrp");
					}
				}
				catch(Exception oError)
				{
					oResult += RollBackTransaction("DeleteLicRevAsGrp");
					oResult += new Result(2033, ResultSeverity.Error, oError);
				}
			}
			return oResult;
		}//end public override Result Delete()
	}//end public class LicenseReviewAssignmentGroup : LicenseReviewAssignmentGroupBase

}//end namespace Welririx.CDR.BusinessLicense
