using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Client;
using Welririx.Core.Attributes;
using Welririx.Core.Classes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.System.LanguageSvcs;
using Welririx.Core.Business.Menus;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// A collection containing Welririx.CDR.BusinessLicense.LicenseEmployee objects
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseEmployeeCollectionBase : ComponentCollection, ILicenseEmployeeCollectionBase
	{
		private LicenseEmployeeBase.LicenseEmployeeBaseData _licenseEmployeeBaseData = new LicenseEmployeeBase.LicenseEmployeeBaseData();

		/// <summary>
		/// Initializes a new instance of the LicenseEmployeeCollectionBase class.
		/// </summary>
		public LicenseEmployeeCollectionBase()
			: base()
		{
			m_sTableName = "LICEMP";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICEMPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY","APLICKEY","LICAPPL"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the LicenseEmployeeCollectionBase class with serialized data.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The System.Runtime.Serialization.StreamingContext that contains the source and destination of the serialized stream.</param>
		public LicenseEmployeeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "LICEMP";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICEMPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY","APLICKEY","LICAPPL"));

			SetDefaultValues();
		}

		/// <summary>
		/// Type of items contained within the collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BusinessLicense.LicenseEmployee"; }
		}

		#region ILicenseEmployeeCollectionBase

		public virtual System.String Capacity
		{
			get
			{
				if(CanAutoLoad("CAPACITY"))
					LoadByKey();

				return _licenseEmployeeBaseData.CAPACITY;
			}
			set
			{
				if(CanAutoLoad("CAPACITY"))
					LoadByKey();

				bool propertyChanged = false;
				if( _licenseEmployeeBaseData.CAPACITY != value )
				{
					_licenseEmployeeBaseData.SetDirty("CAPACITY");

					propertyChanged = true;
				}

				if( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseEmployeeBaseData.SetNull("CAPACITY");
					_licenseEmployeeBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;	
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("CAPACITY");
					_licenseEmployeeBaseData.CAPACITY = value;
				}

				if(propertyChanged)
					InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
			}
		}

		public virtual System.String Employee
		{
			get
			{
				if(CanAutoLoad("EMPID"))
					LoadByKey();

				return _licenseEmployeeBaseData.EMPID;
			}
			set
			{
				if(CanAutoLoad("EMPID"))
					LoadByKey();

				bool propertyChanged = false;
				if( _licenseEmployeeBaseData.EMPID != value )
				{
					_licenseEmployeeBaseData.SetDirty("EMPID");

					propertyChanged = true;
				}

				if( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseEmployeeBaseData.SetNull("EMPID");
					_licenseEmployeeBaseData.EMPID = Welririx.Core.Business.NullDefault.StringDefault;	
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("EMPID");
					_licenseEmployeeBaseData.EMPID = value;
				}

				if(propertyChanged)
					InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
			}
		}

		public virtual System.Int32 License
		{
			get
			{
				if(CanAutoLoad("APLICKEY"))
					LoadByKey();

				return _licenseEmployeeBaseData.APLICKEY;
			}
			set
			{
				if(CanAutoLoad("APLICKEY"))
					LoadByKey();

				bool propertyChanged = false;
				if( _licenseEmployeeBaseData.APLICKEY != value )
				{
					_licenseEmployeeBaseData.SetDirty("APLICKEY");

					propertyChanged = true;
				}

				if( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseEmployeeBaseData.SetNull("APLICKEY");
					_licenseEmployeeBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;	
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("APLICKEY");
					_licenseEmployeeBaseData.APLICKEY = value;
				}

				if(propertyChanged)
					InternalOnPropertyChanged("APLICKEY", _licenseEmployeeBaseData.APLICKEY);
			}
		}

		public virtual System.Int32 LicenseEmployeeKey
		{
			get { return _licenseEmployeeBaseData.APLICEMPKEY; }
			set
			{
				bool valueChanged = false;
				bool propertyChanged = false;
				
				if( _licenseEmployeeBaseData.APLICEMPKEY != value )
				{
					_licenseEmployeeBaseData.SetDirty("APLICEMPKEY");

					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					
					valueChanged = true;
				}

				if( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseEmployeeBaseData.SetNull("APLICEMPKEY");
					_licenseEmployeeBaseData.APLICEMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("APLICEMPKEY");
					_licenseEmployeeBaseData.APLICEMPKEY = value;
				}
				
				if(valueChanged)
					NotifyParent();

				if( propertyChanged )
					InternalOnPropertyChanged("APLICEMPKEY", _licenseEmployeeBaseData.APLICEMPKEY);
			}
		}

		#endregion
		
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientAssembly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _licenseEmployeeBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object oRetVal = null;
			switch(name.ToUpper())				
			{
				case "APLICEMPKEY":
					oRetVal = _licenseEmployeeBaseData.APLICEMPKEY;
					break;
				case "APLICKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					oRetVal = _licenseEmployeeBaseData.APLICKEY;
					break;
				case "CAPACITY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					oRetVal = _licenseEmployeeBaseData.CAPACITY;
					break;
				case "EMPID":
					if(CanAutoLoad(name))
						LoadByKey();
					
					oRetVal = _licenseEmployeeBaseData.EMPID;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}
			return oRetVal;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseEmployeeBase.GetSchemaTable(out oTable); 
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseEmployeeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())				
			{
				case "APLICEMPKEY":
					if(value is Int32)
					{
						if((Int32)value != _licenseEmployeeBaseData.APLICEMPKEY)
						{
							_licenseEmployeeBaseData.SetDirty("APLICEMPKEY");
							IsValid = false;
							IsLoaded = false;
								_licenseEmployeeBaseData.APLICEMPKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICEMPKEY", _licenseEmployeeBaseData.APLICEMPKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							_licenseEmployeeBaseData.SetNull("APLICEMPKEY");
						else
							_licenseEmployeeBaseData.SetNotNull("APLICEMPKEY");						
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APLICKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if(value is Int32)
					{
						if((Int32)value != _licenseEmployeeBaseData.APLICKEY)
						{
							_licenseEmployeeBaseData.SetDirty("APLICKEY");
								_licenseEmployeeBaseData.APLICKEY = (Int32)value;
							InternalOnPropertyChanged("APLICKEY", _licenseEmployeeBaseData.APLICKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							_licenseEmployeeBaseData.SetNull("APLICKEY");
						else
							_licenseEmployeeBaseData.SetNotNull("APLICKEY");						
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "CAPACITY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if(value is string)
					{
						if((string)value != _licenseEmployeeBaseData.CAPACITY)
						{
							_licenseEmployeeBaseData.SetDirty("CAPACITY");
								_licenseEmployeeBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							_licenseEmployeeBaseData.SetNull("CAPACITY");
						else
							_licenseEmployeeBaseData.SetNotNull("CAPACITY");						
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "EMPID":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if(value is string)
					{
						if((string)value != _licenseEmployeeBaseData.EMPID)
						{
							_licenseEmployeeBaseData.SetDirty("EMPID");
								_licenseEmployeeBaseData.EMPID = (string)value;
							InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							_licenseEmployeeBaseData.SetNull("EMPID");
						else
							_licenseEmployeeBaseData.SetNotNull("EMPID");						
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
	        return result;
		}

		/// <summary>
		/// Sets the default property values
		/// </summary>
		public override void SetDefaultValues()
		{
			_licenseEmployeeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_licenseEmployeeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.APLICEMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_licenseEmployeeBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_licenseEmployeeBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
			_licenseEmployeeBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_licenseEmployeeBaseData.EMPID = Welririx.Core.Business.NullDefault.StringDefault;
			_licenseEmployeeBaseData.FROMDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_licenseEmployeeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.TODTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.TOTALHRS = Welririx.Core.Business.NullDefault.DoubleDefault;

			base.SetDefaultValues();
		}
	} // End LicenseEmployeeCollectionBase class definition
} // End namespace
