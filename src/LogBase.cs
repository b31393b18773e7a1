using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core.Attributes;

using System.CodeDom.Compiler;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This is a base class that provides the basic properties and methods for the Log class.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LogBase : Welririx.Core.Business.Component, Welririx.CDR.BusinessLicense.ILogBase
	{
        /// <summary>
        /// Constant table schema object
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        /// <summary>
        /// Object to ensure thread safety for initialization of static member
        /// </summary>
        static private object m_SchemaTableSync = new object();

		/// <summary>
		/// Underlying data store for all properties and methods of this component.
		/// </summary>
		private LogBaseData _logBaseData = new LogBaseData();

		/// <summary>
		/// Underlying data storage object containing all know properties of component.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
			public class LogBaseData : Welririx.Core.Business.ComponentData<LogBaseData>
		{
			/// <summary>
			/// ADDBY property data store.
			/// </summary>
			public System.String ADDBY;
			/// <summary>
			/// ADDDTTM property data store.
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// APLICINSPKEY property data store.
			/// </summary>
			public System.Int32 APLICINSPKEY;
			/// <summary>
			/// APLICKEY property data store.
			/// </summary>
			public System.Int32 APLICKEY;
			/// <summary>
			/// APLICLOGKEY property data store.
			/// </summary>
			public System.Int32 APLICLOGKEY;
			/// <summary>
			/// APLICREVIEWKEY property data store.
			/// </summary>
			public System.Int32 APLICREVIEWKEY;
			/// <summary>
			/// COMMENTS property data store.
			/// </summary>
			public System.String COMMENTS;
            /// <summary>
            /// COMMENTS_SEARCH property data store.
            /// </summary>
            public System.String COMMENTS_SEARCH;
			/// <summary>
			/// LOGTYPE property data store.
			/// </summary>
			public System.String LOGTYPE;
			/// <summary>
			/// MODBY property data store.
			/// </summary>
			public System.String MODBY;
			/// <summary>
			/// MODDTTM property data store.
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// STARTBY property data store.
			/// </summary>
			public System.String STARTBY;
			/// <summary>
			/// STARTDTTM property data store.
			/// </summary>
			public System.DateTime STARTDTTM;
			/// <summary>
			/// STOPBY property data store.
			/// </summary>
			public System.String STOPBY;
			/// <summary>
			/// STOPDTTM property data store.
			/// </summary>
			public System.DateTime STOPDTTM;
			/// <summary>
			/// TOTALTIME property data store.
			/// </summary>
			public System.Double TOTALTIME;

			/// <summary>
			/// Constructor
			/// </summary>
			public LogBaseData()
				: base(16)
			{
			}
			/// <summary>
			/// Gets the ordinal for the given property name
			/// </summary>
			/// <param name="name">Name of the property.</param>
			/// <returns>An ordinal value or -1 if the property does not exist.</returns>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch(name.ToUpper())
				{
              		case "ADDBY":
              		{
						nIndex = 0;
						break;
                	}
              		case "ADDDTTM":
              		{
						nIndex = 1;
						break;
                	}
              		case "APLICINSPKEY":
              		{
						nIndex = 2;
						break;
                	}
              		case "APLICKEY":
              		{
						nIndex = 3;
						break;
                	}
              		case "APLICLOGKEY":
              		{
						nIndex = 4;
						break;
                	}
              		case "APLICREVIEWKEY":
              		{
						nIndex = 5;
						break;
                	}
              		case "COMMENTS":
              		{
						nIndex = 6;
						break;
                	}
              		case "COMMENTS_SEARCH":
              		{
						nIndex = 7;
						break;
                	}
              		case "LOGTYPE":
              		{
						nIndex = 8;
						break;
                	}
              		case "MODBY":
              		{
						nIndex = 9;
						break;
                	}
              		case "MODDTTM":
              		{
						nIndex = 10;
						break;
                	}
              		case "STARTBY":
              		{
						nIndex = 11;
						break;
                	}
              		case "STARTDTTM":
              		{
						nIndex = 12;
						break;
                	}
              		case "STOPBY":
              		{
						nIndex = 13;
						break;
                	}
              		case "STOPDTTM":
              		{
						nIndex = 14;
						break;
                	}
              		case "TOTALTIME":
              		{
						nIndex = 15;
						break;
                	}
                }
				return nIndex;
			}

			/// <summary>
			/// Performs a deep copy of the data store object.
			/// </summary>
			/// <param name="from">From object.</param>
			/// <param name="to">To object.</param>
			protected override void Copy(LogBaseData from, LogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICINSPKEY = from.APLICINSPKEY;
				to.APLICKEY = from.APLICKEY;
				to.APLICLOGKEY = from.APLICLOGKEY;
				to.APLICREVIEWKEY = from.APLICREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.LOGTYPE = from.LOGTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STARTBY = from.STARTBY;
				to.STARTDTTM = from.STARTDTTM;
				to.STOPBY = from.STOPBY;
				to.STOPDTTM = from.STOPDTTM;
				to.TOTALTIME = from.TOTALTIME;
			}
		}
		/// Zero-argument constructor that stores key, relationship, and table information.
		public LogBase()
		{
			// stores table name so Component can build queries for this ProductFamily and Table
			m_sTableName = "LICLOG";

			// stores key column so Component can build queries for update and delete
			KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "APLICLOGKEY"));

			// stores relationship between tables for loaded Components
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));

			SetDefaultValues();

		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public LogBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
			// stores table name so Component can build queries for this ProductFamily and Table
			m_sTableName = "LICLOG";

			// stores key column so Component can build queries for update and delete
			KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "APLICLOGKEY"));

			// stores relationship between tables for loaded Components
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));

			SetDefaultValues();

		}
		/// <summary>
		/// COMMENTS property.
		/// </summary>
		public virtual System.String Comments
		{
		    get
		    {
				if( CanAutoLoad( "COMMENTS" ) )
				{
					LoadByKey();
				}
				// property implementation
				// from component data storage	
				return _logBaseData.COMMENTS;
		    }
		    set
		    {
				if( CanAutoLoad( "COMMENTS" ) )
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
					// check for dirty
					if ( _logBaseData.COMMENTS != value )
					{
						_logBaseData.SetDirty( "COMMENTS" );
						
						bPropertyChanged = true;
					}
					// check for null
					if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
					{
						// set DB null
						_logBaseData.SetNull( "COMMENTS" );
						// also set this null, for consistency
						_logBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
					}
					else
					{
						// set DB not null
						_logBaseData.SetNotNull( "COMMENTS" );
						// property implementation
						_logBaseData.COMMENTS = value;
					}
					if (bPropertyChanged)
					{
						// notify subscribers of property change
						InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS );
					}
		    }
		}
		/// <summary>
        /// Inspection property.
		/// </summary>
        public virtual Welririx.CDR.BusinessLicense.IInspection Inspection
		{
			get
			{
				if( CanAutoLoad( "APLICINSPKEY" ) )
				{
					LoadByKey();
				}
                // return the Null Rec if there is no value for Inspection
                if (_logBaseData.APLICINSPKEY == Core.Business.NullDefault.IntDefault)
                {
                    _logBaseData.APLICINSPKEY = 1;
                    _logBaseData.SetNotNull("APLICINSPKEY");
                }
				// property implementation
                Welririx.Core.Result oRes = null;
                Welririx.Core.Business.IComponent oIComponent = null;
                oRes = this.GetChild( "Welririx.CDR.BusinessLicense.Inspection", "Inspection", ref oIComponent, true );

                if( oRes[0].Code == 30L )
                {
                    ((IInspectionBase) oIComponent).InspectionKey = _logBaseData.APLICINSPKEY;
                }
                else if( oIComponent != null ) 
                {
                    _logBaseData.APLICINSPKEY = ((IInspectionBase) oIComponent).InspectionKey;
                    InternalOnPropertyChanged("APLICINSPKEY", _logBaseData.APLICINSPKEY );
                }
				return (Welririx.CDR.BusinessLicense.IInspection) oIComponent;
			}
		    set
		    {
				if( CanAutoLoad( "APLICINSPKEY" ) )
				{
					LoadByKey();
				}
                bool bPropertyChanged = false;
                if ( (value == null && _logBaseData.APLICINSPKEY != Core.Business.NullDefault.IntDefault)
                    ||
                    (value != null && _logBaseData.APLICINSPKEY != ((IInspectionBase) value).InspectionKey)
                    )
				{
					_logBaseData.SetDirty( "APLICINSPKEY" );
					
					bPropertyChanged = true;
				}
				// check for null
                if ( value == null || ((IInspectionBase) value).InspectionKey == 0 )

				{
					// remove relationship
					// don't pass the graph since this property is nullable!
                    this.RemoveChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection"); 

          			
          			// set the key back to the null record
					_logBaseData.APLICINSPKEY = 1;
					
				}
				else
				{
					// set the relationship
                    this.SetChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection", value);

					
					// record child's key
					_logBaseData.APLICINSPKEY = ((IInspectionBase) value).InspectionKey;
				}
				// update data store
          		_logBaseData.SetNotNull( "APLICINSPKEY" );

				if (bPropertyChanged)
				{
					// notify subscribers of property change
					InternalOnPropertyChanged("APLICINSPKEY", _logBaseData.APLICINSPKEY );
				}


		    }
		}
		/// <summary>
        /// LicenseApplication property.
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.ILicenseApplication LicenseApplication
		{
			get
			{
				if( CanAutoLoad( "APLICKEY" ) )
				{
					LoadByKey();
				}
                // return the Null Rec if there is no value for LicenseKey
                if (_logBaseData.APLICKEY == Core.Business.NullDefault.IntDefault)
                {
                    _logBaseData.APLICKEY = 1;
                    _logBaseData.SetNotNull("APLICKEY");
                }
				// property implementation
                Welririx.Core.Result oRes = null;
                Welririx.Core.Business.IComponent oIComponent = null;
                oRes = this.GetChild( "Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref oIComponent, true );

                if( oRes[0].Code == 30L )
                {
                    ((ILicenseApplicationBase) oIComponent).LicenseKey = _logBaseData.APLICKEY;
                }
                else if( oIComponent != null ) 
                {
                    _logBaseData.APLICKEY = ((ILicenseApplicationBase) oIComponent).LicenseKey;
                    InternalOnPropertyChanged("APLICKEY", _logBaseData.APLICKEY );
                }
				return (Welririx.CDR.BusinessLicense.ILicenseApplication) oIComponent;
			}
		    set
		    {
				if( CanAutoLoad( "APLICKEY" ) )
				{
					LoadByKey();
				}
                bool bPropertyChanged = false;
                if ( (value == null && _logBaseData.APLICKEY != Core.Business.NullDefault.IntDefault)
                    ||
                    (value != null && _logBaseData.APLICKEY != ((ILicenseApplicationBase) value).LicenseKey)
                    )
				{
					_logBaseData.SetDirty( "APLICKEY" );
					
					bPropertyChanged = true;
				}
				// check for null
                if ( value == null || ((ILicenseApplicationBase) value).LicenseKey == 0 )

				{
					// remove relationship
					// don't pass the graph since this property is nullable!
                    this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication"); 

          			
          			// set the key back to the null record
					_logBaseData.APLICKEY = 1;
					
				}
				else
				{
					// set the relationship
                    this.SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", value);

					
					// record child's key
					_logBaseData.APLICKEY = ((ILicenseApplicationBase) value).LicenseKey;
				}
				// update data store
          		_logBaseData.SetNotNull( "APLICKEY" );

				if (bPropertyChanged)
				{
					// notify subscribers of property change
					InternalOnPropertyChanged("APLICKEY", _logBaseData.APLICKEY );
				}


		    }
		}
		/// <summary>
		/// LOGKEY property.
		/// </summary>
		public virtual System.Int32 LogKey
		{
		    get
		    {
				// property implementation
				// from component data storage	
				return _logBaseData.APLICLOGKEY;
		    }
		    set
		    {
				
				bool bPropertyChanged = false;
				bool bInvalidated = false;

					// check for dirty
					if ( _logBaseData.APLICLOGKEY != value )
					{
						_logBaseData.SetDirty( "APLICLOGKEY" );
						
						bPropertyChanged = true;
						IsValid = false;
						IsLoaded = false;
						
						bInvalidated = true;  // remember to notify parents below
					}
					// check for null
					if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
					{
						// set DB null
						_logBaseData.SetNull( "APLICLOGKEY" );
						// also set this null, for consistency
						_logBaseData.APLICLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
					}
					else
					{
						// set DB not null
						_logBaseData.SetNotNull( "APLICLOGKEY" );
						// property implementation
						_logBaseData.APLICLOGKEY = value;
					}
					
					if( bInvalidated )
					{
						// send notification after done modifying Component
						// this ensures any mods we make are propagated from within this Component
						// to all the parents of this Component
						NotifyParent();
					}

				if (bPropertyChanged)
				{
					// notify subscribers of property change
					InternalOnPropertyChanged("APLICLOGKEY", _logBaseData.APLICLOGKEY );
				}


		    }
		}
		/// <summary>
        /// LogType property.
		/// </summary>
        public virtual Welririx.CDR.BusinessLicense.ILogType LogType
		{
			get
			{
				if( CanAutoLoad( "LOGTYPE" ) )
				{
					LoadByKey();
				}
                // return the Null Rec if there is no value for Code
                if (_logBaseData.LOGTYPE == Core.Business.NullDefault.StringDefault)
                {
                    _logBaseData.LOGTYPE = " ";
                    _logBaseData.SetNotNull("LOGTYPE");
                }
				// property implementation
                Welririx.Core.Result oRes = null;
                Welririx.Core.Business.IComponent oIComponent = null;
                oRes = this.GetChild( "Welririx.CDR.BusinessLicense.LogType", "LogType", ref oIComponent, true );

                if( oRes[0].Code == 30L )
                {
                    ((Welririx.Core.Business.IComponentCode) oIComponent).Code = _logBaseData.LOGTYPE;
                }
                else if( oIComponent != null ) 
                {
                    _logBaseData.LOGTYPE = ((Welririx.Core.Business.IComponentCode) oIComponent).Code;
                    InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE );
                }
				return (Welririx.CDR.BusinessLicense.ILogType) oIComponent;
			}
		    set
		    {
				if( CanAutoLoad( "LOGTYPE" ) )
				{
					LoadByKey();
				}
                bool bPropertyChanged = false;
                if ( (value == null && _logBaseData.LOGTYPE != Core.Business.NullDefault.StringDefault)
                    ||
                    (value != null && _logBaseData.LOGTYPE != ((Welririx.Core.Business.IComponentCode) value).Code)
                    )
				{
					_logBaseData.SetDirty( "LOGTYPE" );
					
					bPropertyChanged = true;
				}
				// check for null
                if ( value == null || ((Welririx.Core.Business.IComponentCode) value).Code == "" )

				{
					// remove relationship
					// don't pass the graph since this property is nullable!
                    this.RemoveChild("Welririx.CDR.BusinessLicense.LogType", "LogType"); 
          			// set the key back to something blank
					_logBaseData.LOGTYPE = " ";
				}
				else
				{
					// set the relationship
                    this.SetChild("Welririx.CDR.BusinessLicense.LogType", "LogType", value);

					// record child's key
					_logBaseData.LOGTYPE = ((Welririx.Core.Business.IComponentCode) value).Code;
				}
				// update data store
          		_logBaseData.SetNotNull( "LOGTYPE" );

				if (bPropertyChanged)
				{
					// notify subscribers of property change
					InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE );
				}


		    }
		}
		/// <summary>
        /// Review property.
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.IReview Review
		{
			get
			{
				if( CanAutoLoad( "APLICREVIEWKEY" ) )
				{
					LoadByKey();
				}
                // return the Null Rec if there is no value for ReviewKey
                if (_logBaseData.APLICREVIEWKEY == Core.Business.NullDefault.IntDefault)
                {
                    _logBaseData.APLICREVIEWKEY = 1;
                    _logBaseData.SetNotNull("APLICREVIEWKEY");
                }
				// property implementation
                Welririx.Core.Result oRes = null;
                Welririx.Core.Business.IComponent oIComponent = null;
                oRes = this.GetChild( "Welririx.CDR.BusinessLicense.Review", "Review", ref oIComponent, true );

                if( oRes[0].Code == 30L )
                {
                    ((IReviewBase) oIComponent).ReviewKey = _logBaseData.APLICREVIEWKEY;
                }
                else if( oIComponent != null ) 
                {
                    _logBaseData.APLICREVIEWKEY = ((IReviewBase) oIComponent).ReviewKey;
                    InternalOnPropertyChanged("APLICREVIEWKEY", _logBaseData.APLICREVIEWKEY );
                }
				return (Welririx.CDR.BusinessLicense.IReview) oIComponent;
			}
		    set
		    {
				if( CanAutoLoad( "APLICREVIEWKEY" ) )
				{
					LoadByKey();
				}
                bool bPropertyChanged = false;
                if ( (value == null && _logBaseData.APLICREVIEWKEY != Core.Business.NullDefault.IntDefault)
                    ||
                    (value != null && _logBaseData.APLICREVIEWKEY != ((IReviewBase) value).ReviewKey)
                    )
				{
					_logBaseData.SetDirty( "APLICREVIEWKEY" );
					
					bPropertyChanged = true;
				}
				// check for null
                if ( value == null || ((IReviewBase) value).ReviewKey == 0 )

				{
					// remove relationship
					// don't pass the graph since this property is nullable!
                    this.RemoveChild("Welririx.CDR.BusinessLicense.Review", "Review"); 

          			
          			// set the key back to the null record
					_logBaseData.APLICREVIEWKEY = 1;
					
				}
				else
				{
					// set the relationship
                    this.SetChild("Welririx.CDR.BusinessLicense.Review", "Review", value);

					
					// record child's key
					_logBaseData.APLICREVIEWKEY = ((IReviewBase) value).ReviewKey;
				}
				// update data store
          		_logBaseData.SetNotNull( "APLICREVIEWKEY" );

				if (bPropertyChanged)
				{
					// notify subscribers of property change
					InternalOnPropertyChanged("APLICREVIEWKEY", _logBaseData.APLICREVIEWKEY );
				}


		    }
		}
		/// <summary>
		/// STARTDTTM property.
		/// </summary>
		public virtual System.DateTime StartDateTime
		{
		    get
		    {
				if( CanAutoLoad( "STARTDTTM" ) )
				{
					LoadByKey();
				}
				// property implementation
				// from component data storage	
				return _logBaseData.STARTDTTM;
		    }
		    set
		    {
				if( CanAutoLoad( "STARTDTTM" ) )
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
					// check for dirty
					if ( _logBaseData.STARTDTTM != value )
					{
						_logBaseData.SetDirty( "STARTDTTM" );
						
						bPropertyChanged = true;
					}
					// check for null
					if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
					{
						// set DB null
						_logBaseData.SetNull( "STARTDTTM" );
						// also set this null, for consistency
						_logBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
					}
					else
					{
						// set DB not null
						_logBaseData.SetNotNull( "STARTDTTM" );
						// property implementation
						_logBaseData.STARTDTTM = value;
					}
					if (bPropertyChanged)
					{
						// notify subscribers of property change
						InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM );
					}
		    }
		}
		/// <summary>
        /// StartedBy property.
		/// </summary>
        public virtual Welririx.Resources.IEmployee StartedBy
		{
			get
			{
				if( CanAutoLoad( "STARTBY" ) )
				{
					LoadByKey();
				}
                // return the Null Rec if there is no value for EmployeeID
                if (_logBaseData.STARTBY == Core.Business.NullDefault.StringDefault)
                {
                    _logBaseData.STARTBY = " ";
                    _logBaseData.SetNotNull("STARTBY");
                }
				// property implementation
                Welririx.Core.Result oRes = null;
                Welririx.Core.Business.IComponent oIComponent = null;
                oRes = this.GetChild( "Welririx.Resources.Employee", "StartedBy", ref oIComponent, true );

                if( oRes[0].Code == 30L )
                {
                    ((Welririx.Resources.IEmployeeBase) oIComponent).EmployeeID = _logBaseData.STARTBY;
                }
                else if( oIComponent != null ) 
                {
                    _logBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase) oIComponent).EmployeeID;
                    InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY );
                }
				return (Welririx.Resources.IEmployee) oIComponent;
			}
		    set
		    {
				if( CanAutoLoad( "STARTBY" ) )
				{
					LoadByKey();
				}
                bool bPropertyChanged = false;
                if ( (value == null && _logBaseData.STARTBY != Core.Business.NullDefault.StringDefault)
                    ||
                    (value != null && _logBaseData.STARTBY != ((Welririx.Resources.IEmployeeBase) value).EmployeeID)
                    )
				{
					_logBaseData.SetDirty( "STARTBY" );
					
					bPropertyChanged = true;
				}
				// check for null
                if ( value == null || ((Welririx.Resources.IEmployeeBase) value).EmployeeID == "" )

				{
					// remove relationship
					// don't pass the graph since this property is nullable!
                    this.RemoveChild("Welririx.Resources.Employee", "StartedBy"); 

          			// set the key back to something blank
					_logBaseData.STARTBY = " ";
				}
				else
				{
					// set the relationship
                    this.SetChild("Welririx.Resources.Employee", "StartedBy", value);

					// record child's key
					_logBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase) value).EmployeeID;
				}
				// update data store
          		_logBaseData.SetNotNull( "STARTBY" );

				if (bPropertyChanged)
				{
					// notify subscribers of property change
					InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY );
				}


		    }
		}
		/// <summary>
		/// STOPDTTM property.
		/// </summary>
		public virtual System.DateTime StopDateTime
		{
		    get
		    {
				if( CanAutoLoad( "STOPDTTM" ) )
				{
					LoadByKey();
				}
				// property implementation
				// from component data storage	
				return _logBaseData.STOPDTTM;
		    }
		    set
		    {
				if( CanAutoLoad( "STOPDTTM" ) )
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
					// check for dirty
					if ( _logBaseData.STOPDTTM != value )
					{
						_logBaseData.SetDirty( "STOPDTTM" );
						
						bPropertyChanged = true;
					}
					// check for null
					if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
					{
						// set DB null
						_logBaseData.SetNull( "STOPDTTM" );
						// also set this null, for consistency
						_logBaseData.STOPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
					}
					else
					{
						// set DB not null
						_logBaseData.SetNotNull( "STOPDTTM" );
						// property implementation
						_logBaseData.STOPDTTM = value;
					}
					if (bPropertyChanged)
					{
						// notify subscribers of property change
						InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM );
					}
		    }
		}
		/// <summary>
        /// StoppedBy property.
		/// </summary>
        public virtual Welririx.Resources.IEmployee StoppedBy
		{
			get
			{
				if( CanAutoLoad( "STOPBY" ) )
				{
					LoadByKey();
				}
                // return the Null Rec if there is no value for EmployeeID
                if (_logBaseData.STOPBY == Core.Business.NullDefault.StringDefault)
                {
                    _logBaseData.STOPBY = " ";
                    _logBaseData.SetNotNull("STOPBY");
                }
				// property implementation
                Welririx.Core.Result oRes = null;
                Welririx.Core.Business.IComponent oIComponent = null;
                oRes = this.GetChild( "Welririx.Resources.Employee", "StoppedBy", ref oIComponent, true );

                if( oRes[0].Code == 30L )
                {
                    ((Welririx.Resources.IEmployeeBase) oIComponent).EmployeeID = _logBaseData.STOPBY;
                }
                else if( oIComponent != null ) 
                {
                    _logBaseData.STOPBY = ((Welririx.Resources.IEmployeeBase) oIComponent).EmployeeID;
                    InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY );
                }
				return (Welririx.Resources.IEmployee) oIComponent;
			}
		    set
		    {
				if( CanAutoLoad( "STOPBY" ) )
				{
					LoadByKey();
				}
                bool bPropertyChanged = false;
                if ( (value == null && _logBaseData.STOPBY != Core.Business.NullDefault.StringDefault)
                    ||
                    (value != null && _logBaseData.STOPBY != ((Welririx.Resources.IEmployeeBase) value).EmployeeID)
                    )
				{
					_logBaseData.SetDirty( "STOPBY" );
					
					bPropertyChanged = true;
				}
				// check for null
                if ( value == null || ((Welririx.Resources.IEmployeeBase) value).EmployeeID == "" )

				{
					// remove relationship
					// don't pass the graph since this property is nullable!
                    this.RemoveChild("Welririx.Resources.Employee", "StoppedBy"); 

          			// set the key back to something blank
					_logBaseData.STOPBY = " ";
				}
				else
				{
					// set the relationship
                    this.SetChild("Welririx.Resources.Employee", "StoppedBy", value);

					// record child's key
					_logBaseData.STOPBY = ((Welririx.Resources.IEmployeeBase) value).EmployeeID;
				}
				// update data store
          		_logBaseData.SetNotNull( "STOPBY" );

				if (bPropertyChanged)
				{
					// notify subscribers of property change
					InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY );
				}


		    }
		}
		/// <summary>
		/// TOTALTIME property.
		/// </summary>
		public virtual System.Double TotalTime
		{
		    get
		    {
				if( CanAutoLoad( "TOTALTIME" ) )
				{
					LoadByKey();
				}
				// property implementation
				// from component data storage	
				return _logBaseData.TOTALTIME;
		    }
		    set
		    {
				if( CanAutoLoad( "TOTALTIME" ) )
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
					// check for dirty
					if ( _logBaseData.TOTALTIME != value )
					{
						_logBaseData.SetDirty( "TOTALTIME" );
						
						bPropertyChanged = true;
					}
					// check for null
					if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
					{
						// set DB null
						_logBaseData.SetNull( "TOTALTIME" );
						// also set this null, for consistency
						_logBaseData.TOTALTIME = Welririx.Core.Business.NullDefault.DoubleDefault;
					}
					else
					{
						// set DB not null
						_logBaseData.SetNotNull( "TOTALTIME" );
						// property implementation
						_logBaseData.TOTALTIME = value;
					}
					if (bPropertyChanged)
					{
						// notify subscribers of property change
						InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME );
					}
		    }
		}
        /// <summary>
        /// Returns the name of the product family to which the component belongs
        /// </summary>
        public override string SystemLicense
        { get { return "CDR Licensing"; } }
        
        /// <summary>
        /// Underlying data storage object containing all know properties of component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        { get { return _logBaseData; } }

        /// <summary>
        /// Check required fields
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oGoodness = Welririx.Core.Result.Success;
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oGoodness = base.CheckAllRequired();
            if (this.LicenseApplication != null)
                oResult = ((Welririx.Core.Business.IComponent)this.LicenseApplication).CheckRequiredIDs();
    		if (this.LicenseApplication == null || ((Welririx.Core.Business.IComponent) this.LicenseApplication).IsNullRec || this.IsNull( "APLICKEY" )
    			|| !oResult.IsSuccess
    		)
    		{
    			oGoodness = oGoodness.Add(oResult);
    			oGoodness = oGoodness.Add( new Welririx.Core.Result( 4118001L, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[]{"LicenseApplication","Log" } ) ) );
    		}
    		// field key 'APLICLOGKEY'
    		if (this.IsNull( "APLICLOGKEY" )
    			&& this.ComponentStatus != Core.Data.ComponentProcessStatus.ReadOnly
    		)
    		{
    			oGoodness = oGoodness.Add( new Welririx.Core.Result( 4118003L, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[]{"LogKey","Log" } ) ) );
    		}
			return oGoodness;
        }
        /// <summary>
        /// Check that related child components are valid.
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            //final return result
            Welririx.Core.Result oGoodness = Welririx.Core.Result.Success;
            //component result
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oGoodness = base.CheckChildrenInDatabase();
            //related field return result
            // related field check for 'APLICINSPKEY'
                        
            if ( this.Inspection != null )
            {
                oResult = ((Welririx.Core.Business.IComponent)this.Inspection).CheckInDatabase();
                if ( !oResult.IsSuccess )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(4118000L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Inspection" })) );
                    oGoodness = oGoodness.Add(oResult);
                }
                else if( IsDirty("APLICINSPKEY") && ((Welririx.Core.Business.IComponent) this.Inspection).IsEffective == false && ((Welririx.Core.Business.IReadOnlyComponent) this.Inspection).IsLoaded )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[]{"Inspection" } ) ) );
                }
                else
                {
					this.Inspection = this.Inspection;
                }
            }
            // related field check for 'APLICKEY'
                        
            if ( this.LicenseApplication != null )
            {
                oResult = ((Welririx.Core.Business.IComponent)this.LicenseApplication).CheckInDatabase();
                if ( !oResult.IsSuccess )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(4118002L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LicenseApplication" })) );
                    oGoodness = oGoodness.Add(oResult);
                }
                else if( IsDirty("APLICKEY") && ((Welririx.Core.Business.IComponent) this.LicenseApplication).IsEffective == false && ((Welririx.Core.Business.IReadOnlyComponent) this.LicenseApplication).IsLoaded )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[]{"LicenseApplication" } ) ) );
                }
                else
                {
					this.LicenseApplication = this.LicenseApplication;
                }
            }
            // related field check for 'LOGTYPE'
                        
            if ( this.LogType != null )
            {
                oResult = ((Welririx.Core.Business.IComponent)this.LogType).CheckInDatabase();
                if ( !oResult.IsSuccess )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(4118005L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LogType" })) );
                    oGoodness = oGoodness.Add(oResult);
                }
                else if( IsDirty("LOGTYPE") && ((Welririx.Core.Business.IComponent) this.LogType).IsEffective == false && ((Welririx.Core.Business.IReadOnlyComponent) this.LogType).IsLoaded )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[]{"LogType" } ) ) );
                }
                else
                {
					this.LogType = this.LogType;
                }
            }
            // related field check for 'APLICREVIEWKEY'
                        
            if ( this.Review != null )
            {
                oResult = ((Welririx.Core.Business.IComponent)this.Review).CheckInDatabase();
                if ( !oResult.IsSuccess )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(4118004L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Review" })) );
                    oGoodness = oGoodness.Add(oResult);
                }
                else if( IsDirty("APLICREVIEWKEY") && ((Welririx.Core.Business.IComponent) this.Review).IsEffective == false && ((Welririx.Core.Business.IReadOnlyComponent) this.Review).IsLoaded )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[]{"Review" } ) ) );
                }
                else
                {
					this.Review = this.Review;
                }
            }
            // related field check for 'STARTBY'
            if ( StartedBy != null )
            {
                oResult = ((Welririx.Core.Business.IComponent)StartedBy).CheckInDatabase();
                if ( !oResult.IsSuccess )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(4118006L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "StartedBy" })) );
                    oGoodness = oGoodness.Add(oResult);
                }
                else if( IsDirty("STARTBY") && ((Welririx.Core.Business.IComponent) StartedBy).IsEffective == false && ((Welririx.Core.Business.IReadOnlyComponent) StartedBy).IsLoaded )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[]{"StartedBy" } ) ) );
                }
                else
                {
					StartedBy = StartedBy;
                }
            }
            // related field check for 'STOPBY'
            if ( StoppedBy != null )
            {
                oResult = ((Welririx.Core.Business.IComponent)StoppedBy).CheckInDatabase();
                if ( !oResult.IsSuccess )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(4118007L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "StoppedBy" })) );
                    oGoodness = oGoodness.Add(oResult);
                }
                else if( IsDirty("STOPBY") && ((Welririx.Core.Business.IComponent) StoppedBy).IsEffective == false && ((Welririx.Core.Business.IReadOnlyComponent) StoppedBy).IsLoaded )
                {
                    oGoodness = oGoodness.Add( new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[]{"StoppedBy" } ) ) );
                }
                else
                {
					StoppedBy = StoppedBy;
                }
            }

			return oGoodness;
        }
        // Data value lookup
        public override object GetDataValue( string name )
        {
            object oValHolder = null;
            switch( name.ToUpper() )
            {
                case "ADDBY":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.ADDBY;
                	break;
                }
                case "ADDDTTM":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.ADDDTTM;
                	break;
                }
                case "APLICINSPKEY":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.APLICINSPKEY;
                	break;
                }
                case "APLICKEY":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.APLICKEY;
                	break;
                }
                case "APLICLOGKEY":
                {
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.APLICLOGKEY;
                	break;
                }
                case "APLICREVIEWKEY":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.APLICREVIEWKEY;
                	break;
                }
                case "COMMENTS":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.COMMENTS;
                	break;
                }
                case "COMMENTS_SEARCH":
                {
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.COMMENTS_SEARCH;
                	break;
                }
                case "LOGTYPE":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.LOGTYPE;
                	break;
                }
                case "MODBY":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.MODBY;
                	break;
                }
                case "MODDTTM":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.MODDTTM;
                	break;
                }
                case "STARTBY":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.STARTBY;
                	break;
                }
                case "STARTDTTM":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.STARTDTTM;
                	break;
                }
                case "STOPBY":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.STOPBY;
                	break;
                }
                case "STOPDTTM":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.STOPDTTM;
                	break;
                }
                case "TOTALTIME":
                {
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// property implementation
					// from component data storage	
					oValHolder = _logBaseData.TOTALTIME;
                	break;
                }
                default:
                    oValHolder = base.GetDataValue( name );
                    break;
            }
            return oValHolder;
        }
        // Foreign key prescence
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if( !oFKRelationships.ContainsKey( "FK_LICLOG_APLICINSPKEY1" ) )
            {
                Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
                oFKRelationship.Name = "FK_LICLOG_APLICINSPKEY";
                oFKRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICLOG";
                oFKRelationship.FromKey = "APLICINSPKEY";
                oFKRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICINSP";
                oFKRelationship.ToKey = "APLICINSPKEY";
                oFKRelationship.CommonID = "Logs";
                oFKRelationships.Add( "FK_LICLOG_APLICINSPKEY1", oFKRelationship );
            }
            if( !oFKRelationships.ContainsKey( "FK_LICLOG_APLICKEY1" ) )
            {
                Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
                oFKRelationship.Name = "FK_LICLOG_APLICKEY";
                oFKRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICLOG";
                oFKRelationship.FromKey = "APLICKEY";
                oFKRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                oFKRelationship.ToKey = "APLICKEY";
                oFKRelationship.CommonID = "Logs";
                oFKRelationships.Add( "FK_LICLOG_APLICKEY1", oFKRelationship );
            }
            if( !oFKRelationships.ContainsKey( "FK_LICLOG_LOGTYPE1" ) )
            {
                Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
                oFKRelationship.Name = "FK_LICLOG_LOGTYPE";
                oFKRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICLOG";
                oFKRelationship.FromKey = "LOGTYPE";
                oFKRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICLOGTYPE";
                oFKRelationship.ToKey = "CODE";
                oFKRelationship.CommonID = "Logs";
                oFKRelationships.Add( "FK_LICLOG_LOGTYPE1", oFKRelationship );
            }
            if( !oFKRelationships.ContainsKey( "FK_LICLOG_APLICREVIEWKEY1" ) )
            {
                Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
                oFKRelationship.Name = "FK_LICLOG_APLICREVIEWKEY";
                oFKRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICLOG";
                oFKRelationship.FromKey = "APLICREVIEWKEY";
                oFKRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
                oFKRelationship.ToKey = "APLICREVIEWKEY";
                oFKRelationship.CommonID = "Logs";
                oFKRelationships.Add( "FK_LICLOG_APLICREVIEWKEY1", oFKRelationship );
            }
            if( !oFKRelationships.ContainsKey( "FK_LICLOG_STARTBY1" ) )
            {
                Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
                oFKRelationship.Name = "FK_LICLOG_STARTBY";
                oFKRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICLOG";
                oFKRelationship.FromKey = "STARTBY";
                oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                oFKRelationship.ToKey = "EMPID";
                oFKRelationship.CommonID = "Logs";
                oFKRelationships.Add( "FK_LICLOG_STARTBY1", oFKRelationship );
            }
            if( !oFKRelationships.ContainsKey( "FK_LICLOG_STOPBY1" ) )
            {
                Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
                oFKRelationship.Name = "FK_LICLOG_STOPBY";
                oFKRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICLOG";
                oFKRelationship.FromKey = "STOPBY";
                oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                oFKRelationship.ToKey = "EMPID";
                oFKRelationship.CommonID = "Logs";
                oFKRelationships.Add( "FK_LICLOG_STOPBY1", oFKRelationship );
            }
            return oResult;
        }
        // Schema sensors
        public static Welririx.Core.Result GetSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (m_SchemaTable == null)
            {
                // Unique access to static member to check for initialization
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // schema sensor implementation
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "LICLOG";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "Log";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.Log";
                        oTable.TableType = Core.Data.TableType.Data;
                        Welririx.Core.Data.SchemaColumn oColumn;
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'ADDBY' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        // End normal column
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'ADDDTTM' 
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        // End normal column
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        oColumn.DataType = "L";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'COMMENTS' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn);
                        // End normal column
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "COMMENTS_SEARCH";
                        oColumn.CommonID = "";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 2000;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'COMMENTS_SEARCH' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                        // End normal column
                        // Begin foreign key column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "APLICINSPKEY";
                        oColumn.CommonID = "Inspection";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'APLICINSPKEY' 
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICINSP";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Inspection";
                        oColumn.FKeyColName = "APLICINSPKEY";
                        oTable.Columns.Add("APLICINSPKEY",oColumn);
                        // End foreign key column
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'MODBY' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        // End normal column
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'MODDTTM' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        // End normal column
                        // Begin foreign key column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "APLICKEY";
                        oColumn.CommonID = "LicenseApplication";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'APLICKEY' 
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICAPPL";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
                        oColumn.FKeyColName = "APLICKEY";
                        oTable.Columns.Add("APLICKEY",oColumn);
                        // End foreign key column
                        // Begin primary key column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "APLICLOGKEY";
                        oColumn.CommonID = "LogKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'APLICLOGKEY' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_LICLOG";
                        oTable.PrimaryKeyColl.Add("APLICLOGKEY");
                        oTable.Columns.Add("APLICLOGKEY",oColumn);
                        // End primary key column
                        // Begin foreign key column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "LOGTYPE";
                        oColumn.CommonID = "LogType";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'LOGTYPE' 
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICLOGTYPE";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.LogType";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("LOGTYPE",oColumn);
                        // End foreign key column
                        // Begin foreign key column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "APLICREVIEWKEY";
                        oColumn.CommonID = "Review";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'APLICREVIEWKEY' 
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.BusinessLicense.LICREVIEW";
                        oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Review";
                        oColumn.FKeyColName = "APLICREVIEWKEY";
                        oTable.Columns.Add("APLICREVIEWKEY",oColumn);
                        // End foreign key column
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "STARTDTTM";
                        oColumn.CommonID = "StartDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'STARTDTTM' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTDTTM", oColumn);
                        // End normal column
                        // Begin foreign key column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "STARTBY";
                        oColumn.CommonID = "StartedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'STARTBY' 
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("STARTBY",oColumn);
                        // End foreign key column
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "STOPDTTM";
                        oColumn.CommonID = "StopDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'STOPDTTM' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STOPDTTM", oColumn);
                        // End normal column
                        // Begin foreign key column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "STOPBY";
                        oColumn.CommonID = "StoppedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'STOPBY' 
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("STOPBY",oColumn);
                        // End foreign key column
                        // Begin normal column
                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = "TOTALTIME";
                        oColumn.CommonID = "TotalTime";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        // Assign column default for 'TOTALTIME' 
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("TOTALTIME", oColumn);
                        // End normal column
                          
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return oResult;
        }

        // Child Table Sensor
        public static string GetTableNameOfChildCollection( string sFKCommonID )
        {
            string sResult = null;
            return sResult;
        }
        protected override Welririx.Core.Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if ( oResult.IsSuccess )
            {
                oResult = AppendParentClassColumnsToSchema( ref oTable );
            }
            return oResult;
        }
        /// <summary>
        /// Sets the value of a property based on its name.
        /// </summary>
        /// <param name="name">Property name.</param>
        /// <param name="value">Property value.</param>
        /// <returns>A result object indicating success or failure of the value lookup.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            string nameUpper = name.ToUpper();
            switch (nameUpper)
            {
                case "ADDBY":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.String)
					{
					// property implementation
						// from component data storage
						if ( (System.String) value != _logBaseData.ADDBY )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "ADDBY" );
							_logBaseData.ADDBY = (System.String) value;
							InternalOnPropertyChanged("ADDBY", _logBaseData.ADDBY );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "ADDBY" );
						}
						else
						{
						    _logBaseData.SetNotNull( "ADDBY" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "ADDDTTM":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
					// property implementation
						// from component data storage
						if ( (System.DateTime) value != _logBaseData.ADDDTTM )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "ADDDTTM" );
							_logBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _logBaseData.ADDDTTM );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "ADDDTTM" );
						}
						else
						{
						    _logBaseData.SetNotNull( "ADDDTTM" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "APLICINSPKEY":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
					// property implementation
						// from component data storage
						if ( (System.Int32) value != _logBaseData.APLICINSPKEY )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "APLICINSPKEY" );
							_logBaseData.APLICINSPKEY = (System.Int32) value;
							InternalOnPropertyChanged("APLICINSPKEY", _logBaseData.APLICINSPKEY );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "APLICINSPKEY" );
						}
						else
						{
						    _logBaseData.SetNotNull( "APLICINSPKEY" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "APLICKEY":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
					// property implementation
						// from component data storage
						if ( (System.Int32) value != _logBaseData.APLICKEY )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "APLICKEY" );
							_logBaseData.APLICKEY = (System.Int32) value;
							InternalOnPropertyChanged("APLICKEY", _logBaseData.APLICKEY );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "APLICKEY" );
						}
						else
						{
						    _logBaseData.SetNotNull( "APLICKEY" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "APLICLOGKEY":
					{
					if (value is System.Int32)
					{
					// property implementation
						// from component data storage
						if ( (System.Int32) value != _logBaseData.APLICLOGKEY )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "APLICLOGKEY" );
							// When you change a key, invalidate the component first
							IsValid = false;
							IsLoaded = false;
							_logBaseData.APLICLOGKEY = (System.Int32) value;
							// send notification after done modifying Component
							// this ensures any mods we make are propagated from within this Component
							// to all the parents of this Component
							NotifyParent();
							InternalOnPropertyChanged("APLICLOGKEY", _logBaseData.APLICLOGKEY );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "APLICLOGKEY" );
						}
						else
						{
						    _logBaseData.SetNotNull( "APLICLOGKEY" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "APLICREVIEWKEY":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
					// property implementation
						// from component data storage
						if ( (System.Int32) value != _logBaseData.APLICREVIEWKEY )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "APLICREVIEWKEY" );
							_logBaseData.APLICREVIEWKEY = (System.Int32) value;
							InternalOnPropertyChanged("APLICREVIEWKEY", _logBaseData.APLICREVIEWKEY );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "APLICREVIEWKEY" );
						}
						else
						{
						    _logBaseData.SetNotNull( "APLICREVIEWKEY" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "COMMENTS":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.String)
					{
					// property implementation
						// from component data storage
						if ( (System.String) value != _logBaseData.COMMENTS )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "COMMENTS" );
							_logBaseData.COMMENTS = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "COMMENTS" );
						}
						else
						{
						    _logBaseData.SetNotNull( "COMMENTS" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "COMMENTS_SEARCH":
					{
					if (value is System.String)
					{
					// property implementation
						// from component data storage
						if ( (System.String) value != _logBaseData.COMMENTS_SEARCH )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "COMMENTS_SEARCH" );
							_logBaseData.COMMENTS_SEARCH = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "COMMENTS_SEARCH" );
						}
						else
						{
						    _logBaseData.SetNotNull( "COMMENTS_SEARCH" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "LOGTYPE":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.String)
					{
					// property implementation
						// from component data storage
						if ( (System.String) value != _logBaseData.LOGTYPE )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "LOGTYPE" );
							_logBaseData.LOGTYPE = (System.String) value;
							InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "LOGTYPE" );
						}
						else
						{
						    _logBaseData.SetNotNull( "LOGTYPE" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "MODBY":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.String)
					{
					// property implementation
						// from component data storage
						if ( (System.String) value != _logBaseData.MODBY )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "MODBY" );
							_logBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY", _logBaseData.MODBY );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "MODBY" );
						}
						else
						{
						    _logBaseData.SetNotNull( "MODBY" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "MODDTTM":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
					// property implementation
						// from component data storage
						if ( (System.DateTime) value != _logBaseData.MODDTTM )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "MODDTTM" );
							_logBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _logBaseData.MODDTTM );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "MODDTTM" );
						}
						else
						{
						    _logBaseData.SetNotNull( "MODDTTM" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "STARTBY":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.String)
					{
					// property implementation
						// from component data storage
						if ( (System.String) value != _logBaseData.STARTBY )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "STARTBY" );
							_logBaseData.STARTBY = (System.String) value;
							InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "STARTBY" );
						}
						else
						{
						    _logBaseData.SetNotNull( "STARTBY" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "STARTDTTM":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
					// property implementation
						// from component data storage
						if ( (System.DateTime) value != _logBaseData.STARTDTTM )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "STARTDTTM" );
							_logBaseData.STARTDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "STARTDTTM" );
						}
						else
						{
						    _logBaseData.SetNotNull( "STARTDTTM" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "STOPBY":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.String)
					{
					// property implementation
						// from component data storage
						if ( (System.String) value != _logBaseData.STOPBY )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "STOPBY" );
							_logBaseData.STOPBY = (System.String) value;
							InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "STOPBY" );
						}
						else
						{
						    _logBaseData.SetNotNull( "STOPBY" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "STOPDTTM":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
					// property implementation
						// from component data storage
						if ( (System.DateTime) value != _logBaseData.STOPDTTM )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "STOPDTTM" );
							_logBaseData.STOPDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "STOPDTTM" );
						}
						else
						{
						    _logBaseData.SetNotNull( "STOPDTTM" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
                	}
                case "TOTALTIME":
					{
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
					// property implementation
						// from component data storage
						if ( (System.Double) value != _logBaseData.TOTALTIME )
				    	{
							// mark column dirty
							_logBaseData.SetDirty( "TOTALTIME" );
							_logBaseData.TOTALTIME = (System.Double) value;
							InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME );
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_logBaseData.SetNull( "TOTALTIME" );
						}
						else
						{
						    _logBaseData.SetNotNull( "TOTALTIME" );
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", System.Convert.ToString(value)}));
					}
					break;
                	}
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Sets all properties for a new component to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
			// ADDBY
            _logBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			// ADDDTTM
            _logBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			// APLICINSPKEY
            _logBaseData.APLICINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			// APLICKEY
            _logBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
			// APLICLOGKEY
            _logBaseData.APLICLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			// APLICREVIEWKEY
            _logBaseData.APLICREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
			// COMMENTS
            _logBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			// LOGTYPE
            _logBaseData.LOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			// MODBY
            _logBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			// MODDTTM
            _logBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			// STARTBY
            _logBaseData.STARTBY = Welririx.Core.Business.NullDefault.StringDefault;
			// STARTDTTM
            _logBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			// STOPBY
            _logBaseData.STOPBY = Welririx.Core.Business.NullDefault.StringDefault;
			// STOPDTTM
            _logBaseData.STOPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			// TOTALTIME
            _logBaseData.TOTALTIME = Welririx.Core.Business.NullDefault.DoubleDefault;
            base.SetDefaultValues();
        }
    }
}
