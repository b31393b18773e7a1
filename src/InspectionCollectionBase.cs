namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Analysis;
	using Welririx.Core.Data.DataStores;
	using Welririx.Core.Diagnostics;
	using Welririx.CDR.Code;
	using Welririx.CDR.ObjectCodePlugins;
	using Welririx.Core.Business.Maintenance;

	/// <summary>
	/// A typed collection class for the UI to do data-binding.
	/// </summary>
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionCollectionBase : ComponentCollection, IInspectionCollectionBase
    {
        #region Data Store object

        // Create a strongly typed reference to the data store object
        /// <summary>
        /// Holds base information for Tab Inspection
        /// </summary>
        private InspectionBase.InspectionBaseData _inspectionBaseData = new InspectionBase.InspectionBaseData();
        
        #endregion
        /// <summary>
        /// COnstructor
        /// </summary>
        public InspectionCollectionBase():base()
		{
			m_sTableName = "LICINSP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPKEY"));	
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY","APLICKEY","LICAPPL"));
			
			SetDefaultValues();
		}
		
		/// <summary>
        /// COnstructor
        /// </summary>
        /// <param name="info">Serialization Info.</param>
        /// <param name="context">Serialization Context.</param>
        public InspectionCollectionBase(SerializationInfo info, StreamingContext context):base(info,context)
		{
			m_sTableName = "LICINSP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPKEY"));	
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY","APLICKEY","LICAPPL"));
			
			SetDefaultValues();
		}
		/// <summary>
		/// $The moniker this collection returns when the objects and its child objects are serialized.$
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BusinessLicense.Inspection";}
		}
		#region ActivatedBy
        /// <summary>
        /// ActivatedBy
        /// </summary>
        public virtual string ActivatedBy 
		{
            get 
            {
				if (CanAutoLoad("ACTVDBY"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.ACTVDBY;
            }
            set 
            {
				if (CanAutoLoad("ACTVDBY"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.ACTVDBY != value)
				{
					_inspectionBaseData.SetDirty("ACTVDBY");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ACTVDBY");
					_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ACTVDBY");
					_inspectionBaseData.ACTVDBY = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("ACTVDBY",_inspectionBaseData.ACTVDBY);
				}
			}
        }
		#endregion
		#region AssignedTo
        /// <summary>
        /// AssignedTo
        /// </summary>
        public virtual string AssignedTo 
		{
            get 
            {
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.ASSIGNTO;
            }
            set 
            {
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.ASSIGNTO != value)
				{
					_inspectionBaseData.SetDirty("ASSIGNTO");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ASSIGNTO");
					_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ASSIGNTO");
					_inspectionBaseData.ASSIGNTO = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("ASSIGNTO",_inspectionBaseData.ASSIGNTO);
				}
			}
        }
		#endregion
		#region InspectedBy
        /// <summary>
        /// InspectedBy
        /// </summary>
        public virtual string InspectedBy 
		{
            get 
            {
				if (CanAutoLoad("INSPBY"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.INSPBY;
            }
            set 
            {
				if (CanAutoLoad("INSPBY"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.INSPBY != value)
				{
					_inspectionBaseData.SetDirty("INSPBY");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("INSPBY");
					_inspectionBaseData.INSPBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("INSPBY");
					_inspectionBaseData.INSPBY = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("INSPBY",_inspectionBaseData.INSPBY);
				}
			}
        }
		#endregion
		#region InspectionKey
        /// <summary>
        /// InspectionKey
        /// </summary>
        public virtual int InspectionKey 
		{
            get 
            {
				return _inspectionBaseData.APLICINSPKEY;
            }
            set 
            {
				bool bMadeDirty = false;
				bool bRaiseEvent = false;
				if(_inspectionBaseData.APLICINSPKEY != value)
				{
					_inspectionBaseData.SetDirty("APLICINSPKEY");
					bRaiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("APLICINSPKEY");
					_inspectionBaseData.APLICINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("APLICINSPKEY");
					_inspectionBaseData.APLICINSPKEY = value;
				}
				if( bMadeDirty )
				{
					NotifyParent();
				}
				if( bRaiseEvent )
				{
                    InternalOnPropertyChanged("APLICINSPKEY",_inspectionBaseData.APLICINSPKEY);
				}
			}
        }
		#endregion
		#region InspectionResult
        /// <summary>
        /// InspectionResult
        /// </summary>
        public virtual string InspectionResult 
		{
            get 
            {
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.RESULT;
            }
            set 
            {
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.RESULT != value)
				{
					_inspectionBaseData.SetDirty("RESULT");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("RESULT");
					_inspectionBaseData.RESULT = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("RESULT");
					_inspectionBaseData.RESULT = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("RESULT",_inspectionBaseData.RESULT);
				}
			}
        }
		#endregion
		#region InspectionType
        /// <summary>
        /// InspectionType
        /// </summary>
        public virtual int InspectionType 
		{
            get 
            {
				if (CanAutoLoad("APLICINSPTYPEKEY"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.APLICINSPTYPEKEY;
            }
            set 
            {
				if (CanAutoLoad("APLICINSPTYPEKEY"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.APLICINSPTYPEKEY != value)
				{
					_inspectionBaseData.SetDirty("APLICINSPTYPEKEY");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("APLICINSPTYPEKEY");
					_inspectionBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("APLICINSPTYPEKEY");
					_inspectionBaseData.APLICINSPTYPEKEY = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("APLICINSPTYPEKEY",_inspectionBaseData.APLICINSPTYPEKEY);
				}
			}
        }
		#endregion
		#region LicenseApplication
        /// <summary>
        /// LicenseApplication
        /// </summary>
        public virtual int LicenseApplication 
		{
            get 
            {
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.APLICKEY;
            }
            set 
            {
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.APLICKEY != value)
				{
					_inspectionBaseData.SetDirty("APLICKEY");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("APLICKEY");
					_inspectionBaseData.APLICKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("APLICKEY");
					_inspectionBaseData.APLICKEY = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("APLICKEY",_inspectionBaseData.APLICKEY);
				}
			}
        }
		#endregion
		#region MobileEmployee
        /// <summary>
        /// MobileEmployee
        /// </summary>
        public virtual string MobileEmployee 
		{
            get 
            {
				if (CanAutoLoad("MOBILEEMP"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.MOBILEEMP;
            }
            set 
            {
				if (CanAutoLoad("MOBILEEMP"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.MOBILEEMP != value)
				{
					_inspectionBaseData.SetDirty("MOBILEEMP");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("MOBILEEMP");
					_inspectionBaseData.MOBILEEMP = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("MOBILEEMP");
					_inspectionBaseData.MOBILEEMP = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("MOBILEEMP",_inspectionBaseData.MOBILEEMP);
				}
			}
        }
		#endregion
		#region ResultBy
        /// <summary>
        /// ResultBy
        /// </summary>
        public virtual string ResultBy 
		{
            get 
            {
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.RESULTBY;
            }
            set 
            {
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.RESULTBY != value)
				{
					_inspectionBaseData.SetDirty("RESULTBY");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("RESULTBY");
					_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("RESULTBY");
					_inspectionBaseData.RESULTBY = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("RESULTBY",_inspectionBaseData.RESULTBY);
				}
			}
        }
		#endregion
		#region SameTripInspection
        /// <summary>
        /// SameTripInspection
        /// </summary>
        public virtual int SameTripInspection 
		{
            get 
            {
				if (CanAutoLoad("INSTRIPKEY"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.INSTRIPKEY;
            }
            set 
            {
				if (CanAutoLoad("INSTRIPKEY"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.INSTRIPKEY != value)
				{
					_inspectionBaseData.SetDirty("INSTRIPKEY");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("INSTRIPKEY");
					_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("INSTRIPKEY");
					_inspectionBaseData.INSTRIPKEY = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("INSTRIPKEY",_inspectionBaseData.INSTRIPKEY);
				}
			}
        }
		#endregion
		#region ScheduledBy
        /// <summary>
        /// ScheduledBy
        /// </summary>
        public virtual string ScheduledBy 
		{
            get 
            {
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.SCHEDBY;
            }
            set 
            {
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.SCHEDBY != value)
				{
					_inspectionBaseData.SetDirty("SCHEDBY");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("SCHEDBY");
					_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("SCHEDBY");
					_inspectionBaseData.SCHEDBY = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("SCHEDBY",_inspectionBaseData.SCHEDBY);
				}
			}
        }
		#endregion
		#region TakenBy
        /// <summary>
        /// TakenBy
        /// </summary>
        public virtual string TakenBy 
		{
            get 
            {
				if (CanAutoLoad("CALLBY"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.CALLBY;
            }
            set 
            {
				if (CanAutoLoad("CALLBY"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.CALLBY != value)
				{
					_inspectionBaseData.SetDirty("CALLBY");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("CALLBY");
					_inspectionBaseData.CALLBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("CALLBY");
					_inspectionBaseData.CALLBY = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("CALLBY",_inspectionBaseData.CALLBY);
				}
			}
        }
		#endregion
		#region TimePreference
        /// <summary>
        /// TimePreference
        /// </summary>
        public virtual string TimePreference 
		{
            get 
            {
				if (CanAutoLoad("PREFERENCE"))
				{
					LoadByKey();
				}
				return _inspectionBaseData.PREFERENCE;
            }
            set 
            {
				if (CanAutoLoad("PREFERENCE"))
				{
					LoadByKey();
				}
				bool bMadeDirty = false;
				if(_inspectionBaseData.PREFERENCE != value)
				{
					_inspectionBaseData.SetDirty("PREFERENCE");
					bMadeDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("PREFERENCE");
					_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("PREFERENCE");
					_inspectionBaseData.PREFERENCE = value;
				}
				if( bMadeDirty )
				{
                    InternalOnPropertyChanged("PREFERENCE",_inspectionBaseData.PREFERENCE);
				}
			}
        }
		#endregion
		
		/// <summary>
		/// Returns the name of the system this class belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}
		/// <summary>
        /// Returns the underlying data store. This should not be used except by the plugin architecture code.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToPluginsOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionBaseData;
            }
        }
		
		/// <summary>
        /// Allows dynamic (late-bound) retrieval of column values using column names. This can be used in place of the type-safe properties.
        /// </summary>
        /// <param name="name">The name of property or DB column to retrieve the value from.</param>
        /// <returns>The value of the property/column or null if retrieval fails.</returns>
        public override object GetDataValue(string name)
        {
			
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ACTVDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.ACTVDBY;
					break;					
				case "APLICINSPKEY":
					oValue = _inspectionBaseData.APLICINSPKEY;
					break;					
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.APLICINSPTYPEKEY;
					break;					
				case "APLICKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.APLICKEY;
					break;					
				case "ASSIGNTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.ASSIGNTO;
					break;					
				case "CALLBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.CALLBY;
					break;					
				case "INSPBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.INSPBY;
					break;					
				case "INSTRIPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.INSTRIPKEY;
					break;					
				case "MOBILEEMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.MOBILEEMP;
					break;					
				case "PREFERENCE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.PREFERENCE;
					break;					
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.RESULT;
					break;					
				case "RESULTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.RESULTBY;
					break;					
				case "SCHEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _inspectionBaseData.SCHEDBY;
					break;							
				default:
					 oValue = base.GetDataValue(name);
					break;
			}
    		return oValue;
        }
        
		/// <summary>
		/// Returns the data store schema for Tab Inspection
		/// <param name="oTable">The <see cref="SchemaTable"/> object.</param>
		/// </summary>
        /// <returns>Result object</returns>
        public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionBase.GetSchemaTable(out oTable);
		}

        ///<returns>Result object</returns>
        /// <summary>
		/// Returns the data store schema for Tab Inspection
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
			oTable = null;
			return InspectionBase.GetSchemaTable(out oTable);
        }		
		
		/// <summary>
        /// Allows dynamic (late-bound) update of column values using column names.   This can be used in place of the type-safe properties.
        /// </summary>
        /// <param name="name">The name of property or DB column to set the value to.</param>
        /// <param name="value">The value to update the property/column. Value should not be null.  Use <see cref="System.DBNull.Value"/> instead of null.</param>
        /// <returns>Whether the assignment succeeds or not.  <see cref="Welririx.Core.Result" /> object will indicate whether succeed or not.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result rc = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ACTVDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.ACTVDBY )
						{
							_inspectionBaseData.SetDirty("ACTVDBY");
							_inspectionBaseData.ACTVDBY = (string)value;
							InternalOnPropertyChanged("ACTVDBY",_inspectionBaseData.ACTVDBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ACTVDBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ACTVDBY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;					
				case "APLICINSPKEY":
					if (value is int)
					{
						if( (int)value != _inspectionBaseData.APLICINSPKEY )
						{
							_inspectionBaseData.SetDirty("APLICINSPKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionBaseData.APLICINSPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICINSPKEY",_inspectionBaseData.APLICINSPKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APLICINSPKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APLICINSPKEY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));	
					break;					
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if( (int)value != _inspectionBaseData.APLICINSPTYPEKEY )
						{
							_inspectionBaseData.SetDirty("APLICINSPTYPEKEY");
							_inspectionBaseData.APLICINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICINSPTYPEKEY",_inspectionBaseData.APLICINSPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APLICINSPTYPEKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APLICINSPTYPEKEY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));	
					break;					
				case "APLICKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if( (int)value != _inspectionBaseData.APLICKEY )
						{
							_inspectionBaseData.SetDirty("APLICKEY");
							_inspectionBaseData.APLICKEY = (int)value;
							InternalOnPropertyChanged("APLICKEY",_inspectionBaseData.APLICKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APLICKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APLICKEY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));	
					break;					
				case "ASSIGNTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.ASSIGNTO )
						{
							_inspectionBaseData.SetDirty("ASSIGNTO");
							_inspectionBaseData.ASSIGNTO = (string)value;
							InternalOnPropertyChanged("ASSIGNTO",_inspectionBaseData.ASSIGNTO);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ASSIGNTO");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ASSIGNTO");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;					
				case "CALLBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.CALLBY )
						{
							_inspectionBaseData.SetDirty("CALLBY");
							_inspectionBaseData.CALLBY = (string)value;
							InternalOnPropertyChanged("CALLBY",_inspectionBaseData.CALLBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("CALLBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("CALLBY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;					
				case "INSPBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.INSPBY )
						{
							_inspectionBaseData.SetDirty("INSPBY");
							_inspectionBaseData.INSPBY = (string)value;
							InternalOnPropertyChanged("INSPBY",_inspectionBaseData.INSPBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSPBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("INSPBY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;					
				case "INSTRIPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if( (int)value != _inspectionBaseData.INSTRIPKEY )
						{
							_inspectionBaseData.SetDirty("INSTRIPKEY");
							_inspectionBaseData.INSTRIPKEY = (int)value;
							InternalOnPropertyChanged("INSTRIPKEY",_inspectionBaseData.INSTRIPKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSTRIPKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("INSTRIPKEY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));	
					break;					
				case "MOBILEEMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.MOBILEEMP )
						{
							_inspectionBaseData.SetDirty("MOBILEEMP");
							_inspectionBaseData.MOBILEEMP = (string)value;
							InternalOnPropertyChanged("MOBILEEMP",_inspectionBaseData.MOBILEEMP);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("MOBILEEMP");
						}
						else
						{
							_inspectionBaseData.SetNotNull("MOBILEEMP");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;					
				case "PREFERENCE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.PREFERENCE )
						{
							_inspectionBaseData.SetDirty("PREFERENCE");
							_inspectionBaseData.PREFERENCE = (string)value;
							InternalOnPropertyChanged("PREFERENCE",_inspectionBaseData.PREFERENCE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("PREFERENCE");
						}
						else
						{
							_inspectionBaseData.SetNotNull("PREFERENCE");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;					
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.RESULT )
						{
							_inspectionBaseData.SetDirty("RESULT");
							_inspectionBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT",_inspectionBaseData.RESULT);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULT");
						}
						else
						{
							_inspectionBaseData.SetNotNull("RESULT");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;					
				case "RESULTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.RESULTBY )
						{
							_inspectionBaseData.SetDirty("RESULTBY");
							_inspectionBaseData.RESULTBY = (string)value;
							InternalOnPropertyChanged("RESULTBY",_inspectionBaseData.RESULTBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULTBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("RESULTBY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;					
				case "SCHEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if( (string)value != _inspectionBaseData.SCHEDBY )
						{
							_inspectionBaseData.SetDirty("SCHEDBY");
							_inspectionBaseData.SCHEDBY = (string)value;
							InternalOnPropertyChanged("SCHEDBY",_inspectionBaseData.SCHEDBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("SCHEDBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("SCHEDBY");
						}
					}
					else 
						rc = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));	
					break;									
				default:
					rc = base.SetDataValue(name, value);
					break;
			}

            return rc;
        }
		
		/// <summary>
        /// Initializes the default values of this object.
        /// </summary>
        public override void SetDefaultValues()
        {
				
			_inspectionBaseData.ACTVD = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.APLICINSPKEY = NullDefault.IntDefault;
			_inspectionBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionBaseData.APLICKEY = NullDefault.IntDefault;
			_inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
			_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			_inspectionBaseData.CALLBY = NullDefault.StringDefault;
			_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
			_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.INSPBY = NullDefault.StringDefault;
			_inspectionBaseData.INSPGEN = NullDefault.StringDefault;
			_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
			_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
			_inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
			_inspectionBaseData.LOC = NullDefault.StringDefault;
			_inspectionBaseData.MOBILE = "N";
			_inspectionBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.MOBILEEMP = NullDefault.StringDefault;
			_inspectionBaseData.MODBY = NullDefault.StringDefault;
			_inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
			_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
			_inspectionBaseData.ORD = NullDefault.ShortDefault;
			_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
			_inspectionBaseData.REFNO = NullDefault.StringDefault;
			_inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
			_inspectionBaseData.RESULT = NullDefault.StringDefault;
			_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
			_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.SCHED = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STAT = NullDefault.ShortDefault;
			_inspectionBaseData.TYPENO = NullDefault.ShortDefault;
			
			base.SetDefaultValues();
        }		
		
	}
}
