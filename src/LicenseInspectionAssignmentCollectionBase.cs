/*
 * Holds one license inspection assignment record for the LICINSPASSIGNMENT table inside a
 * component collection, and exposes its columns both as properties and by name. Both constructors
 * register ASSGNKEY as the key column and four ID columns, then reset every field. Each non-key
 * getter and setter first loads the row by key when CanAutoLoad allows. A setter then compares the
 * value, marks the field dirty, stores either the value or a null flag plus default, and raises a
 * change event. Clearing AssignmentGroup, InspectionType or LicenseType also clears AssignmentKey,
 * whose setter marks the component unloaded and notifies the parent.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Utility;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Resources;
using Welririx.Core.Rules;
using Welririx.Core.Xml;

using Welririx.ASBase;
using Welririx.BLBase;

using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Base class for LicenseInspectionAssignmentCollection
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseInspectionAssignmentCollectionBase: ComponentCollection, ILicenseInspectionAssignmentCollectionBase
	{
		/// <summary>
		/// The underlying typed business data
		/// </summary>
		#region Business Data
		LicenseInspectionAssignmentBase.LicenseInspectionAssignmentBaseData _licenseInspectionAssignmentBaseData = new LicenseInspectionAssignmentBase.LicenseInspectionAssignmentBaseData();
        #endregion
        #region Constructor
        /// <summary>
        /// Order matters here. m_sTableName is set before the DBRef entries are built from it, and
        /// SetDefaultValues runs last so every field starts at its default.
        /// </summary>
        public LicenseInspectionAssignmentCollectionBase()
        {
            m_sTableName = "LICINSPASSIGNMENT";

            // ASSGNKEY is the only key column. ASSGNAREA, ASSGNGROUP, INSPTYPEKEY and LICTYPEKEY
            // are registered as ID columns, although ASSGNAREA has no property in this class.
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));

            IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "LICTYPEKEY"));
	        // Runs after the column lists are built; the override below also calls the base
	        // class's defaults.
	        SetDefaultValues();
        }

        /// <summary>
        /// Deserialize the License Inspection Assignment using SerializationInfo and StreamingContext
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LicenseInspectionAssignmentCollectionBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
        {
            // Repeats the parameterless constructor's set-up after the base constructor runs, so a
            // deserialized instance gets the same table, key and ID columns and freshly defaulted
            // fields.
            m_sTableName = "LICINSPASSIGNMENT";

            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));

            IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "LICTYPEKEY"));
	        SetDefaultValues();
        }
		#endregion

        #region Child Collection
        /// <summary>
        /// Gets the Child Collection for notification
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                // Fully qualified type name of the child component this collection is tied to.
                return "Welririx.CDR.BusinessLicense.LicenseInspectionAssignment";
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the value of AssignmentGroup
		/// Assignment Group ID
        /// </summary>
        /// <value>AssignmentGroup in Integer</value>
        public virtual int AssignmentGroup {
			get
			{
                // Reading a non-key property may call LoadByKey first, so a plain getter can reach
                // the database.
                if (CanAutoLoad("ASSGNGROUP"))
                {
                    LoadByKey();
                }

                return _licenseInspectionAssignmentBaseData.ASSGNGROUP;
			}
			set
			{
                // Loading before the comparison means the check is made against the stored value
                // rather than an unloaded default.
                if (CanAutoLoad("ASSGNGROUP"))
                {
                    LoadByKey();
                }

                // valueChanged only decides whether the event is raised and the key may be
                // cleared. The null flag and value below are written even when the value is
                // unchanged.
                bool valueChanged = false;
                // Check to see if value has changed
                if (_licenseInspectionAssignmentBaseData.ASSGNGROUP != value)
                {
                    // Mark attribute dirty if required
                    _licenseInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
                    valueChanged = true;
                    // $[CM-R24] Validation internally by the component
                    IsValid = false;

                    // An empty group clears AssignmentKey through its setter, which also marks the
                    // component unloaded and notifies the parent.
                    if (Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = NullDefault.IntDefault;
                    }
                }

                // Set the underlying data store to the new value
                if (Component.IsEmptyValue(value))
                {
                    // An empty value is kept as NullDefault.IntDefault with the column flagged
                    // null, so the stored int and the null flag must be read together.
                    _licenseInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
                    _licenseInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
                }
                else
                {
               	    _licenseInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
	                _licenseInspectionAssignmentBaseData.ASSGNGROUP = value;
				}

                // Raise the OnPropertyChanged events
                if (valueChanged)
                {
                    // The event carries the value as stored, which after an empty value is the
                    // null default.
                    InternalOnPropertyChanged("ASSGNGROUP", _licenseInspectionAssignmentBaseData.ASSGNGROUP);
                }
			}
		}


        /// <summary>
        /// Gets or sets the value of AssignmentKey
		/// Assignment Key
        /// </summary>
        /// <value>AssignmentKey in Integer</value>
        public virtual int AssignmentKey {
			get
			{
                // No auto-load here, since LoadByKey works from this key.
                return _licenseInspectionAssignmentBaseData.ASSGNKEY;
			}
			set
			{
                // Both flags are set only when the key actually differs, so assigning the same key
                // again neither resets IsLoaded nor notifies the parent.
                bool bNotifyOthers = false;
                bool valueChanged = false;
                // Check to see if value has changed
                if (_licenseInspectionAssignmentBaseData.ASSGNKEY != value)
                {
                    // Mark attribute dirty if required
                    _licenseInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
                    valueChanged = true;
                    // $[CM-R24] Validation internally by the component
                    IsValid = false;

                    // Marks the component as not holding the row for the new key, in addition to
                    // invalidating it.
                    IsLoaded = false;
                    bNotifyOthers = true;
                }

                // Set the underlying data store to the new value
                if (Component.IsEmptyValue(value))
                {
                    _licenseInspectionAssignmentBaseData.SetNull("ASSGNKEY");
                    _licenseInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
                }
                else
                {
               	    _licenseInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
	                _licenseInspectionAssignmentBaseData.ASSGNKEY = value;
				}

                if (bNotifyOthers)
                {
                    // The parent is notified after the new key is stored and before the
                    // property-changed event is raised.
                    NotifyParent();
                }

                // Raise the OnPropertyChanged events
                if (valueChanged)
                {
                    InternalOnPropertyChanged("ASSGNKEY", _licenseInspectionAssignmentBaseData.ASSGNKEY);
                }
			}
		}


        /// <summary>
        /// Gets or sets the value of InspectionType
		/// Inspection Type ID
        /// </summary>
        /// <value>InspectionType in Integer</value>
        public virtual int InspectionType {
			get
			{
                // Same pattern as AssignmentGroup, including clearing AssignmentKey when the new
                // value is empty.
                if (CanAutoLoad("INSPTYPEKEY"))
                {
                    LoadByKey();
                }

                return _licenseInspectionAssignmentBaseData.INSPTYPEKEY;
			}
			set
			{
                if (CanAutoLoad("INSPTYPEKEY"))
                {
                    LoadByKey();
                }

                bool valueChanged = false;
                // Check to see if value has changed
                if (_licenseInspectionAssignmentBaseData.INSPTYPEKEY != value)
                {
                    // Mark attribute dirty if required
                    _licenseInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
                    valueChanged = true;
                    // $[CM-R24] Validation internally by the component
                    IsValid = false;

                    if (Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = NullDefault.IntDefault;
                    }
                }

                // Set the underlying data store to the new value
                if (Component.IsEmptyValue(value))
                {
                    _licenseInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
                    _licenseInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
               	    _licenseInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
	                _licenseInspectionAssignmentBaseData.INSPTYPEKEY = value;
				}

                // Raise the OnPropertyChanged events
                if (valueChanged)
                {
                    InternalOnPropertyChanged("INSPTYPEKEY", _licenseInspectionAssignmentBaseData.INSPTYPEKEY);
                }
			}
		}


        /// <summary>
        /// Gets or sets the value of Inspector
		/// Inspector ID
        /// </summary>
        /// <value>Inspector in String</value>
        public virtual string Inspector {
			get
			{
                if (CanAutoLoad("INSPECTOR"))
                {
                    LoadByKey();
                }

                return _licenseInspectionAssignmentBaseData.INSPECTOR;
			}
			set
			{
                if (CanAutoLoad("INSPECTOR"))
                {
                    LoadByKey();
                }

                // Unlike the int properties, a change here does not set IsValid to false, and an
                // empty inspector does not clear AssignmentKey.
                bool valueChanged = false;
                // Check to see if value has changed
                if (_licenseInspectionAssignmentBaseData.INSPECTOR != value)
                {
                    // Mark attribute dirty if required
                    _licenseInspectionAssignmentBaseData.SetDirty("INSPECTOR");
                    valueChanged = true;
                }

                // Set the underlying data store to the new value
                if (Component.IsEmptyValue(value))
                {
                    _licenseInspectionAssignmentBaseData.SetNull("INSPECTOR");
                    // An empty inspector is stored as NullDefault.StringDefault with the null flag
                    // set.
                    _licenseInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
                }
                else
                {
               	    _licenseInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
	                _licenseInspectionAssignmentBaseData.INSPECTOR = value;
				}

                // Raise the OnPropertyChanged events
                if (valueChanged)
                {
                    InternalOnPropertyChanged("INSPECTOR", _licenseInspectionAssignmentBaseData.INSPECTOR);
                }
			}
		}


        /// <summary>
        /// Gets or sets the value of LicenseType
		/// License/Application Type ID
        /// </summary>
        /// <value>LicenseType in Integer</value>
        public virtual int LicenseType {
			get
			{
                // Same pattern as AssignmentGroup, including clearing AssignmentKey when the new
                // value is empty.
                if (CanAutoLoad("LICTYPEKEY"))
                {
                    LoadByKey();
                }

                return _licenseInspectionAssignmentBaseData.LICTYPEKEY;
			}
			set
			{
                if (CanAutoLoad("LICTYPEKEY"))
                {
                    LoadByKey();
                }

                bool valueChanged = false;
                // Check to see if value has changed
                if (_licenseInspectionAssignmentBaseData.LICTYPEKEY != value)
                {
                    // Mark attribute dirty if required
                    _licenseInspectionAssignmentBaseData.SetDirty("LICTYPEKEY");
                    valueChanged = true;
                    // $[CM-R24] Validation internally by the component
                    IsValid = false;

                    if (Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = NullDefault.IntDefault;
                    }
                }

                // Set the underlying data store to the new value
                if (Component.IsEmptyValue(value))
                {
                    _licenseInspectionAssignmentBaseData.SetNull("LICTYPEKEY");
                    _licenseInspectionAssignmentBaseData.LICTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
               	    _licenseInspectionAssignmentBaseData.SetNotNull("LICTYPEKEY");
	                _licenseInspectionAssignmentBaseData.LICTYPEKEY = value;
				}

                // Raise the OnPropertyChanged events
                if (valueChanged)
                {
                    InternalOnPropertyChanged("LICTYPEKEY", _licenseInspectionAssignmentBaseData.LICTYPEKEY);
                }
			}
		}

        /// <summary>
        /// Gets the value of License System the component belongs to
        /// </summary>
        public override string SystemLicense 
		{   
		    // The same license system name is returned for every instance.
		    get { return ("CDR Licensing"); }
		}

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Full)]
		public override IComponentData UnderlyingDataStore 
		{
			// Hands out the typed record itself; the attribute above marks it fully visible to
			// clients.
			get { return _licenseInspectionAssignmentBaseData;	}
		}

        /// <summary>
        /// Retrieves a Data Value based on its field name
        /// </summary>
        /// <param name="name">The Data Value name</param>
        /// <returns>An object representing the Data Value value</returns>
        public override object GetDataValue(string name)
        {
            object objValue = null;

            // Names are compared after ToUpper, so "assgngroup" and "ASSGNGROUP" read the same
            // field. A null name throws NullReferenceException on this call.
            switch (name.ToUpper())
            {
                case "ASSGNGROUP":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = _licenseInspectionAssignmentBaseData.ASSGNGROUP;
                    break;
                case "ASSGNKEY":
                    // The key is returned without auto-loading, matching the AssignmentKey getter.
                    objValue = _licenseInspectionAssignmentBaseData.ASSGNKEY;
                    break;
                case "INSPECTOR":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = _licenseInspectionAssignmentBaseData.INSPECTOR;
                    break;
                case "INSPTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = _licenseInspectionAssignmentBaseData.INSPTYPEKEY;
                    break;
                case "LICTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = _licenseInspectionAssignmentBaseData.LICTYPEKEY;
                    break;
                default:
                    // Any other name, such as ASSGNAREA, ADDBY or MODDTTM, is read by the base
                    // class.
                    objValue = base.GetDataValue(name);
                    break;
            }

            return objValue;
        }

		#region Static Methods
		/// <summary>
		/// Gets the file schema for the License Inspection Assignment
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Both this static method and the override below hand the schema request to
			// LicenseInspectionAssignmentBase.
			return LicenseInspectionAssignmentBase.GetSchemaTable(out oTable);
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return LicenseInspectionAssignmentBase.GetSchemaTable(out oTable);
        }
		#endregion

        /// <summary>
        /// Sets a Data Value based on its field name
        /// </summary>
        /// <param name="name">The Data Value name</param>
        /// <param name="value">The new Data value</param>
        /// <returns>Result of the operation</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            // Unlike the typed setters, each case checks the runtime type after any auto-load. A
            // value that is not exactly an int (or a string, for INSPECTOR) returns
            // InvalidArgument with a localized message naming the field, the expected type and the
            // value, and changes nothing. Example: "7" or a long 7 for LICTYPEKEY fails, while an
            // int 7 succeeds.
            switch (name.ToUpper())
            {
                case "ASSGNGROUP":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                     if (value is int)
                     {
                        if ((int)value != _licenseInspectionAssignmentBaseData.ASSGNGROUP)
                        {
                            _licenseInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
                            IsValid = false;
                            _licenseInspectionAssignmentBaseData.ASSGNGROUP = (int)value;
                            // Here the change event fires before the null flag is updated, and the
                            // key is cleared afterwards through SetDataValue. The order of these
                            // steps differs from the AssignmentGroup property setter.
                            InternalOnPropertyChanged("ASSGNGROUP", _licenseInspectionAssignmentBaseData.ASSGNGROUP);
                            
                            if (Component.IsEmptyValue(value))
                            {
                                // This recursive call reaches the ASSGNKEY case, which marks the
                                // component invalid and unloaded and notifies the parent when the
                                // key really changes.
                                this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }              
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
                        }
                        else
                        {
                            _licenseInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
                        }
                     }
                     else
                     {
                         oResult = new Result(
							(int)BLReturnCode.InvalidArgument, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {
								name,  "System.Int32", Convert.ToString(value)}));
                     }
                    break;
                case "ASSGNKEY":
                     // The key case does no auto-load, matching the AssignmentKey property.
                     if (value is int)
                     {
                        if ((int)value != _licenseInspectionAssignmentBaseData.ASSGNKEY)
                        {
                            _licenseInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
                            IsValid = false;
                            // As in the AssignmentKey setter, a real change invalidates the
                            // component, marks it unloaded and notifies the parent before the
                            // event is raised.
                            IsLoaded = false;
                            _licenseInspectionAssignmentBaseData.ASSGNKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNKEY", _licenseInspectionAssignmentBaseData.ASSGNKEY);
                        }              
                        // The null flag is refreshed on every call with an int, even when the
                        // value is unchanged.
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseInspectionAssignmentBaseData.SetNull("ASSGNKEY");
                        }
                        else
                        {
                            _licenseInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
                        }
                     }
                     else
                     {
                         oResult = new Result(
							(int)BLReturnCode.InvalidArgument, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {
								name,  "System.Int32", Convert.ToString(value)}));
                     }
                    break;
                case "INSPECTOR":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                     // A null value is not a string, so SetDataValue("INSPECTOR", null) returns
                     // InvalidArgument. The Inspector property instead takes null and stores it
                     // according to Component.IsEmptyValue.
                     if (value is string)
                     {
                        if ((string)value != _licenseInspectionAssignmentBaseData.INSPECTOR)
                        {
                            _licenseInspectionAssignmentBaseData.SetDirty("INSPECTOR");
                            _licenseInspectionAssignmentBaseData.INSPECTOR = (string)value;
                            InternalOnPropertyChanged("INSPECTOR", _licenseInspectionAssignmentBaseData.INSPECTOR);
                        }              
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseInspectionAssignmentBaseData.SetNull("INSPECTOR");
                        }
                        else
                        {
                            _licenseInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
                        }
                     }
                     else
                     {
                         oResult = new Result(
							(int)BLReturnCode.InvalidArgument, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {
								name,  "System.String", Convert.ToString(value)}));
                     }
                    break;
                case "INSPTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                     // Same steps as the ASSGNGROUP case, including clearing the key through
                     // SetDataValue when the new value is empty.
                     if (value is int)
                     {
                        if ((int)value != _licenseInspectionAssignmentBaseData.INSPTYPEKEY)
                        {
                            _licenseInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
                            IsValid = false;
                            _licenseInspectionAssignmentBaseData.INSPTYPEKEY = (int)value;
                            InternalOnPropertyChanged("INSPTYPEKEY", _licenseInspectionAssignmentBaseData.INSPTYPEKEY);
                            
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }              
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
                        }
                        else
                        {
                            _licenseInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
                        }
                     }
                     else
                     {
                         oResult = new Result(
							(int)BLReturnCode.InvalidArgument, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {
								name,  "System.Int32", Convert.ToString(value)}));
                     }
                    break;
                case "LICTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                     // Same steps as the ASSGNGROUP case for the license type column.
                     if (value is int)
                     {
                        if ((int)value != _licenseInspectionAssignmentBaseData.LICTYPEKEY)
                        {
                            _licenseInspectionAssignmentBaseData.SetDirty("LICTYPEKEY");
                            IsValid = false;
                            _licenseInspectionAssignmentBaseData.LICTYPEKEY = (int)value;
                            InternalOnPropertyChanged("LICTYPEKEY", _licenseInspectionAssignmentBaseData.LICTYPEKEY);
                            
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }              
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseInspectionAssignmentBaseData.SetNull("LICTYPEKEY");
                        }
                        else
                        {
                            _licenseInspectionAssignmentBaseData.SetNotNull("LICTYPEKEY");
                        }
                     }
                     else
                     {
                         oResult = new Result(
							(int)BLReturnCode.InvalidArgument, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {
								name,  "System.Int32", Convert.ToString(value)}));
                     }
                    break;
                default:
                    // Unknown names, including ASSGNAREA and the audit columns, are set by the
                    // base class, and its Result is returned.
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Sets default values to the Data Values
        /// </summary>
		public override void SetDefaultValues()
        {
            // Resets every field of the typed record before the base class sets its own defaults.
            // This includes ASSGNAREA and the ADDBY, ADDDTTM, MODBY and MODDTTM columns, which
            // have no property here.
            _licenseInspectionAssignmentBaseData.ADDBY = NullDefault.StringDefault;
            _licenseInspectionAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
            _licenseInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
            _licenseInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
            _licenseInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
            _licenseInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
            _licenseInspectionAssignmentBaseData.LICTYPEKEY = NullDefault.IntDefault;
            _licenseInspectionAssignmentBaseData.MODBY = NullDefault.StringDefault;
            _licenseInspectionAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
        }

	}
}
