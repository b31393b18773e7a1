/*
 * Defines a serializable license process state component that creates its default required
 * constraints and runs its add, update and delete work inside named transactions. Delete is a
 * cascade. It first moves every endorsement type that points at this state to process state key 1,
 * then deletes the dependent fee, detail, periodic inspection, inspection, review, condition,
 * status check and constraint records, and finally the state itself. A single Result variable
 * carries through each step, and every later step runs only while it still reports success. The
 * transaction is then committed on success or rolled back otherwise.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.CustomProperty;
using Welririx.Core.DataAccess;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Marked serializable, so the class keeps a (SerializationInfo, StreamingContext) constructor
    /// that hands deserialization to the base class.
    /// </summary>
    [Serializable]
    public class LicenseProcessState : LicenseProcessStateBase, ILicenseProcessState
    {
        #region Private Members

        /// <summary>
        /// Backing field for SkipCheckChildrenFlag; it defaults to false and is only read by
        /// AddConstraints.
        /// </summary>
        private bool m_bSkipCheckChildrenFlag;
        #endregion

        #region ILicenseProcessState Members

        #region Properties

        /// <summary>
        /// When true, AddConstraints marks each constraint it creates with
        /// ComponentBatchFlags.SkipChildren; set it before calling AddConstraints for it to take
        /// effect.
        /// </summary>
        public bool SkipCheckChildrenFlag
        {
            get { return m_bSkipCheckChildrenFlag; }
            set { m_bSkipCheckChildrenFlag = value; }
        }
        #endregion

        /// <summary>
        /// Builds the eleven default constraints for this milestone. All names are loaded first,
        /// and the components are created only if every load succeeded, so a single missing string
        /// means no constraint is added at all.
        /// </summary>
        public Result AddConstraints()
        {
            Result results = Result.Success;

            // The array size, the loop bound of 11 and the switch cases 0 to 10 must stay in step,
            // because position iCount ties a loaded name to its control type.
            string[] arrConstraintName = new string[11];
            // Each load writes into its array slot by ref, and its Result is merged into results,
            // so any failed lookup leaves results unsuccessful.
            results += base.LoadLocalString(ref arrConstraintName[0], "PrimarySite");
            results += base.LoadLocalString(ref arrConstraintName[1], "AssociatedSites");
            results += base.LoadLocalString(ref arrConstraintName[2], "LicenseCategory");
            results += base.LoadLocalString(ref arrConstraintName[3], "TypeOfBusiness");
            results += base.LoadLocalString(ref arrConstraintName[4], "BusinessName");
            results += base.LoadLocalString(ref arrConstraintName[5], "DBAName");
            results += base.LoadLocalString(ref arrConstraintName[6], "Priority");
            results += base.LoadLocalString(ref arrConstraintName[7], "Comments");
            results += base.LoadLocalString(ref arrConstraintName[8], "Endorsements");
            results += base.LoadLocalString(ref arrConstraintName[9], "PrimaryApplicant");
            results += base.LoadLocalString(ref arrConstraintName[10], "AdditionalApplicants");


            // On a failed load the method returns the merged load results without creating
            // anything.
            if (results.IsSuccess)
            {
                for (int iCount = 0; iCount < 11; iCount++)
                {
                    // A fresh constraint component is created on each pass, so every index yields
                    // its own instance.
                    IConstraint domainConstraint = (IConstraint)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Constraint", UserInfo);

                    if (this.SkipCheckChildrenFlag)
                    {
                        domainConstraint.BatchFlags = ComponentBatchFlags.SkipChildren;
                    }

                    if (domainConstraint != null)
                    {
                        // Maps the index to a control type. Some names and types differ in
                        // wording: index 0 ("PrimarySite") becomes MinimumLicenseLocations and
                        // index 1 ("AssociatedSites") becomes MaximumLicenseLocations. Likewise
                        // index 9 ("PrimaryApplicant") and index 10 ("AdditionalApplicants")
                        // become the minimum and maximum applicant types. For example, iCount 5
                        // gets the "DBAName" string and DoingBusinessAs.
                        switch (iCount)
                        {
                            case 0:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.MinimumLicenseLocations;
                                break;
                            case 1:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.MaximumLicenseLocations;
                                break;
                            case 2:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.LicenseCategory;
                                break;
                            case 3:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.TypeOfBusiness;
                                break;
                            case 4:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.BusinessName;
                                break;
                            case 5:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.DoingBusinessAs;
                                break;
                            case 6:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.Priority;
                                break;
                            case 7:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.Comments;
                                break;
                            case 8:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.Endorsements;
                                break;
                            case 9:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.MinimumLicenseApplicants;
                                break;
                            case 10:
                                domainConstraint.ConstraintControlType = CDRConstraintControlEnum.MaximumLicenseApplicants;
                                break;

                        }

                        // Every default constraint gets no license type key, points back to this
                        // state as its milestone and is marked Required.
                        domainConstraint.LicenseTypeKey = null;
                        domainConstraint.Milestone = this;
                        domainConstraint.Setting = CDRConstraintsEnum.Required;
                        domainConstraint.ConstraintName = arrConstraintName[iCount];

                        // A failed Add is merged into results but does not stop the loop, so the
                        // remaining constraints are still added.
                        results += Constraints.Add(domainConstraint);
                    }

                }

            }
            return results;
        }

        /// <summary>
        /// Deletes this process state and its dependents in one "DeleteLicPS" transaction. If
        /// BeginTransaction fails, the method returns that result and runs nothing else, including
        /// any rollback.
        /// </summary>
        public override Result Delete()
        {
            Result results = Result.Success;

            results = BeginTransaction("DeleteLicPS");
            if (results.IsSuccess)
            {
                // First phase: unhook endorsement types. A null component leads to the error
                // result in the else branch below.
                IEndorsementTypeCollection colEndorsementTypes = (IEndorsementTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementTypeCollection", null, UserInfo);

                if (colEndorsementTypes != null)
                {
                    // Loads the endorsement types for this state's license type so their initial
                    // and final states can be checked.
                    colEndorsementTypes.LicenseType = LicenseType.LicenseTypeKey;
                    results = colEndorsementTypes.Load();
                    if (results.IsSuccess)
                    {
                        foreach (IEndorsementType endorsementType in colEndorsementTypes)
                        {
                            // An endorsement type whose initial state is this one is cleared, set
                            // to process state key 1 and saved.
                            if (endorsementType.InitialProcessState.ProcessStateKey == this.ProcessStateKey)
                            {
                                endorsementType.InitialProcessState.Clear();
                                endorsementType.InitialProcessState.ProcessStateKey = 1;
                                results = endorsementType.UpdateEndorsementType();
                            }
                            // The final state check runs only if the initial state update
                            // succeeded. A type whose initial and final states are both this state
                            // is saved twice.
                            if (results.IsSuccess && endorsementType.FinalProcessState.ProcessStateKey == this.ProcessStateKey)
                            {
                                endorsementType.FinalProcessState.Clear();
                                endorsementType.FinalProcessState.ProcessStateKey = 1;
                                results = endorsementType.UpdateEndorsementType();
                            }

                            // The first failed save ends the loop, and results keeps that failure.
                            if (!results.IsSuccess)
                            {
                                break;
                            }
                        }
                    }
                    if (results.IsSuccess)
                    {
                        // The collection is cleared and reused with an AddOnProcessState filter.
                        // The second Load fetches endorsement types that use this state as their
                        // add-on state.
                        colEndorsementTypes.Clear();

                        colEndorsementTypes.AddOnProcessState = this.ProcessStateKey;
                        results = colEndorsementTypes.Load();
                        if (results.IsSuccess)
                        {
                            foreach (IEndorsementType endorsementType in colEndorsementTypes)
                            {
                                // Each add-on reference is reset to process state key 1 in the
                                // same way, stopping at the first failed save.
                                endorsementType.AddOnProcessState.Clear();
                                endorsementType.AddOnProcessState.ProcessStateKey = 1;

                                results = endorsementType.UpdateEndorsementType();
                                if (!results.IsSuccess)
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // Without an endorsement type collection the delete cannot go on; this error
                    // reaches the outer else branch, which rolls back.
                    results = new Result(4101999, ResultSeverity.Error, "An error occurred during LICPROCSTATE delete");
                }

                // The second phase runs only if the endorsement phase succeeded. Its try block
                // covers only this phase, so exceptions thrown above are not caught here.
                if (results.IsSuccess)
                {

                    try
                    {
                        // Dependent records are removed one collection at a time in a fixed order.
                        // Each collection is filtered by this state's key, loaded, then deleted
                        // item by item, and each block runs only if results is still a success. A
                        // failed Load keeps its own result, and a failed item delete replaces
                        // results with a block-specific error code and stops that loop.
                        IFeeTypeCollection colFeeType = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeTypeCollection", null, UserInfo);
                        if (colFeeType != null)
                        {
                            colFeeType.AddOnProcessState = this.ProcessStateKey;
                            results = colFeeType.Load();
                            if (results.IsSuccess)
                            {
                                foreach (IFeeType feeType in colFeeType)
                                {
                                    // HasFailed decides here; the Result returned by a successful
                                    // delete is discarded, not merged.
                                    if (feeType.Delete().HasFailed)
                                    {
                                        results = new Result(4117997, ResultSeverity.Error, "An error occurred during LICFEETYPE delete");
                                        break;
                                    }
                                }
                            }
                        }

                        if (results.IsSuccess)
                        {
                            // License detail types are deleted through DeleteLicenseDetailType,
                            // not Delete; code 4106997 marks a failure here.
                            ILicenseDetailTypeCollection colLicDetailType = (ILicenseDetailTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailTypeCollection", null, UserInfo);
                            if (colLicDetailType != null)
                            {
                                colLicDetailType.AddOnProcessState = this.ProcessStateKey;
                                results = colLicDetailType.Load();
                                if (results.IsSuccess)
                                {
                                    foreach (ILicenseDetailType licDetailType in colLicDetailType)
                                    {
                                        if (licDetailType.DeleteLicenseDetailType().HasFailed)
                                        {
                                            results = new Result(4106997, ResultSeverity.Error, "An error occurred during LICAPPLDETAILTYPE delete");
                                            break;
                                        }
                                    }
                                }
                            }

                        }

                        if (results.IsSuccess)
                        {
                            // Periodic inspection schedule setups use
                            // DeletePeriodicInspectionScheduleSetup; code 6283997 marks a failure
                            // here.
                            IPeriodicInspectionScheduleSetupCollection colPeriodicInspSch = (IPeriodicInspectionScheduleSetupCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetupCollection", null, UserInfo);
                            if (colPeriodicInspSch != null)
                            {
                                colPeriodicInspSch.AddOnProcessState = this.ProcessStateKey;
                                results = colPeriodicInspSch.Load();
                                if (results.IsSuccess)
                                {
                                    foreach (IPeriodicInspectionScheduleSetup periodicInspSch in colPeriodicInspSch)
                                    {
                                        if (periodicInspSch.DeletePeriodicInspectionScheduleSetup().HasFailed)
                                        {
                                            results = new Result(6283997, ResultSeverity.Error, "An error occurred during LICPERIODICINSPSU delete");
                                            break;
                                        }

                                    }
                                }

                            }

                        }

                        if (results.IsSuccess)
                        {
                            // Inspection types tied to this state as their add-on state are
                            // deleted next.
                            IInspectionTypeCollection colInspType = (IInspectionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionTypeCollection", null, UserInfo);
                            if (colInspType != null)
                            {
                                colInspType.AddOnProcessState = this.ProcessStateKey;
                                results = colInspType.Load();
                                if (results.IsSuccess)
                                {
                                    foreach (IInspectionType inspType in colInspType)
                                    {
                                        if (inspType.Delete().HasFailed)
                                        {
                                            results = new Result(4114996, ResultSeverity.Error, "An error occurred during LICINSPTYPE delete");
                                            break;
                                        }

                                    }
                                }

                            }

                        }

                        if (results.IsSuccess)
                        {
                            // Review types tied to this state as their add-on state are deleted
                            // next.
                            IReviewTypeCollection colRevType = (IReviewTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewTypeCollection", null, UserInfo);
                            if (colRevType != null)
                            {
                                colRevType.AddOnProcessState = this.ProcessStateKey;
                                results = colRevType.Load();
                                if (results.IsSuccess)
                                {
                                    foreach (IReviewType revType in colRevType)
                                    {
                                        if (revType.Delete().HasFailed)
                                        {
                                            results = new Result(4104999, ResultSeverity.Error, "An error occurred during LICREVIEWTYPE delete");
                                            break;
                                        }

                                    }
                                }

                            }

                        }

                        if (results.IsSuccess)
                        {
                            // Condition types tied to this state as their add-on state are deleted
                            // next.
                            IConditionTypeCollection colCondType = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ConditionTypeCollection", null, UserInfo);
                            if (colCondType != null)
                            {
                                colCondType.AddOnProcessState = this.ProcessStateKey;
                                results = colCondType.Load();
                                if (results.IsSuccess)
                                {
                                    foreach (IConditionType condType in colCondType)
                                    {
                                        if (condType.Delete().HasFailed)
                                        {
                                            results = new Result(4102997, ResultSeverity.Error, "An error occurred during LICCONDTYPE delete");
                                            break;
                                        }

                                    }
                                }

                            }

                        }

                        if (results.IsSuccess)
                        {
                            // Status checks are filtered through the ProcessState property rather
                            // than AddOnProcessState.
                            IProcessStateStatusCheckCollection colStatusCheck = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ProcessStateStatusCheckCollection", null, UserInfo);
                            if (colStatusCheck != null)
                            {
                                colStatusCheck.ProcessState = this.ProcessStateKey;
                                results = colStatusCheck.Load();
                                if (results.IsSuccess)
                                {
                                    foreach (IProcessStateStatusCheck statusCheck in colStatusCheck)
                                    {
                                        if (statusCheck.Delete().HasFailed)
                                        {
                                            results = new Result(4122999, ResultSeverity.Error, "An error occurred during LICPROCSTATECHECK delete");
                                            break;
                                        }

                                    }
                                }

                            }

                        }

                        if (results.IsSuccess)
                        {
                            // Constraints are matched by Milestone, the same link AddConstraints
                            // sets when creating them.
                            IConstraintCollection colConstraints = (IConstraintCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ConstraintCollection", UserInfo);
                            if (colConstraints != null)
                            {
                                colConstraints.Milestone = this.ProcessStateKey;
                                results = colConstraints.Load();
                                // Only this block also checks IsNoDataFound, so the delete loop is
                                // skipped when the load reports no rows.
                                if (results.IsSuccess && !results.IsNoDataFound)
                                {
                                    foreach (IConstraint constraint in colConstraints)
                                    {
                                        if (constraint.Delete().HasFailed)
                                        {
                                            results = new Result(7440999, ResultSeverity.Error, "An error occurred during LICCONSTRAINT delete");
                                            break;
                                        }

                                    }
                                }

                            }

                        }

                        if (results.IsSuccess)
                        {
                            // The state's own record is deleted last, and only after every
                            // dependent step succeeded; its result is merged into results.
                            results += this.DeleteInternal();
                        }

                        if (results.IsSuccess)
                        {
                            // On success the commit result replaces results, so the caller sees
                            // the outcome of the commit.
                            results = CommitTransaction("DeleteLicPS");
                        }
                        else
                        {
                            // On failure the rollback result is merged into the existing failure,
                            // so both the cause and the rollback outcome are kept.
                            results += RollBackTransaction("DeleteLicPS");
                        }
                    }
                    catch (Exception exp)
                    {
                        // Any exception in the second phase rolls back and adds a Fatal result
                        // with code 2033 that wraps the exception.
                        results += RollBackTransaction("DeleteLicPS");
                        results += new Result(2033, ResultSeverity.Fatal, exp);
                    }
                }
                else
                {
                    // Reached when the endorsement phase failed; the already-saved endorsement
                    // updates are rolled back with the transaction.
                    results += RollBackTransaction("DeleteLicPS");
                }
            }
            return results;
        }

        /// <summary>
        /// Public wrapper that returns whatever Delete returns, so callers get the full
        /// transactional cascade.
        /// </summary>
        public Result DeleteProcessState()
        {
            Result results = Result.Success;
            results = this.Delete();
            return results;
        }


        /// <summary>
        /// Public wrapper that returns the result of the transactional Add.
        /// </summary>
        public Result AddProcessState()
        {
            Result results = Result.Success;
            results = this.Add();
            return results;
        }

        /// <summary>
        /// Public wrapper that returns the result of the transactional Update.
        /// </summary>
        public Result UpdateProcessState()
        {
            Result results = Result.Success;
            results = this.Update();
            return results;
        }
        
        /// <summary>
        /// Linear scan of this state's Endorsements that returns true at the first entry whose
        /// endorsement type key matches. An empty collection returns false.
        /// </summary>
        public bool DoesEndorsementTypeExist(int iEndorsementTypeKey)
        {
            bool blnExist = false;

            foreach (IEndorsementProcessState endorsementProcessProcessState in this.Endorsements)
            {
                if (endorsementProcessProcessState.EndorsementType.EndorsementTypeKey == iEndorsementTypeKey)
                {
                    blnExist = true;
                    break;
                }
            }

            return blnExist;
        }

        #endregion
        #region ITransactableComponent Members

        /// <summary>
        /// Parameterless constructor used when the component is created directly rather than
        /// deserialized.
        /// </summary>
        public LicenseProcessState()
        { 
        }
        
        /// <summary>
        /// Deserialization constructor; all stored state is restored by the base class.
        /// </summary>
        public LicenseProcessState(SerializationInfo info, StreamingContext context)
            : base(info, context)
	    { 
	    }

        /// <summary>
        /// Runs AddInternal inside an "AddLicPS" transaction. A failed BeginTransaction is returned
        /// as is, without a rollback.
        /// </summary>
        public override Result Add()
        {
            Result results = Result.Success;

            results = BeginTransaction("AddLicPS");
            if (results.IsSuccess)
            {
                try
                {
                    // AddInternal's result decides between commit and rollback.
                    results = this.AddInternal();

                    if (results.IsSuccess)
                    {
                        results = CommitTransaction("AddLicPS");
                    }
                    else
                    {
                        // The rollback result is merged into the AddInternal failure, so both stay
                        // visible to the caller.
                        results += RollBackTransaction("AddLicPS");
                    }
                }
                catch (Exception exp)
                {
                    results += RollBackTransaction("AddLicPS");
                    // An exception rolls back and adds a Fatal result with code 2031; Update uses
                    // 2032 and Delete 2033.
                    results += new Result(2031, ResultSeverity.Fatal, exp);
                }
            }
            return results;
        }

        /// <summary>
        /// Same pattern as Add, using the "UpdateLicPS" transaction name and UpdateInternal.
        /// </summary>
        public override Result Update()
        {
            Result results = Result.Success;

            results = BeginTransaction("UpdateLicPS");
            if (results.IsSuccess)
            {
                try
                {
                    results = this.UpdateInternal();

                    if (results.IsSuccess)
                    {
                        // The commit result replaces the UpdateInternal result on success.
                        results = CommitTransaction("UpdateLicPS");
                    }
                    else
                    {
                        results += RollBackTransaction("UpdateLicPS");
                    }
                }
                catch (Exception exp)
                {
                    // An exception rolls back the update and adds a Fatal result with code 2032
                    // that wraps the exception.
                    results += RollBackTransaction("UpdateLicPS");
                    results += new Result(2032, ResultSeverity.Fatal, exp);


                }
            }
            return results;
        }

        #endregion

    }

}
