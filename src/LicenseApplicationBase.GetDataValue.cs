/*
 * Reads named fields of a license-application record and describes that record's foreign-key links
 * for a shared relation cache. GetDataValue upper-cases the requested name and matches it against
 * 42 column names held in _licenseApplicationBaseData. For all but two of them it asks CanAutoLoad
 * and may call LoadByKey before reading the field. Any other name goes to the base Component.
 * GetFKRelationships is static and shares no state with the instance method. It fills a
 * caller-owned RelationPool with 16 CRelation entries, adding each only when its pool key is
 * absent.
 */
#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense {
    
    
    /// <summary>
    /// There are no comments for LicenseApplication in the schema.
    /// </summary>
    public abstract partial class LicenseApplicationBase : Welririx.Core.Business.Component, ILicenseApplicationBase {
        
        /// <summary>
        /// Returns the current value of one field by name. Each matched case follows the same
        /// order: ask CanAutoLoad with the name as the caller passed it, call LoadByKey if it
        /// agrees, then read the field from _licenseApplicationBaseData. Reading before the load
        /// would return whatever the data object held beforehand. The result comes back as object,
        /// so callers must cast it to the field's own type. A new column needs a case here under
        /// its upper-case name, with the same guard if it should trigger loading.
        /// </summary>
        public override object GetDataValue(string name) {
            object returnValue = null;
            // Matching is done on the upper-cased name, so "licenseNo", "LicenseNo" and
            // "LICENSENO" all reach the same case. A null name throws NullReferenceException here,
            // before any case is tried.
            switch (name.ToUpper()) {
                case "ADDBY":
                    // CanAutoLoad receives the original name, not the upper-cased one, so any
                    // decision it makes by name sees the caller's own spelling.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    // Example: GetDataValue("AddBy") becomes "ADDBY" and lands here.
                    // CanAutoLoad("AddBy") is asked, LoadByKey runs only if it returns true, and
                    // then the ADDBY field is returned.
                    returnValue = this._licenseApplicationBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    // The guard runs again on every call. Whether a second read of the same field
                    // triggers another load therefore depends entirely on what CanAutoLoad returns
                    // at that moment.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.ADDDTTM;
                    break;
                case "ADDRKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.ADDRKEY;
                    break;
                case "APKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.APKEY;
                    break;
                case "APLICDEFNKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.APLICDEFNKEY;
                    break;
                // This case has no CanAutoLoad check. It returns whatever APLICKEY holds in
                // memory, so reading it never triggers LoadByKey.
                case "APLICKEY":
                    returnValue = this._licenseApplicationBaseData.APLICKEY;
                    break;
                case "APLICPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.APLICPROCESSSTATEKEY;
                    break;
                case "BLDGFLOOR":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.BLDGFLOOR;
                    break;
                case "BLDGROOM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.BLDGROOM;
                    break;
                case "BUSINESSNAME":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.BUSINESSNAME;
                    break;
                case "CAPACITY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.CAPACITY;
                    break;
                case "CNTCTKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.CNTCTKEY;
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.COMMENTS;
                    break;
                // Read straight from memory with no load guard, the same as APLICKEY. On a
                // component that has not been loaded, it returns the value the data object
                // currently holds rather than a freshly loaded one.
                case "COMMENTS_SEARCH":
                    returnValue = this._licenseApplicationBaseData.COMMENTS_SEARCH;
                    break;
                case "COMPKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.COMPKEY;
                    break;
                case "DBANAME":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.DBANAME;
                    break;
                case "EXPDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.EXPDTTM;
                    break;
                case "GRACEEXPDT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.GRACEEXPDT;
                    break;
                case "INACTVBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.INACTVBY;
                    break;
                case "INACTVDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.INACTVDTTM;
                    break;
                case "INACTVFLAG":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.INACTVFLAG;
                    break;
                case "ISSBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.ISSBY;
                    break;
                case "ISSDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.ISSDTTM;
                    break;
                case "LICENSEBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LICENSEBY;
                    break;
                case "LICENSECAT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LICENSECAT;
                    break;
                case "LICENSEDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LICENSEDTTM;
                    break;
                case "LICENSENO":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LICENSENO;
                    break;
                case "LICSTATUS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LICSTATUS;
                    break;
                // The four LINEAR fields are separate cases, each with its own guard. Reading all
                // four asks CanAutoLoad four times, once per field.
                case "LINEARFROMFT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LINEARFROMFT;
                    break;
                case "LINEARFROMM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LINEARFROMM;
                    break;
                case "LINEARTOFT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LINEARTOFT;
                    break;
                case "LINEARTOM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LINEARTOM;
                    break;
                case "LOC":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LOC;
                    break;
                case "LSTACTDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LSTACTDTTM;
                    break;
                case "LSTRNWBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LSTRNWBY;
                    break;
                case "LSTRNWDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.LSTRNWDTTM;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.MODDTTM;
                    break;
                case "NEXTRNWDT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.NEXTRNWDT;
                    break;
                case "PRI":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.PRI;
                    break;
                case "STAT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.STAT;
                    break;
                case "TYPEOFBUS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._licenseApplicationBaseData.TYPEOFBUS;
                    break;
                // Names not listed above, including a misspelling of a listed one, pass unchanged,
                // in the caller's casing, to Component.GetDataValue. A base-class name is hidden
                // here only if it upper-cases to one of the cases above.
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            // Every branch assigns returnValue. A null result therefore means the matched field or
            // the base call itself produced null.
            return returnValue;
        }
        
        /// <summary>
        /// Manages a in-memory cache of the Foreign Key Relationships associated with this Component
        /// </summary>
        /// <param name="oFKRelationships">FK Relationship cache</param>
        /// <returns>A success result.</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            // oResult starts as Success and is never changed, so every call that completes returns
            // Success. Problems can surface only as exceptions from the pool calls.
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // Each block checks and adds under the same pool key, which is the relation's Name
            // plus "1". Here the key is "FK_LICAPPL_ADDRKEY1" for the Name "FK_LICAPPL_ADDRKEY". A
            // check against the Name alone would never find the stored entry. The pool must not be
            // null, since ContainsKey is called on it directly.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_ADDRKEY1") == false)) {
                // Links the ADDRKEY column of LICAPPL to the column of the same name in
                // Property.ADDRESS. Table references use the same dotted form as every other entry
                // in this method.
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_ADDRKEY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "ADDRKEY";
                oRelationship.ToProdFamAndTable = "Property.ADDRESS";
                oRelationship.ToKey = "ADDRKEY";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_ADDRKEY1", oRelationship);
            }
            // APKEY points at CDR.AP, outside the BusinessLicense group, again joining on the same
            // column name.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_APKEY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_APKEY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "APKEY";
                oRelationship.ToProdFamAndTable = "CDR.AP";
                oRelationship.ToKey = "APKEY";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_APKEY1", oRelationship);
            }
            // COMPKEY points at AssetManagement.COMP, joining column to column of the same name.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_COMPKEY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_COMPKEY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "COMPKEY";
                oRelationship.ToProdFamAndTable = "AssetManagement.COMP";
                oRelationship.ToKey = "COMPKEY";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_COMPKEY1", oRelationship);
            }
            // The floor and room entries both target a column named BLDGDTLKEY, but in different
            // tables, BLDGFLOR and BLDGROOM. Unlike the entries above, the from-column and
            // to-column names differ.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_FLOOR1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_FLOOR";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "BLDGFLOOR";
                oRelationship.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
                oRelationship.ToKey = "BLDGDTLKEY";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_FLOOR1", oRelationship);
            }
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_ROOM1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_ROOM";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "BLDGROOM";
                oRelationship.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
                oRelationship.ToKey = "BLDGDTLKEY";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_ROOM1", oRelationship);
            }
            // The status, capacity, priority and category entries point at a CODE column in a
            // lookup table. This entry and the next carry their own CommonID values instead of
            // "LicenseApplications", so anything grouping relations by CommonID keeps them apart.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_STATUS1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_STATUS";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "LICSTATUS";
                oRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICSTATUSCODE";
                oRelationship.ToKey = "CODE";
                oRelationship.CommonID = "LicenseApplicationStatus";
                oFKRelationships.Add("FK_LICAPPL_STATUS1", oRelationship);
            }
            // CAPACITY resolves to CODE in CDR.RelationCapacity, under CommonID
            // "LicGroupCapacity".
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_CAPACITY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_CAPACITY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "CAPACITY";
                oRelationship.ToProdFamAndTable = "CDR.RelationCapacity";
                oRelationship.ToKey = "CODE";
                oRelationship.CommonID = "LicGroupCapacity";
                oFKRelationships.Add("FK_LICAPPL_CAPACITY1", oRelationship);
            }
            // The next four entries (INACTVBY, ISSBY, LSTRNWBY, LICENSEBY) all point at EMPID in
            // Resources.EMPLOYEE. They have distinct pool keys, so each column resolves on its
            // own. A pool that already holds one of them still gets the other three.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_INACTVBY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_INACTVBY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "INACTVBY";
                oRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationship.ToKey = "EMPID";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_INACTVBY1", oRelationship);
            }
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_ISSBY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_ISSBY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "ISSBY";
                oRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationship.ToKey = "EMPID";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_ISSBY1", oRelationship);
            }
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_LSTRNWBY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_LSTRNWBY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "LSTRNWBY";
                oRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationship.ToKey = "EMPID";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_LSTRNWBY1", oRelationship);
            }
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_LICENSEBY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_LICENSEBY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "LICENSEBY";
                oRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationship.ToKey = "EMPID";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_LICENSEBY1", oRelationship);
            }
            // The pool key and Name use LICCAT while FromKey is the column LICENSECAT. A lookup by
            // relation name must use the shortened form.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_LICCAT1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_LICCAT";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "LICENSECAT";
                oRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICCAT";
                oRelationship.ToKey = "CODE";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_LICCAT1", oRelationship);
            }
            // CNTCTKEY links to Resources.CONTACT on the column of the same name.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_CNTCTKEY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_CNTCTKEY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "CNTCTKEY";
                oRelationship.ToProdFamAndTable = "Resources.CONTACT";
                oRelationship.ToKey = "CNTCTKEY";
                oRelationship.CommonID = "LicensApplications";
                oFKRelationships.Add("FK_LICAPPL_CNTCTKEY1", oRelationship);
            }
            // APLICDEFNKEY points at LICTYPE in the BusinessLicense group, matching the column of
            // the same name.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_APLICDEFNKEY1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_APLICDEFNKEY";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "APLICDEFNKEY";
                oRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
                oRelationship.ToKey = "APLICDEFNKEY";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_APLICDEFNKEY1", oRelationship);
            }
            // PRI resolves to CODE in LICPRIORITY, the same code-lookup pattern as status and
            // category.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_PRI1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_PRI";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "PRI";
                oRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICPRIORITY";
                oRelationship.ToKey = "CODE";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_PRI1", oRelationship);
            }
            // The Name and pool key here are a shortened form of the column name. The ContainsKey
            // check and the Add both use "FK_LICAPPL_PROCESSSTATEKE1". The two strings must stay
            // identical, or the check no longer guards the Add.
            if ((oFKRelationships.ContainsKey("FK_LICAPPL_PROCESSSTATEKE1") == false)) {
                Welririx.Core.Data.CRelation oRelationship = new Welririx.Core.Data.CRelation();
                oRelationship.Name = "FK_LICAPPL_PROCESSSTATEKE";
                oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oRelationship.FromKey = "APLICPROCESSSTATEKEY";
                oRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                oRelationship.ToKey = "APLICPROCESSSTATEKEY";
                oRelationship.CommonID = "LicenseApplications";
                oFKRelationships.Add("FK_LICAPPL_PROCESSSTATEKE1", oRelationship);
            }
            // The pool is changed in place and oFKRelationships is never reassigned. The caller's
            // reference still points at the same pool after the call, now holding up to 16 more
            // entries.
            return oResult;
        }
    }
}

#pragma warning restore 1591
