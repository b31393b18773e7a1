/*
 * Applies bulk status and process-state changes across many license applications and adds contacts
 * to a single license, plus helpers for removing parent-child links, vetoing address-key changes
 * and ordering endorsement children. The bulk update copies the status and process state set on
 * this instance onto each listed license in turn, through a second component reused for every key.
 * Adding a contact loads this license, then runs the duplicate check, insert, licensee refresh and
 * commit inside one transaction named "AddLicenseContact". Only after that commit does it advance
 * the process state.
 */
using System;
using System.Data;
using System.Collections;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AlternateKey;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Security;
using Welririx.Core.WorkFlow;
using Welririx.GISLib;
using Welririx.CDR;
using Welririx.CDR.Config;
using Welririx.CDR.GIS;
using Welririx.CDR.Bill;
using Welririx.CDR.Schedule;
using Welririx.CDR.Payment;
using Welririx.CDR.Contact;
using Welririx.CDR.Document;
using Welririx.CDR.Check;
using Welririx.CDR.BuildingPermit;


namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Business License Record
    /// </summary>
	public partial class LicenseApplication : LicenseApplicationBase, ILicenseApplication, Welririx.CDR.IFeeRecalc
	{

		#region Class variables

		#endregion	
        #region function class

        #region "All custom functions go here"
        public Result UpdateStatusMilestoneForMultipleApplications(
            ArrayList LicenseKeys,            
            IStatusLog StatusLog,
            bool UpdateStatusOnly)
        {
            Result processResult = Result.Success;

            // A separate component does the loading and updating, so the status and process state
            // on this instance stay fixed as the source values for every key in the list.
            ILicenseApplication licapp = (ILicenseApplication)Welririx.Core.ServerApplication.NewComponent(
                    "Welririx.CDR.BusinessLicense.LicenseApplication", this, Parent, UserInfo);

            if (LicenseKeys != null && licapp != null && processResult.IsSuccess)
            {
                try
                {
                    string cdrLocalization = "";
                                        
                    // Once any key fails, the loop keeps iterating but skips the remaining keys,
                    // and the failing result is returned.
                    foreach (object item in LicenseKeys)
                    {
                        if (processResult.IsSuccess)
                        {
                            // The newline prefix is removed again by Trim before the warning check
                            // below, so only the loaded local text decides whether that check
                            // passes.
                            cdrLocalization = "\u000A" + base.LoadLocalString(ref cdrLocalization, "None");

                            // Each item is unboxed to int, so a non-int entry throws and is turned
                            // into the MULTIAPPLICATION_VALIDATE_ERR result by the catch below.
                            licapp.LicenseKey = (int)item;
                            processResult = licapp.LoadByKey();
                            
                            if (processResult.IsSuccess)
                            {
                                // In status-only mode a key is left untouched when this instance
                                // has a blank status code; nothing else is written.
                                if (UpdateStatusOnly)
                                {
                                    //update license status
                                    if (this.BusinessLicenseStatus.Code.Trim().Length > 0)
                                    {
                                        processResult = processResult +
                                            licapp.UpdateLicenseStatus(this.BusinessLicenseStatus, StatusLog);
                                    }
                                }
                                else
                                {
                                    // Blank codes on this instance leave the loaded license's own
                                    // status or state in place, so a caller can change just one of
                                    // the two.
                                    if (this.BusinessLicenseStatus.Code.Trim().Length > 0)
                                    {
                                        licapp.BusinessLicenseStatus = this.BusinessLicenseStatus;
                                    }
                                    
                                    if (this.ProcessState.Code.Trim().Length > 0)
                                    {
                                        licapp.ProcessState = this.ProcessState;
                                    }
                                    
                                    // The result of this update replaces the load result rather
                                    // than being combined with it.
                                    processResult = licapp.UpdateProcessState(StatusLog);
                                }
                            }
                        }
                    }

                    //ignore the warning message when it contains "none" 
                    //this is very important
                    if (processResult.Severity == ResultSeverity.Warning && cdrLocalization.Trim().Length > 0)
                    {
                        // When the list is empty the local text is never loaded, so this check
                        // cannot fire, but the result is still Success.
                        processResult = Result.Success;
                    }
                }
                catch (Exception e)
                {
                    processResult = new Result(
                        LicenseResult.MULTIAPPLICATION_VALIDATE_ERR, ResultSeverity.Error, e.Message, e);
                }
            }
                        
            return processResult;
        }
        public Result AddLicenseContact(ILicenseContact AddLicenseContact, bool bCheckFirst)
        {
            Result processResult = Result.Success;

            // Setting the key on the contact's own application object happens before the load, so
            // it carries whatever key this instance holds at entry.
            AddLicenseContact.LicenseApplication.LicenseKey = this.LicenseKey;

            // Load the record
            if (this.LicenseKey > 1)
            {
                // Keys of 0 or 1 are treated as unset and the license number is used instead; with
                // neither, no load happens and processing continues with Success.
                processResult = LoadByKey();
            }
            else
            {
                if (this.LicenseNumber.Length > 0)
                {
                    processResult = LoadByID();
                }
            }


            if (processResult.IsSuccess)
            {
                // start database transaction to hold add attempt
                processResult = base.BeginTransaction("AddLicenseContact");
            }

            if (processResult.IsSuccess)
            {
                try
                {
                    Boolean bContinue = true;
                    // With bCheckFirst false, no duplicate lookup is made and bContinue stays
                    // true.
                    if (bCheckFirst)
                    {
                        processResult = CheckBeforeAddOrUpdateApplicant(ref AddLicenseContact, out bContinue);
                    }
                    if (processResult.IsSuccess && bContinue != false)
                    {

                        // Collects the names of follow-up steps that failed after the commit,
                        // comma-separated, so they can be reported together as one warning.
                        string NextStateParam = "";

                        // Add License Contact
                        AddLicenseContact.LicenseApplication.LicenseKey = this.LicenseKey;

                        // Add the License Contact
                        if (processResult.IsSuccess)
                        {
                            // The key is set again just before this, because LoadByID may have
                            // filled in LicenseKey from the license number.
                            processResult = processResult + AddLicenseContact.Add();
                        }

                        // If is Licensee, reset the Licensee at License Application level
                        if (processResult.IsSuccess && AddLicenseContact.IsLicensee)
                        {
                            // The licensee is reloaded and saved through the contact's application
                            // object, not through this instance, so both the link and the stored
                            // application reflect the new licensee.
                            AddLicenseContact.LicenseApplication.Licensee = AddLicenseContact.Contact;
                            processResult = AddLicenseContact.LicenseApplication.Licensee.LoadByKey();
                            if (processResult.IsSuccess)
                            {
                                processResult = AddLicenseContact.LicenseApplication.Update();
                            }
                        }

                        // Both the success flag and the severity are checked, so an error or fatal
                        // entry combined into the result forces a rollback.
                        if (processResult.IsSuccess && processResult.Severity != ResultSeverity.Error
                            && processResult.Severity != ResultSeverity.Fatal)
                        {
                            processResult = base.CommitTransaction("AddLicenseContact");


                            if (processResult.IsSuccess)
                            {
                                Result NextStateResult = Result.Success;
                                // The process-state step runs after the commit, so its failure
                                // cannot undo the contact; it is only reported as a warning below.
                                NextStateResult = NextStateResult + this.ProcessNextState();

                                if (!NextStateResult.IsSuccess)
                                {
                                    if (NextStateParam.Length > 0)
                                    {
                                        NextStateParam = NextStateParam + ",";
                                    }
                                    NextStateParam = NextStateParam + "NextState";
                                }
                            }
                        }
                        else
                        {
                            processResult = processResult + base.RollBackTransaction("AddLicenseContact");
                        }

                        if (NextStateParam.Length > 0)
                        {
                            processResult = processResult + new Result(4116998, ResultSeverity.Warning, NextStateParam);
                        }
                    }
                    else
                    {
                        // A duplicate found by the pre-check lands here, so the transaction is
                        // rolled back and the duplicate warning is kept in the combined result.
                        processResult = processResult + base.RollBackTransaction("AddLicenseContact");
                    }
                }
                catch (Exception e)
                {
                    // The rollback result replaces whatever had accumulated, and the critical
                    // exception result is then added to it.
                    processResult = base.RollBackTransaction("AddLicenseContact");
                    processResult = processResult + new Result(4116998, ResultSeverity.Critical, e.Message, e);
                }
            }
            return processResult;
        }

        /// <summary>
        /// Leaves oAPL unchanged and sets bContinue to false when the license's contacts report an
        /// existing applicant matching oAPL.
        /// </summary>
        private Result CheckBeforeAddOrUpdateApplicant(ref ILicenseContact oAPL, out Boolean bContinue)
        {
            Result processResult = Result.Success;
            bContinue = true;
            ILicenseContact newOAPL = null;

            //Check to see if there is an Applicant (Operator on the license) with
            //										same values already available to the license

            processResult = processResult + this.LicenseContacts.GetDuplicateApplicant(oAPL, out newOAPL);
            // A found applicant is recognised by ApplicantKey above 1, so keys of 0 or 1 count as
            // no duplicate.
            if (processResult.IsSuccess && newOAPL.ApplicantKey > 1)
            {
                // Duplicate APL found
                bContinue = false;
                processResult = processResult + new Result(4100984, ResultSeverity.Warning, "Duplicate additional contact found");
            }

            return processResult;
        }

        /// <summary>
        /// Delete all parent-child relationships
        /// </summary>
        /// <returns>Result of the operation</returns>
        public Result DeleteParentChildRelationships()
        {
            Result result = Result.Success;


            // delete all child relationships
            foreach (IParentChildRelationship relationship in this.ChildrenRelationships)
            {
                // Deletion stops at the first failing child link, leaving the remaining links in
                // place.
                if (relationship.Delete().HasFailed)
                {
                    result = result + result.Add(6583997, ResultSeverity.Fatal,
                        "An error occurred during Child LICPARENTCHILD delete");
                    break;
                }
            }

            // delete all parent relationships
            if (result.IsSuccess)
            {
                // Parent links are only deleted when every child link was removed, so a child
                // failure leaves all parent links intact.
                foreach (IParentChildRelationship relationship in this.ParentRelationships)
                {
                    if (relationship.Delete().HasFailed)
                    {
                        result = result + result.Add(6583997, ResultSeverity.Fatal,
                            "An error occurred during Parent LICPARENTCHILD delete");
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Whether a referenced key may be changed
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="columnName">Column Name</param>
        /// <param name="oldFK">Old Value</param>
        /// <param name="newFK">New Value</param>
        /// <returns>True when the change is allowed</returns>
        public bool CanChange(Type type, string columnName, int oldFK, int newFK)
        {
            bool status = true;

            // Only a change to the ADDRKEY column of an IAddress type is examined; every other
            // type or column is allowed.
            if (String.Compare(type.Name, "IAddress") == 0 && columnName == "ADDRKEY")
            {
                // With the "CDR Billing" server license purchased, the address key change is
                // always refused, whatever the new value.
                if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    status = false;
                }
                else
                {
                    // Refuses the change when the new key is already an address of a linked or
                    // associated site; for example, newFK 500 with a linked site at address key
                    // 500 returns false.
                    if (((IEnumerable)this.LinkedSites).Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null
                        || ((IEnumerable)this.AssociatedSites).Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null)
                    {
                        status = false;
                    }
                }
            }
            return status;
        }



        #endregion
        #region Property

        #region Validate Property Method
        /// <summary>
        /// Sorts objects by their ToString text, placing any whose upper-cased text contains the
        /// endorsement collection type name ahead of all others. Two references to the same object
        /// compare equal, and when neither side matches that name the plain string comparison
        /// decides the order.
        /// </summary>
        protected class LicenseEndorsementChildrenCompare : IComparer
        {
            public int Compare(object val1, object val2)
            {
                if (val1 == val2) return 0;
                if (val1.ToString().ToUpper().Contains("WELRIRIX.CDR.BUSINESSLICENSE.ENDORSEMENTCOLLECTION")) return -1;
                if (val2.ToString().ToUpper().Contains("WELRIRIX.CDR.BUSINESSLICENSE.ENDORSEMENTCOLLECTION")) return 1;
                return val1.ToString().CompareTo(val2.ToString());
            }
        }
        #endregion

        #endregion



        #endregion
    }
}
