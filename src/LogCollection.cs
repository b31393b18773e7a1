using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Services;
using Welririx.Core.Utilities;
using Welririx.Core.Collections;
using Welririx.Core.Business;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Xsl;

namespace Welririx.CDR.BusinessLicense
{
	#region LogCollectionBase

	/// <summary>
	/// This is the base class for "Log" collections.
	/// </summary>
	/// <remarks> 
	/// Collections wrap a specific component and make it easy to work with many instances of that component.  
	/// Collections should not be modified. If you need to modify this file, consider modifying the template.  
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Systems - Component Builder Rev 8.4.0.0", "8.4.0.0")]
	public class LogCollectionBase : ComponentCollection, ILogCollectionBase
	{
		#region Constructors

		/// <summary>
		/// Constructs a collection of Log references. Besides collections of references contained 
		/// within this collection, there are no collections contained within this class.
		/// </summary>
		public LogCollectionBase() : base() 
		{
			m_sTableName = "LICLOG";				
			KeyColumns.Add( new DBRef ( m_sTableName, "APLICLOGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage ("APLICINSPKEY", "APLICINSPKEY", "LICINSP"	 ) );
			ParentLinkages.Add( new DBParentLinkage ("APLICKEY", "APLICKEY", "LICAPPL"	 ) );
			ParentLinkages.Add( new DBParentLinkage ("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"	 ) );

			// This method sets all the knowable values to defaults. 
			SetDefaultValues();
		}

		public LogCollectionBase
		(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context
		) 
			: base( info, context ) 
		{
			m_sTableName = "LICLOG";				
			KeyColumns.Add( new DBRef ( m_sTableName, "APLICLOGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage ("APLICINSPKEY", "APLICINSPKEY", "LICINSP"	 ) );
			ParentLinkages.Add( new DBParentLinkage ("APLICKEY", "APLICKEY", "LICAPPL"	 ) );
			ParentLinkages.Add( new DBParentLinkage ("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"	 ) );

			// This method sets all the knowable values to defaults. 
			SetDefaultValues();
		}

		#endregion
		#region Static Methods

		/// <summary>
		/// Supports the component framework. Gets a dataset containing information about the definition of a collection (fields, primary keys, etc...).
		/// </summary> 
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return LogBase.GetSchemaTable(out oTable);
		}
		#endregion Static Methods

		
		#region Public Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.Log";
			}
		}
		public virtual int Inspection
		{
			get
			{
				if ( CanAutoLoad("APLICINSPKEY"))
				{
					LoadByKey();
				}
				return m_oLogBaseData.APLICINSPKEY;
			}
			set
			{
				if ( CanAutoLoad("APLICINSPKEY"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ( m_oLogBaseData.APLICINSPKEY != value )	
				{
					m_oLogBaseData.SetDirty("APLICINSPKEY");
					bSet = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_oLogBaseData.SetNull("APLICINSPKEY");
					m_oLogBaseData.APLICINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					m_oLogBaseData.SetNotNull("APLICINSPKEY");
					m_oLogBaseData.APLICINSPKEY = value; 
				}
				if ( bSet )
				{
					InternalOnPropertyChanged("APLICINSPKEY",m_oLogBaseData.APLICINSPKEY); 
				}
			}
		}
		public virtual int LicenseApplication
		{
			get
			{
				if ( CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
				return m_oLogBaseData.APLICKEY;
			}
			set
			{
				if ( CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ( m_oLogBaseData.APLICKEY != value )	
				{
					m_oLogBaseData.SetDirty("APLICKEY");
					bSet = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_oLogBaseData.SetNull("APLICKEY");
					m_oLogBaseData.APLICKEY = NullDefault.IntDefault;
				}
				else
				{
					m_oLogBaseData.SetNotNull("APLICKEY");
					m_oLogBaseData.APLICKEY = value; 
				}
				if ( bSet )
				{
					InternalOnPropertyChanged("APLICKEY",m_oLogBaseData.APLICKEY); 
				}
			}
		}
		public virtual int LogKey
		{
			get
			{
				return m_oLogBaseData.APLICLOGKEY;
			}
			set
			{
				bool bNotify = false;
				bool bSet = false;
				if ( m_oLogBaseData.APLICLOGKEY != value )	
				{
					m_oLogBaseData.SetDirty("APLICLOGKEY");
					bSet = true;
					//--------------------------
					// Modifying a key invalidates so no need to set dirty
					//--------------------------
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_oLogBaseData.SetNull("APLICLOGKEY");
					m_oLogBaseData.APLICLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					m_oLogBaseData.SetNotNull("APLICLOGKEY");
					m_oLogBaseData.APLICLOGKEY = value; 
				}
				if ( bNotify )
				{
					//--------------------------
					// Notify parent of potential key changes
					//--------------------------
					NotifyParent();
				}
				if ( bSet )
				{
					InternalOnPropertyChanged("APLICLOGKEY",m_oLogBaseData.APLICLOGKEY); 
				}
			}
		}
		public virtual string LogType
		{
			get
			{
				if ( CanAutoLoad("LOGTYPE"))
				{
					LoadByKey();
				}
				return m_oLogBaseData.LOGTYPE;
			}
			set
			{
				if ( CanAutoLoad("LOGTYPE"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ( m_oLogBaseData.LOGTYPE != value )	
				{
					m_oLogBaseData.SetDirty("LOGTYPE");
					bSet = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_oLogBaseData.SetNull("LOGTYPE");
					m_oLogBaseData.LOGTYPE = NullDefault.StringDefault;
				}
				else
				{
					m_oLogBaseData.SetNotNull("LOGTYPE");
					m_oLogBaseData.LOGTYPE = value; 
				}
				if ( bSet )
				{
					InternalOnPropertyChanged("LOGTYPE",m_oLogBaseData.LOGTYPE); 
				}
			}
		}
		public virtual int Review
		{
			get
			{
				if ( CanAutoLoad("APLICREVIEWKEY"))
				{
					LoadByKey();
				}
				return m_oLogBaseData.APLICREVIEWKEY;
			}
			set {
				if ( CanAutoLoad("APLICREVIEWKEY"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ( m_oLogBaseData.APLICREVIEWKEY != value )	
				{
					m_oLogBaseData.SetDirty("APLICREVIEWKEY");
					bSet = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_oLogBaseData.SetNull("APLICREVIEWKEY");
					m_oLogBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					m_oLogBaseData.SetNotNull("APLICREVIEWKEY");
					m_oLogBaseData.APLICREVIEWKEY = value; 
				}
				if ( bSet )
				{
					InternalOnPropertyChanged("APLICREVIEWKEY",m_oLogBaseData.APLICREVIEWKEY); 
				}
			}
		}
		public virtual string StartedBy
		{
			get
			{
				if ( CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}
				return m_oLogBaseData.STARTBY;
			}
			set
			{
				if ( CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ( m_oLogBaseData.STARTBY != value )	
				{
					m_oLogBaseData.SetDirty("STARTBY");
					bSet = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_oLogBaseData.SetNull("STARTBY");
					m_oLogBaseData.STARTBY = NullDefault.StringDefault;
				}
				else
				{
					m_oLogBaseData.SetNotNull("STARTBY");
					m_oLogBaseData.STARTBY = value; 
				}
				if ( bSet )
				{
					InternalOnPropertyChanged("STARTBY",m_oLogBaseData.STARTBY); 
				}
			}
		}
		public virtual string StoppedBy
		{
			get
			{
				if ( CanAutoLoad("STOPBY"))
				{
					LoadByKey();
				}
				return m_oLogBaseData.STOPBY;
			}
			set
			{
				if ( CanAutoLoad("STOPBY"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ( m_oLogBaseData.STOPBY != value )	
				{
					m_oLogBaseData.SetDirty("STOPBY");
					bSet = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_oLogBaseData.SetNull("STOPBY");
					m_oLogBaseData.STOPBY = NullDefault.StringDefault;
				}
				else
				{
					m_oLogBaseData.SetNotNull("STOPBY");
					m_oLogBaseData.STOPBY = value; 
				}
				if ( bSet )
				{
					InternalOnPropertyChanged("STOPBY",m_oLogBaseData.STOPBY); 
				}
			}
		}


		
		/// <summary>
		/// Gets the value representing the module this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_oLogBaseData;
			}
		}

		#endregion Public Properties
		#region Methods
		/// <summary>
		/// Gets the value of the specified named property.
		/// </summary>
		/// <param name="name">Name of the property whose value will be returned.</param>
		/// <returns>Value of the specified named property.</returns>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch (name.ToUpper())
			{
				case "APLICINSPKEY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = m_oLogBaseData.APLICINSPKEY;
					break;
				case "APLICKEY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = m_oLogBaseData.APLICKEY;
					break;
				case "APLICLOGKEY": 
					oResult = m_oLogBaseData.APLICLOGKEY;
					break;
				case "APLICREVIEWKEY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = m_oLogBaseData.APLICREVIEWKEY;
					break;
				case "LOGTYPE": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = m_oLogBaseData.LOGTYPE;
					break;
				case "STARTBY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = m_oLogBaseData.STARTBY;
					break;
				case "STOPBY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = m_oLogBaseData.STOPBY;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;

		}

		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			oTable = null;
			return LogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of the specified named property.
		/// </summary>
		/// <param name="name">Name of the property whose value will be set.</param>
		/// <param name="value">Value to set to the property.</param>
		public override Result SetDataValue(string name, object value)
		{
			// Call load for this property
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APLICINSPKEY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ( ((int)value) != m_oLogBaseData.APLICINSPKEY )
						{
							m_oLogBaseData.SetDirty("APLICINSPKEY");
							m_oLogBaseData.APLICINSPKEY = (int)value;
							InternalOnPropertyChanged("APLICINSPKEY",m_oLogBaseData.APLICINSPKEY);
						}
						//------------------------
						// Test for null then the value can be inserted
						//------------------------
						if (Component.IsEmptyValue(value))
						{
							m_oLogBaseData.SetNull("APLICINSPKEY");
						}
						else
						{
							m_oLogBaseData.SetNotNull("APLICINSPKEY");
						}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "APLICKEY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ( ((int)value) != m_oLogBaseData.APLICKEY )
						{
							m_oLogBaseData.SetDirty("APLICKEY");
							m_oLogBaseData.APLICKEY = (int)value;
							InternalOnPropertyChanged("APLICKEY",m_oLogBaseData.APLICKEY);
						}
						//------------------------
						// Test for null then the value can be inserted
						//------------------------
						if (Component.IsEmptyValue(value))
						{
							m_oLogBaseData.SetNull("APLICKEY");
						}
						else
						{
							m_oLogBaseData.SetNotNull("APLICKEY");
						}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "APLICLOGKEY": 
					if (value is int)
					{
						if ( ((int)value) != m_oLogBaseData.APLICLOGKEY )
						{
							m_oLogBaseData.SetDirty("APLICLOGKEY");
							//-----------------------
							// Setting a key invalidates so no need to set dirty
							//-----------------------
							IsValid = false;
							IsLoaded = false;
							m_oLogBaseData.APLICLOGKEY = (int)value;
							//-----------------------
							// Notify parent of potential key changes
							//-----------------------
							NotifyParent();
							InternalOnPropertyChanged("APLICLOGKEY",m_oLogBaseData.APLICLOGKEY);
						}
						//------------------------
						// Test for null then the value can be inserted
						//------------------------
						if (Component.IsEmptyValue(value))
						{
							m_oLogBaseData.SetNull("APLICLOGKEY");
						}
						else
						{
							m_oLogBaseData.SetNotNull("APLICLOGKEY");
						}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "APLICREVIEWKEY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ( ((int)value) != m_oLogBaseData.APLICREVIEWKEY )
						{
							m_oLogBaseData.SetDirty("APLICREVIEWKEY");
							m_oLogBaseData.APLICREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APLICREVIEWKEY",m_oLogBaseData.APLICREVIEWKEY);
						}
						//------------------------
						// Test for null then the value can be inserted
						//------------------------
						if (Component.IsEmptyValue(value))
						{
							m_oLogBaseData.SetNull("APLICREVIEWKEY");
						}
						else
						{
							m_oLogBaseData.SetNotNull("APLICREVIEWKEY");
						}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "LOGTYPE": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ( ((string)value) != m_oLogBaseData.LOGTYPE )
						{
							m_oLogBaseData.SetDirty("LOGTYPE");
							m_oLogBaseData.LOGTYPE = (string)value;
							InternalOnPropertyChanged("LOGTYPE",m_oLogBaseData.LOGTYPE);
						}
						//------------------------
						// Test for null then the value can be inserted
						//------------------------
						if (Component.IsEmptyValue(value))
						{
							m_oLogBaseData.SetNull("LOGTYPE");
						}
						else
						{
							m_oLogBaseData.SetNotNull("LOGTYPE");
						}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "STARTBY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ( ((string)value) != m_oLogBaseData.STARTBY )
						{
							m_oLogBaseData.SetDirty("STARTBY");
							m_oLogBaseData.STARTBY = (string)value;
							InternalOnPropertyChanged("STARTBY",m_oLogBaseData.STARTBY);
						}
						//------------------------
						// Test for null then the value can be inserted
						//------------------------
						if (Component.IsEmptyValue(value))
						{
							m_oLogBaseData.SetNull("STARTBY");
						}
						else
						{
							m_oLogBaseData.SetNotNull("STARTBY");
						}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "STOPBY": 
					if ( CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ( ((string)value) != m_oLogBaseData.STOPBY )
						{
							m_oLogBaseData.SetDirty("STOPBY");
							m_oLogBaseData.STOPBY = (string)value;
							InternalOnPropertyChanged("STOPBY",m_oLogBaseData.STOPBY);
						}
						//------------------------
						// Test for null then the value can be inserted
						//------------------------
						if (Component.IsEmptyValue(value))
						{
							m_oLogBaseData.SetNull("STOPBY");
						}
						else
						{
							m_oLogBaseData.SetNotNull("STOPBY");
						}
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;

		}
	
		/// <summary>
		/// Sets values for fields that have been defined as defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_oLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_oLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_oLogBaseData.APLICINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			m_oLogBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
			m_oLogBaseData.APLICLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			m_oLogBaseData.APLICREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
			m_oLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			m_oLogBaseData.LOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			m_oLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_oLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_oLogBaseData.STARTBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_oLogBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_oLogBaseData.STOPBY = Welririx.Core.Business.NullDefault.StringDefault;
			m_oLogBaseData.STOPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			m_oLogBaseData.TOTALTIME = Welririx.Core.Business.NullDefault.DoubleDefault;

			// Sets defaults for the base component
			base.SetDefaultValues();
		}
		#endregion Methods
		#region Protected Variables
		private LogBase.LogBaseData m_oLogBaseData = new LogBase.LogBaseData();
		#endregion Protected Variables
	}
	#endregion

	#region LogCollection
	//--------------------------------------------
	//Complete Collection object
	//--------------------------------------------
	/// <summary>
	/// This class provides additional implementation for the LogCollectionBase.
	/// </summary>
	/// <remarks>
	/// Refer to <see cref="Welririx.CDR.BusinessLicense.LogCollectionBase">LogCollectionBase</see> for more information on the base component.
	/// </remarks>
	[Serializable()]
	public class LogCollection : LogCollectionBase , ILogCollection
         {
		#region Constructors
		
		public LogCollection() : base() 
		{
		}
		
			
		public LogCollection
		(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context
		) 
			: base( info, context ) 
		{
		}
		#endregion
		}
		#endregion
}
