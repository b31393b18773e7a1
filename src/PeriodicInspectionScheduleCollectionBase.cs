using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Xml;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This code was generated on 4/17/2007 4:26:19 PM.
	/// 
	/// Purpose: This component defines the LICPERIODICINSPSCHED component collection.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PeriodicInspectionScheduleCollectionBase : Welririx.Core.Business.ComponentCollection, IPeriodicInspectionScheduleCollectionBase
	{
		#region Internal Data

		private PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData _periodicInspectionScheduleBaseData = new PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData();

		#endregion
		
		#region Constructors
		/// <summary>
		/// Class constructor
		/// </summary>
		public PeriodicInspectionScheduleCollectionBase() : base()
		{
			m_sTableName = "LICPERIODICINSPSCHED";
			KeyColumns.Add(new DBRef(m_sTableName,"APLICPERDINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
            SetDefaultValues();
        }

        /// <summary>
        /// Class constructor - used during deserialization of the object.
        /// </summary>
        /// <param name="info">The streaming information.</param>
        /// <param name="context">The streaming context.</param>
        public PeriodicInspectionScheduleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICPERIODICINSPSCHED";
			KeyColumns.Add(new DBRef(m_sTableName,"APLICPERDINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
            SetDefaultValues();
        }
		#endregion


		#region Public Properties
		/// <summary>
		/// This tells the Collection what child component type we are a collection of.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BusinessLicense.PeriodicInspectionSchedule"; }
		}


		/// <summary>
		/// Physical Name: APLICINSPTYPEKEY
		/// 
		/// Purpose: Inspection Type Key
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
				if (CanAutoLoad("APLICINSPTYPEKEY"))
				{
					LoadByKey();
				}
				return _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY; 
			}
			set
            {
                if (CanAutoLoad("APLICINSPTYPEKEY"))
                {
                    LoadByKey();
                }
                Boolean onPropertyChanged = false;
                if (_periodicInspectionScheduleBaseData.APLICINSPTYPEKEY != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("APLICINSPTYPEKEY");
                    onPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("APLICINSPTYPEKEY");
                    _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("APLICINSPTYPEKEY");
                    _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = value;
                }
                if (onPropertyChanged)
                {
                    InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY);
                }
            }
		}

		/// <summary>
		/// Physical Name: APLICKEY
		/// 
		/// Purpose: License Application Key - defines the license application key the scheduled inspection is attached to.
		/// </summary>
		public virtual int LicenseApplication
		{
			get
			{
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
				return _periodicInspectionScheduleBaseData.APLICKEY; 
			}
			set
            {
                if (CanAutoLoad("APLICKEY"))
                {
                    LoadByKey();
                }
                Boolean onPropertyChanged = false;
                if (_periodicInspectionScheduleBaseData.APLICKEY != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("APLICKEY");
                    onPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("APLICKEY");
                    _periodicInspectionScheduleBaseData.APLICKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("APLICKEY");
                    _periodicInspectionScheduleBaseData.APLICKEY = value;
                }
                if (onPropertyChanged)
                {
                    InternalOnPropertyChanged("APLICKEY", _periodicInspectionScheduleBaseData.APLICKEY);
                }
            }
		}

		/// <summary>
		/// Physical Name: APLICPERDINSPKEY
		/// 
		/// Purpose: This is the primary key of the periodic inspection schedule component.
		/// </summary>
		public virtual int PeriodicInspectionScheduleKey
		{
			get
			{
				return _periodicInspectionScheduleBaseData.APLICPERDINSPKEY; 
			}
			set
			{
                Boolean setInvalidFlags = false;
                Boolean onPropertyChanged = false;
                if (_periodicInspectionScheduleBaseData.APLICPERDINSPKEY != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty("APLICPERDINSPKEY");
                    setInvalidFlags = true;
                    IsValid = false;
                    IsLoaded = false;
                    onPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _periodicInspectionScheduleBaseData.SetNull("APLICPERDINSPKEY");
                    _periodicInspectionScheduleBaseData.APLICPERDINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("APLICPERDINSPKEY");
                    _periodicInspectionScheduleBaseData.APLICPERDINSPKEY = value;
                }

                if (setInvalidFlags)
                {
                    NotifyParent();
                }

                if (onPropertyChanged)
                {
                    InternalOnPropertyChanged("APLICPERDINSPKEY", _periodicInspectionScheduleBaseData.APLICPERDINSPKEY);
                }
			}
		}


		/// <summary>
		/// Override SystemLicense to specify which license a client should attempt to acquire on using this component.
		/// </summary>
        public override string SystemLicense
        {
            get { return "CDR Licensing";}
        }

		/// <summary>
		/// CAUTION: Bypasses business logic layer.  Use only if you are positive this action is what you need to do.  Improper use could result in data corruption.
		/// </summary>
        [ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.Critical)]
        public override IComponentData UnderlyingDataStore
		{
			get { return _periodicInspectionScheduleBaseData; }
		}
		#endregion


		#region GetDataValue
		/// <summary>
		/// This function accepts a physical attribute name and returns the associated object data.
		/// NOTE: It is recommended for performance and type-safety that you use the strongly typed properties whenever possible.
		/// </summary>
		public override object GetDataValue(string name)
		{
            object oReturn;
            switch (name.ToUpper())
            {
                case "APLICINSPTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY;
                    break;
                case "APLICKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _periodicInspectionScheduleBaseData.APLICKEY;
                    break;
                case "APLICPERDINSPKEY":
                    oReturn = _periodicInspectionScheduleBaseData.APLICPERDINSPKEY;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }

		    return oReturn;
		}
		#endregion

    
    
   
        /// <summary>
        /// This function returns a Schema Table for the PeriodicInspectionSchedule.
        /// </summary>
        /// <param name="oTable">OUT: Schema table for the type <see cref="SchemaTable"/></param>
        /// <returns>Result object</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PeriodicInspectionScheduleBase.GetSchemaTable(out oTable);
        }
    
        /// <summary>
        /// This function returns a Schema Table for the PeriodicInspectionSchedule.
        /// </summary>
        /// <param name="oTable">OUT: Schema table for the type <see cref="SchemaTable"/></param>
        /// <returns>Result object</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PeriodicInspectionScheduleBase.GetSchemaTable(out oTable);
        }


		#region SetDataValue
    
		/// <summary>
		/// This function accepts a physical attribute name and an associated value which is then converted into the attributes data value.
		/// NOTE: It is recommended for performance and type-safety that you use the strongly typed properties whenever possible.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result dr = Result.Success;
			switch (name.ToUpper())
			{
				case "APLICINSPTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY)
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("APLICINSPTYPEKEY");
                            _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APLICINSPTYPEKEY", _periodicInspectionScheduleBaseData.APLICINSPTYPEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _periodicInspectionScheduleBaseData.SetNull("APLICINSPTYPEKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APLICINSPTYPEKEY");
                        }
                    }
                    else
                    {
                        dr = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
				case "APLICKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _periodicInspectionScheduleBaseData.APLICKEY)
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("APLICKEY");
                            _periodicInspectionScheduleBaseData.APLICKEY = (int)value;
                            InternalOnPropertyChanged("APLICKEY", _periodicInspectionScheduleBaseData.APLICKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _periodicInspectionScheduleBaseData.SetNull("APLICKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APLICKEY");
                        }
                    }
                    else
                    {
                        dr = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
				case "APLICPERDINSPKEY":
                    if (value is int)
                    {
                        if ((int)value != _periodicInspectionScheduleBaseData.APLICPERDINSPKEY)
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("APLICPERDINSPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _periodicInspectionScheduleBaseData.APLICPERDINSPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICPERDINSPKEY", _periodicInspectionScheduleBaseData.APLICPERDINSPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _periodicInspectionScheduleBaseData.SetNull("APLICPERDINSPKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APLICPERDINSPKEY");
                        }
                    }
                    else
                    {
                        dr = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
			
				default:
					dr = base.SetDataValue(name,value);
					break;
			}
            return dr;
		}
		#endregion
    
		#region SetDefaultValues
		public override void SetDefaultValues()
		{
			_periodicInspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.APLICINSPKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APLICKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APLICPERDINSPKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APLICPERDINSPSUKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.ASSIGNTO = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.AUTOASSIGNED = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.COMMENTS = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.HOLD = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.LASTSCHEDULED = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.MODBY = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.NEXTSCHEDULED = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
