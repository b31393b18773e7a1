/*
 * Provides a business-license type component that adds behaviour to the stored properties of
 * LicenseTypeBase. It seeds the eleven default constraints and the status-code links of a type,
 * and it filters the type's fee types and detail types into new collections. A group of query
 * methods returns the condition, detail, review, fee, inspection, endorsement and periodic
 * inspection setup types tied to a process state. Each of those queries builds filter collections,
 * generates a schema, selects key columns and turns each row into a component. Add, Update, Delete
 * and CloneLicenseType run their work inside named transactions, committing on success and rolling
 * back on failure or on an exception.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.Attachments;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// The Serializable attribute and the serialization constructor below let instances be
    /// serialized. The stored properties come from LicenseTypeBase, and this class keeps only the
    /// one field beneath.
    /// </summary>
    [Serializable]
    public class LicenseType : LicenseTypeBase, ILicenseType
    {
        /// <summary>
        /// Read only by AddConstraints, which gives every new constraint
        /// ComponentBatchFlags.SkipCheckChildren while this is true. It starts false on every
        /// construction path, including deserialization, because the field initializer runs in each
        /// constructor.
        /// </summary>
        private bool	m_bSkipCheckChildrenFlag 	= false;
        #region Constructors
        /// <summary>
        /// Leaves all state at the defaults set by LicenseTypeBase and the field initializer.
        /// </summary>
        public LicenseType()
        {
        }

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern. It hands the stored data to
        /// LicenseTypeBase and restores nothing itself, so SkipCheckChildrenFlag comes back false.
        /// </summary>
        public LicenseType(SerializationInfo info, StreamingContext context):base(info, context)
        {
        }

        #endregion
        #region Interface ConstructionBridge

        /// <summary>
        /// Reads and writes the LicenseType string property with no conversion, so ApplicationType
        /// and LicenseType are two names for the same stored value.
        /// </summary>
        public string ApplicationType
        {
            get
            {
                return this.LicenseType;
            }
            set
            {
                this.LicenseType = value;
            }
        }

        /// <summary>
        /// Exposes AccountTypeConfiguration as a short. The enum is cast in both directions with no
        /// range check, so a short that matches no enum member is stored as that raw number and
        /// read back unchanged; for example, 99 goes in and 99 comes out.
        /// </summary>
        public short AccountType
        {
            get
            {
                return (short)this.AccountTypeConfiguration;
            }
            set
            {
                this.AccountTypeConfiguration = (CDRAccountTypeConfiguration)value;
            }
        }

        #endregion
        #region Convenience Methods

        /// <summary>
        /// Set this before calling AddConstraints if the new constraints should skip the child
        /// check. Within this class it has no other effect.
        /// </summary>
        public bool SkipCheckChildrenFlag
        {
            set
            {
                m_bSkipCheckChildrenFlag = value;
            }
            get
            {
                return m_bSkipCheckChildrenFlag;
            }
        }

        /// <summary>
        /// Builds one constraint for each of eleven control types, names each one from a localized
        /// resource and adds it to Constraints. The Primary Site constraint is the only one that
        /// can start Mandatory; every other constraint starts Off.
        /// </summary>
        public Result AddConstraints()
        {
            Result result = Welririx.Core.Result.Success;
            // Slot n here must match case n in the switch below, because the name at index n is
            // given to the constraint whose control type case n sets.
            string[] psConstraintNames = new string[11];
            // Each LoadLocalString call fills one slot by reference from a resource key. The
            // results are combined, so a single failed lookup skips the whole creation loop and
            // the combined result is returned.
            result += base.LoadLocalString(ref psConstraintNames[0], "PrimarySite", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[1], "AssociatedSites", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[2], "LicenseCategory", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[3], "TypeOfBusiness", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[4], "BusinessName", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[5], "DBAName", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[6], "Priority", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[7], "Comments", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[8], "Endorsements", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[9], "PrimaryApplicant", new string[0]);
            result += base.LoadLocalString(ref psConstraintNames[10], "AdditionalApplicants", new string[0]);

            if (result.IsSuccess)
            {
                // The index drives both the control type chosen in the switch and the name taken
                // from psConstraintNames.
                for (int nIndex = 0; nIndex < 11; nIndex++)
                {
                    // Each constraint comes from the server factory by type name for the current
                    // user. When SkipCheckChildrenFlag is on, SkipCheckChildren is set straight
                    // after creation.
                    IConstraint constraint = (IConstraint)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Constraint", this.UserInfo);
                    if(SkipCheckChildrenFlag)
                    {
                        constraint.BatchFlags = ComponentBatchFlags.SkipCheckChildren;
                    }
                    if (constraint != null)
                    {
                        switch (nIndex)
                        {
                            // Primary Site becomes Mandatory only when the account type
                            // configuration is SiteWithHistoryRequired. The other cases only set
                            // the control type.
                            case 0: // Primary Site
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.PrimarySite;
                                if (this.AccountTypeConfiguration == CDRAccountTypeConfiguration.SiteWithHistoryRequired)
                                    constraint.Setting = CDRConstraintsEnum.Mandatory;
                                break;
                            case 1: // Sites
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.AssociatedSites;
                                break;
                            case 2: // Category
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.LicenseCategory;
                                break;
                            case 3: // Type of buss
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.TypeOfBusiness;
                                break;
                            case 4: // Buss Name
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.BusinessName;
                                break;
                            case 5: // DBA Name
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.DBAName;
                                break;
                            case 6: // Priority
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.Priority;
                                break;
                            case 7: // Comments
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.Comments;
                                break;
                            case 8: // Endrs
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.Endorsements;
                                break;
                            case 9: // Primary Applicant
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.PrimaryApplicant;
                                break;
                               case 10: // Additional Applicants constraint type
                                constraint.ConstraintControlType =  CDRConstraintControlEnum.AdditionalApplicants;
                                break;
                        }
                        // LicenseTypeKey receives this license type object itself, not a number,
                        // so the constraint points back to its owner.
                        constraint.LicenseTypeKey = this;
                        constraint.Milestone = null;	// Not defining a Milestone for this one.
                        // Why not put a default value?  From a programmers
                        // point of view, it will be easier if every Constraint object
                        // has a Setting.
                        if (constraint.Setting != CDRConstraintsEnum.Mandatory)
                        {
                            // Any setting that is not already Mandatory is forced to Off, so each
                            // constraint leaves this step with one of those two settings. With
                            // SiteWithHistoryRequired, Primary Site stays Mandatory and the other
                            // ten are Off.
                            constraint.Setting = CDRConstraintsEnum.Off;
                        }
						constraint.ConstraintName = psConstraintNames[nIndex];
						// An empty localized name ends the loop. The result is replaced rather
						// than combined with a warning, and constraints added at lower indexes
						// stay in Constraints. For example, if the name at index 5 is empty,
						// indexes 0 to 4 are added and the method returns the warning.
						if (constraint.ConstraintName == "")
						{
							result = new Result(2090, ResultSeverity.Warning, "Resources do not exist for constraint name.");
							break;
						}
                        // Constraints is cast to the concrete ConstraintCollection to reach its
                        // Add, which returns a Result. Each of those results is combined into
                        // result.
                        result +=((ConstraintCollection)Constraints).Add(constraint);
                    }
                }
            }
                // Returns either the combined lookup and Add results or the empty-name warning.
                return result;
        }

        /// <summary>
        /// Reads the setting for one control type of this license type by running a conditioned
        /// Load on a new constraint, not by reading the Constraints collection in memory. The load
        /// Result is not returned to the caller.
        /// </summary>
        public CDRConstraintsEnum GetConstraintSetting(CDRConstraintControlEnum ctl)
        {
            Result res = Welririx.Core.Result.Success;
            // Default answer (CDRConstraintsEnum)0. It is returned when the key is 1 or below,
            // when the load fails, or when no row matches.
            CDRConstraintsEnum setting = (CDRConstraintsEnum)0;
            IConstraint constraint = ServerApplication.NewComponent<IConstraint>();

            // A LicenseTypeKey of 1 or below skips the query altogether and the zero setting is
            // returned.
            if(LicenseTypeKey > 1)
            {
                DBOperativeCollection conditions = new DBOperativeCollection();
                // Two conditions, the control type and the owning license type key, are passed
                // together to a single Load call.
                conditions.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.EqualTo, ctl));
                conditions.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.LicenseTypeKey.LicenseTypeKey", ComparisonOperator.EqualTo, LicenseTypeKey));
                res = constraint.Load(conditions);

                // The setting is copied only from a load that succeeded and found data.
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    setting = constraint.Setting;
                }
            }
            return setting;
        }
        #endregion Convenience Methods

        /// <summary>This method does the following: take the info of the ILicenseType and add it to the database, call this after you have set the propery of ILicenseType</summary>
        /// <returns>Result object:Ok, or error</returns> 
        public Result AddStatusCodes()
        {
            // Builds a status code link for each code listed in
            // TheBusinessLicenseStatus.StatusCodes and adds it to this.StatusCodes. A failed
            // StatusCode.Load stops the loop and returns that failure, and a code that loads with
            // no data is skipped. The value returned is the last lookup's result. For example,
            // with codes A and B where B is missing, res carries B's no-data result even though A
            // was linked.
            Result res = Result.Success;

            // The business license object contains the available status codes.
            ArrayList oStatusCodeList = TheBusinessLicenseStatus.StatusCodes;
            // A null or empty code list returns Result.NoDataFound and leaves StatusCodes
            // untouched.
            if (oStatusCodeList == null || oStatusCodeList.Count == 0)
                return Result.NoDataFound;

            // For each status code the business license object contains, an status code link object will be added.
            foreach (String sCode in oStatusCodeList)
            {
                IStatusCodeLink statusLink = (IStatusCodeLink)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.StatusCodeLink", this.UserInfo);
                IStatusCode statusCode =  (IStatusCode)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.StatusCode", this.UserInfo);

                // If either component cannot be created, that code is skipped without a message
                // and res keeps its previous value.
                if (statusLink != null && statusCode != null)
                {
                    statusCode.Code = sCode;
                    res = statusCode.Load();
                    if(!res.IsSuccess)
                        break;

                    if (!res.IsNoDataFound)
                    {
                        // The link holds the loaded status code object, not only its code string,
                        // and points back to this license type.
                        statusLink.StatusCode = statusCode;
                        statusLink.LicenseTypeKey = this;
                        this.StatusCodes.Add(statusLink);
                    }
                }
            }
            return res;
        }//end of AddStatusCode()

        /// <summary>
        /// Starts from a severe result that names the code and this type's LicenseType string. It
        /// switches to Success at the first link whose status code equals oStatusCode.Code.
        /// oStatusCode must not be null, because its Code is read to build the message before the
        /// loop.
        /// </summary>
        public Result ValidateStatusCode(IStatusCode oStatusCode)
        {
            Result res = new Result(7184003, ResultSeverity.Severe, "License Status " + oStatusCode.Code + " isn't defined for " + this.LicenseType);
            // String == is an ordinal, case-sensitive comparison, so "abc" does not match a linked
            // "ABC".
            foreach (IStatusCodeLink link in this.StatusCodes)
            {
                if (oStatusCode.Code == link.StatusCode.Code)
                {
                    res = Result.Success;
                    break;
                }
            }

            return res;
        }

        /// <summary>This method puts the license fee types with addtional fee flag = true in new collection and sends it back to condition object.
        /// The condition object will utilize this collection as service package. </summary>
        /// <returns>IFeeTypeCollection object OR Nothing</returns>
        public IFeeTypeCollection AdditionalDeposit
        {
            get
            {
                // Each read builds a new collection owned by this type and calls FeeTypes.Load
                // again before filtering, so every access goes back to the data source. Only fee
                // types whose FeeClass is Additional are copied in.
                IFeeTypeCollection coll = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeTypeCollection", this, this.UserInfo);
                // If the factory returns null, the property returns null. If FeeTypes is null, it
                // returns the new, empty collection.
                if(coll != null && this.FeeTypes != null)
                {
                    this.FeeTypes.Load();
                    foreach (IFeeType feeTypeLink in this.FeeTypes)
                    {
                        if (feeTypeLink.FeeClass == ApplicationFeeType.Additional )
                        {
                            coll.Add(feeTypeLink);
                        }
                    }//end of for each license fee type obj
                }
                return coll;
            }//end of property get

        }//end of property AdditionalDeposit

        /// <summary>This method puts the license fee types with deposit fee flag = true in new collection and sends it back to condition object.
        /// The condition object will utilize this collection as service package. </summary>
        /// <returns>IFeeTypeCollection object OR Nothing</returns>
        public IFeeTypeCollection DepositFeeTypes
        {
            get
            {
                // Same build-and-filter pattern as AdditionalDeposit, keeping only fee types whose
                // FeeClass is Deposit.
                IFeeTypeCollection coll = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeTypeCollection", this, this.UserInfo);
                if(coll != null && this.FeeTypes != null)
                {
                    this.FeeTypes.Load();
                    foreach (IFeeType feeTypeLink in this.FeeTypes)
                    {
                        if (feeTypeLink.FeeClass == ApplicationFeeType.Deposit )
                        {
                            coll.Add(feeTypeLink);
                        }
                    }//end of for each license fee type obj
                }
                return coll;

            }//end of property get

        }//end of property DepositFeeTypes

        /// <summary>This method puts the license fee types with atcost fee flag = true in new collection and sends it back to condition object.
        /// The condition object will utilize this collection as service package. </summary>
        /// <returns>IFeeTypeCollection object OR Nothing</returns>
        public IFeeTypeCollection AtCostFeeTypes
        {
            get
            {
                // Keeps only fee types whose FeeClass is AtCost. CloneLicenseType reads this
                // property several times, and each read builds and fills a separate collection.
                IFeeTypeCollection coll = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeTypeCollection", this, this.UserInfo);
                if(coll != null && this.FeeTypes != null)
                {
                    this.FeeTypes.Load();
                    foreach (IFeeType feeTypeLink in this.FeeTypes)
                    {
                        if (feeTypeLink.FeeClass == ApplicationFeeType.AtCost )
                        {
                            coll.Add(feeTypeLink);
                        }
                    }//end of for each license fee type obj
                }
                return coll;
            }//end of property get

        }//end of property AtCostFeeTypes

        /// <summary>This method puts the license fee types with regular fee flag = true in new collection and sends it back to condition object.
        /// The condition object will utilize this collection as service package. </summary>
        /// <returns>IFeeTypeCollection object OR Nothing</returns>
        public IFeeTypeCollection RegularFeeTypes
        {
            get
            {
                // Unlike the other three filters, two FeeClass values pass here: Regular and Base.
                // Fee types of both classes end up in the same returned collection.
                IFeeTypeCollection coll = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeTypeCollection", this, this.UserInfo);
                if(coll != null && this.FeeTypes != null)
                {
                    this.FeeTypes.Load();
                    foreach (IFeeType feeTypeLink in this.FeeTypes)
                    {
                        if (feeTypeLink.FeeClass == ApplicationFeeType.Regular || feeTypeLink.FeeClass == ApplicationFeeType.Base)
                        {
                            coll.Add(feeTypeLink);
                        }
                    }//end of for each license fee type obj
                }                

                return coll;
            }//end of property get

        }//end of property RegularFeeTypes


        /// <summary>
        /// Gets the subset of Start License Details with Is shown in Start applicaton. this collection to be used by app.
        /// </summary>
        /// <returns>
        /// LicenseDetailTypeCollection of ILicenseDetailType 
        /// </returns>
        public ILicenseDetailTypeCollection StartLicenseDetailTypes
        {
            get
            {
                // Reloads LicenseDetailTypes and copies the entries flagged
                // IsShownInStartApplication into a new collection, keeping their loaded order.
                // Unlike the fee type collections, this collection is created without this type as
                // its owner argument.
                ILicenseDetailTypeCollection oCollectionOut = (ILicenseDetailTypeCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailTypeCollection", this.UserInfo);
                if(oCollectionOut != null && this.LicenseDetailTypes != null)
                {
                    this.LicenseDetailTypes.Load();
                    foreach(ILicenseDetailType oLicenseDetailType in this.LicenseDetailTypes)
                    {
                        if(oLicenseDetailType.IsShownInStartApplication)
                        {
                            oCollectionOut.Add(oLicenseDetailType);
                        }
                    }//end for each
                }

                return oCollectionOut;
            }

        }//end StartLicenseDetailTypes

        /// <summary>
        /// Finds the condition types of this license type that apply to a process state and are
        /// inside their effective and expiry dates. Each one is returned fully loaded, keyed by its
        /// ConditionTypeKey string.
        /// </summary>
        public Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes)
        {
            Result enumRes = Result.Success;
            DBOperativeCollection collRetFields = new DBOperativeCollection();
            // Only the key column is selected. The full object is read later, one row at a time,
            // by LoadByKey.
            collRetFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.ConditionTypeKey"));
            //concat filters
            DBOperativeCollection collIDOpCondTypes1 = new DBOperativeCollection();
            DBOperativeCollection collIDOpCondTypes2 = new DBOperativeCollection();
            // A license type key of 1 or below adds no license type filter, and a process state of
            // 1 or below adds no process state filter. For example, calling this with 0 on a type
            // whose key is 5 returns type 5's condition types for every process state.
            if (this.LicenseTypeKey > 1)
                collIDOpCondTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.LicenseType", 
                    ComparisonOperator.EqualTo, this.LicenseTypeKey));
            if (nProcessState > 1)
                collIDOpCondTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.AddOnProcessState", 
                    ComparisonOperator.EqualTo, nProcessState));

            // The null test and the on-or-before-now test for EffectiveDate are grouped in their
            // own collection, which is then nested into the main filter with nAnd.
            collIDOpCondTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.EffectiveDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpCondTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.EffectiveDate", 
                ComparisonOperator.LessThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpCondTypes1.Add(new IDOpNestCollection(collIDOpCondTypes2, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collIDOpCondTypes3 = new DBOperativeCollection();
            // The ExpireDate group mirrors the EffectiveDate group, pairing a null test with an
            // on-or-after-now test.
            collIDOpCondTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.ExpireDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpCondTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.ExpireDate", 
                ComparisonOperator.GreaterThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpCondTypes1.Add(new IDOpNestCollection(collIDOpCondTypes3, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collSortCondTypes = new DBOperativeCollection();
            // Rows come back ordered by Code, and that order becomes the order of the returned
            // list.
            collSortCondTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ConditionType.Code"));

            Welririx.Core.Data.DataSource dsMain = new Welririx.Core.Data.DataSource();
            DataSetPager dsRetCondTypes = null;
            // The schema loader and the data source both use the user's default provider. Schema
            // generation, Init and Select run in order, and each step runs only if the previous
            // one succeeded, so enumRes holds the first failure.
            SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            //if loading data was successfull
            enumRes = loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "ConditionType", ref schema);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Init(schema, this.UserInfo.UsersDefaultProvider);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Select_AsSingleTable(collRetFields, collIDOpCondTypes1, collSortCondTypes, ref dsRetCondTypes); 

            // The out list is always assigned, even after a failed query, so callers receive an
            // empty list together with the failing result.
            collRetCondTypes = new ComponentList(this.UserInfo);
            if(collRetCondTypes != null)
            {
                if (enumRes.IsSuccess)
                {
                    // Each key read from a row is loaded into a fresh component and added under
                    // its key string.
                    foreach (DataRow rowPropValues in dsRetCondTypes.Tables[0].Rows)
                    {
                        IConditionType retCondType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ConditionType", null, this.UserInfo);
                        if(retCondType != null)
                        {
                            // When the key cell is DBNull, the component keeps the key it was
                            // created with, and LoadByKey still runs.
                            if (rowPropValues[0] != DBNull.Value)
                                retCondType.ConditionTypeKey = this.GetProvider().GetInt(rowPropValues[0]);                                                        

                            // The first LoadByKey that fails ends the loop, and its result is
                            // returned. Components added before it stay in the list.
                            enumRes = retCondType.LoadByKey();

                            if(enumRes.IsSuccess)
                                collRetCondTypes.Add(retCondType, retCondType.ConditionTypeKey.ToString());

                            if(!enumRes.IsSuccess)
                                break;
                        }//end of if object is not null
                    }//end of loop through results
                }//end of if result is successfull
            }
            return enumRes;
        }//end of GetProcessStateConditionTypes
        /// <summary>
        /// Returns false as soon as it finds a state other than oCurrentState, matched by
        /// ProcessStateKey, that has AddLicenseForLicensedProfessional set; otherwise it returns
        /// true. For example, with states 3 and 7 where only 7 has the flag, current state 7 gives
        /// true and current state 3 gives false. With no states, the result is true.
        /// </summary>
        public bool CheckProcessStateAddLicenseOption(ILicenseProcessState oCurrentState)
        {
            foreach(ILicenseProcessState oState in this.LicenseProcessStates)
            {
                if(oState.ProcessStateKey != oCurrentState.ProcessStateKey &&
                    oState.AddLicenseForLicensedProfessional == true)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Overload for callers that are not starting a license. It passes bStartLicense as false,
        /// so results are sorted by Description only.
        /// </summary>
        public Result GetProcessStateLicenseDetails(int nProcessState, out ComponentList collRetDetailTypes)
        {
            return GetProcessStateLicenseDetails(nProcessState, false, out collRetDetailTypes);
        }
        
        /// <summary>
        /// Used to get License Detail Types for a given Process State
        /// </summary>
        /// <param name="nProcessState">Current Process State Key</param>
        /// <param name="bStartLicense">Denotes if retrieving License Detail Types used for starting a license</param>
        /// <param name="collRetDetailTypes">Return collection of License Detail Types for the current Process State</param>
        /// <returns>Result of Operation</returns>
        public Result GetProcessStateLicenseDetails(int nProcessState, bool bStartLicense, out ComponentList collRetDetailTypes)
        {
            Result enumRes = Result.Success;
            
            DBOperativeCollection collRetFields = new DBOperativeCollection();
            // As with the other queries, only the key column is selected, and the full detail type
            // is read later by LoadByKey.
            collRetFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.LicenseDetailTypeKey"));

            //concat filters
            DBOperativeCollection collIDOpDetTypes1 = new DBOperativeCollection();
            DBOperativeCollection collIDOpDetTypes2 = new DBOperativeCollection();

            // The license type and process state filters are skipped for values of 1 or below,
            // just as in GetProcessStateConditionTypes.
            if (this.LicenseTypeKey > 1)
                collIDOpDetTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.LicenseType", 
                    ComparisonOperator.EqualTo, this.LicenseTypeKey));
            if (nProcessState > 1)
                collIDOpDetTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.AddOnProcessState", 
                    ComparisonOperator.EqualTo, nProcessState));

            // Unlike the sibling queries, both date tests here compare against today's date at
            // midnight rather than the current time. For example, an ExpireDate of today at 00:00
            // passes here for the whole day, while the siblings reject that value once the current
            // time passes midnight.
            collIDOpDetTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.EffectiveDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpDetTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.EffectiveDate", 
                ComparisonOperator.LessThanOrEqualTo, ServerApplication.GetDateNow().Date));
            collIDOpDetTypes1.Add(new IDOpNestCollection(collIDOpDetTypes2, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collIDOpDetTypes3 = new DBOperativeCollection();

            collIDOpDetTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.ExpireDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpDetTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.ExpireDate", 
                ComparisonOperator.GreaterThanOrEqualTo, ServerApplication.GetDateNow().Date));
            collIDOpDetTypes1.Add(new IDOpNestCollection(collIDOpDetTypes3, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collSortDetailTypes = new DBOperativeCollection();

            // Add Display Order as a sort if retrieving detail types for starting license
            if(bStartLicense == true)
            {
                // Start-license lookups sort by DisplayOrder first, with Description added next as
                // the tie-breaker. Other callers sort by Description alone.
                collSortDetailTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.DisplayOrder"));
            }
            collSortDetailTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseDetailType.Description"));

            Welririx.Core.Data.DataSource dsMain = new Welririx.Core.Data.DataSource();
            DataSetPager dsRetDetailTypes = null;
            SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            //if loading data was successfull
            enumRes = loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "LicenseDetailType", ref schema);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Init(schema, this.UserInfo.UsersDefaultProvider);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Select_AsSingleTable(collRetFields, collIDOpDetTypes1, collSortDetailTypes, ref dsRetDetailTypes); 

            // Assigned even when the query failed, so the out list is never null when the method
            // returns.
            collRetDetailTypes = new ComponentList(this.UserInfo);
            ILicenseDetailType retDetailType;
            if(collRetDetailTypes != null)
            {
                if (enumRes.IsSuccess)
                {
                    // Same load loop as GetProcessStateConditionTypes. The first LoadByKey that
                    // fails stops the loop and is returned, and earlier detail types stay in the
                    // list.
                    foreach (DataRow rowPropValues in dsRetDetailTypes.Tables[0].Rows)
                    {
                        retDetailType = (ILicenseDetailType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailType", null, this.UserInfo); 
                        if(retDetailType != null)
                        {
                            if (rowPropValues[0] != DBNull.Value)
                                retDetailType.LicenseDetailTypeKey = this.GetProvider().GetInt(rowPropValues[0]);
                            enumRes = retDetailType.LoadByKey();

                            if(enumRes.IsSuccess)
                                collRetDetailTypes.Add(retDetailType, retDetailType.LicenseDetailTypeKey.ToString());

                            if(!enumRes.IsSuccess)
                                break;
                        }//end of if object is not null
                    }//end of loop through results
                }//end of if result is successfull
            }

            return enumRes;
        }//end of GetProcessStateLicenseDetails

        public Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes)
        {
            // Review type query with the same filters as GetProcessStateConditionTypes: license
            // type and process state above 1, plus effective and expiry dates checked against the
            // current time. Results are sorted by Code.
            Result enumRes = Result.Success;
            DBOperativeCollection collRetFields = new DBOperativeCollection();
            collRetFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewType.ReviewTypeKey"));
            //concat filters
            DBOperativeCollection collIDOpRevTypes1 = new DBOperativeCollection();
            DBOperativeCollection collIDOpRevTypes2 = new DBOperativeCollection();

            if (this.LicenseTypeKey > 1)
                collIDOpRevTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewType.LicenseType", 
                    ComparisonOperator.EqualTo, this.LicenseTypeKey));
            if (nProcessState > 1)
                collIDOpRevTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewType.AddOnProcessState", 
                    ComparisonOperator.EqualTo, nProcessState));

            collIDOpRevTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewType.EffectiveDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpRevTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewType.EffectiveDate", 
                ComparisonOperator.LessThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpRevTypes1.Add(new IDOpNestCollection(collIDOpRevTypes2, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collIDOpRevTypes3 = new DBOperativeCollection();
            collIDOpRevTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewType.ExpireDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpRevTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewType.ExpireDate", 
                ComparisonOperator.GreaterThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpRevTypes1.Add(new IDOpNestCollection(collIDOpRevTypes3, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collSortRevTypes = new DBOperativeCollection();
            collSortRevTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "ReviewType.Code"));

            Welririx.Core.Data.DataSource dsMain = new Welririx.Core.Data.DataSource();
            DataSetPager dsRetReviewTypes = null;
            SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            //if loading data was successfull
            enumRes = loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "ReviewType", ref schema);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Init(schema, this.UserInfo.UsersDefaultProvider);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Select_AsSingleTable(collRetFields, collIDOpRevTypes1, collSortRevTypes, ref dsRetReviewTypes); 

            // Assigned before the row loop, so a failed select still yields an empty list.
            collRetReviewTypes = new ComponentList(this.UserInfo);
            if(collRetReviewTypes != null)
            {
                if (enumRes.IsSuccess)
                {
                    foreach (DataRow rowPropValues in dsRetReviewTypes.Tables[0].Rows)
                    {
                        IReviewType retRevType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewType", null, this.UserInfo);
                        if(retRevType != null)
                        {
                            if (rowPropValues[0] != DBNull.Value)
                                retRevType.ReviewTypeKey = this.GetProvider().GetInt(rowPropValues[0]);                                                        

                            // Each key is loaded in full, and a successful load is added under its
                            // ReviewTypeKey string.
                            enumRes = retRevType.LoadByKey();

                            if(enumRes.IsSuccess)
                                collRetReviewTypes.Add(retRevType, retRevType.ReviewTypeKey.ToString());

                            // This loop exits on HasFailed, whereas the sibling query loops exit
                            // on !IsSuccess. In both cases, components already added stay in the
                            // list.
                            if(enumRes.HasFailed)
                                break;
                        }//end of if object is not null
                    }//end of loop through results
                }//end of if result is successfull
            }
            return enumRes;
        }//end of GetProcessStateReviewTypes

        public Result GetProcessStateFeeTypes(int nProcessState, out ComponentList collRetFeeTypes)
        {
            // Returns fee types for this license type and process state without loading them. Each
            // row yields a component that holds only its FeeTypeKey and its LicenseType key. The
            // date window comes from the linked FeeLibraryType, and rows are ordered by
            // calculation order, then surcharge flag, then key.
            Result enumRes = Result.Success;
            DBOperativeCollection collRetFields = new DBOperativeCollection();
            collRetFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeTypeKey"));
            // CalculationOrder is selected as a second column, but only column 0, the key, is read
            // when the rows are turned into components.
            collRetFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.CalculationOrder"));
            //concat filters
            DBOperativeCollection collIDOpFeeTypes1 = new DBOperativeCollection();
            // Keys of 1 or below are always excluded here. None of the sibling queries has a key
            // filter like this.
            collIDOpFeeTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeTypeKey", 
                ComparisonOperator.GreaterThan, 1));

            if (this.LicenseTypeKey > 1)
                collIDOpFeeTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.LicenseType", 
                    ComparisonOperator.EqualTo, this.LicenseTypeKey));
            if (nProcessState > 1)
                collIDOpFeeTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.AddOnProcessState", 
                    ComparisonOperator.EqualTo, nProcessState));

            DBOperativeCollection collIDOpFeeTypes2 = new DBOperativeCollection();

            // The EffectiveDate and ExpireDate tests go through FeeType.FeeLibraryType, so the
            // dates of the linked library entry decide which fee types are current.
            collIDOpFeeTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.EffectiveDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpFeeTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.EffectiveDate", 
                ComparisonOperator.LessThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpFeeTypes1.Add(new IDOpNestCollection(collIDOpFeeTypes2, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collIDOpFeeTypes3 = new DBOperativeCollection();
            collIDOpFeeTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.ExpireDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpFeeTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.ExpireDate", 
                ComparisonOperator.GreaterThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpFeeTypes1.Add(new IDOpNestCollection(collIDOpFeeTypes3, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collSortFeeTypes = new DBOperativeCollection();
            // Three sort levels give a stable order: CalculationOrder, then IsSurcharge, then
            // FeeTypeKey as the final tie-breaker.
            collSortFeeTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.CalculationOrder"));
            collSortFeeTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeLibraryType.IsSurcharge"));
            collSortFeeTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "FeeType.FeeTypeKey"));
            
            Welririx.Core.Data.DataSource dsMain = new Welririx.Core.Data.DataSource();
            DataSetPager dsRetFeeTypes = null;
            SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "FeeType", ref schema);
            dsMain.Init(schema, this.UserInfo.UsersDefaultProvider);
            enumRes = dsMain.Select_AsSingleTable(collRetFields, collIDOpFeeTypes1, collSortFeeTypes, ref dsRetFeeTypes); 

            // Assigned before the row loop, so the out list exists even when the select failed.
            collRetFeeTypes = new ComponentList(this.UserInfo);
            if(collRetFeeTypes != null)
            {
                if (enumRes.IsSuccess)
                {
                    foreach (DataRow rowPropValues in dsRetFeeTypes.Tables[0].Rows)
                    {
                        IFeeType retFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);

                        if(retFeeType != null)
                        {
                            if (rowPropValues[0] != DBNull.Value)
                                retFeeType.FeeTypeKey = this.GetProvider().GetInt(rowPropValues[0]);
                            
                            // LoadByKey is never called, so callers get components holding only
                            // keys and must load them before reading other properties.
                            // retFeeType.LicenseType must already be non-null after creation,
                            // because its key is set here.
                            retFeeType.LicenseType.LicenseTypeKey = this.LicenseTypeKey;
                            collRetFeeTypes.Add(retFeeType, retFeeType.FeeTypeKey.ToString());

                            if(!enumRes.IsSuccess)
                                break;
                        }//end of if object is not null
                    }//end of loop through results
                }//end of if result is successfull
            }

            return enumRes;
        }//end of GetProcessStateFeeTypes

        /// <summary>
        /// Scans LicenseProcessStates in collection order and reports the key of the first state
        /// flagged as initial. When no state is initial, it returns false and sets the key to 0.
        /// </summary>
        public bool CheckInitialState(out int nProcessStateKey)
        {
            foreach(ILicenseProcessState state in this.LicenseProcessStates)
            {
                if(state.IsInitialProcessState)
                {
                    nProcessStateKey = state.ProcessStateKey;
                    return true;
                }
            }
            nProcessStateKey = 0;
            return false;
        }

        /// <summary>
        /// Same scan as the key overload, but reports the state's Code instead. When no state is
        /// initial, the code is an empty string and the result is false.
        /// </summary>
        public bool CheckInitialState(out string sProcessStateCode)
        {
            foreach(ILicenseProcessState state in this.LicenseProcessStates)
            {
                if(state.IsInitialProcessState)
                {
                    sProcessStateCode = state.Code;
                    return true;
                }
            }
            sProcessStateCode = "";	// Defensive Programming to return empty string.
            return false;
        }

         /// <summary>
        /// Checks the  process states of licence type, to see if the return process state is Completed or not.
        /// </summary>
        /// <param name="sProcessState">the return process state from gateway result (code)</param>
        /// <returns>true if it is, false if it is not</returns>
        public bool CheckCompletedState(string sProcessState)
        {
            // An empty code or a single space returns false without scanning. Otherwise a state
            // matches when its Code compares equal under culture-sensitive String.CompareTo and it
            // is flagged as completed. sProcessState must not be null, because its Length is read
            // first.
            if (sProcessState.Length > 0 && sProcessState.CompareTo(" ") != 0)
            {
                foreach(ILicenseProcessState state in this.LicenseProcessStates)
                {
                    if (state.Code.CompareTo(sProcessState) == 0 && state.IsCompletedProcessState)
                        return true;
                }
            }
            return false;
        }
        
        public Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes)
        {
            // Inspection type query built the same way as GetProcessStateConditionTypes: license
            // type and process state filters above 1, current-time date window, and sort by Code.
            Result enumRes = Result.Success;
            DBOperativeCollection collRetFields = new DBOperativeCollection();
            collRetFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.InspectionTypeKey"));
            //concat filters
            DBOperativeCollection collIDOpInspTypes1 = new DBOperativeCollection();
            DBOperativeCollection collIDOpInspTypes2 = new DBOperativeCollection();

            if (this.LicenseTypeKey > 1)
                collIDOpInspTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.LicenseType", 
                    ComparisonOperator.EqualTo, this.LicenseTypeKey));
            if (nProcessState > 1)
                collIDOpInspTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.AddOnProcessState", 
                    ComparisonOperator.EqualTo, nProcessState));

            collIDOpInspTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.EffectiveDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpInspTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.EffectiveDate", 
                ComparisonOperator.LessThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpInspTypes1.Add(new IDOpNestCollection(collIDOpInspTypes2, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collIDOpInspTypes3 = new DBOperativeCollection();

            collIDOpInspTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.ExpireDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpInspTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.ExpireDate", 
                ComparisonOperator.GreaterThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpInspTypes1.Add(new IDOpNestCollection(collIDOpInspTypes3, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collSortInspTypes = new DBOperativeCollection();
            collSortInspTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "InspectionType.Code"));

            Welririx.Core.Data.DataSource dsMain = new Welririx.Core.Data.DataSource();
            DataSetPager dsRetInspTypes = null;
            SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            //if loading data was successfull
            enumRes = loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "InspectionType", ref schema);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Init(schema, this.UserInfo.UsersDefaultProvider);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Select_AsSingleTable(collRetFields, collIDOpInspTypes1, collSortInspTypes, ref dsRetInspTypes); 

            collRetInspTypes = new ComponentList(this.UserInfo);
            if(collRetInspTypes != null)
            {
                if (enumRes.IsSuccess)
                {
                    // Each key is loaded in full. The first failing LoadByKey ends the loop, keeps
                    // the earlier entries and is returned.
                    foreach (DataRow rowPropValues in dsRetInspTypes.Tables[0].Rows)
                    {
                        IInspectionType retInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionType", null, this.UserInfo);
                        if(retInspType != null)
                        {
                            if (rowPropValues[0] != DBNull.Value)
                                retInspType.InspectionTypeKey = this.GetProvider().GetInt(rowPropValues[0]);                                                        

                            enumRes = retInspType.LoadByKey();

                            if(enumRes.IsSuccess)
                                collRetInspTypes.Add(retInspType, retInspType.InspectionTypeKey.ToString());

                            if(!enumRes.IsSuccess)
                                break;
                        }//end of if object is not null
                    }//end of loop through results
                }//end of if result is successfull
            }
            return enumRes;
        }//end of GetProcessStateInspectionTypes

        public Result GetProcessStateEndorsementTypes(int nProcessState, out ComponentList collRetEndrTypes)
        {
            // Endorsement type query with the same filters, date window and Code sort as the other
            // process-state queries.
            Result enumRes = Result.Success;
            DBOperativeCollection collRetFields = new DBOperativeCollection();
            collRetFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.EndorsementTypeKey"));
            //concat filters
            DBOperativeCollection collIDOpEndrTypes1 = new DBOperativeCollection();
            DBOperativeCollection collIDOpEndrTypes2 = new DBOperativeCollection();

            if (this.LicenseTypeKey > 1)
                collIDOpEndrTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.LicenseType", 
                    ComparisonOperator.EqualTo, this.LicenseTypeKey));
            if (nProcessState > 1)
                collIDOpEndrTypes1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.AddOnProcessState", 
                    ComparisonOperator.EqualTo, nProcessState));

            collIDOpEndrTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.EffectiveDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpEndrTypes2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.EffectiveDate", 
                ComparisonOperator.LessThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpEndrTypes1.Add(new IDOpNestCollection(collIDOpEndrTypes2, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collIDOpEndrTypes3 = new DBOperativeCollection();
            collIDOpEndrTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.ExpireDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpEndrTypes3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.ExpireDate", 
                ComparisonOperator.GreaterThanOrEqualTo, ServerApplication.GetDateNow()));

            collIDOpEndrTypes1.Add(new IDOpNestCollection(collIDOpEndrTypes3, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collSortEndrTypes = new DBOperativeCollection();
            collSortEndrTypes.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "EndorsementType.Code"));

            Welririx.Core.Data.DataSource dsMain = new Welririx.Core.Data.DataSource();
            DataSetPager dsRetEndrTypes = null;
            SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            //if loading data was successfull
            enumRes = loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "EndorsementType", ref schema);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Init(schema, this.UserInfo.UsersDefaultProvider);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Select_AsSingleTable(collRetFields, collIDOpEndrTypes1, collSortEndrTypes, ref dsRetEndrTypes); 

            collRetEndrTypes = new ComponentList(this.UserInfo);
            if(collRetEndrTypes != null)
            {
                if (enumRes.IsSuccess)
                {
                    // Same load-and-add loop as the condition types. Entries are keyed by their
                    // EndorsementTypeKey string, and the first failed load stops the loop.
                    foreach (DataRow rowPropValues in dsRetEndrTypes.Tables[0].Rows)
                    {
                        IEndorsementType retEndrType = (IEndorsementType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementType", null, this.UserInfo);
                        if(retEndrType != null)
                        {
                            if (rowPropValues[0] != DBNull.Value)
                                retEndrType.EndorsementTypeKey = this.GetProvider().GetInt(rowPropValues[0]);                                                        

                            enumRes = retEndrType.LoadByKey();

                            if(enumRes.IsSuccess)
                                collRetEndrTypes.Add(retEndrType, retEndrType.EndorsementTypeKey.ToString());

                            if(!enumRes.IsSuccess)
                                break;
                        }//end of if object is not null
                    }//end of loop through results
                }//end of if result is successfull
            }

            return enumRes;

        }//end of GetProcessStateEndorsementTypes

        public Result GetProcessStateInspectionScheduleSetups(int nProcessState, out ComponentList collRetInspScheduleSetups)
        {
            // Applies the same filters as the other process-state queries to
            // PeriodicInspectionScheduleSetup. It passes null as the sort collection, so the row
            // order, and therefore the list order, is left to the data source.
            Result enumRes = Result.Success;
            DBOperativeCollection collRetFields = new DBOperativeCollection();
            collRetFields.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey"));
            //concat filters
            DBOperativeCollection collIDOpInspScheduleSetups1 = new DBOperativeCollection();
            DBOperativeCollection collIDOpInspScheduleSetups2 = new DBOperativeCollection();

            if (this.LicenseTypeKey > 1)
                collIDOpInspScheduleSetups1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "PeriodicInspectionScheduleSetup.LicenseType", 
                    ComparisonOperator.EqualTo, this.LicenseTypeKey));
            if (nProcessState > 1)
                collIDOpInspScheduleSetups1.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "PeriodicInspectionScheduleSetup.AddOnProcessState", 
                    ComparisonOperator.EqualTo, nProcessState));

            collIDOpInspScheduleSetups2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "PeriodicInspectionScheduleSetup.EffectiveDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpInspScheduleSetups2.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "PeriodicInspectionScheduleSetup.EffectiveDate", 
                ComparisonOperator.LessThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpInspScheduleSetups1.Add(new IDOpNestCollection(collIDOpInspScheduleSetups2, Concatinator.nAnd, Concatinator.nNone));

            DBOperativeCollection collIDOpInspScheduleSetups3 = new DBOperativeCollection();
            collIDOpInspScheduleSetups3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "PeriodicInspectionScheduleSetup.ExpireDate", 
                ComparisonOperator.IsNull, "null"));
            collIDOpInspScheduleSetups3.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "PeriodicInspectionScheduleSetup.ExpireDate", 
                ComparisonOperator.GreaterThanOrEqualTo, ServerApplication.GetDateNow()));
            collIDOpInspScheduleSetups1.Add(new IDOpNestCollection(collIDOpInspScheduleSetups3, Concatinator.nAnd, Concatinator.nNone));

            Welririx.Core.Data.DataSource dsMain = new Welririx.Core.Data.DataSource();
            DataSetPager dsRetInspScheduleSetups = null;
            SchemaLoader loader = Welririx.Core.ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            //if loading data was successfull
            enumRes = loader.GenerateSchemaByCommonID("CDR.BusinessLicense", "PeriodicInspectionScheduleSetup", ref schema);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Init(schema, this.UserInfo.UsersDefaultProvider);
            if(enumRes.IsSuccess)
                enumRes = dsMain.Select_AsSingleTable(collRetFields, collIDOpInspScheduleSetups1, (DBOperativeCollection)null, 
                    ref dsRetInspScheduleSetups); 

            collRetInspScheduleSetups = new ComponentList(this.UserInfo);
            if(collRetInspScheduleSetups != null)
            {
                if (enumRes.IsSuccess)
                {
                    // Each key is loaded in full and added under its
                    // PeriodicInspectionScheduleSetupKey string. The first failed load ends the
                    // loop.
                    foreach (DataRow rowPropValues in dsRetInspScheduleSetups.Tables[0].Rows)
                    {
                        IPeriodicInspectionScheduleSetup retInspScheduleSetup = (IPeriodicInspectionScheduleSetup)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.PeriodicInspectionScheduleSetup", null, this.UserInfo);
                        if(retInspScheduleSetup != null)
                        {
                            if (rowPropValues[0] != DBNull.Value)
                                retInspScheduleSetup.PeriodicInspectionScheduleSetupKey = this.GetProvider().GetInt(rowPropValues[0]);                                                        

                            enumRes = retInspScheduleSetup.LoadByKey();

                            if(enumRes.IsSuccess)
                                collRetInspScheduleSetups.Add(retInspScheduleSetup, retInspScheduleSetup.PeriodicInspectionScheduleSetupKey.ToString());

                            if(!enumRes.IsSuccess)
                                break;
                        }//end of if object is not null
                    }//end of loop through results
                }//end of if result is successfull
            }
            return enumRes;
        }//end of GetProcessStateInspectionScheduleSetups

        /// <summary>
        /// Delete business license object
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Delete()
        {	
            // Deletes this license type and its dependents in one named transaction, in this
            // order: status code links, constraints, process states, then the type itself through
            // DeleteInternal. Each stage runs only if oRes is still successful. The first child
            // delete that fails replaces oRes with a severe result and stops that stage.
            Result oRes = Result.Success;

            // If the transaction cannot start, nothing is deleted and the begin result is
            // returned.
            oRes = BeginTransaction("D_1066_4062");
            if (oRes.IsSuccess)
            {
                try
                {
                    //
                    // First we need to get all the StatuesLink objects for soon to be deleted LicenseType object
                    //
                    IStatusCodeLinkCollection collStatusLink = (IStatusCodeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.StatusCodeLinkCollection", null , this.UserInfo);
                    if (collStatusLink != null)
                    {
                        // Setting LicenseTypeKey before Load limits the collection to this type's
                        // links. The same key-then-Load pattern scopes the constraint and process
                        // state collections below.
                        collStatusLink.LicenseTypeKey = this.LicenseTypeKey;
                        oRes = collStatusLink.Load();

                        if (oRes.IsSuccess )
                        {
                            foreach (IStatusCodeLink statusLink in collStatusLink)
                            {
                                // Then delete the object.
                                if (((IComponent)statusLink).Delete().HasFailed)
                                {
                                    oRes = new Result(7184998, ResultSeverity.Severe, "An error occurred during LICSTATUSLINK delete");
                                    break;
                                }
                            }//end for each selected 	link object
                        }//end of if oRed is ok
                    }//end of if object is not null
                    else
                    {
                        // Failing to create the status link collection is treated as an error. By
                        // contrast, a constraint or process state collection that cannot be
                        // created is simply skipped, and the delete continues.
                        oRes  = new Result(7184998, ResultSeverity.Severe, "An error occurred during LICSTATUSLINK delete");
                    }

                    //business constraint objects
                    if (oRes.IsSuccess )
                    {
                        IConstraintCollection collConstraint = (IConstraintCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ConstraintCollection", this.UserInfo);
                        if (collConstraint != null)
                        {
                            collConstraint.LicenseTypeKey = this.LicenseTypeKey;
                            oRes = collConstraint.Load();

                            // The constraint delete loop runs only when the load succeeded and
                            // returned data.
                            if (oRes.IsSuccess && !oRes.IsNoDataFound)
                            {
                                foreach (IConstraint constraint in collConstraint)
                                {
                                    if (((IComponent)constraint).Delete().HasFailed)
                                    {
                                        oRes = new Result(7440999, ResultSeverity.Severe, "An error occurred during LICCONSTRAINT delete");
                                        break;
                                    }
                                }//end foreach constraints collection
                            }//end of if there are any constraint objects to delete
                        }//end if constraints collection was created successfully
                    }//end of if oRed is ok

                    //process state objects
                    if (oRes.IsSuccess )
                    {
                        ILicenseProcessStateCollection collProcessState = (ILicenseProcessStateCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseProcessStateCollection", this.UserInfo);
                        if (collProcessState != null)
                        {
                            collProcessState.LicenseType = this.LicenseTypeKey;
                            oRes = collProcessState.Load();

                            // The process state collection is scoped through its LicenseType
                            // property, not through a LicenseTypeKey property as the two
                            // collections above are.
                            if (oRes.IsSuccess && !oRes.IsNoDataFound)
                            {
                                foreach (ILicenseProcessState processState in collProcessState)
                                {
                                    if (((IComponent)processState).Delete().HasFailed)
                                    {
                                        oRes = new Result(7440999, ResultSeverity.Severe , "An error occurred during LICPROCESSSTATE delete");
                                        break;
                                    }
                                }//end foreach process state collection
                            }//end of if there are any process state objects to delete
                        }//end if process state collection was created successfully
                    }//end of if oRed is ok

                    if (oRes.IsSuccess )
                    {
                        // The license type itself is deleted last, after all of its dependents.
                        oRes = DeleteInternal();
                    }
                    if (oRes.IsSuccess )
                    {
                        // Commit replaces oRes, while the rollback result is combined with the
                        // failing oRes so that the original error is kept.
                        oRes = CommitTransaction("D_1066_4062");
                    }
                    else
                    {
                        oRes += RollBackTransaction("D_1066_4062");
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls the transaction back and appends an error result that
                    // wraps the exception.
                    oRes += RollBackTransaction("D_1066_4062");
                    oRes += new Result(2033, ResultSeverity.Error, ex);
                }
            }//end of if BeginTransaction was OK
            return oRes;
        }//end of Delete
        
        /// <summary>
        /// Clone Business License Type
        /// </summary>
        /// <param name="cRule">Clone rule object associated with license type object</param>
        /// <param name="licenseTypeComp">Cloned license type object reference</param>
        /// <returns> Results of the operation</returns>
        public Result CloneLicenseType(CloningRule cRule, out IComponent licenseTypeComp)
        {
            // Clones this type through Clone using the given rule, then copies related data to the
            // new type's key: status codes, at-cost fee review and inspection links, and
            // inspection and review code violation groups. When a named server license is
            // purchased and the clone uses SiteWithHistoryRequired, it also sets the clone's
            // Primary Site constraint to Mandatory. All of this happens in one transaction, and if
            // Clone leaves licenseTypeComp null, the method commits with no further work.
            Result nRes = Result.Success;
            licenseTypeComp = null;
            try
            {
                nRes += BeginTransaction("CloneLicenseType");
                if(nRes.IsSuccess)
                {
                    nRes += Clone(cRule, ref licenseTypeComp);

                    if(nRes.IsSuccess && licenseTypeComp != null)
                    {
                        // Starts as an empty fee type collection and is replaced by AtCostFeeTypes
                        // when that list is not empty. Each read of AtCostFeeTypes rebuilds and
                        // reloads the list.
                        IFeeTypeCollection costFeeTypeCollection = ServerApplication.NewComponent<IFeeTypeCollection>();
                        if(AtCostFeeTypes.Count > 0) costFeeTypeCollection = AtCostFeeTypes;
                        
                        // Cast the cloned object ILicenseType
                        ILicenseType rtnObj = (ILicenseType)licenseTypeComp;

                        // Get New & Orig Keys
                        int nOldLicTypeKey = this.LicenseTypeKey;
                        // Both keys are kept because the code violation group clones copy from the
                        // old key to the new one, while the status code and fee link clones take
                        // only the new key.
                        int nNewLicTypeKey = ((ILicenseType)licenseTypeComp).LicenseTypeKey;

                        // Per Case# 69268 - clone the status codes as well and let existing rules stand 
                        if (StatusCodes.Count > 0)
                        {
                            // StatusCodes.Count is read first, so status codes are cloned only
                            // when this type has at least one.
                            nRes += this.StatusCodes.CloneLicenseTypeStatusCode(nNewLicTypeKey);
                        }

                        // Per Case #65995 clone Review, Inspection and At-Cost fee type links information
                        if (nRes.IsSuccess && AtCostFeeTypes.Count > 0)
                        {
                            // Review link object
                            IFeeReviewTypeLinkCollection feeRevTypeLinkColl = 
                                (IFeeReviewTypeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeReviewTypeLinkCollection", this.UserInfo);
                            if (feeRevTypeLinkColl != null)
                            {
                                // The review links and inspection links are copied only when
                                // at-cost fee types exist, and each copy receives that at-cost
                                // collection.
                                nRes += feeRevTypeLinkColl.CloneAtCostFeeReviewType(nNewLicTypeKey, costFeeTypeCollection);
                            }

                            // Inspection link object
                            if (nRes.IsSuccess)
                            {
                                IFeeInspectionTypeLinkCollection feeInspTypeLinkColl = 
                                    (IFeeInspectionTypeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.FeeInspectionTypeLinkCollection", this.UserInfo);
                                if (feeInspTypeLinkColl != null)
                                {
                                    nRes += feeInspTypeLinkColl.CloneAtCostFeeInspType(nNewLicTypeKey, costFeeTypeCollection);
                                }
                            }
                        }

                        // Per Case #69226 clone Inspection and Review Code Violation Group information
                        if (nRes.IsSuccess)
                        {
                            // Inspection Code Violation
                            IInspectionTypeCodeViolationGroupCollection inspCVGroupColl = 
                                (IInspectionTypeCodeViolationGroupCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionTypeCodeViolationGroupCollection", this.UserInfo);
                            if (inspCVGroupColl != null)
                            {
                                // Inspection code violation groups are copied from the old key to
                                // the new one. The review groups that follow are copied only if
                                // this step succeeded.
                                nRes += inspCVGroupColl.CloneInspTypeCodeViolationGroup(nOldLicTypeKey, nNewLicTypeKey);
                            }

                            // Review Code Violation
                            if (nRes.IsSuccess)
                            {
                                IReviewTypeCodeViolationGroupCollection revCVGroupColl = 
                                    (IReviewTypeCodeViolationGroupCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewTypeCodeViolationGroupCollection", this.UserInfo);
                                if (revCVGroupColl != null)
                                {
                                    nRes += revCVGroupColl.CloneReviewTypeCodeViolationGroup(nOldLicTypeKey, nNewLicTypeKey);
                                }
                            }
                        }

                        // Runs only when all earlier steps succeeded, the named server license is
                        // purchased and the clone's account type configuration is
                        // SiteWithHistoryRequired.
                        if( nRes.IsSuccess                                           && 
                            UserInfo.HasPurchasedServerLicense("CDR Billing")        && 
                            rtnObj.AccountTypeConfiguration == CDRAccountTypeConfiguration.SiteWithHistoryRequired)
                        {
                            // Set the Primary Site setting to mandatory for the new license type per Case #74864
                            foreach(IConstraint constraint in rtnObj.Constraints)
                            {
                                // Only the first Primary Site constraint found on the clone is set
                                // to Mandatory and saved; the break then ends the search.
                                if(constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
                                {
                                    constraint.Setting = CDRConstraintsEnum.Mandatory;
                                    constraint.Update();
                                    break;
                                }
                            }
                        }

                    }
                    // Both the commit result and the rollback result are combined into nRes here,
                    // unlike Delete, where commit replaces oRes.
                    if (nRes.IsSuccess)
                        nRes += CommitTransaction("CloneLicenseType");
                    else
                        nRes += RollBackTransaction("CloneLicenseType");
                }
            }
            catch (Exception ex)
            {
                // Rollback runs from the catch even when the exception arose before or during
                // BeginTransaction. The exception message and the exception itself are wrapped
                // into nRes.
                nRes += RollBackTransaction("CloneLicenseType");
                nRes += new Result(4062999, ResultSeverity.Error, ex.Message , ex);
            }
            return nRes;
        }//end of Clone

        /// <summary>
        /// Add
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {	
            /**
             * BLicense Object add routing is now conatined in the AddInternal method, based on CDR5.5 design
             **/
            Result result = Result.Success;

            if(result.IsSuccess)
            {            
                // The insert itself lives in AddInternal. This wrapper only adds a named
                // transaction around it.
                result = BeginTransaction("A_1066_4062");

                if(result.IsSuccess)
                {

                    try
                    {
                        result =  AddInternal();

                        if (result.IsSuccess )
                        {
                            // On success, the commit result replaces result. On failure, the
                            // rollback result is combined with the failure so the cause is kept.
                            result= CommitTransaction("A_1066_4062");
                        }
                        else
                        {
                            result  += RollBackTransaction("A_1066_4062"); 
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception rolls the transaction back and appends an error result that
                        // wraps the exception.
                        result += RollBackTransaction("A_1066_4062");
                        result += new Result(2031, ResultSeverity.Error, ex);
                    }
                }
            }
            return result;
        }//end of Add


        /// <summary>
        /// Update
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {	
            // Runs UpdateInternal inside a named transaction. For SiteWithHistoryRequired types,
            // it then makes sure the saved Primary Site constraint is Mandatory before deciding
            // whether to commit.
            Result oRes = Result.Success;
            oRes = BeginTransaction("U_1066_4062");
            if( oRes.IsSuccess)
            {
                try
                {
                    /**
                     * BLicense Object update routing is now contained in the UpdateInternal method, based on CDR5.5 design pattern
                     **/
                    oRes = UpdateInternal();

                    //Per Case 73328: If AccountType is 'With History Required', constraint "Primary Site" must be mandatory
                    if(AccountTypeConfiguration == CDRAccountTypeConfiguration.SiteWithHistoryRequired)
                    {
                        IConstraint primarySiteConstraint = null;

                        // The loop does not break, so if several constraints carry the PrimarySite
                        // control type, the last one found is the one checked.
                        foreach(IConstraint constraint in this.Constraints)
                        {
                            if(constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
                            {
                                primarySiteConstraint = constraint;
                            }
                        }
                        // Only a constraint whose key is above 1 and which is not yet Mandatory is
                        // changed and saved. Its Update result is combined into oRes, and the
                        // combined result decides between commit and rollback.
                        if(primarySiteConstraint != null && primarySiteConstraint.ConstraintKey>1 && primarySiteConstraint.Setting != CDRConstraintsEnum.Mandatory)
                        {
                            primarySiteConstraint.Setting = CDRConstraintsEnum.Mandatory;
                            oRes+= primarySiteConstraint.Update();
                        }
                    }
                        

                    if (oRes.IsSuccess )
                    {
                        oRes= CommitTransaction("U_1066_4062");
                    }
                    else
                    {
                        oRes+= RollBackTransaction("U_1066_4062");
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls the transaction back and appends an error result that
                    // wraps the exception to oRes.
                    oRes +=RollBackTransaction("U_1066_4062");
                    oRes+= new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return oRes;
        }//end of Update

  }
}
