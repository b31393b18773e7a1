/*
 * Represents an inspection on a business license application and runs the workflow around it:
 * scheduling, assigning an inspector, recording results, creating re-inspections, closing code
 * violations and adding fees. Most public operations follow one pattern. They reload the record by
 * key, change fields, and then save either through Update or inside a named transaction that is
 * committed on success and rolled back on failure or exception. Recording a result branches on the
 * result's action (re-inspection, compliance or plain). A re-inspection is built by calling
 * AddReInspection on a fresh Inspection component, which copies type, application and location
 * from the source inspection and may copy its open violations. Add and Delete also create or
 * remove the linked endorsement activity, inspection details and attachments. Custom rules plug in
 * through handlers invoked by key (schedule condition, maximum inspection fee, detail add-on
 * condition) and through agency-wide before/after events.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Modularity;
using Welririx.Core.UserDefinedFields;
using Welririx.Resources;
using Welririx.Fee;
using Welririx.UserDefinedFields;
using Welririx.GISLib;


namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Serializable, with the SerializationInfo constructor further down forwarding to
    /// InspectionBase. Keys, dates, result, violations and the other data members used here are
    /// inherited rather than declared in this class, which adds the workflow methods on top of
    /// them.
    /// </summary>
    [Serializable]
    public class Inspection : InspectionBase, IInspection, IGISComponent, ICDRInspection
    {
        /// <summary>
        /// Moniker passed to ServerApplication.NewComponent when AddInspectionDetails creates each
        /// detail record; the other components in this class are created with inline monikers.
        /// </summary>
        private const string InspectionDetailMoniker = "Welririx.CDR.BusinessLicense.InspectionDetail";
        private Boolean m_OverrideInspectionDetailFlag;
        /// <summary>
        /// Cached endorsement key. Throughout this class a key of 1 or less counts as not set, so
        /// the getter looks the key up lazily, and Add links an endorsement only when the value is
        /// above 1.
        /// </summary>
        private int m_EndorsementKey;

        #region "Properties"
        public Boolean OverrideInspectionDetailFlag
        {
            get { return m_OverrideInspectionDetailFlag; }
            set { m_OverrideInspectionDetailFlag = value; }
        }
        public int EndorsementKey
        {
            get
            {
                // The lookup runs only when no endorsement key is cached and this inspection
                // already has a real key (above 1); an unsaved inspection skips it and returns the
                // cached value as is.
                if (m_EndorsementKey <= 1 && InspectionKey > 1)
                {
                    Result LastResult = Result.Success;

                    IEndorsementActivity oEndorsementActivity =
                        (IEndorsementActivity)ServerApplication.NewComponent(
                            "Welririx.CDR.BusinessLicense.EndorsementActivity", null, UserInfo);

                    // A null component skips the lookup silently, leaving the cached value
                    // untouched.
                    if (oEndorsementActivity != null)
                    {
                        oEndorsementActivity.ActivityType = EndorsementActivityType.Inspection;
                        oEndorsementActivity.ActivityKey = InspectionKey;

                        // The activity is found by the pair (activity type Inspection, this
                        // inspection's key). On failure nothing is cached, so the same lookup is
                        // tried again on the next read.
                        LastResult = oEndorsementActivity.LoadByID();
                        if(LastResult.IsSuccess)
                        {
                            m_EndorsementKey = oEndorsementActivity.Endorsement.EndorsementKey;
                        }
                    }
                }
                // Returns 0 or 1 when nothing was found or set; callers compare against 1 to tell
                // a real key.
                return m_EndorsementKey;
            }
            set
            {
                // Setting a key above 1 before Add makes Add create an endorsement activity
                // linking this inspection to that endorsement; the getter will not overwrite a
                // value above 1.
                m_EndorsementKey = value;
            }
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Kept for older callers. It delegates to Add, so calling it also inserts inspection
        /// details and the endorsement link inside Add's transaction.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddInspection()
        {
            Result oResult = Result.Success;
            oResult = Add();        // Added Endorsement Creation per TR 3481
            return oResult;
        }

        /// <summary>
        /// Returns false when another violation on this inspection has the same location and code.
        /// The candidate's own row is excluded by comparing violation keys, so editing an existing
        /// violation does not clash with itself. Example: with an existing row (key 10, "Kitchen",
        /// code A), checking (key 0, "Kitchen", A) gives false, while checking (key 10, "Kitchen",
        /// A) gives true.
        /// </summary>
        public Boolean CheckForUniqueLocationAndCode(IInspectionCodeViolation oCodeVio)
        {
            Boolean bResult = true;
            foreach (IInspectionCodeViolation item in InspectionCodeViolations)
            {
                // Changed per rev 2.9 for 3081 & rev 2.2 for 6.4
                if (item.Location == oCodeVio.Location &&
                    item.CodeViolation.Code == oCodeVio.CodeViolation.Code &&
                    item.InspectionCodeViolationKey != oCodeVio.InspectionCodeViolationKey)
                {
                    bResult = false;
                }
            }
            return bResult;
        }

        public Result AddInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
        {
            // Adds one code violation under the named transaction "AddInspCV". The same name is
            // used for begin, commit and rollback.
            Result oResult = Result.Success;

            // This is necessary for proper transactions between collection and its children
            this.LoadByKey();

            // Links the new violation to this record by copying the inspection key into the
            // violation's Inspection object, which must therefore not be null. The reload above
            // runs first, so the key copied is the stored one.
            oCodeVio.Inspection.InspectionKey = this.InspectionKey;

            try
            {
                oResult = this.BeginTransaction("AddInspCV");

                if (oResult.IsSuccess)
                {
                    oResult = oCodeVio.Add();

                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("AddInspCV");
                    }
                    else
                    {
                        // On a failed add, the rollback's result is appended, so the caller sees
                        // both the add failure and the rollback outcome.
                        oResult += this.RollBackTransaction("AddInspCV");
                    }
                }
                else
                {
                    oResult += this.RollBackTransaction("AddInspCV");
                }
            }
            catch (Exception E)
            {
                // Return error specific information instead of general errors.
                oResult = this.RollBackTransaction("AddInspCV");
                // In the catch, any earlier result is replaced by the rollback outcome plus a
                // severe error carrying the exception message and the exception itself.
                oResult += new Result(4115997, ResultSeverity.Severe,
                                      "An error occurred during Add Inspection Code Violations: " + E.Message, E);
            }

            return oResult;
        }

        public Result UpdateInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
        {
            // Same shape as AddInspectionCodeViolation, but it saves an existing violation through
            // its Update, under the transaction name "UpdateInspCV", and does not touch the
            // violation's inspection link.
            Result oResult = Result.Success;
            this.LoadByKey();

            try
            {
                oResult = this.BeginTransaction("UpdateInspCV");

                if (oResult.IsSuccess)
                {
                    oResult = oCodeVio.Update();

                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("UpdateInspCV");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("UpdateInspCV");
                    }
                }
                else
                {
                    oResult += this.RollBackTransaction("UpdateInspCV");
                }
            }
            catch (Exception E)
            {
                // Return error specific information instead of general errors.
                oResult = this.RollBackTransaction("UpdateInspCV");
                oResult += new Result(4115996, ResultSeverity.Severe,
                                      "An error occurred during Update Inspection Code Violations: " + E.Message, E);
            }

            return oResult;
        }


        public Result CheckScheduleCondition()
        {
            // Runs the inspection type's schedule-condition handler when one is configured
            // (handler key above 1) and returns Success otherwise. Only a Boolean false from the
            // handler produces warning 4115992, "cannot be scheduled". A null return, a
            // non-Boolean return or true lets scheduling proceed. AddReInspection and
            // RecordInspectionResult test for 4115992 specifically.
            Boolean bResult = true;
            Result err = Result.Success;
            object oReturn = null;


            if (this.InspectionType.ScheduleConditionFormula.HandlerKey > 1)
            {
                // A separate LicenseApplication instance is loaded by this inspection's license
                // key, and that instance is what the handler receives together with this
                // inspection.
                LicenseApplication oLic = (LicenseApplication)ServerApplication.NewComponent(
                                            "Welririx.CDR.BusinessLicense.LicenseApplication", null, UserInfo);
                if (oLic != null)
                {
                    oLic.LicenseKey = this.LicenseApplication.LicenseKey;
                    err = oLic.LoadByKey();
                }
                else
                {
                    // A null component gives warning 4115004, and the handler is not run.
                    bResult = false;
                    err = new Result(4115004, ResultSeverity.Warning, "Application is an invalid record");
                }
                if (bResult && err.IsSuccess)
                {
                    err = ServerApplication.InvokeSpecificEvent(this.InspectionType.ScheduleConditionFormula.HandlerKey, UserInfo, out oReturn,
                                                      new Object[] { oLic, this });
                    // A failed handler call whose result is no-data-found is turned into Success,
                    // so a missing handler record does not block scheduling; other failures are
                    // returned as they are.
                    if (err.IsSuccess)
                    {
                        if (oReturn != null)
                        {
                            // An exact type test: only a boxed Boolean is read, and anything else
                            // is ignored as if the condition passed.
                            if (oReturn.GetType() == typeof(Boolean))
                            {
                                if (!((Boolean)oReturn))
                                {
                                    err = new Result(4115992, ResultSeverity.Warning, this.InspectionType.Code + " cannot be scheduled.");
                                }
                            }
                        }
                    }
                    else
                        if (err.IsNoDataFound)
                            err = Result.Success;
                }
            }
            return err;
        }

        /// <summary>
        /// Records when the call for this inspection was taken. It reloads by key, changes the
        /// fields and saves through Update, which runs in its own transaction and recomputes the
        /// assigned and scheduled flags.
        /// </summary>
        public Result SetCallDate(DateTime dt)
        {
            Result oResult = Result.Success;
            // new DateTime(1, 1, 1) is the same value as DateTime.MinValue; here it stands for "no
            // date".
            DateTime nullDate = new DateTime(1, 1, 1);

            this.LoadByKey();
            // Set CallDateTime
            if (dt.CompareTo(nullDate) != 0)
            {
                // A real date also stamps the current user's employee as TakenBy. Clearing the
                // date leaves TakenBy as it was.
                this.CallDateTime = dt;
                this.TakenBy = UserInfo.Employee;
            }
            else
            {
                this.CallDateTime = nullDate;
            }
            oResult = Update();

            return oResult;
        }

        /// <summary>
        /// Order of steps: reload, then the agency-wide BeforeScheduleInspection event, whose
        /// failure stops everything. Then the schedule fields are set and saved in a transaction
        /// together with the license's last-activity update. After the commit come the
        /// AfterScheduleInspection event and the application's ProcessNextState.
        /// </summary>
        public Result ScheduleInspection(DateTime dt)
        {
            Result oResult = Result.Success;
            DateTime nullDate = new DateTime(1, 1, 1);

            this.LoadByKey();

            // Check event registry for custom code
            Object oReturn = null;

            //For ALLAGENCY event framework
            oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeScheduleInspection", this.UserInfo, ref oReturn, this);

            if (oResult.IsSuccess)
            {
                // Set ScheduleDateTime
                if (dt.CompareTo(nullDate) != 0)
                {
                    // A non-default date schedules the inspection and stamps the current user as
                    // ScheduledBy. A default date unschedules it and resets the date, but leaves
                    // ScheduledBy unchanged.
                    this.ScheduledBy = UserInfo.Employee;
                    this.ScheduledDateTime = dt;
                    this.IsScheduled = true;
                }
                else
                {
                    this.IsScheduled = false;
                    this.ScheduledDateTime = nullDate;
                }

                // Update the Inspection
                try
                {
                    oResult = this.BeginTransaction("ScheduleInspection");

                    if (oResult.IsSuccess)
                    {
                        //
                        // Update inspection operations regardless if it is base inspection or
                        // re-inspection.
                        //
                        oResult = UpdateInternal();

                        if (oResult.IsSuccess)
                        {
                            // Runs inside the same named transaction as the inspection save, so a
                            // failure here rolls back the schedule change as well.
                            oResult = LicenseApplication.UpdateLastActivityForLicense();

                            if (oResult.IsSuccess)
                            {
                                oResult = this.CommitTransaction("ScheduleInspection");
                            }
                            else
                            {
                                oResult += this.RollBackTransaction("ScheduleInspection");
                            }
                        }
                        else
                        {
                            oResult += this.RollBackTransaction("ScheduleInspection");
                        }
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("ScheduleInspection");
                    }
                }
                catch (Exception E)
                {
                    // Return error specific information instead of general errors.
                    oResult = this.RollBackTransaction("ScheduleInspection");
                    // The catch replaces earlier results with the rollback outcome plus a severe
                    // error with code 4115996, the code shared with the other update failures in
                    // this class.
                    oResult += new Result(4115996, ResultSeverity.Severe,
                                          "An error occurred during inspection update: " + E.Message, E);
                }
            }

            //For ALLAGENCY event framework
            if (oResult.IsSuccess)
                oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterScheduleInspection", this.UserInfo, ref oReturn, this);

            // Call ProcessNext after Schedule Inspections as per 3081
            if(oResult.IsSuccess)
                oResult += this.LicenseApplication.ProcessNextState();

            // The schedule is committed before the After event and ProcessNextState run. Their
            // failures show in the returned result but do not undo the saved schedule.
            return oResult;
        }

        /// <summary>
        /// Reloads by key, replaces the time preference and saves through Update, which runs its
        /// own transaction.
        /// </summary>
        public Result SetTimePreference(ITimePreference TimePref)
        {
            Result oResult = Result.Success;
            this.LoadByKey();
            this.TimePreference = TimePref;
            oResult = this.Update();

            return oResult;
        }

        public Result SetComments(String Comments)
        {
            Result oResult = Result.Success;
            this.LoadByKey();
            // The parameter has the same name as the property, so the this. qualifier is what
            // makes the assignment target the property.
            this.Comments = Comments;
            oResult = this.Update();

            return oResult;
        }

        /// <summary>
        /// Wrapped in the agency-wide BeforeAssignInspector and AfterAssignInspector events. A
        /// failing Before event skips the assignment and the After event.
        /// </summary>
        public Result AssignInspector(IEmployee IEmp)
        {
            Result oResult = Result.Success;
            this.LoadByKey();

            Object oReturn = null;
            //For ALLAGENCY event framework
            oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeAssignInspector", this.UserInfo, ref oReturn, this);

            if (oResult.IsSuccess)
            {
                this.AssignedTo = IEmp;
                // An empty ID or a single space counts as no inspector. IEmp must not be null,
                // because its EmployeeID is read directly. Update then reruns ValidateFlags on the
                // trimmed ID, so an ID of several spaces ends up unassigned as well.
                if (this.AssignedTo.EmployeeID.Length > 0 && !this.AssignedTo.EmployeeID.Equals(" "))
                {
                    this.IsAssigned = true;
                }
                else
                {
                    this.IsAssigned = false;
                }
                oResult = this.Update();
            }

            //For ALLAGENCY event framework
            if (oResult.IsSuccess)
                oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterAssignInspector", this.UserInfo, ref oReturn, this);

            return oResult;
        }

        public Result AddReInspection(ILicenseApplication oLic, IInspection oSrcInsp)
        {
            // Convenience overload that copies the source's open code violations onto the
            // re-inspection.
            return AddReInspection(oLic, oSrcInsp, true);
        }

        public Result AddReInspection(ILicenseApplication oLic, IInspection oSrcInsp, Boolean bTransferOpenCode)
        {
            // Called on a new, unsaved Inspection to turn it into a re-inspection of oSrcInsp. It
            // acts only when the source has a non-blank result code, is the relevant inspection,
            // and its result either requires re-inspection or marks a partial inspection on a
            // result that checks for partials. Otherwise it returns the license load result
            // unchanged. vResult keeps the schedule-condition outcome and is added to the returned
            // result at the end, so a "cannot be scheduled" warning reaches the caller without
            // stopping the save.
            Result oResult = Result.Success;
            Result vResult = Result.Success;
            Boolean bLastCompletedReInspectionFound = false; // DR# 10282 - Defect #21 fix

            if (oLic!= null)
            {
                // oLic is reloaded when supplied. A failed load skips the whole re-inspection.
                oResult = oLic.LoadByKey();
            }

            if (oResult.IsSuccess)
                if (oSrcInsp.InspectionResult.Code.Length > 0 && !oSrcInsp.InspectionResult.Code.Equals(" ") && oSrcInsp.IsRelevantInspection)
                {
                    if (oSrcInsp.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireReinspection ||
                        (oSrcInsp.InspectionResult.CheckForPartial && oSrcInsp.IsPartial))
                    {
                        IInspection oInsp = (IInspection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Inspection", null, UserInfo);

                        // The identifying fields are copied first because GetRelevantInspection
                        // and GetAssignedInspector below key off this inspection's type, location
                        // and application.
                        this.InspectionType = oSrcInsp.InspectionType;
                        this.LicenseApplication = oSrcInsp.LicenseApplication;
                        this.Location = oSrcInsp.Location;

                        // DR# 10282 - If call time is set at input source ApplyInspectionResult
                        // Set TakenBy user else let RDM add the inserting user.
                        if (this.CallDateTime.Year > 1)
                        {
                            this.TakenBy = UserInfo.Employee;
                        }

                        // RefNum 10220 - If ScheduledDateTime is set at original Inspection,
                        // set ScheduledBy user If Schedule Condition Formula is met.
                        if (this.ScheduledDateTime > DateTime.MinValue)
                        {
                            vResult = CheckScheduleCondition();
                            //
                            // If the ScheduleConditionFormula is populated (i.e. the InspectionType level)
                            // and it's Conditions aren't met - reset the ScheduledDateTime so as not to 
                            // add a schedule Fee to the application (see below)
                            //
                            if (vResult.Code == 4115992)
                            {
                                ScheduledBy = null;
                                IsScheduled = false;
                                ScheduledDateTime = DateTime.MinValue;
                            }
                            else
                            {
                                ScheduledBy = UserInfo.Employee;
                                IsScheduled = true;
                                oResult = vResult;
                            }
                        }
                        else
                        {
                            // With no schedule date the flag is simply cleared. Add later
                            // recomputes it from the date through ValidateFlags anyway.
                            IsScheduled = false;
                        }

                        this.IsComputerGenerated = false;
                        this.IsGeneratedBasedOnResult = false;
                        this.IsRelevantInspection = true;

                        // RefNum 10222
                        // If this is the First Re-Inspection then set Inspection Type Number to 1
                        // else calculate inspection type number based on existing Inspection records
                        // for this Application, Inspection Type, and Location
                        this.InspectionTypeNumber = 1;

                        // Set Re-Inspector Flag to True to indicate this is a Re-Inspection
                        this.IsGeneratedBasedOnResult = true;

                        // Get Latest Relevant ReInspection / Completed and not cancel
                        // based on inspection type and location
                        this.LicenseApplication.GetRelevantInspection(this.Location, this.InspectionType.InspectionTypeKey, out oInsp);

                        // Calculate Re-Inspection Type Number if previous Re-Inspecton is found
                        if (oInsp != null)
                            if (oInsp.InspectionKey > 1)
                            {
                                // Example: a previous relevant re-inspection numbered 2 makes this
                                // one 3. The previous one is flagged as no longer relevant in
                                // memory only; that flag is saved by oInsp.Update after this
                                // inspection has been added.
                                this.InspectionTypeNumber = (Int16)(oInsp.InspectionTypeNumber + 1);
                                oInsp.IsRelevantInspection = false;
                                bLastCompletedReInspectionFound = true;
                            }

                        // TransferOpen CodeViolation
                        if (oSrcInsp.GetOpenCodeViolationCount() > 0)
                        {
                            if (bTransferOpenCode == true)
                            {
                                this.ProcessCollectionsRecursively = true;

                                foreach (IInspectionCodeViolation item in oSrcInsp.InspectionCodeViolations)
                                {
                                    // Uses the same open test as GetOpenCodeViolationCount: no
                                    // status object, or a status code of exactly one space.
                                    if (item.ViolationStatus == null || item.ViolationStatus.Code.CompareTo(" ") == 0)
                                    {
                                        IInspectionCodeViolation oCV;
                                        oCV = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionCodeViolation", null, UserInfo);
                                        if (oCV != null)
                                        {
                                            // Only code, violation time, location and comments are
                                            // copied, not the status. The source violations stay
                                            // open here; RecordInspectionResult closes them after
                                            // AddReInspection returns.
                                            oCV.CodeViolation = item.CodeViolation;
                                            oCV.ViolationDateTime = item.ViolationDateTime;
                                            oCV.Location = item.Location;
                                            oCV.Comments = item.Comments;
                                            this.InspectionCodeViolations.Add(oCV);
                                        }
                                    }
                                }
                            }
                        }
                        // Save
                        if (oResult.IsSuccess)
                        {
                            // Check if the user has an assigned inspector
                            // also check if the user is assigned to
                            // this type of inspeciton
                            if (this.AssignedTo != null && this.AssignedTo.EmployeeID.Length > 0 && this.AssignedTo.EmployeeID != " ")
                            {
                                this.IsAssigned = true;
                            }
                            else
                            {
                                IEmployee oISched;
                                oResult = this.LicenseApplication.GetAssignedInspector(this, out oISched);

                                if (oResult.IsSuccess && oISched != null && oISched.EmployeeID.Length > 0 && oISched.EmployeeID != " ")
                                {
                                    this.AssignedTo = oISched;
                                    this.IsAssigned = true;
                                }
                                else
                                {
                                    this.IsAssigned = false;
                                }
                            }
                        }

                        // AddWithDtls calls Add, which opens its own transaction, recomputes
                        // IsAssigned and IsScheduled through ValidateFlags, inserts the row, adds
                        // the inspection details and links any endorsement.
                        oResult = this.AddWithDtls(oSrcInsp);

                        if (oResult.IsSuccess)
                            if (oResult.IsSuccess)
                            {
                                // Update parent Inspection for re-inspection action
                                if (bLastCompletedReInspectionFound && oInsp != null)
                                {
                                    // The previous inspection is saved only after this one was
                                    // added, so a failed add leaves the previous inspection still
                                    // marked relevant.
                                    oResult = oInsp.Update();
                                }
                            }

                        // Add Fee
                        if (oResult.IsSuccess && this.SameTripInspection.InspectionKey <= 1)
                        {
                            // Only for an inspection not tied to a same-trip inspection (same-trip
                            // key 1 or less). This checks the maximum-inspection fee, which
                            // reloads oLic, and then stamps the license's last activity with the
                            // server date.
                            oResult = CheckAddMaxInspectionFee(oLic);
                            if (oResult.IsSuccess)
                            {
                                // Update Last Inspection Date
                                DateTime dtActCompDate;
                                dtActCompDate = ServerApplication.GetDateNow();
                                oLic.LastActivityDateTime = dtActCompDate;
                                // Recursive collection processing is switched on for the license
                                // and its application before the license is saved.
                                oLic.ProcessCollectionsRecursively = true;
                                oLic.Application.ProcessCollectionsRecursively = true;

                                oResult = oLic.Update();
                            }
                        }
                    }
                }
            // The schedule-condition result is folded in here, so a 4115992 warning reaches
            // RecordInspectionResult, which then treats that code as non-fatal.
            oResult += vResult;

            return oResult;
        }

        private Result CheckAddMaxInspectionFee(ILicenseApplication oLic)
        {
            // Reloads the license and all its collections, then asks the inspection type's
            // maximum-inspection handler, if one is configured, whether the maximum fee applies.
            // Example: the handler returns true and the type's maximum fee type key is 5, so
            // AddFee(5) is called. A return of false, null or any non-Boolean adds no fee.
            Result oResult = Result.Success;
            Boolean bAdd = false;

            // Refresh License via key
            oResult = oLic.LoadByKey();

            if (oResult.IsSuccess)
            {
                oResult = oLic.LoadAllLicenseCollections();   // DR#9252 - Load Collection recursively
            }

            // With no handler (key 1 or less), the result of the reloads is returned and no fee is
            // added.
            if (this.InspectionType.MaximumInspectionFormula.HandlerKey > 1)
            {
                // A failed reload skips the handler, and its failure is returned.
                if (oResult.IsSuccess)
                {
                    Object oReturn;
                    oResult = ServerApplication.InvokeSpecificEvent(this.InspectionType.MaximumInspectionFormula.HandlerKey,
                                                                    UserInfo, out oReturn, new Object[] { oLic });

                    if (oResult.IsSuccess)
                    {
                        if (oReturn != null)
                        {
                            if (oReturn.GetType() == typeof(Boolean))
                            {
                                bAdd = (Boolean)oReturn;
                            }
                        }
                    }
                }

                // If the FeeTypeKey is valid add the
                // Max Fee
                if (bAdd == true && this.InspectionType.MaximumInspectionFee.FeeTypeKey > 1)
                {
                    // The fee is added only when a real fee type (key above 1) is configured on
                    // the inspection type.
                    oResult = oLic.AddFee(this.InspectionType.MaximumInspectionFee.FeeTypeKey);
                }
            }
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            // Extends the base check by validating the inspection type against the application's
            // license type. The check runs only when the type code is not a single space and the
            // application has a license type whose key is not 1.
            Result oResult = Result.Success;
            Result subRes = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            IInspectionType oType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionType", null, UserInfo);
            if (oType != null && this.InspectionType.Code.CompareTo(" ") != 0 && this.LicenseApplication != null && this.LicenseApplication.LicenseType != null && this.LicenseApplication.LicenseType.LicenseTypeKey != 1)
            {
                oType = this.InspectionType;
                oType.LicenseType = this.LicenseApplication.LicenseType;
                // The license type is set on the inspection type before CheckInDatabase, so the
                // lookup is made for that license type.
                subRes = oType.CheckInDatabase();
            }
            if (!subRes.IsSuccess)
            {
                oResult = oResult.Add(subRes);
                // A failure keeps the sub-result and adds warning 4115999, so the caller sees both
                // the lookup error and the reason.
                oResult = oResult.Add(new Result(4115999, ResultSeverity.Warning, "Inspection Type is not valid for the Application Type"));
            }
            else
            {
                this.InspectionType = this.InspectionType;
            }

            return oResult;
        }

        public Result DataValidation()
        {
            // Checks date order only when both dates are set, that is, differ from
            // NullDefault.DateTimeDefault. Equal times pass. Example: start 10:00 and completion
            // 09:30 give warning 4115998.
            Result oResult = Result.Success;

            if (this.CompletedDateTime != NullDefault.DateTimeDefault && this.StartDateTime != NullDefault.DateTimeDefault)
            {
                if (this.CompletedDateTime.CompareTo(this.StartDateTime) < 0)
                {
                    oResult = oResult.Add(4115998, ResultSeverity.Warning, "Completed Date must be on or after Started Date");
                }
            }
            return oResult;
        }

        public UInt32 GetOpenCodeViolationCount()
        {
            // Counts violations with no status object or a status code of exactly one space. An
            // empty-string code does not match that comparison and is not counted. The result
            // gates the re-inspection copy, the compliance checks and CloseAllOpenCodeViolations.
            UInt32 uiCount = 0;

            foreach (IInspectionCodeViolation iCodeVio in InspectionCodeViolations)
            {
                if (iCodeVio.ViolationStatus == null || iCodeVio.ViolationStatus.Code.CompareTo(" ") == 0)
                {
                    uiCount++;
                }
            }

            return uiCount;
        }

        public Result CloseAllOpenCodeViolations(String sStatus, DateTime dtStatusDtTm)
        {
            // Gives every open violation the supplied status and status time and saves each one
            // through its own Update. Returns Success when none are open; otherwise it returns the
            // last update's result.
            Result oResult = Result.Success;

            if (GetOpenCodeViolationCount() > 0)
            {
                foreach (IInspectionCodeViolation cv in InspectionCodeViolations)
                {
                    if (cv.ViolationStatus == null || cv.ViolationStatus.Code.CompareTo(" ") == 0)
                    {
                        // A violation with no status object takes the status code directly.
                        if (cv.ViolationStatus == null)
                        {
                            // With no status object, the status code is written straight into the
                            // record's "STATUS" data value instead.
                            cv.SetDataValue("STATUS", sStatus);
                        }
                        else
                        {
                            cv.ViolationStatus.Code = sStatus;
                        }
                        cv.StatusDateTime = dtStatusDtTm;
                        oResult = cv.Update();

                        if (oResult.HasFailed)
                        {
                            // Stops at the first failed save. Violations saved before it are not
                            // undone here; callers in this class run this inside their own
                            // transaction and roll back on failure.
                            break;
                        }
                    }
                }
            }

            return oResult;
        }

        // USER STORY 5049
        public Result RecordInspectionResult(IInspection oInspection, IInspectionCodeViolation oCodeViolation, IInspection oReInspection, Boolean bAutoResolve, Boolean bReInspection)
        {
            // Copies result data from oInspection onto this inspection and then records it. Only
            // fields that carry a value are copied: an employee ID that is not empty, dates after
            // MinValue, numbers above 0, a same-trip key above 1. IsPartial can be set to true but
            // never cleared this way.
            Result oResult = Result.Success;

            ProcessCollectionsRecursively = true;

            //
            // Make a copy of the oReInspection object (if passed).
            //
            IInspection oReInspCopy = null;

            if (oReInspection != null)
            {
                oReInspCopy = (IInspection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Inspection", null, UserInfo);

                // Check Nulls
                if (oReInspCopy != null)
                {
                    oReInspCopy.CopyFrom(oReInspection);
                }
            }

            if (oInspection.InspectedBy.EmployeeID.Length > 0)
            {
                // Only the employee ID is copied into the existing InspectedBy object; the object
                // itself is not replaced.
                this.InspectedBy.EmployeeID = oInspection.InspectedBy.EmployeeID;
            }

            if (oInspection.StartDateTime > DateTime.MinValue)
            {
                this.StartDateTime = oInspection.StartDateTime;
            }

            if (oInspection.CompletedDateTime > DateTime.MinValue)
            {
                this.CompletedDateTime = oInspection.CompletedDateTime;
            }

            if (oInspection.InspectionResult.Code.Length > 0)
            {
                // Only the result code is copied; the overload called below runs
                // InspectionResult.LoadByKey before it reads the result action and statuses.
                this.InspectionResult.Code = oInspection.InspectionResult.Code;
            }

            if (oInspection.ResultDateTime > DateTime.MinValue)
            {
                this.ResultDateTime = oInspection.ResultDateTime;
            }

            if (oInspection.InspectionHours > 0)
            {
                this.InspectionHours = oInspection.InspectionHours;
            }

            if (oInspection.OdometerStart > 0)
            {
                this.OdometerStart = oInspection.OdometerStart;
            }
            if (oInspection.OdometerStop > 0)
            {
                this.OdometerStop = oInspection.OdometerStop;
            }
            if (oInspection.SameTripInspection.InspectionKey > 1)
            {
                this.SameTripInspection.InspectionKey = oInspection.SameTripInspection.InspectionKey;
            }
            if (oInspection.IsPartial)
            {
                this.IsPartial = true;
            }

            // Auto-resolve or re-inspection goes to the overload that takes the caller's
            // re-inspection object and control violation. Otherwise the parameterless overload
            // decides from the result action itself.
            if (bAutoResolve || bReInspection)
            {
                oResult = this.RecordInspectionResult(oReInspection, oCodeViolation);
            }
            else
            {
                oResult = this.RecordInspectionResult();
            }
            return oResult;
        }

        public Result RecordInspectionResult()
        {
            // Automatic recording under the transaction "AutoRecordResult". Re-inspection or
            // partial results delegate to the two-argument overload with a new Inspection as the
            // re-inspection. Compliance results delegate with a control violation and no
            // re-inspection. Any other result saves, closes open violations and advances the
            // workflow here.
            Result oResult = Result.Success;

            oResult = this.InspectionResult.LoadByKey();

            // When the result record is not found, nothing is saved, and the no-data result is
            // returned.
            if (oResult.IsSuccess && oResult.IsNoDataFound == false)
            {
                oResult = this.BeginTransaction("AutoRecordResult");

                if (oResult.IsSuccess)
                {
                    try
                    {
                        //
                        // RefNum 10249: Originally this method called RecordInspResult but if
                        // the Inspection was determined to be a Re-Inspection or Transfer the
                        // update of the Encumbrance Status wasn't happening if the CmplCodeVio
                        // updated OK through the CodeViolOver app.
                        //
                        if (this.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireReinspection
                            || (this.InspectionResult.CheckForPartial && this.IsPartial))
                        {
                            // The control violation exists only for a partial inspection whose
                            // action is RequireCompliance, and in the other re-inspection case it
                            // stays null. It is never saved itself; the overload only reads its
                            // status code and status time.
                            IInspectionCodeViolation oCdVio = null;

                            if (this.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireCompliance)
                            {
                                // Create code violation status date and assign status date
                                oCdVio = (IInspectionCodeViolation)ServerApplication.NewComponent
                                    ("Welririx.CDR.BusinessLicense.InspectionCodeViolation", null, UserInfo);
                            }

                            if (oCdVio != null)
                            {
                                oCdVio.ViolationStatus.Code = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                                oCdVio.StatusDateTime = this.CompletedDateTime;
                            }

                            // Create the ReInspection object
                            IInspection oReInspection = (IInspection)ServerApplication.NewComponent
                                ("Welririx.CDR.BusinessLicense.Inspection", null, UserInfo);

                            if (oReInspection != null)
                            {
                                // The fresh Inspection is turned into the re-inspection by
                                // AddReInspection inside the overload.
                                oResult = this.RecordInspectionResult(oReInspection, oCdVio);
                            }
                        }
                        else if (this.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireCompliance)
                        {
                            IInspectionCodeViolation oCdVio = (IInspectionCodeViolation)ServerApplication.NewComponent
                            ("Welririx.CDR.BusinessLicense.InspectionCodeViolation", null, UserInfo);

                            if (oCdVio != null)
                            {
                                oCdVio.ViolationStatus.Code = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                                oCdVio.StatusDateTime = this.CompletedDateTime;
                                // Compliance without re-inspection: the control violation carries
                                // the result's auto-compliance status and the completion time, and
                                // the overload closes all open violations with those values.
                                oResult = this.RecordInspectionResult(null, oCdVio);
                            }
                        }
                        else
                        {
                            oResult = Update();
                            // Any other result action still closes open violations, using the
                            // result's auto-compliance status and the completion time.
                            oResult += this.CloseAllOpenCodeViolations(this.InspectionResult.AutoComplianceCodeViolationStatus.Code, this.CompletedDateTime);

                            if (oResult.IsSuccess)
                            {
                                oResult += this.CheckAddAtCostFees();

                                // RefNum#7801 - Auto record compliance inspection result causes license application to
                                // change from a magenta (error) icon to a red (licensed) icon, but in order for it to occur,
                                // the status must be manually changed by user (by using modify).  So the status doesn't
                                // get automatically changed.  Added a call to process next milestone to fix this problem.
                                if (oResult.IsSuccess)
                                {
                                    // Advancing the application's state is what moves it to its
                                    // next milestone after an automatic compliance result.
                                    oResult += this.LicenseApplication.ProcessNextState();
                                }

                                if (oResult.IsSuccess)
                                {
                                    oResult = this.LicenseApplication.UpdateLastActivityForLicense();
                                }
                            }
                        }

                        if (oResult.IsSuccess)
                        {
                            oResult += this.CommitTransaction("AutoRecordResult");
                        }
                        else
                        {
                            // The rollback's own result is not added; the returned value is the
                            // failure that caused the rollback.
                            this.RollBackTransaction("AutoRecordResult");
                        }
                    }
                    catch (Exception E)
                    {
                        this.RollBackTransaction("AutoRecordResult");
                        // An exception replaces the result with code 4115996 and only the
                        // exception message.
                        oResult = new Result(4115996, E.Message);
                    }
                }
            }
            return oResult;
        }

        public Result RecordInspectionResult(string sResult)
        {
            // Defaults to advancing the application's workflow after the result is saved.
            return RecordInspectionResult(sResult, true);
        }

        public Result RecordInspectionResult(string sResult, Boolean bNextMilestone)
        {
            // Records a result entered by a user. Validation runs first and returns early without
            // saving. Then, under "RecordInspResult", the inspection is saved with UpdateInternal
            // and the open violations are closed if required. At-cost fees and the optional
            // ProcessNextState run after the commit, outside the transaction.
            Result oResult = Result.Success;
            Boolean bClscdViol = false;

            if (this.InspectionResult.Code.Length > 0 && !this.InspectionResult.Code.Equals(" "))
            {
                //
                // Check if Re-Insp required. If so and if the Result came from the UI (which the Result param will be), raise error.
                //
                if (this.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireReinspection)
                {
                    Boolean bRaiseErrorMsg = true;

                    // Example: with result code "RI" and action RequireReinspection, a call with
                    // sResult "RI" proceeds, while null or "FAIL" returns warning 4115994 with
                    // nothing saved.
                    if (sResult != null && sResult == this.InspectionResult.Code)
                    {
                        bRaiseErrorMsg = false;
                    }

                    if (bRaiseErrorMsg)
                    {
                        oResult = new Result(4115994, ResultSeverity.Warning, "Reinspection is required");
                        return oResult;
                    }
                }
                else if (this.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireCompliance)
                {
                    if (GetOpenCodeViolationCount() > 0)
                    {
                        // A compliance result with open violations needs an auto-compliance status
                        // to close them with; an empty or single-space status returns warning
                        // 4115993.
                        if (this.InspectionResult.AutoComplianceCodeViolationStatus.Code.Length == 0 ||
                            this.InspectionResult.AutoComplianceCodeViolationStatus.Code.CompareTo(" ") == 0)
                        {
                            oResult = new Result(4115993, ResultSeverity.Warning, "Compliance is required");
                            return oResult;
                        }

                        // With no open violations the compliance result records normally and
                        // nothing is closed.
                        bClscdViol = true;
                    }
                }
            }

            if (oResult.IsSuccess)
            {
                oResult = this.BeginTransaction("RecordInspResult");

                if (oResult.IsSuccess)
                {
                    try
                    {
                        // DR#7968
                        oResult = UpdateInternal();

                        if (oResult.IsSuccess)
                        {
                            if (bClscdViol)
                            {
                                oResult += this.CloseAllOpenCodeViolations(this.InspectionResult.AutoComplianceCodeViolationStatus.Code, this.CompletedDateTime);
                            }
                        }


                        if (oResult.IsSuccess)
                        {
                            //
                            // Commit the transaction, then handle follow-on actions.
                            //
                            oResult = this.CommitTransaction("RecordInspResult");

                            if (oResult.IsSuccess)
                            {
                                oResult += this.CheckAddAtCostFees();
                            }
                            if (oResult.IsSuccess)
                            {
                                // License application workflow follows the submit/reinspect/submit route
                                if (bNextMilestone)
                                {
                                    oResult += this.LicenseApplication.ProcessNextState();
                                }
                            }


                        }
                        else
                        {
                            oResult += this.RollBackTransaction("RecordInspResult");
                        }
                    }
                    catch (Exception E)
                    {
                        // Return error specific information instead of general errors.
                        oResult = this.RollBackTransaction("RecordInspResult");
                        // The catch replaces earlier results with the rollback outcome plus a
                        // severe error carrying the exception.
                        oResult += new Result(4115996, ResultSeverity.Severe, "An error occurred during inspection update", E);
                    }
                }
            }
            return oResult;
        }

        // In 2 situations the app calls this next version...
        // 1) WR#3358 : Auto Re-inspection spawned from the Inspection Results
        // 2) WR#3350 : Transfer Open Code Violations to other inspections spawned from the Inspection Results
        // Notice in this version of RecordInspectionResult, this call doesn't have any check for RequireCompliance...
        //    when it's expected to be used for Actions like Autoreinspection, or TransferOpenCodeViolations...
        public Result RecordInspectionResult(IInspection oReInspection, IInspectionCodeViolation oCodeViol)
        {
            // Records the result under "RecordInspectionResult" and carries out its action.
            // oReInspResult keeps AddReInspection's own result and is appended at the end, so a
            // "cannot be scheduled" warning reaches the caller even when everything else
            // committed.
            Result oResult = Result.Success;
            Result oReInspResult = Result.Success;

            oResult = this.InspectionResult.LoadByKey();

            if (oResult.IsSuccess && oResult.IsNoDataFound == false)
            {
                oResult = this.BeginTransaction("RecordInspectionResult");

                if (oResult.IsSuccess)
                {
                    try
                    {
                        // ResultBy is stamped only when a result date or a non-blank result code
                        // exists, so saving an unresulted inspection leaves it empty.
                        if (this.ResultDateTime != NullDefault.DateTimeDefault || this.InspectionResult.Code.Trim().Length > 0)
                        {
                            // Only set the ResultedBy employee if this inspection has a Result
                            this.ResultBy = UserInfo.Employee;
                        }

                        if (oResult.IsSuccess)
                        {
                            // Save record
                            oResult = Update();
                        }

                        if (oResult.IsSuccess)
                        {
                            // Check Result Action
                            if (this.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireReinspection
                                || (this.InspectionResult.CheckForPartial && this.IsPartial))
                            {
                                // At this point we don't know if this inspection is a
                                // Partial or a Reinspection, so we can't be sure whether there
                                // will definitely not be an encumbrance
                                // RefNum 10249
                                // Variables to track the codeviolation status and statusdatetime
                                string ctrlcdviolstatus = "";
                                // When true, AddReInspection copies this inspection's open
                                // violations to the re-inspection before they are closed here with
                                // status "Transfer".
                                bool iftransfer = false;
                                // Default to CompletedDatetTime in the event of a transfer
                                DateTime ctrlcdviolstatusdt = this.CompletedDateTime;

                                // Within this branch RequireCompliance means a partial inspection,
                                // and oCodeViol, which must then be non-null, supplies the status
                                // and date.
                                if (this.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireCompliance)
                                {
                                    // oCodeViol point to control codeviolation and the status value goes from that 
                                    // regardless of the values of the inspection result
                                    ctrlcdviolstatus = oCodeViol.ViolationStatus.Code;
                                    ctrlcdviolstatusdt = oCodeViol.StatusDateTime;
                                }
                                // If the Inspection Result has an AutoCompliance status,
                                // we change the status to the Inspection Result's AutoCompliance status
                                if (!string.IsNullOrEmpty(this.InspectionResult.AutoComplianceCodeViolationStatus.Code.Trim()))
                                {
                                    // A non-blank auto-compliance status on the result overrides
                                    // the control violation and uses the result date. Example:
                                    // auto-compliance "C" closes violations as "C" at
                                    // ResultDateTime and nothing is transferred.
                                    ctrlcdviolstatus = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                                    ctrlcdviolstatusdt = this.ResultDateTime;

                                }
                                if (string.IsNullOrEmpty(ctrlcdviolstatus.Trim()))
                                {
                                    // Example: a re-inspection result with a blank auto-compliance
                                    // status and no control violation closes violations as
                                    // "Transfer" at CompletedDateTime, after copying them to the
                                    // re-inspection.
                                    ctrlcdviolstatus = "Transfer";
                                    iftransfer = true;
                                }

                                // RefNum 10282 - Moved the Re-Inspection from outside of 'Else' condition to here
                                if (oReInspection != null)
                                {
                                    oReInspResult = oReInspection.AddReInspection(this.LicenseApplication, this, iftransfer);
                                    // 4115992 (schedule condition not met) is not copied into
                                    // oResult, so the re-inspection is still kept and the
                                    // violations are closed; any other re-inspection result
                                    // decides whether they are closed.
                                    if (oReInspResult.Code != 4115992)
                                    {
                                        oResult = oReInspResult;
                                    }
                                }
                                if (oResult.IsSuccess)
                                {
                                    // If the ReInspection was properly scheduled, then close all of the open CodeViolations
                                    oResult += this.CloseAllOpenCodeViolations(ctrlcdviolstatus, ctrlcdviolstatusdt);
                                }
                            }
                            else if (this.InspectionResult.ResultAction == LicenseInspectionResultAction.RequireCompliance)
                            {
                                // RefNum 10043: Control CodeVio values are used to set all encumbrances on complied results
                                oResult = this.CloseAllOpenCodeViolations(oCodeViol.ViolationStatus.Code, oCodeViol.StatusDateTime);
                            }
                        }

                        if (oResult.IsSuccess)
                        {
                            // Check Add Fee
                            oResult += this.CheckAddAtCostFees();

                            if (oResult.IsSuccess)
                            {
                                // Check Apply Workflow
                                oResult += this.LicenseApplication.ProcessNextState();
                            }
                        }

                        // Update Last Inspection Date
                        if (oResult.IsSuccess && this.LicenseApplication.LicenseKey > 1)
                        {
                            oResult = this.LicenseApplication.LoadByKey();
                            if (oResult.IsSuccess)
                            {
                                this.LicenseApplication.LastActivityDateTime = ServerApplication.GetDateNow();
                                oResult += this.LicenseApplication.Update();
                            }
                        }

                        if (oResult.IsSuccess)
                        {
                            oResult = this.CommitTransaction("RecordInspectionResult");
                        }
                        else
                        {
                            oResult += this.RollBackTransaction("RecordInspectionResult");
                        }
                    }
                    catch (Exception E)
                    {
                        // Return error specific information instead of general errors.
                        oResult = this.RollBackTransaction("RecordInspectionResult");
                        oResult += new Result(4115996, ResultSeverity.Severe, "An error occurred during record inspection result: " + E.Message, E);
                    }
                }
            }
            // Appended after commit or rollback, so the caller sees the re-inspection outcome
            // either way.
            oResult += oReInspResult;

            return oResult;
        }

        public override Result Add()
        {
            // Inserts the inspection under the transaction "A_1066_4115". The flags are recomputed
            // first, then the row, the inspection details and the endorsement link are added, and
            // everything is rolled back together if any step fails.
            Result oResult = Result.Success;

            if (oResult.IsSuccess)
            {
                oResult = BeginTransaction("A_1066_4115");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        // ValidateFlags derives IsAssigned and IsScheduled from AssignedTo and
                        // ScheduledDateTime, so flags set by a caller are overridden on insert.
                        ValidateFlags();
                        oResult = AddInternal();

                        if (oResult.IsSuccess)
                        {
                            // Add Insp Details
                            oResult += AddInspectionDetails();
                        }

                        if (oResult.IsSuccess)
                        {
                            // Add Endorsement
                            // DR#7880
                            // Only create an endorsement activity when the EndorsementKey
                            // is greater then 1 (i.e. it was intentionally set with a valid endorsement key)
                            if (this.EndorsementKey > 1)
                            {
                                IEndorsementActivity oEndorsementActivity =
                                    (IEndorsementActivity)ServerApplication.NewComponent
                                        ("Welririx.CDR.BusinessLicense.EndorsementActivity", null, UserInfo);
                                if (oEndorsementActivity != null)
                                {
                                    oEndorsementActivity.Endorsement.EndorsementKey = this.EndorsementKey;
                                    oEndorsementActivity.ActivityType = EndorsementActivityType.Inspection;
                                    oEndorsementActivity.ActivityKey = this.InspectionKey;
                                    oResult = oEndorsementActivity.Add();
                                }
                            }
                        }

                        if (oResult.IsSuccess)
                        {
                            oResult = this.CommitTransaction("A_1066_4115");
                        }
                        else
                        {
                            oResult += RollBackTransaction("A_1066_4115");
                        }
                    }
                    catch (Exception E)
                    {
                        oResult += RollBackTransaction("A_1066_4115");
                        // The exception is recorded with code 2031 after the rollback result.
                        oResult += new Result(2031, ResultSeverity.Severe, E);
                    }
                }
            }

            return oResult;
        }

        public Result AddWithDtls(IInspection objSourceInsp)
        {
            // Delegates to Add, which already inserts the inspection details.
            Result oResult = Result.Success;
            oResult = this.Add();
            return oResult;
        }

        public override Result Delete()
        {
            // Deletes under the transaction "D_1066_4115" in this order: attachments, then the
            // inspection row, then its endorsement activity. Any failure rolls the whole delete
            // back.
            Result oResult = Result.Success;

            // The key is captured before DeleteInternal, so the endorsement lookup afterwards uses
            // the deleted inspection's key whatever DeleteInternal does to the object.
            int iTempInspKey = this.InspectionKey;
            oResult = this.BeginTransaction("D_1066_4115");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Delete Attachments
                    IInspectionAttachmentCollection oColl = (IInspectionAttachmentCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionAttachmentCollection", null, UserInfo);

                    if (oColl != null)
                    {
                        // The attachment collection is filtered by this inspection's key before
                        // loading.
                        oColl.Inspection = this.InspectionKey;
                        oColl.Load();
                        foreach (IInspectionAttachment item in oColl)
                        {
                            if (item.Delete().HasFailed)
                            {
                                oResult = oResult.Add(4128999, ResultSeverity.Warning,
                                                      "An error occurred during ATTCHMTLICINSP delete");
                                // The first failed attachment delete stops the loop with warning
                                // 4128999, and the inspection row is then not deleted.
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A null collection component gets the same warning and also blocks the
                        // delete.
                        oResult = oResult.Add(4128999, ResultSeverity.Warning,
                                              "An error occurred during ATTCHMTLICINSP delete");
                    }

                    // RefNum 20040917_9: Since child objects are automatically
                    // processed in a collection, the detail records are not deleted here.

                    if (oResult.IsSuccess)
                    {
                        oResult = DeleteInternal();
                    }


                    if (oResult.IsSuccess)
                    {
                        // Delete Endorsement
                        if (oResult.IsSuccess)
                        {
                            IEndorsementActivity oEndorsementActivity =
                                (IEndorsementActivity)ServerApplication.NewComponent
                                    ("Welririx.CDR.BusinessLicense.EndorsementActivity", null, UserInfo);
                            if (oEndorsementActivity != null)
                            {
                                oEndorsementActivity.ActivityType = EndorsementActivityType.Inspection;
                                oEndorsementActivity.ActivityKey = iTempInspKey;
                                oResult = oEndorsementActivity.LoadByID();

                                // With no endorsement activity found, nothing more is deleted and
                                // the commit proceeds.
                                if (oResult.IsSuccess && oResult.IsNoDataFound == false)
                                {
                                    oResult = oEndorsementActivity.Delete();
                                }
                            }
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1066_4115");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1066_4115");
                    }
                }
                catch (Exception E)
                {
                    oResult += RollBackTransaction("D_1066_4115");
                    // The exception is recorded with code 2033 after the rollback result.
                    oResult += new Result(2033, ResultSeverity.Severe, E);
                }
            }

            return oResult;
        }

        public Result AddInspectionDetails()
        {
            // Creates a detail record for each detail type of the inspection type that is in force
            // now and passes its add-on condition. Each record is saved through its own Add and
            // also placed in InspectionDetails. Processing stops at the first failure.
            Result oResult = Result.Success;

            foreach (IInspectionDetailType oType in InspectionType.InspectionDetailTypes)
            {
                /*
                 * Do not add inspection details if EffectiveDate less then current date.
                 * Do not add inspection details if ExpirationDate greater then current date.
                 * Do not add inspection details if AddOnConditionFormula event returns false.
                 */
                Boolean bAddInspDtl = true;

                // In force means an effective date unset (MinValue) or earlier than the server's
                // now, and an expire date unset or later than now. Example: effective tomorrow is
                // skipped, expired yesterday is skipped, both unset is added.
                if (oType.EffectiveDate == DateTime.MinValue || oType.EffectiveDate < ServerApplication.GetDateNow())
                {
                    if (oType.ExpireDate == DateTime.MinValue || oType.ExpireDate > ServerApplication.GetDateNow())
                    {
                        if (oType.AddOnConditionFormula.HandlerKey > 1)
                        {
                            Object oReturn;
                            // The condition handler receives the license application, and only a
                            // Boolean false suppresses the detail. A failed handler call leaves
                            // the detail eligible but fails oResult, so the detail is not added
                            // and the loop stops.
                            oResult = ServerApplication.InvokeSpecificEvent(oType.AddOnConditionFormula.HandlerKey, UserInfo,
                            out oReturn, new Object[] { this.LicenseApplication });

                            if (oResult.IsSuccess)
                            {
                                if (oReturn != null)
                                {
                                    if (oReturn.GetType() == typeof(Boolean))
                                    {
                                        bAddInspDtl = (Boolean)oReturn;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        bAddInspDtl = false;
                    }
                }
                else
                {
                    bAddInspDtl = false;
                }


                if (bAddInspDtl == true)
                {
                    // A null detail component skips this type quietly and moves on to the next
                    // one.
                    IInspectionDetail oInspDtl = (IInspectionDetail)ServerApplication.NewComponent(InspectionDetailMoniker, null, UserInfo);

                    if (oInspDtl != null)
                    {
                        oInspDtl.Inspection = this;
                        oInspDtl.InspectionDetailType = oType;

                        if (oResult.IsSuccess)
                        {
                            if (bAddInspDtl == true)
                            {
                                oResult += oInspDtl.Add();

                                // Needed because of forced population of Inspection Details on AddInspection Flow
                                oResult += this.InspectionDetails.Add(oInspDtl);
                            }
                        }

                        if (oResult.HasFailed)
                        {
                            break;
                        }
                    }
                }
            }

            return oResult;
        }

        public Result AddInspectionDetailsWithOverride()
        {
            // Currently the same as AddInspectionDetails.
            Result oResult = Result.Success;
            oResult = AddInspectionDetails();
            return oResult;
        }
        #endregion

        #region "Protected/Private Methods"
        /// <summary>
        /// Called by Add and Update, so these flags are recomputed on every save. IsAssigned is
        /// true only when the trimmed employee ID is not empty (AssignedTo must not be null);
        /// example: "  " gives false. IsScheduled is true unless ScheduledDateTime equals
        /// NullDefault.DateTimeDefault.
        /// </summary>
        private void ValidateFlags()
        {
            //Setting up the flags of Assigned, if the Assigned To is populated (not blank, same for scheduled.  We are treating blank space the same as an unpopulated
            this.IsAssigned = String.IsNullOrEmpty(this.AssignedTo.EmployeeID.Trim()) ? false : true;
            this.IsScheduled = NullDefault.DateTimeDefault.CompareTo(this.ScheduledDateTime) == 0 ? false : true;
        }

        /// <summary>
        /// RD9173 - Refreshes the License Application and updates all of its
        /// At Cost fees used for inspections.
        /// </summary>
        public Result CheckAddAtCostFees()
        {
            Result oResult = Result.Success;

            // With no license application nothing happens and Success is returned. A reload
            // failure skips the fee update and is returned.
            if (this.LicenseApplication != null)
            {
                // Refresh License via key
                oResult = this.LicenseApplication.LoadByKey();

                if (oResult.IsSuccess)
                {
                    oResult = this.LicenseApplication.UpdateAllAtCostFees(FeeTypeUsedFor.Inspection);
                }
            }

            return oResult;
        }

        public Inspection()
        {
        }

        /// <summary>
        /// Serialization constructor; all state is restored by InspectionBase.
        /// </summary>
        public Inspection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override Result Update()
        {
            // Saves under the transaction "U_1066_4115", recomputing the flags first. Many methods
            // here call it inside their own named transaction, which makes this one nested. An
            // exception is recorded with code 2032.
            Result oResult = Result.Success;

            if (oResult.IsSuccess)
            {
                oResult = this.BeginTransaction("U_1066_4115");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        this.ValidateFlags();
                        oResult = this.UpdateInternal();
                        if (oResult.IsSuccess)
                        {
                            oResult = this.CommitTransaction("U_1066_4115");
                        }
                        else
                        {
                            oResult += this.RollBackTransaction("U_1066_4115");
                        }
                    }
                    catch (Exception E)
                    {
                        oResult += this.RollBackTransaction("U_1066_4115");
                        oResult += new Result(2032, ResultSeverity.Severe, E);
                    }
                }
            }

            return oResult;
        }
        #endregion

        #region "GISLib members"
        private IGISComponent LocatingEntity
        {
            get
            {
                // Locates through the license application. The as cast yields null when the
                // application does not implement IGISComponent, and that null is what Coalesce
                // receives.
                return GISTools.Coalesce(
                    this.LicenseApplication as IGISComponent)
                    ;
            }
        }

        public string GISToString(string FormatID)
        {
            // Returns the inspection key as text whatever format ID is given.
            return this.InspectionKey.ToString();
        }

        public double GPSFromDistance
        {
            // A fixed value, not looked up from any location; the offset and to-distance
            // properties below return the same magnitude with a negative sign.
            get { return 8.988465674311579E+307; }
        }

        public double GPSOffset
        {
            get { return -8.988465674311579E+307; }
        }

        public double GPSToDistance
        {
            get { return -8.988465674311579E+307; }
        }

        public double GPSXCoordinate
        {
            get
            {
                // Each coordinate comes from the locating entity and falls back to 0 when none is
                // found; the Y and Z getters below follow the same rule.
                IGISComponent IComp = this.LocatingEntity;
                if (IComp != null)
                    return IComp.GPSXCoordinate;
                return 0;
            }
        }

        public double GPSYCoordinate
        {
            get
            {
                IGISComponent IComp = this.LocatingEntity;
                if (IComp != null)
                    return IComp.GPSYCoordinate;
                return 0;
            }
        }

        public double GPSZCoordinate
        {
            get
            {
                IGISComponent IComp = this.LocatingEntity;
                if (IComp != null)
                    return IComp.GPSZCoordinate;
                return 0;
            }
        }

        public string LocateProperty
        {
            // Names the property LocatingEntity reads, and LocatingProperties returns it as its
            // only entry.
            get { return "LicenseApplication"; }
        }

        public string[] LocatingProperties
        {
            get
            {
                return new string[] {
                                        LocateProperty
                                    };
            }
        }


        #endregion
    }
}
