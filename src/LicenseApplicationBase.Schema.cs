/*
 * Describes the LICAPPL database table behind license applications as a SchemaTable, listing its
 * columns, type codes, lengths, defaults, foreign keys, primary key and unique key. GetSchemaTable
 * builds that description once under a lock and caches it in the shared static m_SchemaTable, so
 * every later call returns the same instance. GetTheSchemaTable is the instance override: it
 * fetches that cached table and then passes it to AppendParentClassColumnsToSchema.
 * GetTableNameOfChildCollection maps a child collection's common ID to the qualified name of the
 * table holding its rows, and returns null for names it does not know.
 */
namespace Welririx.CDR.BusinessLicense
{
    using System;
    using System.Xml.Serialization;
    using Welririx.CDR;
    using Welririx.CDR.BusinessLicense;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Messaging;
    using Welririx.Core.Type;
    using Welririx.LandManagement;
    using Welririx.Property;
    using Welririx.AssetManagement;
    using Welririx.AssetManagement.Building;
    using Welririx.Resources;
    
    
    public abstract partial class LicenseApplicationBase : Welririx.Core.Business.Component, ILicenseApplicationBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        
        /// <summary>
        /// Returns the schema through oTable and, in this code, always reports Success. The table
        /// is built on the first call and reused after that. Once m_SchemaTable is set, the method
        /// skips both the lock and the build and hands back the cached reference, so all callers
        /// share one SchemaTable instance.
        /// </summary>
        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            // No step below sets a failure result, so this value is what every call returns.
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // This first check runs without the lock. After the cache is filled, calls take this
            // fast path and never contend for m_SchemaTableSync.
            if ((m_SchemaTable == null))
            {
                // Only one thread at a time may build the table. A thread that waits here while
                // another builds will find the cache filled when it gets in.
                lock (m_SchemaTableSync)
                {
                    // This second check runs inside the lock. Without it, two threads that both
                    // passed the outer check would each build a table, and the later one would
                    // overwrite the first in m_SchemaTable.
                    if ((m_SchemaTable == null))
                    {
                        // The new table is built in the out parameter and is stored in
                        // m_SchemaTable only after its last column is added, at the end of this
                        // block.
                        oTable = new SchemaTable();
                        // The table and column entries use a split naming scheme. Name holds the
                        // physical name, while CommonID holds the readable name. Owner,
                        // ProductFamily and Moniker add the namespace-style identifiers.
                        oTable.Name = "LICAPPL";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "LicenseApplication";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseApplication";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard;
                        // One SchemaColumn variable is reused throughout. Each block creates a
                        // fresh instance, fills it, sets ParentObject back to this table, and adds
                        // it to Columns keyed by its physical Name. A new object is assigned
                        // before any property is written, so no two entries share an instance.
                        SchemaColumn oColumn;
                        // ADDBY has length 30 and no foreign key, the same shape as MODBY below.
                        // The columns that refer to Resources.EMPLOYEE use length 12 instead.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        // ADDDTTM is the only column whose default is an expression, GETDATE(),
                        // rather than a literal. Every other DefaultValue in this table is a plain
                        // constant string.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        // ADDRKEY is the first of the integer foreign keys. Each one records three
                        // names for its target: FKey gives the physical table, FKeyAsCommonID
                        // gives the same target by common ID, and FKeyColName gives the referenced
                        // column. For example, ADDRKEY points to column ADDRKEY of
                        // Property.ADDRESS, which is known as Property.Address. Every integer
                        // foreign key in this table defaults to 1.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDRKEY";
                        oColumn.CommonID = "Address";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.ADDRESS";
                        oColumn.FKeyAsCommonID = "Property.Address";
                        oColumn.FKeyColName = "ADDRKEY";
                        oTable.Columns.Add("ADDRKEY", oColumn);
                        // APKEY's referenced column has the same name as the local column. The
                        // same holds for ADDRKEY, COMPKEY, CNTCTKEY, APLICDEFNKEY and
                        // APLICPROCESSSTATEKEY, but not for the two building columns below.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APKEY";
                        oColumn.CommonID = "Application";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.AP";
                        oColumn.FKeyAsCommonID = "CDR.Application";
                        oColumn.FKeyColName = "APKEY";
                        oTable.Columns.Add("APKEY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMPKEY";
                        oColumn.CommonID = "Asset";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "AssetManagement.COMP";
                        oColumn.FKeyAsCommonID = "AssetManagement.Asset";
                        oColumn.FKeyColName = "COMPKEY";
                        oTable.Columns.Add("COMPKEY", oColumn);
                        // BLDGFLOOR and BLDGROOM reference different tables, BLDGFLOR and
                        // BLDGROOM, yet both name BLDGDTLKEY as the target column. The local
                        // column name need not match the referenced one, so code that resolves a
                        // join must read FKeyColName rather than assume the local name.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "BLDGFLOOR";
                        oColumn.CommonID = "BuildingFloor";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "AssetManagement.Building.BLDGFLOR";
                        oColumn.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
                        oColumn.FKeyColName = "BLDGDTLKEY";
                        oTable.Columns.Add("BLDGFLOOR", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "BLDGROOM";
                        oColumn.CommonID = "BuildingRoom";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "AssetManagement.Building.BLDGROOM";
                        oColumn.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
                        oColumn.FKeyColName = "BLDGDTLKEY";
                        oTable.Columns.Add("BLDGROOM", oColumn);
                        // LICSTATUS is the first of the code-lookup columns. These have type code
                        // V and length 10, point to the CODE column of another table, and default
                        // to a single space. CAPACITY, LICENSECAT and PRI follow the same pattern.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LICSTATUS";
                        oColumn.CommonID = "BusinessLicenseStatus";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICSTATUSCODE";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.StatusCode";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("LICSTATUS", oColumn);
                        // BUSINESSNAME, DBANAME and LOC all have length 300 and carry no foreign
                        // key, so a change to their size has to be made in all three.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "BUSINESSNAME";
                        oColumn.CommonID = "BusinessName";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("BUSINESSNAME", oColumn);
                        // CAPACITY refers outside the business-license area, to
                        // CDR.RelationCapacity. For this target, the physical and common names are
                        // the same string.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CAPACITY";
                        oColumn.CommonID = "Capacity";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.RelationCapacity";
                        oColumn.FKeyAsCommonID = "CDR.RelationCapacity";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("CAPACITY", oColumn);
                        // COMMENTS uses type code L with length 0. The column after it,
                        // COMMENTS_SEARCH, is a separate column of type code V with length 2000.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        oColumn.DataType = "L";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn);
                        // COMMENTS_SEARCH is the only column whose CommonID is left blank. Every
                        // other column is given a readable common ID.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS_SEARCH";
                        oColumn.CommonID = "";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 2000;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "DBANAME";
                        oColumn.CommonID = "DBAName";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DBANAME", oColumn);
                        // All columns with type code T use length 0. Among them, only ADDDTTM has
                        // a default value.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "EXPDTTM";
                        oColumn.CommonID = "ExpireDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDTTM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "GRACEEXPDT";
                        oColumn.CommonID = "GracePeriodExpireDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("GRACEEXPDT", oColumn);
                        // INACTVBY is an employee reference: length 12, a single-space default,
                        // and a pointer to column EMPID of Resources.EMPLOYEE. ISSBY, LSTRNWBY and
                        // LICENSEBY have exactly the same shape, so a change to the employee ID
                        // length has to be made in all four.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "INACTVBY";
                        oColumn.CommonID = "InactivatedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("INACTVBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "INACTVDTTM";
                        oColumn.CommonID = "InactiveDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("INACTVDTTM", oColumn);
                        // INACTVFLAG is one of three columns with HasCheckConstraint set; STAT and
                        // TYPEOFBUS are the other two. The schema records only that a check
                        // exists, not which values it allows.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "INACTVFLAG";
                        oColumn.CommonID = "IsInactive";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("INACTVFLAG", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ISSBY";
                        oColumn.CommonID = "IssuedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("ISSBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LSTACTDTTM";
                        oColumn.CommonID = "LastActivityDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LSTACTDTTM", oColumn);
                        // MODBY mirrors ADDBY: length 30 and no foreign key, unlike the 12-long
                        // employee columns.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LSTRNWBY";
                        oColumn.CommonID = "LastRenewalBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("LSTRNWBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LSTRNWDTTM";
                        oColumn.CommonID = "LastRenewalDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LSTRNWDTTM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LICENSEBY";
                        oColumn.CommonID = "LicenseAddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("LICENSEBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LICENSECAT";
                        oColumn.CommonID = "LicenseCategory";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICCAT";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseCategory";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("LICENSECAT", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LICENSEDTTM";
                        oColumn.CommonID = "LicenseDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LICENSEDTTM", oColumn);
                        // CNTCTKEY's CommonID, Licensee, differs from both its physical name and
                        // its target's common ID, Resources.Contact. Lookups by common ID must
                        // therefore use Licensee.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CNTCTKEY";
                        oColumn.CommonID = "Licensee";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.CONTACT";
                        oColumn.FKeyAsCommonID = "Resources.Contact";
                        oColumn.FKeyColName = "CNTCTKEY";
                        oTable.Columns.Add("CNTCTKEY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ISSDTTM";
                        oColumn.CommonID = "LicenseIssuedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ISSDTTM", oColumn);
                        // APLICKEY is the sole primary-key column. Unlike the integer foreign
                        // keys, it has no default of 1. It is also the only column that sets
                        // RefTable.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APLICKEY";
                        oColumn.CommonID = "LicenseKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_LICAPPL";
                        // APLICKEY is added to PrimaryKeyColl by its physical name, before the
                        // column itself is added to Columns.
                        oTable.PrimaryKeyColl.Add("APLICKEY");
                        oTable.Columns.Add("APLICKEY", oColumn);
                        // LICENSENO is the unique license number column, with length 25 and no
                        // foreign key.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LICENSENO";
                        oColumn.CommonID = "LicenseNumber";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 25;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "UNIQUE";
                        // UniqueConstraintColl receives the common ID LicenseNumber, whereas
                        // PrimaryKeyColl above receives the physical name APLICKEY. Code that
                        // reads these two collections must look entries up by different kinds of
                        // name.
                        oTable.UniqueConstraintColl.Add("LicenseNumber");
                        oTable.Columns.Add("LICENSENO", oColumn);
                        // STAT has length 1, a check constraint and a default of A. It is the only
                        // type-V column whose default is a letter rather than blank.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "STAT";
                        oColumn.CommonID = "LicenseStatus";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "A";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT", oColumn);
                        // APLICDEFNKEY has the common ID LicenseType and refers to
                        // CDR.BusinessLicense.LICTYPE through a column of the same name. As with
                        // CNTCTKEY, the common ID is not derived from the physical name.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APLICDEFNKEY";
                        oColumn.CommonID = "LicenseType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICTYPE";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
                        oColumn.FKeyColName = "APLICDEFNKEY";
                        oTable.Columns.Add("APLICDEFNKEY", oColumn);
                        // Four type-F columns follow, each defaulting to 0. They hold from and to
                        // values in both feet and meters, with each unit in its own column.
                        // Nothing in this schema ties a feet value to its meters counterpart.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LINEARFROMFT";
                        oColumn.CommonID = "LinearFromFeet";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARFROMFT", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LINEARFROMM";
                        oColumn.CommonID = "LinearFromMeters";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARFROMM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LINEARTOFT";
                        oColumn.CommonID = "LinearToFeet";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARTOFT", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LINEARTOM";
                        oColumn.CommonID = "LinearToMeters";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARTOM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LOC";
                        oColumn.CommonID = "Location";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LOC", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "NEXTRNWDT";
                        oColumn.CommonID = "NextRenewalDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("NEXTRNWDT", oColumn);
                        // PRI is the last code-lookup column. Like LICSTATUS, it refers to the
                        // CODE column of a business-license table and defaults to a single space.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "PRI";
                        oColumn.CommonID = "Priority";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICPRIORITY";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Priority";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("PRI", oColumn);
                        // APLICPROCESSSTATEKEY is an integer foreign key to the process-state
                        // table, and the referenced column shares this column's name.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APLICPROCESSSTATEKEY";
                        oColumn.CommonID = "ProcessState";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
                        oColumn.FKeyColName = "APLICPROCESSSTATEKEY";
                        oTable.Columns.Add("APLICPROCESSSTATEKEY", oColumn);
                        // TYPEOFBUS is an integer column with a check constraint and no foreign
                        // key. Unlike the other integer columns, it is not declared as a reference
                        // to another table, and it defaults to 0 rather than 1.
                        oColumn = new SchemaColumn();
                        oColumn.Name = "TYPEOFBUS";
                        oColumn.CommonID = "TypeOfBusiness";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("TYPEOFBUS", oColumn);
                        // The finished table is stored last, so the cached reference is set only
                        // after every column has been added. Moving this line earlier would let a
                        // caller on the unlocked fast path receive a table that is still being
                        // filled.
                        m_SchemaTable = oTable;
                    }
                }
            }
            // This line is reached on every path. For a fast-path caller, or a thread that found
            // the cache filled inside the lock, it is the only assignment to the out parameter.
            // For the building thread, it returns the same instance that was just built.
            oTable = m_SchemaTable;
            return oResult;
        }
        
        /// <summary>
        /// Compares sFKCommonID against each known collection name in turn and returns the table
        /// name for the first match. String.CompareTo is culture-sensitive and case-sensitive, and
        /// a result of 0 means equal, so "logs" does not match. A name that matches nothing returns
        /// null, and a null argument throws NullReferenceException because CompareTo is called on
        /// it. For example, "Logs" fails the first seven tests and returns CDR.BusinessLicense.Log.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if ((sFKCommonID.CompareTo("AssociatedProperties") == 0))
            {
                return "CDR.BusinessLicense.AssociatedProperty";
            }
            if ((sFKCommonID.CompareTo("Conditions") == 0))
            {
                return "CDR.BusinessLicense.Condition";
            }
            if ((sFKCommonID.CompareTo("Endorsements") == 0))
            {
                return "CDR.BusinessLicense.Endorsement";
            }
            if ((sFKCommonID.CompareTo("Inspections") == 0))
            {
                return "CDR.BusinessLicense.Inspection";
            }
            if ((sFKCommonID.CompareTo("LicenseContacts") == 0))
            {
                return "CDR.BusinessLicense.LicenseContact";
            }
            if ((sFKCommonID.CompareTo("LicenseDetails") == 0))
            {
                return "CDR.BusinessLicense.LicenseDetail";
            }
            if ((sFKCommonID.CompareTo("LicenseEmployees") == 0))
            {
                return "CDR.BusinessLicense.LicenseEmployee";
            }
            if ((sFKCommonID.CompareTo("Logs") == 0))
            {
                return "CDR.BusinessLicense.Log";
            }
            // ParentRelationships and ChildrenRelationships both return the same table name. The
            // mapping is therefore not one-to-one, and a table name cannot be turned back into a
            // single collection name.
            if ((sFKCommonID.CompareTo("ParentRelationships") == 0))
            {
                return "CDR.BusinessLicense.ParentChildRelationship";
            }
            if ((sFKCommonID.CompareTo("ChildrenRelationships") == 0))
            {
                return "CDR.BusinessLicense.ParentChildRelationship";
            }
            // Collection names and table names do not always share a stem. PeriodicInspections
            // maps to PeriodicInspectionSchedule, so these results cannot be produced by trimming
            // a trailing s.
            if ((sFKCommonID.CompareTo("PeriodicInspections") == 0))
            {
                return "CDR.BusinessLicense.PeriodicInspectionSchedule";
            }
            if ((sFKCommonID.CompareTo("Reviews") == 0))
            {
                return "CDR.BusinessLicense.Review";
            }
            if ((sFKCommonID.CompareTo("StatusLogs") == 0))
            {
                return "CDR.BusinessLicense.StatusLog";
            }
            if ((sFKCommonID.CompareTo("SupervisorApprovals") == 0))
            {
                return "CDR.BusinessLicense.SupervisorApproval";
            }
            // Null signals an unknown collection name, and callers have to check for it before
            // using the result.
            return null;
        }
        
        /// <summary>
        /// Returns the static table from GetSchemaTable after AppendParentClassColumnsToSchema has
        /// been applied to it. oTable refers to the cached instance held in m_SchemaTable, so any
        /// in-place change made by the append is seen by every later caller of GetSchemaTable.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // The out parameter is cleared before the call, and GetSchemaTable assigns it again on
            // every path.
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            // Appending is skipped when fetching the base schema does not succeed, and that result
            // is returned unchanged. In that case, the out table holds whatever GetSchemaTable
            // left in it.
            if (oResult.IsSuccess)
            {
                // oTable is passed by ref, so the callee may replace the table reference as well
                // as add to it. Its result becomes this method's result.
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
    }
}
