using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// EndorsementTypeCollectionBase
	/// Welririx.CDR.BusinessLicense
	/// </summary>
	[
		 GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0","8.4.0.0"),
	]
	public class EndorsementTypeCollectionBase : ComponentCollection, IEndorsementTypeCollectionBase
	{		
		/// <summary>
		/// The data holder is created by a field initializer, which C# runs before the base
		/// constructor, so UnderlyingDataStore is already non-null while ComponentCollection's
		/// constructor runs. All six int properties and both switch methods read and write this one
		/// instance.
		/// </summary>
		private EndorsementTypeBase.EndorsementTypeBaseData _endorsementTypeBaseData = new EndorsementTypeBase.EndorsementTypeBaseData();


		#region Constructors
		/// <summary>
		/// Sets up the table, key columns and parent linkage
		/// </summary>
		public EndorsementTypeCollectionBase() : base()
		{
			// Both constructors must set the same table, key, ID columns and parent linkage; a
			// column added to one and not the other makes deserialized collections differ from new
			// ones.
			m_sTableName = "LICENDRTYPE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APLICENDRTYPEKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "ENDRTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
			
			
			// Links this table's APLICDEFNKEY to APLICDEFNKEY of LICTYPE. The same column is also
			// an ID column and backs LicenseType, so renaming it means changing it here, in
			// IDColumns and in both switch methods.
			ParentLinkages.Add( new DBParentLinkage( "APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"  ) );

			// SetDefaultValues is virtual, so a subclass override runs here before the subclass
			// constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor with serialization info - for internal & WebService use only
		/// </summary>
		public EndorsementTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            m_sTableName = "LICENDRTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "APLICENDRTYPEKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "ENDRTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
			
			
			ParentLinkages.Add( new DBParentLinkage( "APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"  ) );

            // Runs after base(info, context), so the fields of the data holder are set back to
            // their defaults at the end of deserializing construction.
            SetDefaultValues();
		}
		#endregion


		#region Properties

		/// <summary>
		/// Literal namespace-qualified type name; moving or renaming EndorsementType does not
		/// update it.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BusinessLicense.EndorsementType"; }
		}
				
		public virtual int AddOnConditionFormula
		{
			get 
			{
				// Sync with database if needed.
				if (CanAutoLoad("ADDONCONDITION"))
				{   LoadByKey(); }
				

				// Return our database value
				return _endorsementTypeBaseData.ADDONCONDITION;
			}
			set
			{
				
				// Sync with database if needed.
				if (CanAutoLoad("ADDONCONDITION"))
				{   LoadByKey(); }


				// Assign new value & Check for property changes.
				bool bPropertyChanged = false;
				// The change test compares against the stored value before the empty-value
				// handling. Example: stored 5, set 0; 0 differs, so the column is marked dirty. If
				// 0 counts as empty, the stored value becomes NullDefault.IntDefault, and that
				// value, not 0, is what the change event carries. Setting the same value again
				// raises no event but still rewrites the null flag.
				if (_endorsementTypeBaseData.ADDONCONDITION != value)
				{   _endorsementTypeBaseData.SetDirty("ADDONCONDITION"); bPropertyChanged = true;   }

				
				// Nullable Property Support
				if ( Component.IsEmptyValue(value) ) // null, empty, zero, etc
				{
					_endorsementTypeBaseData.SetNull( "ADDONCONDITION" );
					_endorsementTypeBaseData.ADDONCONDITION = NullDefault.IntDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull( "ADDONCONDITION" );
					_endorsementTypeBaseData.ADDONCONDITION = value;
				}						


				// Send Change Event notification
				if  (bPropertyChanged) 
				{	 
					InternalOnPropertyChanged("ADDONCONDITION", _endorsementTypeBaseData.ADDONCONDITION);
				}


			}
		}
		
		public virtual int AddOnProcessState
		{
			get 
			{
				// Sync with database if needed.
				if (CanAutoLoad("ADDONPROCESSSTATE"))
				{   LoadByKey(); }
				

				// Return our database value
				return _endorsementTypeBaseData.ADDONPROCESSSTATE;
			}
			set
			{
				
				// Sync with database if needed.
				if (CanAutoLoad("ADDONPROCESSSTATE"))
				{   LoadByKey(); }


				// Assign new value & Check for property changes.
				bool bPropertyChanged = false;
				if (_endorsementTypeBaseData.ADDONPROCESSSTATE != value)
				{   _endorsementTypeBaseData.SetDirty("ADDONPROCESSSTATE"); bPropertyChanged = true;   }

				
				// Nullable Property Support
				if ( Component.IsEmptyValue(value) ) // null, empty, zero, etc
				{
					_endorsementTypeBaseData.SetNull( "ADDONPROCESSSTATE" );
					_endorsementTypeBaseData.ADDONPROCESSSTATE = NullDefault.IntDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull( "ADDONPROCESSSTATE" );
					_endorsementTypeBaseData.ADDONPROCESSSTATE = value;
				}						


				// Send Change Event notification
				if  (bPropertyChanged) 
				{	 
					InternalOnPropertyChanged("ADDONPROCESSSTATE", _endorsementTypeBaseData.ADDONPROCESSSTATE);
				}


			}
		}
		
		/// <summary>
		/// The key property never calls CanAutoLoad or LoadByKey, in either the getter or the
		/// setter, unlike the other columns.
		/// </summary>
		public virtual int EndorsementTypeKey
		{
			get 
			{

				// Return the database value
				return _endorsementTypeBaseData.APLICENDRTYPEKEY;
			}
			set
			{
			
				
				// A changed key clears IsValid and IsLoaded, and NotifyParent runs before the
				// change event is raised.
				bool _bGetMyHierarchyValues = false;
				bool _bMyPropertyChanged = false;

				// Assign new value & Check for property changes.
				if (_endorsementTypeBaseData.APLICENDRTYPEKEY != value)
				{   _endorsementTypeBaseData.SetDirty("APLICENDRTYPEKEY"); _bMyPropertyChanged = true; IsValid = false; IsLoaded = false;   _bGetMyHierarchyValues = true; }

				
				// Nullable Property Support
				if ( Component.IsEmptyValue(value) ) // null, empty, zero, etc
				{
					_endorsementTypeBaseData.SetNull( "APLICENDRTYPEKEY" );
					_endorsementTypeBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull( "APLICENDRTYPEKEY" );
					_endorsementTypeBaseData.APLICENDRTYPEKEY = value;
				}						


				// Execute "My Parent" if needed
				if (_bGetMyHierarchyValues) 
				{    NotifyParent();  }

				
				// Send Change Event notification
				if  (_bMyPropertyChanged) 
				{	 
					InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementTypeBaseData.APLICENDRTYPEKEY);
				}


			}
		}
		
		public virtual int FinalProcessState
		{
			get 
			{
				// Sync with database if needed.
				if (CanAutoLoad("FINALPROCSTATE"))
				{   LoadByKey(); }
				

				// Return our database value
				return _endorsementTypeBaseData.FINALPROCSTATE;
			}
			set
			{
				
				// Sync with database if needed.
				if (CanAutoLoad("FINALPROCSTATE"))
				{   LoadByKey(); }


				// Assign new value & Check for property changes.
				bool bPropertyChanged = false;
				if (_endorsementTypeBaseData.FINALPROCSTATE != value)
				{   _endorsementTypeBaseData.SetDirty("FINALPROCSTATE"); bPropertyChanged = true;   }

				
				// Nullable Property Support
				if ( Component.IsEmptyValue(value) ) // null, empty, zero, etc
				{
					_endorsementTypeBaseData.SetNull( "FINALPROCSTATE" );
					_endorsementTypeBaseData.FINALPROCSTATE = NullDefault.IntDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull( "FINALPROCSTATE" );
					_endorsementTypeBaseData.FINALPROCSTATE = value;
				}						


				// Send Change Event notification
				if  (bPropertyChanged) 
				{	 
					InternalOnPropertyChanged("FINALPROCSTATE", _endorsementTypeBaseData.FINALPROCSTATE);
				}


			}
		}
		
		public virtual int InitialProcessState
		{
			get 
			{
				// Sync with database if needed.
				if (CanAutoLoad("INITIALPROCSTATE"))
				{   LoadByKey(); }
				

				// Return our database value
				return _endorsementTypeBaseData.INITIALPROCSTATE;
			}
			set
			{
				
				// Sync with database if needed.
				if (CanAutoLoad("INITIALPROCSTATE"))
				{   LoadByKey(); }


				// Assign new value & Check for property changes.
				bool bPropertyChanged = false;
				if (_endorsementTypeBaseData.INITIALPROCSTATE != value)
				{   _endorsementTypeBaseData.SetDirty("INITIALPROCSTATE"); bPropertyChanged = true;   }

				
				// Nullable Property Support
				if ( Component.IsEmptyValue(value) ) // null, empty, zero, etc
				{
					_endorsementTypeBaseData.SetNull( "INITIALPROCSTATE" );
					_endorsementTypeBaseData.INITIALPROCSTATE = NullDefault.IntDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull( "INITIALPROCSTATE" );
					_endorsementTypeBaseData.INITIALPROCSTATE = value;
				}						


				// Send Change Event notification
				if  (bPropertyChanged) 
				{	 
					InternalOnPropertyChanged("INITIALPROCSTATE", _endorsementTypeBaseData.INITIALPROCSTATE);
				}


			}
		}
		
		public virtual int LicenseType
		{
			get 
			{
				// Sync with database if needed.
				if (CanAutoLoad("APLICDEFNKEY"))
				{   LoadByKey(); }
				

				// Return our database value
				return _endorsementTypeBaseData.APLICDEFNKEY;
			}
			set
			{
				
				// Sync with database if needed.
				if (CanAutoLoad("APLICDEFNKEY"))
				{   LoadByKey(); }


				// Assign new value & Check for property changes.
				bool bPropertyChanged = false;
				if (_endorsementTypeBaseData.APLICDEFNKEY != value)
				{   _endorsementTypeBaseData.SetDirty("APLICDEFNKEY"); bPropertyChanged = true; IsValid = false;   
					// EndorsementTypeKey is reset only when the license type changes to an empty
					// value. The reset goes through its setter, so it also clears IsLoaded, calls
					// NotifyParent and raises its own event. This happens before APLICDEFNKEY is
					// stored, so handlers of that event still see the old license type.
					if ( IsEmptyValue(value) ) {	EndorsementTypeKey = NullDefault.IntDefault;  }
				}

				
				// Nullable Property Support
				if ( Component.IsEmptyValue(value) ) // null, empty, zero, etc
				{
					_endorsementTypeBaseData.SetNull( "APLICDEFNKEY" );
					_endorsementTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_endorsementTypeBaseData.SetNotNull( "APLICDEFNKEY" );
					_endorsementTypeBaseData.APLICDEFNKEY = value;
				}						


				// Send Change Event notification
				if  (bPropertyChanged) 
				{	 
					InternalOnPropertyChanged("APLICDEFNKEY", _endorsementTypeBaseData.APLICDEFNKEY);
				}


			}
		}
		
		/// <summary>
		/// SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return @"CDR Licensing";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.INTERNAL_ONLY)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _endorsementTypeBaseData;
			}
		}
		#endregion
		
		#region Methods
		public override object GetDataValue(string name)
		{
			object retObj = null;

			// Names match case-insensitively through ToUpper, which uses the current culture; a
			// null name throws NullReferenceException. Callers pass column names such as
			// APLICDEFNKEY, not property names such as LicenseType; anything unmatched goes to the
			// base.
			switch( name.ToUpper() )
			{
            
				case "ADDONCONDITION":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					retObj = _endorsementTypeBaseData.ADDONCONDITION;
					break;
				}
            
				case "ADDONPROCESSSTATE":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					retObj = _endorsementTypeBaseData.ADDONPROCESSSTATE;
					break;
				}
            
				case "APLICDEFNKEY":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					retObj = _endorsementTypeBaseData.APLICDEFNKEY;
					break;
				}
            
				// As in the EndorsementTypeKey getter, the key is read without a CanAutoLoad
				// check.
				case "APLICENDRTYPEKEY":
				{
					retObj = _endorsementTypeBaseData.APLICENDRTYPEKEY;
					break;
				}
            
				case "FINALPROCSTATE":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					retObj = _endorsementTypeBaseData.FINALPROCSTATE;
					break;
				}
            
				case "INITIALPROCSTATE":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					retObj = _endorsementTypeBaseData.INITIALPROCSTATE;
					break;
				}
            
				default:
				{
					retObj = base.GetDataValue(name);
					break;
				}
			}

			return retObj;
		}

		/// <summary>
		/// Left internal for system use
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable )
		{
			// The collection shares its schema with EndorsementTypeBase rather than defining its
			// own.
			return EndorsementTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Left internal for system use
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return  EndorsementTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			// Stays Success unless a matched column receives a value that is not an int, or the
			// base reports otherwise.
			Result oResult = Result.Success;

			// We use a String switch here so we can simplify data type
			//   parsing - write that code once for all properties.
			switch( name.ToUpper() )
			{
            
				case "ADDONCONDITION":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					

					// Set our value
					if (value is int) 
					{
						// Only a boxed int is accepted. Null, long, short or string values return
						// result 28011 with Severe severity and leave the field and its flags
						// untouched.
						if ( (int)value != _endorsementTypeBaseData.ADDONCONDITION )
						{
							_endorsementTypeBaseData.SetDirty("ADDONCONDITION"); 
							// Unlike the property setter, an empty value is stored as given, not
							// replaced by NullDefault.IntDefault; only the null flag marks it.
							_endorsementTypeBaseData.ADDONCONDITION = (int) value;
							// Send Change Event Notification
							InternalOnPropertyChanged("ADDONCONDITION", _endorsementTypeBaseData.ADDONCONDITION);
						}
						

						// Nullable Property Support
						if ( IsEmptyValue(value) ) // null, empty, zero, etc
						{
							// The null flag is rewritten even when the value is unchanged, and
							// without marking the column dirty.
							_endorsementTypeBaseData.SetNull( name.ToUpper() );
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull( name.ToUpper() );
						}


					}
					else 
						oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
            
				case "ADDONPROCESSSTATE":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					

					// Set our value
					if (value is int) 
					{
						if ( (int)value != _endorsementTypeBaseData.ADDONPROCESSSTATE )
						{
							_endorsementTypeBaseData.SetDirty("ADDONPROCESSSTATE"); 
							_endorsementTypeBaseData.ADDONPROCESSSTATE = (int) value;
							// Send Change Event Notification
							InternalOnPropertyChanged("ADDONPROCESSSTATE", _endorsementTypeBaseData.ADDONPROCESSSTATE);
						}
						

						// Nullable Property Support
						if ( IsEmptyValue(value) ) // null, empty, zero, etc
						{
							_endorsementTypeBaseData.SetNull( name.ToUpper() );
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull( name.ToUpper() );
						}


					}
					else 
						oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
            
				case "APLICDEFNKEY":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					

					// Set our value
					if (value is int) 
					{
						if ( (int)value != _endorsementTypeBaseData.APLICDEFNKEY )
						{
							_endorsementTypeBaseData.SetDirty("APLICDEFNKEY"); 
							// Here APLICDEFNKEY is stored and its event raised before the key
							// reset that follows. This is the reverse of the LicenseType setter's
							// order, so handlers see the new license type.
							IsValid=false; _endorsementTypeBaseData.APLICDEFNKEY = (int) value;
							// Send Change Event Notification
							InternalOnPropertyChanged("APLICDEFNKEY", _endorsementTypeBaseData.APLICDEFNKEY);
							// The key reset goes back through SetDataValue, so it also clears
							// IsValid and IsLoaded, calls NotifyParent and raises its own event;
							// its returned Result is discarded.
							if ( IsEmptyValue(value) ) {	SetDataValue("APLICENDRTYPEKEY", NullDefault.IntDefault);  }
						}
						

						// Nullable Property Support
						if ( IsEmptyValue(value) ) // null, empty, zero, etc
						{
							_endorsementTypeBaseData.SetNull( name.ToUpper() );
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull( name.ToUpper() );
						}


					}
					else 
						oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
            
				case "APLICENDRTYPEKEY":
				{
		

					// Set our value
					if (value is int) 
					{
						// No CanAutoLoad here. A changed key clears IsValid and IsLoaded and calls
						// NotifyParent before the change event, in the same order as the
						// EndorsementTypeKey setter.
						if ( (int)value != _endorsementTypeBaseData.APLICENDRTYPEKEY )
						{
							bool bGetMyHierarchyValues = false;
							_endorsementTypeBaseData.SetDirty("APLICENDRTYPEKEY"); 
							IsValid=false; IsLoaded=false; _endorsementTypeBaseData.APLICENDRTYPEKEY = (int) value; bGetMyHierarchyValues = true;
							// Execute "My Parent" if needed
							if (bGetMyHierarchyValues) { NotifyParent(); }
							// Send Change Event Notification
							InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementTypeBaseData.APLICENDRTYPEKEY);
						}
						

						// Nullable Property Support
						if ( IsEmptyValue(value) ) // null, empty, zero, etc
						{
							_endorsementTypeBaseData.SetNull( name.ToUpper() );
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull( name.ToUpper() );
						}


					}
					else 
						oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
            
				case "FINALPROCSTATE":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					

					// Set our value
					if (value is int) 
					{
						if ( (int)value != _endorsementTypeBaseData.FINALPROCSTATE )
						{
							_endorsementTypeBaseData.SetDirty("FINALPROCSTATE"); 
							_endorsementTypeBaseData.FINALPROCSTATE = (int) value;
							// Send Change Event Notification
							InternalOnPropertyChanged("FINALPROCSTATE", _endorsementTypeBaseData.FINALPROCSTATE);
						}
						

						// Nullable Property Support
						if ( IsEmptyValue(value) ) // null, empty, zero, etc
						{
							_endorsementTypeBaseData.SetNull( name.ToUpper() );
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull( name.ToUpper() );
						}


					}
					else 
						oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
            
				case "INITIALPROCSTATE":
				{
					// Sync with database if needed.
					if (CanAutoLoad(name)) {	LoadByKey();   }
					

					// Set our value
					if (value is int) 
					{
						if ( (int)value != _endorsementTypeBaseData.INITIALPROCSTATE )
						{
							_endorsementTypeBaseData.SetDirty("INITIALPROCSTATE"); 
							_endorsementTypeBaseData.INITIALPROCSTATE = (int) value;
							// Send Change Event Notification
							InternalOnPropertyChanged("INITIALPROCSTATE", _endorsementTypeBaseData.INITIALPROCSTATE);
						}
						

						// Nullable Property Support
						if ( IsEmptyValue(value) ) // null, empty, zero, etc
						{
							_endorsementTypeBaseData.SetNull( name.ToUpper() );
						}
						else
						{
							_endorsementTypeBaseData.SetNotNull( name.ToUpper() );
						}


					}
					else 
						oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
            
				default:
				{
					// Unknown names, including property names, are handed to the base, whose
					// result is returned unchanged.
					oResult = base.SetDataValue(name, value);
					break;
				}
			}

			return oResult;
		}

		/// <summary>
		/// SetDefaultValues
		/// </summary>
		public override void SetDefaultValues()
		{
			// Every column gets its null default except DEFAULTSTATUS; base.SetDefaultValues runs
			// last, after these fields are set.
			_endorsementTypeBaseData.ADDBY = NullDefault.StringDefault;
			_endorsementTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_endorsementTypeBaseData.ADDONCONDITION = NullDefault.IntDefault;
			_endorsementTypeBaseData.ADDONPROCESSSTATE = NullDefault.IntDefault;
			_endorsementTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
			_endorsementTypeBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
			// The only non-null default; a new row starts with status "A".
			_endorsementTypeBaseData.DEFAULTSTATUS = "A";
			_endorsementTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_endorsementTypeBaseData.DETAILPAGE = NullDefault.StringDefault;
			_endorsementTypeBaseData.DPDESC = NullDefault.StringDefault;
			_endorsementTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_endorsementTypeBaseData.ENDRTYPE = NullDefault.StringDefault;
			_endorsementTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_endorsementTypeBaseData.FINALPROCSTATE = NullDefault.IntDefault;
			_endorsementTypeBaseData.INITIALPROCSTATE = NullDefault.IntDefault;
			_endorsementTypeBaseData.MODBY = NullDefault.StringDefault;
			_endorsementTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_endorsementTypeBaseData.STDOPPROC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
    }
}
