/*
 * Fills the collection with the assignment group rows returned by
 * LicenseInspectionAssignmentGroup.LoadValidAssignmentGroups; it is the loader that
 * CheckAssignmentGroupExist relies on.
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
    /// Summary description for LicenseInspectionAssignmentGroupCollection.
    /// </summary>
    [Serializable]
    public class LicenseInspectionAssignmentGroupCollection : LicenseInspectionAssignmentGroupCollectionBase, ILicenseInspectionAssignmentGroupCollection
    {
        public LicenseInspectionAssignmentGroupCollection() : base() { }

        #region Constructors for serialization and cloning

        public LicenseInspectionAssignmentGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        public Result LoadAssignmentGroupCollection()
        {
            Result resultReturn = Result.Success;

            try
            {
                // Clearing first means a reload never keeps old items, and the Clear result is
                // what gets returned when no rows come back.
                resultReturn = this.Clear();

                // A fresh single component, created with this collection's UserInfo, is used only
                // to run the select.
                ILicenseInspectionAssignmentGroup pLicInspAssignmentGroup = (ILicenseInspectionAssignmentGroup)ServerApplication.NewComponent(typeof(LicenseInspectionAssignmentGroup).ToString(), null, this.UserInfo);

                if (pLicInspAssignmentGroup != null)
                {
                    DataSetPager dsResult = pLicInspAssignmentGroup.LoadValidAssignmentGroups();
                    // A null pager (the select threw) or zero rows skips MakeItemList and leaves
                    // the collection empty; only the first table is read.
                    if (dsResult != null && dsResult.Tables[0].Rows.Count > 0)
                    {
                        resultReturn = this.MakeItemList(dsResult.Tables[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Replaces any earlier result instead of adding to it.
                resultReturn = new Result(4127005, ResultSeverity.Halting, "An error occurred: " + ex.Message, ex);
            }
            return resultReturn;
        }
    }
}
