/*
 * Adds inspections to a license application, choosing an inspector through an assignment-group
 * formula when none is given, and copies a license's sites to another license. AddInspection
 * reloads the license and has DoInspectionTypeValidation swap in a loaded inspection type. It then
 * sets the taken, scheduled and assigned fields, calling GetAssignedInspector only when no
 * inspector ID was supplied. GetAssignedInspector gets a group name from GetAssignmentGroup, reads
 * an inspection or license property as the assignment area, and loads the inspector set up for
 * that combination. The insert, license reload, last-activity update and demotion of the prior
 * relevant inspection share one named transaction. CopySites casts the target and calls
 * CopySitesToLicense, which relies on isAssocPropADuplicate to skip associated sites the target
 * already holds.
 */
using System;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Xml.Schema;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Naming;
using Welririx.Core.AccessControl;

using Welririx.Elements;
using Welririx.GISLib;
using Welririx.SearchEngine;
using Welririx.Property;
using Welririx.Resources;

using Welririx.CDR;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.ACA.CDR;

using Welririx.CIM.Contact;
using Welririx.CIM.Address;
using Welririx.CIM;

using Welririx.ESP;
using Welririx.ESP.Facade;
using Welririx.ESP.Address;
using Welririx.CDR.Workflow;
using Welririx.Project;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Licenese CDR call
    /// </summary>
    public partial class LicenseApplication : LicenseApplicationBase
        , ILicenseApplication
    {
        #region Public Function
        #region add

        /// <summary>
        /// Add the Inspection linked to this License
        /// </summary>
        /// <param name="objInspection"></param>
        /// <returns></returns>
        private Result AddInspection(IInspection objInspection, bool bNextMilestone)
        {
            // A null inspection falls through to the return, so the caller gets this success
            // result and nothing is added.
            Result objResult = Result.Success;
            if (objInspection != null)
            {
                #region Load Data
                // Keys of 1 or less are treated as unset, so the license is reloaded by key when
                // one is set, else by license number; with neither, objResult stays success and
                // the in-memory values are used.
                if (this.LicenseKey > 1)
                {
                    objResult = this.LoadByKey();
                }
                else if (this.LicenseNumber.Length > 0)
                {
                    objResult = this.LoadByID();
                }

                #endregion

                if (objResult.IsSuccess)
                {
                    #region Set Inspection fields

                    // The inspection type takes its license type from the inspection's own
                    // LicenseApplication object, so the validation below checks the type code
                    // against that license type.
                    objInspection.LicenseApplication.LicenseKey = this.LicenseKey;

                    objInspection.InspectionType.LicenseType = objInspection.LicenseApplication.LicenseType;

                    // DoInspectionTypeValidation may replace objInspection.InspectionType with a
                    // loaded component, so the key and assignment formula read later come from the
                    // stored type; an unknown code adds a warning result with the text Invalid
                    // Inspection Type.
                    objResult = objResult + this.DoInspectionTypeValidation(objInspection);

                    if (objResult.IsSuccess)
                    {
                        // A default DateTime has Year 1, so Year > 1 means a call time was filled
                        // in; only then is the current employee recorded as the taker.
                        if (objInspection.CallDateTime.Year > 1)
                        {
                            objInspection.TakenBy = this.UserInfo.Employee;
                        }

                        // The same Year test applies to scheduling: a real date records the
                        // current employee as scheduler, while a default date leaves the
                        // inspection unscheduled.
                        if (objInspection.ScheduledDateTime.Year > 1)
                        {
                            objInspection.ScheduledBy = this.UserInfo.Employee;
                            objInspection.IsScheduled = true;
                        }
                        else
                        {
                            objInspection.IsScheduled = false;
                        }

                        // An inspector counts as given only when the ID is non-empty and is not a
                        // single space; for example, EmployeeID " " falls through to automatic
                        // assignment.
                        if (objInspection.AssignedTo != null &&
                            objInspection.AssignedTo.EmployeeID.Length > 0 &&
                            objInspection.AssignedTo.EmployeeID.CompareTo(" ") != 0)
                        {
                            objInspection.IsAssigned = true;
                        }
                        else
                        {
                            IEmployee objEmployee;
                            // GetAssignedInspector returns success with a null employee when no
                            // rule or no effective inspector is found, so the inspection is then
                            // saved unassigned; an error result it returns is added to objResult
                            // and checked before saving.
                            objResult = objResult + this.GetAssignedInspector(objInspection, out objEmployee);
                            if (objResult.IsSuccess && objEmployee != null)
                            {
                                objInspection.AssignedTo = objEmployee;
                                objInspection.IsAssigned = true;
                            }
                            else
                            {
                                objInspection.IsAssigned = false;
                            }
                        }

                        if (objResult.IsSuccess)
                        {
                            // A manually added inspection is flagged as neither computer-generated
                            // nor result-generated, and starts as the relevant inspection numbered
                            // 1.
                            objInspection.IsComputerGenerated = false;
                            objInspection.IsGeneratedBasedOnResult = false;

                            objInspection.IsRelevantInspection = true;
                            objInspection.InspectionTypeNumber = 1;

                            bool bExistingInspections = false;
                            // The linked license is reloaded so its inspection list is current
                            // before searching for the relevant inspection with the same location
                            // and type key.
                            objInspection.LicenseApplication.LoadByID();
                            objInspection.LicenseApplication.GetRelevantInspection(objInspection.Location, objInspection.InspectionType.InspectionTypeKey, out IInspection oRInspection);

                            // When a relevant inspection exists (key above 1), the new one takes
                            // the next number, e.g. an existing number 2 gives 3; the older one
                            // loses its relevant flag, and that change is saved only inside the
                            // transaction below.
                            if (oRInspection != null && oRInspection.InspectionKey > 1)
                            {
                                objInspection.InspectionTypeNumber = (short)(oRInspection.InspectionTypeNumber + 1);
                                oRInspection.IsRelevantInspection = false;
                                bExistingInspections = true;
                            }

                            // Makes Add save child collections too, such as a log that
                            // GetAssignedInspector attached for an inspector who is not effective.
                            objInspection.ProcessCollectionsRecursively = true;

                            // Every write below runs under the transaction name
                            // AddLicenseInspection, and the same name is passed to the commit and
                            // to both rollbacks.
                            objResult = objResult + this.BeginTransaction("AddLicenseInspection");

                            if (objResult.IsSuccess)
                            {
                                try
                                {
                                    objResult = objResult + objInspection.Add();

                                    if (objResult.IsSuccess)
                                    {
                                        // The license is reloaded after the insert so the
                                        // last-activity update works on its current stored state.
                                        objResult = objResult + this.LoadByKey();
                                    }

                                    if (objResult.IsSuccess)
                                    {
                                        objResult = objResult + this.UpdateLastActivityForLicense();

                                    }

                                    if (objResult.IsSuccess)
                                    {
                                        // Only a demoted earlier inspection needs an update;
                                        // bExistingInspections records that one was found above.
                                        if (bExistingInspections && oRInspection != null)
                                        {
                                            objResult = objResult + oRInspection.Update();
                                        }
                                    }

                                    if (objResult.IsSuccess)
                                    {
                                        // The milestone step runs only after a successful commit,
                                        // so it runs outside this transaction and its outcome
                                        // cannot roll back the saved inspection.
                                        objResult = this.CommitTransaction("AddLicenseInspection");

                                        if (objResult.IsSuccess)
                                        {
                                            if (bNextMilestone)
                                            {
                                                // When the caller asks for the next milestone, the
                                                // endorsement process state is set before
                                                // ProcessNextState moves the license on.
                                                SetEndorsementProcessState(true);
                                                objResult = objResult + this.ProcessNextState();
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // Any failed step rolls back the insert, reload, activity
                                        // update and demotion together.
                                        objResult = objResult + this.RollBackTransaction("AddLicenseInspection");
                                    }
                                }
                                catch (Exception oException)
                                {
                                    // An exception from any step also rolls back, and its message
                                    // is added as an error result instead of being rethrown.
                                    objResult = objResult + this.RollBackTransaction("AddLicenseInspection");
                                    objResult = objResult + new Result(4115997L, ResultSeverity.ERROR, "An error occurred: " + oException.Message, oException);
                                }
                            }
                        }


                    }

                    #endregion
                }
            }

            return objResult;
        }
        #endregion
        /// <summary>
        /// GetAssignedInspector - Get the inspector who is assigned to this inspector
        /// basing on the assignment setup via the "setup/Inspection Assignments" table
        /// </summary>
        /// <returns>Result</returns>
        /// 
        public Result GetAssignedInspector(IInspection oInspection, out IEmployee oInspector)
        {
            // Success with oInspector null is the outcome when there is no group, no matching
            // setup record or no effective inspector; only an effective inspector is handed back.
            Result objResult = Result.Success;
            oInspector = null;
            try
            {
                string sAssignmentArea;
                // The group name comes from running the inspection type's assignment-group formula
                // handler; a blank name skips automatic assignment entirely.
                string sAssignmentGroup = this.GetAssignmentGroup(oInspection.InspectionType.AssignmentGroupFormula.HandlerKey);

                if (sAssignmentGroup.Trim() != "")
                {

                    // The group record, loaded by its name, holds the object model and the
                    // property path that decide the assignment area.
                    ILicenseInspectionAssignmentGroup oLicAssignmentGroup = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseInspectionAssignmentGroup", null, base.UserInfo) as ILicenseInspectionAssignmentGroup;
                    if (oLicAssignmentGroup != null)
                    {
                        oLicAssignmentGroup.AssignmentGroup = sAssignmentGroup;
                        objResult = oLicAssignmentGroup.LoadByID();

                        // Success with IsNoDataFound means the group is not set up, and nothing is
                        // assigned.
                        if (objResult.IsSuccess && !objResult.IsNoDataFound)
                        {
                            string sObjectModel = oLicAssignmentGroup.ObjectModel;
                            string sProperty = oLicAssignmentGroup.Property;
                            // The rule applies only when its object model matches this component,
                            // as judged by IsTypeMatched.
                            if (this.IsTypeMatched(sObjectModel))
                            {
                                string sInspectionFind = "Inspections.";
                                string sInspectionFind1 = "Inspection.";
                                sAssignmentArea = "";

                                object oObject;
                                // A path containing "Inspections." loses that many leading
                                // characters and gets "Inspection." in front, e.g.
                                // "Inspections.Location" becomes "Inspection.Location", which is
                                // then read from the inspection.
                                if (sProperty.IndexOf(sInspectionFind) > -1)
                                {
                                    sProperty = sProperty.Substring(sInspectionFind.Length, sProperty.Length - sInspectionFind.Length);
                                    string sProperty1 = sInspectionFind1 + sProperty;
                                    oObject = oInspection.GetProperty(sProperty1);
                                    if (oObject != null)
                                    {
                                        // For the inspection type, the property text must equal
                                        // the license type key, type code and description joined
                                        // by single spaces; only then does the bare code become
                                        // the area, otherwise the area stays empty.
                                        if (sProperty == "InspectionType")
                                        {
                                            if (oObject.ToString() == oInspection.LicenseApplication.LicenseType.LicenseTypeKey
                                                + " " + oInspection.InspectionType.Code + " " + oInspection.InspectionType.Description)
                                                {
                                                sAssignmentArea = oInspection.InspectionType.Code;
                                            }
                                        }
                                        else
                                        {
                                            sAssignmentArea = oObject.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other path is read from this license itself, and its
                                    // text becomes the assignment area.
                                    oObject = this.GetProperty(sProperty);
                                    sAssignmentArea = oObject.ToString();
                                }

                                // The assignment record is keyed by license type, inspection type,
                                // group and area, and LoadByID finds the inspector set up for that
                                // combination.
                                if (oObject != null)
                                {
                                    ILicenseInspectionAssignment oLicInspectionAssign = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseInspectionAssignment", null, base.UserInfo) as ILicenseInspectionAssignment;
                                    if (oLicInspectionAssign != null)
                                    {
                                        oLicInspectionAssign.LicenseType = this.LicenseType;
                                        oLicInspectionAssign.InspectionType = oInspection.InspectionType;
                                        oLicInspectionAssign.AssignmentGroup = oLicAssignmentGroup;
                                        oLicInspectionAssign.AssignmentArea = sAssignmentArea;

                                        objResult = oLicInspectionAssign.LoadByID();
                                        if (objResult.IsSuccess && !objResult.IsNoDataFound)
                                        {
                                            // A non-effective inspector is not returned; instead a
                                            // log is attached to the inspection recording the
                                            // failed automatic assignment.
                                            if (oLicInspectionAssign.Inspector.IsEffective)
                                            {
                                                oInspector = oLicInspectionAssign.Inspector;
                                            }
                                            else
                                            {
                                                // The log type comes from the commercial-license
                                                // template setup; if that setup is missing or its
                                                // code is blank, the fixed code "IRAAsnFail" is
                                                // used.
                                                ITemplateSetup oTemplateSetup = Welririx.Core.ServerApplication.NewComponent<ITemplateSetup>();
                                                oTemplateSetup.CDRProductFamily = CDRProductFamily.CommercialLicenses;
                                                Result oTemplateResult = oTemplateSetup.LoadByKey();

                                                // Set so the log added below is written along with
                                                // the inspection when AddInspection calls Add.
                                                oInspection.ProcessCollectionsRecursively = true;

                                                // The log records this license key, the current
                                                // server time, the current user and a localized
                                                // comment.
                                                ILog oLog = Welririx.Core.ServerApplication.NewComponent<ILog>();
                                                oLog.LicenseApplication.LicenseKey = this.LicenseKey;
                                                oLog.StartDateTime = Welririx.Core.ServerApplication.GetDateNow();
                                                oLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                                                oLog.Comments = base.LoadLocalString("AutoAssignedInspectorExpiredLog");

                                                if (oTemplateResult.IsNoDataFound || oTemplateSetup.LicIRAutoAssignFailedLogType.Code.Trim() == "")
                                                {
                                                    oLog.LogType.Code = "IRAAsnFail";
                                                }
                                                else
                                                {
                                                    oLog.LogType.Code = oTemplateSetup.LicIRAutoAssignFailedLogType.Code;
                                                }
                                                // The log is only added to the in-memory collection
                                                // here and is stored when the inspection is saved.
                                                objResult += oInspection.Logs.Add(oLog);
                                            }
                                        }
                                    }
                                } // if (oObject != null)
                            } // if (this.IsTypeMatched(sObjectModel))
                        }
                    }
                } // if (sAssignmentGroup.Trim() != "")
            }
            catch (Exception oException)
            {
                // Any exception, for example from a property read, replaces the whole result with
                // an error whose text names the assignment group formula.
                objResult = new Result(4120998, ResultSeverity.ERROR, "Assignment group formula error", oException);
            }
            return objResult;
        }

        /// <summary>
        /// Scans this license's loaded Inspections for the highest number among those with the same
        /// location (case-insensitive) and type key, then adds one; numbers 1 and 3 give 4, and no
        /// match gives 1. The result is success in every case.
        /// </summary>
        public Result GetNextInspectionTypeNumber(string sLocation, int nInspectionTypeKey, out short nNextInspTypeNumber)
        {
            Result objResult = Result.Success;
            nNextInspTypeNumber = 0;

            short nInspTypeNumber;

            foreach (IInspection oInspection in this.Inspections)
            {
                if (oInspection.Location.ToUpper() == sLocation.ToUpper()
                    && oInspection.InspectionType.InspectionTypeKey == nInspectionTypeKey)
                {
                    nInspTypeNumber = oInspection.InspectionTypeNumber;
                    if (nInspTypeNumber > nNextInspTypeNumber)
                    {
                        nNextInspTypeNumber = nInspTypeNumber;
                    }
                }
            }
            // The cast is needed because adding an int to a short yields an int.
            nNextInspTypeNumber = (short)(nNextInspTypeNumber + 1);

            return objResult;
        }
        #endregion


        #region Private Function

        /// <summary>
        /// GetAssignmentGroup
        /// Gets the assignment group to be used when assigning the inspector
        /// </summary>
        /// <returns>Assignment group</returns>
        private string GetAssignmentGroup(int nAssignmentFormula)
        {
            // Returns an empty string when the formula key is 1 or less, the handler fails,
            // returns null or returns a non-string value.
            string sAsnGroup = "";

            if (nAssignmentFormula > 1)
            {
                Object oResult;
                // The handler runs with this license as its context object, and its output object
                // is taken as the group name.
                Result objRes = ServerApplication.InvokeSpecificEvent(nAssignmentFormula, base.UserInfo, out oResult, this);

                if (objRes.IsSuccess && oResult != null)
                {
                    // An exact type check: only a string output is used, so any other type leaves
                    // the group empty.
                    if (oResult.GetType() == typeof(string))
                        sAsnGroup = oResult.ToString();
                }
            }

            return sAsnGroup;
        }


        /// <summary>
        /// Checks the inspection's type code against its license type, then replaces InspectionType
        /// with a loaded component. A null inspection, an empty code or a failed component creation
        /// returns success without changes.
        /// </summary>
        private Result DoInspectionTypeValidation(IInspection oInspection)
        {
            Result objResult = Result.Success;

            if (oInspection != null)
            {
                IInspectionType oNewIT = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionType", null, base.UserInfo) as IInspectionType;
                if (oNewIT != null && oInspection.InspectionType.Code.Length > 0)
                {
                    oNewIT.Code = oInspection.InspectionType.Code;
                    oNewIT.Description = oInspection.InspectionType.Description;
                    oNewIT.LicenseType = oInspection.LicenseApplication.LicenseType;
                    // The license type is loaded first so ValidateInspectionType sees its stored
                    // fields.
                    oNewIT.LicenseType.LoadByKey();
                    objResult = oNewIT.ValidateInspectionType();
                    // Validation reports an unknown code as success with no data, which is turned
                    // into a warning result and leaves InspectionType unchanged.
                    if (objResult.IsSuccess && objResult.IsNoDataFound)
                    {
                        objResult = new Result(4115003, ResultSeverity.WARNING, "Invalid Inspection Type");
                    }
                    else if (objResult.IsSuccess)
                    {
                        #region if valid Inspection Type

                        // With a key above 1 the stored type is loaded and the codes compared: the
                        // same code keeps the stored type, while a different code switches to the
                        // type built from the new code.
                        if (oInspection.InspectionType.InspectionTypeKey > 1) //Existing Inspection Type
                        {
                            IInspectionType oOldIT = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionType", null, base.UserInfo) as IInspectionType;
                            if (oOldIT != null)
                            {
                                oOldIT.InspectionTypeKey = oInspection.InspectionType.InspectionTypeKey;
                                oOldIT.LoadByKey();

                                if (oInspection.InspectionType.Code.Equals(oOldIT.Code)) //Has the same ID
                                    oInspection.InspectionType = oOldIT;
                                else
                                {
                                    oNewIT.LoadByKey();
                                    oInspection.InspectionType = oNewIT;
                                }
                            }
                        }
                        else //New Inspection Type
                        {
                            // With no key, the type built from the code is loaded and becomes the
                            // inspection's type.
                            oNewIT.LoadByKey();
                            oInspection.InspectionType = oNewIT;
                        }
                        #endregion
                    }
                }
            }

            return objResult;
        }

        /// <summary>
        /// IsLicenseActive - Is the license active
        /// </summary>
        /// <returns></returns>
        public bool IsLicenseActive()
        {

            // Only the Deleted and Void status codes make a license inactive; every other code
            // counts as active.
            bool bResult = true;
            if (this.BusinessLicenseStatus.Code == TheBusinessLicenseStatus.Deleted || this.BusinessLicenseStatus.Code == TheBusinessLicenseStatus.Void)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Returns success when another entry of the same type points to the same place, and
        /// NoDataFound otherwise; the entry whose key equals oProp's is skipped so an item never
        /// matches itself.
        /// </summary>
        public Result isAssocPropADuplicate(IAssociatedProperty oProp)
        {
            this.AssociatedProperties.AutoPage = false;
            foreach (IAssociatedProperty oAssocProperty in this.AssociatedProperties)
            {
                if (oAssocProperty.AssociatedPropertyKey == oProp.AssociatedPropertyKey)
                    continue;
                if (oAssocProperty.Type == oProp.Type)
                {
                    switch (oProp.Type)
                    {
                        // Address, parcel and property entries match on their key alone.
                        case ApplicationSiteOption.Address:
                            if (oProp.Address.AddressKey == oAssocProperty.Address.AddressKey)
                            {
                                return Result.Success;
                            }
                            break;
                        case ApplicationSiteOption.Parcel:
                            if (oProp.Parcel.ParcelKey == oAssocProperty.Parcel.ParcelKey)
                            {
                                return Result.Success;
                            }
                            break;
                        case ApplicationSiteOption.Property:
                            if (oProp.Property.PropertyKey == oAssocProperty.Property.PropertyKey)
                            {
                                return Result.Success;
                            }
                            break;
                        case ApplicationSiteOption.Asset:
                            // Asset entries match only when asset, floor, room and all four linear
                            // measures agree; measures are rounded to 4 decimals, so 10.00001 and
                            // 10.00004 both become 10.0000 and count as equal.
                            if (oProp.Asset.AssetKey == oAssocProperty.Asset.AssetKey
                                && oProp.BuildingFloor.FloorDetailKey == oAssocProperty.BuildingFloor.FloorDetailKey
                                && oProp.BuildingRoom.RoomDetailKey == oAssocProperty.BuildingRoom.RoomDetailKey
                                && Math.Round(oProp.LinearFromFeet, 4) == Math.Round(oAssocProperty.LinearFromFeet, 4)
                                && Math.Round(oProp.LinearFromMeters, 4) == Math.Round(oAssocProperty.LinearFromMeters, 4)
                                && Math.Round(oProp.LinearToFeet, 4) == Math.Round(oAssocProperty.LinearToFeet, 4)
                                && Math.Round(oProp.LinearToMeters, 4) == Math.Round(oAssocProperty.LinearToMeters, 4))
                            {
                                return Result.Success;
                            }
                            break;
                    }
                }
            }

            // Reached when no entry matched, including types outside the four handled cases;
            // callers such as CopySitesToLicense treat this as safe to add.
            return Result.NoDataFound;
        }

        /// <summary>
        /// Selects one flat table of license number, business name, type, dates, state, status,
        /// location and key; ReturnData stays null when the select fails.
        /// </summary>
        public Result LoadAPInfoByAddressKey(out DataSetPager ReturnData)
        {
            Result oResult = Result.Success;
            ReturnData = null;

            DBOperativeCollection oOpCollection = new DBOperativeCollection();
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseNumber"));
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.BusinessName"));
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseType.LicenseType"));
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseDateTime"));
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseIssuedDateTime"));
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.ProcessState"));
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.BusinessLicenseStatus"));
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.Location"));
            oOpCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseKey"));


            // Without an address key above 1 no condition is added, so the select is not filtered
            // by address.
            DBOperativeCollection oCondCollection = new DBOperativeCollection();
            //AddFilter for LinkedRecords not working so we have to include the site addresskey
            if (this.Address != null && this.Address.AddressKey > 1)
                oCondCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.Address",
                    ComparisonOperator.Equal, this.Address.AddressKey));

            DataSetPager ReturnValues = null;
            DataSource oDataSource = new DataSource();
            // The schema takes in license application, license type, process state and address
            // before Init, so every requested column and the address condition can be resolved.
            SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication", ref schema);
            loader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseApplication.LicenseType", ref schema);
            loader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseProcessState", ref schema);
            loader.AddToSchemaByCommonID("Property", "Address", ref schema);
            oDataSource.Init(schema, base.UserInfo.UsersDefaultProvider);
            oResult = oDataSource.Select_AsSingleTable(oOpCollection, oCondCollection, ref ReturnValues);

            if (oResult.IsSuccess)
                ReturnData = ReturnValues;

            return oResult;
        }

        #endregion

        #region CopySites


        /// <summary>
        /// Copies this license's primary site unless only associated sites are wanted, then its
        /// associated sites if bCopyAssociated is set. Changes are made on oLic in memory; nothing
        /// is saved here.
        /// </summary>
        private Result CopySitesToLicense(ILicenseApplication oLic, bool bCopyAssociated, bool bCopyAssociatedOnly)
        {
            Result oResult = Result.Success;

            // The primary site is the address when its key is above 1; otherwise the asset with
            // its floor, room and linear range is copied, but only when HasAsset holds.
            if (!bCopyAssociatedOnly)
            {
                //determine if site is address or asset
                //if site is guaranteed to be one or the other, this check is not needed
                if (this.Address.AddressKey > 1)
                    oLic.Address = this.Address;
                else if (this.Asset.AssetKey > 1 && HasAsset)
                {
                    oLic.Asset = this.Asset;
                    oLic.BuildingFloor.FloorDetailKey = this.BuildingFloor.FloorDetailKey;
                    oLic.BuildingRoom.RoomDetailKey = this.BuildingRoom.RoomDetailKey;
                    oLic.LinearFromFeet = this.LinearFromFeet;
                    oLic.LinearFromMeters = this.LinearFromMeters;
                    oLic.LinearToFeet = this.LinearToFeet;
                    oLic.LinearToMeters = this.LinearToMeters;
                }

                // FillLinkedProperties runs once the site is set, and its result decides whether
                // associated sites are copied.
                oResult = oLic.FillLinkedProperties();
            }


            if (oResult.IsSuccess)
            {
                if (bCopyAssociated)
                {
                    //let's copy the associated properties over as well
                    foreach (IAssociatedProperty oAssocProperty in this.AssociatedSites)
                    {
                        // Each associated site goes into a new component; bCopy turns false when
                        // the site equals oLic's primary site.
                        bool bCopy = true;
                        Result rs = Result.Success;
                        IAssociatedProperty oNewAssocProperty = ServerApplication.NewComponent<IAssociatedProperty>();
                        // After any failed add, oResult is no longer success and the remaining
                        // sites are skipped.
                        if (oNewAssocProperty != null && oResult.IsSuccess)
                        {
                            switch (oAssocProperty.Type)
                            {
                                case ApplicationSiteOption.Address:
                                    // An address equal to oLic's primary address is not copied,
                                    // since it is already the site.
                                    if (oAssocProperty.Address.AddressKey == oLic.Address.AddressKey)
                                    {
                                        bCopy = false;
                                    }
                                    else
                                    {
                                        oNewAssocProperty.Address = oAssocProperty.Address;
                                        oNewAssocProperty.Type = ApplicationSiteOption.Address;
                                    }
                                    break;
                                case ApplicationSiteOption.Parcel:
                                    // Parcels and properties are copied without comparison to the
                                    // primary site, subject only to the duplicate check below.
                                    oNewAssocProperty.Parcel = oAssocProperty.Parcel;
                                    oNewAssocProperty.Type = ApplicationSiteOption.Parcel;
                                    break;
                                case ApplicationSiteOption.Property:
                                    oNewAssocProperty.Property = oAssocProperty.Property;
                                    oNewAssocProperty.Type = ApplicationSiteOption.Property;
                                    break;
                                case ApplicationSiteOption.Asset:
                                    // An asset is skipped when HasAsset is false or when it
                                    // matches oLic's primary asset, floor, room and linear range,
                                    // with measures compared to 4 decimals.
                                    if (!HasAsset
                                        || (oAssocProperty.Asset.AssetKey == oLic.Asset.AssetKey
                                        && oAssocProperty.BuildingFloor.FloorDetailKey == oLic.BuildingFloor.FloorDetailKey
                                        && oAssocProperty.BuildingRoom.RoomDetailKey == oLic.BuildingRoom.RoomDetailKey
                                        && Math.Round(oAssocProperty.LinearFromFeet, 4) == Math.Round(oLic.LinearFromFeet, 4)
                                        && Math.Round(oAssocProperty.LinearFromMeters, 4) == Math.Round(oLic.LinearFromMeters, 4)
                                        && Math.Round(oAssocProperty.LinearToFeet, 4) == Math.Round(oLic.LinearToFeet, 4)
                                        && Math.Round(oAssocProperty.LinearToMeters, 4) == Math.Round(oLic.LinearToMeters, 4)))
                                    {
                                        bCopy = false;
                                    }
                                    else
                                    {
                                        oNewAssocProperty.Asset = oAssocProperty.Asset;
                                        oNewAssocProperty.Type = ApplicationSiteOption.Asset;
                                        oNewAssocProperty.BuildingFloor.FloorDetailKey = oAssocProperty.BuildingFloor.FloorDetailKey;
                                        oNewAssocProperty.BuildingRoom.RoomDetailKey = oAssocProperty.BuildingRoom.RoomDetailKey;
                                        oNewAssocProperty.LinearFromFeet = oAssocProperty.LinearFromFeet;
                                        oNewAssocProperty.LinearFromMeters = oAssocProperty.LinearFromMeters;
                                        oNewAssocProperty.LinearToFeet = oAssocProperty.LinearToFeet;
                                        oNewAssocProperty.LinearToMeters = oAssocProperty.LinearToMeters;
                                    }
                                    break;
                            }
                            if (bCopy)
                            {
                                // Relationship and status are copied by code, together with the
                                // dates and comments.
                                oNewAssocProperty.SiteRelationship.Code = oAssocProperty.SiteRelationship.Code;
                                oNewAssocProperty.SiteStatus.Code = oAssocProperty.SiteStatus.Code;
                                oNewAssocProperty.StartDateTime = oAssocProperty.StartDateTime;
                                oNewAssocProperty.EndDateTime = oAssocProperty.EndDateTime;
                                oNewAssocProperty.Comments = oAssocProperty.Comments;
                                // The entry is added only when oLic holds no equal associated
                                // property of the same type, which isAssocPropADuplicate reports
                                // as NoDataFound.
                                rs = oLic.isAssocPropADuplicate(oNewAssocProperty);

                                if (rs.IsNoDataFound)
                                {
                                    oResult += oLic.AssociatedProperties.Add(oNewAssocProperty);
                                }
                            }

                        }
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// This function copies site information only from one component to another supported application.
        /// </summary>
        /// <param name="oDestApp">The destination application to copy to</param>
        /// <returns></returns>
        public Result CopySites(Welririx.Core.Business.IComponent oDestApp, bool bCopyAssociated, bool bCopyAssociatedOnly)
        {
            Result oResult = Result.Success;


            // The destination is cast to ILicenseApplication, so a component of another type
            // throws InvalidCastException here.
            oResult = CopySitesToLicense((ILicenseApplication)oDestApp, bCopyAssociated, bCopyAssociatedOnly);

            return oResult;
        }
        #endregion
    }
}
