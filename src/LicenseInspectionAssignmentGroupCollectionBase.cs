/*
 * Collection-level base for assignment group components bound to the LICINSPASSGNGROUP table, with
 * ASSGNGRPKEY as the key column and ASSGNGROUP as the ID column. Besides its items, it holds one
 * record of field values, and only ASSGNGRPKEY is read and written here; every other field name is
 * passed to ComponentCollection. Both constructors set the table and columns and then reset the
 * record to defaults, so a deserialized object is configured the same way as a new one. Schema
 * lookups go to LicenseInspectionAssignmentGroupBase, so the collection and its items share one
 * schema.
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
using Welririx.Core.Messaging;
using Welririx.Core.Logging;
using Welririx.Core.Utils;
using Welririx.Core.Security;
using Welririx.Core.ServerEntity;

namespace Welririx.CDR.BusinessLicense
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class LicenseInspectionAssignmentGroupCollectionBase : ComponentCollection, ILicenseInspectionAssignmentGroupCollectionBase
    {
        /// <summary>
        /// Single record holding the collection-level field values; it is created with the object
        /// and handed out through UnderlyingDataStore.
        /// </summary>
        private LicenseInspectionAssignmentGroupBase.LicenseInspectionAssignmentGroupBaseData _licenseInspectionAssignmentGroupBaseData = new LicenseInspectionAssignmentGroupBase.LicenseInspectionAssignmentGroupBaseData();

        public LicenseInspectionAssignmentGroupCollectionBase() : base()
        {
            // The table name must be set before the DBRef entries, because they are built from it.
            m_sTableName = "LICINSPASSGNGROUP";

            this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            this.SetDefaultValues();
        }

        #region Constructors for Serialization and object cloning
        public LicenseInspectionAssignmentGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Repeats the default constructor's setup, so the column lists and defaults match a
            // newly created instance.
            m_sTableName = "LICINSPASSGNGROUP";

            this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            this.SetDefaultValues();
        }
        #endregion

        protected override string ChildMoniker
        {
            get
            {
                // Names the item type by its full type name string, the same form that is passed
                // to ServerApplication.NewComponent elsewhere.
                return typeof(LicenseInspectionAssignmentGroup).ToString(); 
            }
        }

        /// <summary>
        /// This property represents the AssignmentGroupKey.
        /// </summary>
        public virtual int AssignmentGroupKey
        {
            set
            {
                // Dirty marking, the validity reset and both notifications happen only when the
                // value differs; setting 5 over a stored 5 fires nothing but still marks the field
                // not null.
                bool bNotifyParent = false;
                bool bPropertyChanged = false;
                if (_licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value)
                {
                    _licenseInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                    bPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotifyParent = true;
                }
                // An empty value is stored as NullDefault.IntDefault and flagged null, so readers
                // get the default instead of the value that was passed.
                if (Component.IsEmptyValue(value))
                {
                    _licenseInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                    _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                    _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
                }
                // NotifyParent runs before the property change event.
                if (bNotifyParent)
                {
                    this.NotifyParent();
                }
                if (bPropertyChanged)
                {
                    this.InternalOnPropertyChanged("ASSGNGRPKEY", _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
                }
            }
            get
            {
                return _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _licenseInspectionAssignmentGroupBaseData;
            }
        }

        /// <summary>
        /// Gets values from the one single requested field in the collection.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object value = null;

            // Upper-casing makes the lookup case-insensitive, so "assgngrpkey" matches; a null
            // name throws here.
            string nameUpper = name.ToUpper();

            switch (nameUpper)
            {
                case "ASSGNGRPKEY":
                    value = _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
                    break;
                default:
                    // Every other name is handed to ComponentCollection.GetDataValue.
                    value = base.GetDataValue(name);
                    break;
            }

            return value;
        }

        /// <summary>
        /// Gets a reference to a SchemaTable.
        /// </summary>
        /// <param name="oTable">The SchemaTable</param>
        /// <returns>Result object.</returns>
		/// <remarks>
		///		Property/name mappings follow.
		///		Property Name		Field Name
		///		AddBy				ADDBY
		///		AddDateTime			ADDDTTM
		///		AssignmentGroup		ASSGNGROUP
		///		AssignmentGroupKey	ASSGNGRPKEY
		///		EffectiveDate		EFFDATE
		///		ExpirationDate		EXPDATE
		///		ModBy				MODBY
		///		ModDateTime			MODDTTM
		///		ObjectModel			OBJMODEL
		///		StandardProperty	PROPERTY
		/// </remarks>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            // Delegates to the item base class, so the property and field map above is defined
            // there.
            return LicenseInspectionAssignmentGroupBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            // Routes the base class's schema request to the static method.
            return LicenseInspectionAssignmentGroupCollectionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets a single requested value of a field in the collection.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            string NameUpper = name.ToUpper();
            switch (NameUpper)
            {
                case "ASSGNGRPKEY":
                    // Only a boxed Int32 is accepted; a long 7 or the string "7" gives error 28011
                    // with a localized message carrying the name, the expected type and the given
                    // value.
                    if (value is System.Int32)
                    {
                        // Mirrors the property setter's change handling, except that the new value
                        // is stored before NotifyParent and both notifications always run
                        // together.
                        if (!((int)value == _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY))
                        {
                            _licenseInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY = ((int)value);
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("ASSGNGRPKEY", _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
                        }
                        // The null flag is updated even when the value is unchanged; unlike the
                        // property setter, an empty value is kept as given rather than replaced by
                        // IntDefault.
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                        }
                        else
                        {
                            _licenseInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Halting, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets the default values for the data fields in the collection.
        /// </summary>
        public override void SetDefaultValues()
        {
            // All ten record fields return to their NullDefault values before the
            // ComponentCollection defaults are applied.
            _licenseInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
            _licenseInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
            _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
            _licenseInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _licenseInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _licenseInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
            _licenseInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _licenseInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
            _licenseInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
