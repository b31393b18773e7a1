/*
 * Business component for one license inspection assignment group record: it reads group rows,
 * checks whether a group name is already taken, and wraps the inherited add, update and delete
 * steps in named transactions. CheckAssignmentGroupExist asks a new
 * LicenseInspectionAssignmentGroupCollection to load itself. That load creates a new instance of
 * this class and calls LoadValidAssignmentGroups, so each name check reads the whole matching row
 * set. Each write method begins a transaction, runs the matching internal operation, then commits
 * on success or rolls back on failure or exception, and returns the combined Result.
 */
using System;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Messaging;
using Welririx.Core.Logging;
using Welririx.Core.Utils;
using Welririx.Core.Security;
using Welririx.Core.ServerEntity;

namespace Welririx.CDR.BusinessLicense {
    /// <summary>
    /// Summary description for LicenseInspectionAssignmentGroup.
    /// </summary>
    [Serializable]
    public class LicenseInspectionAssignmentGroup : LicenseInspectionAssignmentGroupBase, ILicenseInspectionAssignmentGroup
    {
        public LicenseInspectionAssignmentGroup() : base() {}

        #region Constructors for Serialization and object cloning
        public LicenseInspectionAssignmentGroup(SerializationInfo info, StreamingContext context) : base(info, context){}
        #endregion

        /// <summary>
        /// load all assignment group records
        /// </summary>
        public DataSetPager LoadValidAssignmentGroups()
        {
            // Stays null unless the select fills it, because Select_AsSingleTable hands its result
            // back through the ref argument.
            DataSetPager oInspDSP = null;
            try
            {
                // Filter collection with one criterion built from the module name and the
                // component name; it is the only condition passed to the select.
                DBOperativeCollection oLicInspGrpWhere = new DBOperativeCollection();
                oLicInspGrpWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseInspectionAssignmentGroup"));

                ServerApplication.GetDateNow();

                DataSrc.Select_AsSingleTable(oLicInspGrpWhere, null, null, ref oInspDSP);
                return oInspDSP;

            }
            catch (Exception ex)
            {
                // On any exception the method returns null instead of a pager;
                // LoadAssignmentGroupCollection checks for null and leaves its collection empty in
                // that case.
                Result result = new Result(4127006, ResultSeverity.Halting, "An error occurred: " + ex.Message, ex);
                return null;
            }
        }
        
        /// <summary>
        /// Check the current assignment group. If it's already exist then prompt an message. 
        /// Or else add the new record.
        /// </summary>
        /// <param name="sAssignmentGroup">Assignment Group name</param>
        /// <param name="bRecordFound">is record found?</param>
        /// <returns>Return the final result. </returns>
        public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
        {
            // Starts as success, so a null collection from NewComponent still returns success with
            // bRecordFound false.
            Result resultReturn = Result.Success;
            // Set before the try so the out value is false on every path without a match,
            // including an exception.
            bRecordFound = false;

            try
            {
                ILicenseInspectionAssignmentGroupCollection pLicInspAssignmentGroupCol = (ILicenseInspectionAssignmentGroupCollection)ServerApplication.NewComponent(typeof(LicenseInspectionAssignmentGroupCollection).ToString(), null, this.UserInfo);
                if (pLicInspAssignmentGroupCol != null)
                {
                    resultReturn = pLicInspAssignmentGroupCol.LoadAssignmentGroupCollection();
                    //has load sucess and has record found
                    if (resultReturn.IsSuccess && resultReturn.Code != Result.NoDataFound.Code)
                    {
                        // Runs only when the load succeeded and did not report the no-data code,
                        // so an empty table leaves bRecordFound false.
                        foreach (ILicenseInspectionAssignmentGroup pTempAssignmentGroup in pLicInspAssignmentGroupCol)
                        {
                            // Case-insensitive match: checking "Zone A" against a stored "zone a"
                            // lowers both to "zone a", CompareTo returns 0, and the loop stops at
                            // that first hit. A null sAssignmentGroup or stored name throws here
                            // and ends in the catch.
                            if (sAssignmentGroup.ToLower().CompareTo(pTempAssignmentGroup.AssignmentGroup.ToLower()) == 0)
                            {
                                bRecordFound = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The += keeps the earlier result and adds the halting error, while bRecordFound
                // stays false.
                resultReturn += new Result(4127004, ResultSeverity.Halting, "An error occurred: " + ex.Message, ex);
            }
            return resultReturn;
        }

        /// <summary>
        /// Adds a single LicenseInspectionAssignmentGroup to the LICINSPASSGNGROUP table.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;


            // This method passes one transaction name to begin, commit and rollback; if beginning
            // fails, AddInternal is never called and that failure is returned.
            result = this.BeginTransaction("A_1066_4127");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();

                    // On success the commit result replaces the AddInternal result; on failure the
                    // rollback result is appended, so both outcomes reach the caller.
                    if (result.IsSuccess)
                        result = this.CommitTransaction("A_1066_4127");
                    else
                        result += this.RollBackTransaction("A_1066_4127");
                }
                catch (Exception ex)
                {
                    // Rollback runs before the exception is recorded, and both the rollback
                    // outcome and the halting error are added to the current result.
                    result += this.RollBackTransaction("A_1066_4127");
                    result += new Result(2031, ResultSeverity.Halting, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates a single LicenseInspectionAssignmentGroup in the LICINSPASSGNGROUP table.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // Same begin, commit and rollback sequence as Add, under its own transaction name and
            // with error code 2032 for exceptions.
            result = this.BeginTransaction("U_1066_4127");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                        result = this.CommitTransaction("U_1066_4127");
                    else
                        result += this.RollBackTransaction("U_1066_4127");
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("U_1066_4127");
                    result += new Result(2032, ResultSeverity.Halting, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes a single LicenseInspectionAssignmentGroup from the LICINSPASSGNGROUP table.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Same sequence again around DeleteInternal, with its own transaction name and error
            // code 2033.
            result = this.BeginTransaction("D_1066_4127");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();

                    if (result.IsSuccess)
                        result = this.CommitTransaction("D_1066_4127");
                    else
                        result += this.RollBackTransaction("D_1066_4127");
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1066_4127");
                    result += new Result(2033, ResultSeverity.Halting, ex);
                }
            }

            return result;
        }

    }
}
