// Stand-in for the Welririx.Property module (not in this repo): a street address with its GPS position.
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>Kinds of address (US and AU addresses carry one).</summary>
	public enum AddressType
	{
		None = 0
	}

	public interface IAddressBase : IComponent
	{
		bool IsLoaded { get; }

		int AddressKey { get; set; }

		double GPSXCoordinate { get; set; }

		double GPSYCoordinate { get; set; }

		double GPSZCoordinate { get; set; }

		DateTime ExpireDate { get; set; }

		bool IsCurrent { get; }
	}

	public interface IAddress : IAddressBase
	{
		IAddressParcelLinkCollection AddressParcelLinks { get; }

		IPropertyAddressLinkCollection PropertyAddressLinks { get; }

		void AsString(ref string sAddress);

		Result AddTablesToSchema(SchemaLoader oSchemaLoader, string sProductFamily, string sCommonID, ref CDBSchema oSchema);
	}

	public interface IUSAddress : IAddress
	{
		AddressType Type { get; }
	}

	public interface IAUAddress : IAddress
	{
		AddressType Type { get; }
	}

	[Serializable]
	public class Address : Component, IAddress
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AddressData _addressData = new AddressData();

		public Address()
		{
			m_sTableName = "ADDRESS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			SetDefaultValues();
		}

		public virtual int AddressKey
		{
			get
			{
				return _addressData.ADDRKEY;
			}
			set { SetDataValue("ADDRKEY", value); }
		}

		public virtual string AddressNumber
		{
			get
			{
				if (CanAutoLoad("ADDRNUM")) LoadByKey();
				return _addressData.ADDRNUM;
			}
			set { SetDataValue("ADDRNUM", value); }
		}

		public virtual string StreetName
		{
			get
			{
				if (CanAutoLoad("STNAME")) LoadByKey();
				return _addressData.STNAME;
			}
			set { SetDataValue("STNAME", value); }
		}

		public virtual string Unit
		{
			get
			{
				if (CanAutoLoad("UNIT")) LoadByKey();
				return _addressData.UNIT;
			}
			set { SetDataValue("UNIT", value); }
		}

		public virtual string City
		{
			get
			{
				if (CanAutoLoad("CITY")) LoadByKey();
				return _addressData.CITY;
			}
			set { SetDataValue("CITY", value); }
		}

		public virtual string State
		{
			get
			{
				if (CanAutoLoad("STATE")) LoadByKey();
				return _addressData.STATE;
			}
			set { SetDataValue("STATE", value); }
		}

		public virtual string PostalCode
		{
			get
			{
				if (CanAutoLoad("ZIP")) LoadByKey();
				return _addressData.ZIP;
			}
			set { SetDataValue("ZIP", value); }
		}

		public virtual double GPSXCoordinate
		{
			get
			{
				if (CanAutoLoad("GPSX")) LoadByKey();
				return _addressData.GPSX;
			}
			set { SetDataValue("GPSX", value); }
		}

		public virtual double GPSYCoordinate
		{
			get
			{
				if (CanAutoLoad("GPSY")) LoadByKey();
				return _addressData.GPSY;
			}
			set { SetDataValue("GPSY", value); }
		}

		public virtual double GPSZCoordinate
		{
			get
			{
				if (CanAutoLoad("GPSZ")) LoadByKey();
				return _addressData.GPSZ;
			}
			set { SetDataValue("GPSZ", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _addressData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _addressData.EXPDATE;
			}
			set { SetDataValue("EXPDATE", value); }
		}

		public virtual IAddressParcelLinkCollection AddressParcelLinks
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.Property.AddressParcelLinkCollection", "AddressParcelLinks", out component);
				if (result[0].Code == 30)
					((IAddressParcelLinkCollection)component).Address = _addressData.ADDRKEY;
				return (IAddressParcelLinkCollection)component;
			}
		}

		public virtual IPropertyAddressLinkCollection PropertyAddressLinks
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks", out component);
				if (result[0].Code == 30)
					((IPropertyAddressLinkCollection)component).Address = _addressData.ADDRKEY;
				return (IPropertyAddressLinkCollection)component;
			}
		}

		/// <summary>Current while its expiry date is unset or not yet past (by date).</summary>
		public virtual bool IsCurrent
		{
			get { return ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date; }
		}

		/// <summary>The address on one line: "number street unit, city, state postal code" (empty parts left out).</summary>
		public void AsString(ref string sAddress)
		{
			string sStreet = Join(" ", AddressNumber, StreetName, Unit);
			string sRegion = Join(" ", State, PostalCode);
			sAddress = Join(", ", sStreet, City, sRegion);
		}

		/// <summary>
		/// Adds the address table, reached by the common id path (e.g. "LicenseApplication.Address"),
		/// to a schema being built for a select.
		/// </summary>
		public Result AddTablesToSchema(SchemaLoader oSchemaLoader, string sProductFamily, string sCommonID, ref CDBSchema oSchema)
		{
			return oSchemaLoader.AddToSchemaByCommonID(sProductFamily, sCommonID, ref oSchema);
		}

		private static string Join(string sSeparator, params string[] parts)
		{
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			foreach (string part in parts)
			{
				if (part != null && part.Trim().Length > 0)
					list.Add(part.Trim());
			}
			return string.Join(sSeparator, list.ToArray());
		}

		public override string SystemLicense
		{
			get { return "Property"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _addressData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					val = _addressData.ADDRKEY;
					break;
				case "ADDRNUM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.ADDRNUM;
					break;
				case "STNAME":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.STNAME;
					break;
				case "UNIT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.UNIT;
					break;
				case "CITY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.CITY;
					break;
				case "STATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.STATE;
					break;
				case "ZIP":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.ZIP;
					break;
				case "GPSX":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.GPSX;
					break;
				case "GPSY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.GPSY;
					break;
				case "GPSZ":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.GPSZ;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressData.EXPDATE;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					if (value is int)
					{
						if ((int)value != _addressData.ADDRKEY)
						{
							_addressData.SetDirty("ADDRKEY");
							IsValid = false;
							IsLoaded = false;
							_addressData.ADDRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ADDRKEY", _addressData.ADDRKEY);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("ADDRKEY"); else _addressData.SetNotNull("ADDRKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ADDRNUM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _addressData.ADDRNUM)
						{
							_addressData.SetDirty("ADDRNUM");
							_addressData.ADDRNUM = (string)value;
							InternalOnPropertyChanged("ADDRNUM", _addressData.ADDRNUM);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("ADDRNUM"); else _addressData.SetNotNull("ADDRNUM");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "STNAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _addressData.STNAME)
						{
							_addressData.SetDirty("STNAME");
							_addressData.STNAME = (string)value;
							InternalOnPropertyChanged("STNAME", _addressData.STNAME);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("STNAME"); else _addressData.SetNotNull("STNAME");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "UNIT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _addressData.UNIT)
						{
							_addressData.SetDirty("UNIT");
							_addressData.UNIT = (string)value;
							InternalOnPropertyChanged("UNIT", _addressData.UNIT);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("UNIT"); else _addressData.SetNotNull("UNIT");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "CITY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _addressData.CITY)
						{
							_addressData.SetDirty("CITY");
							_addressData.CITY = (string)value;
							InternalOnPropertyChanged("CITY", _addressData.CITY);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("CITY"); else _addressData.SetNotNull("CITY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "STATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _addressData.STATE)
						{
							_addressData.SetDirty("STATE");
							_addressData.STATE = (string)value;
							InternalOnPropertyChanged("STATE", _addressData.STATE);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("STATE"); else _addressData.SetNotNull("STATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ZIP":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _addressData.ZIP)
						{
							_addressData.SetDirty("ZIP");
							_addressData.ZIP = (string)value;
							InternalOnPropertyChanged("ZIP", _addressData.ZIP);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("ZIP"); else _addressData.SetNotNull("ZIP");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "GPSX":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _addressData.GPSX)
						{
							_addressData.SetDirty("GPSX");
							_addressData.GPSX = (double)value;
							InternalOnPropertyChanged("GPSX", _addressData.GPSX);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("GPSX"); else _addressData.SetNotNull("GPSX");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "GPSY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _addressData.GPSY)
						{
							_addressData.SetDirty("GPSY");
							_addressData.GPSY = (double)value;
							InternalOnPropertyChanged("GPSY", _addressData.GPSY);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("GPSY"); else _addressData.SetNotNull("GPSY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "GPSZ":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _addressData.GPSZ)
						{
							_addressData.SetDirty("GPSZ");
							_addressData.GPSZ = (double)value;
							InternalOnPropertyChanged("GPSZ", _addressData.GPSZ);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("GPSZ"); else _addressData.SetNotNull("GPSZ");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _addressData.EFFDATE)
						{
							_addressData.SetDirty("EFFDATE");
							_addressData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _addressData.EFFDATE);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("EFFDATE"); else _addressData.SetNotNull("EFFDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _addressData.EXPDATE)
						{
							_addressData.SetDirty("EXPDATE");
							_addressData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _addressData.EXPDATE);
						}
						if (IsEmptyValue(value)) _addressData.SetNull("EXPDATE"); else _addressData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_addressData.ADDRKEY = NullDefault.IntDefault;
			_addressData.ADDRNUM = NullDefault.StringDefault;
			_addressData.STNAME = NullDefault.StringDefault;
			_addressData.UNIT = NullDefault.StringDefault;
			_addressData.CITY = NullDefault.StringDefault;
			_addressData.STATE = NullDefault.StringDefault;
			_addressData.ZIP = NullDefault.StringDefault;
			_addressData.GPSX = NullDefault.DoubleDefault;
			_addressData.GPSY = NullDefault.DoubleDefault;
			_addressData.GPSZ = NullDefault.DoubleDefault;
			_addressData.EFFDATE = NullDefault.DateTimeDefault;
			_addressData.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "ADDRESS";
						table.Owner = "Property";
						table.CommonID = "Address";
						table.ProductFamily = "Property";
						table.Moniker = "Welririx.Property.Address";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "ADDRKEY";
						column.CommonID = "AddressKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("ADDRKEY");
						table.Columns.Add("ADDRKEY", column);
						column = new SchemaColumn();
						column.Name = "ADDRNUM";
						column.CommonID = "AddressNumber";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 20;
						column.DefaultValue = "";
						table.Columns.Add("ADDRNUM", column);
						column = new SchemaColumn();
						column.Name = "STNAME";
						column.CommonID = "StreetName";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 100;
						column.DefaultValue = "";
						table.Columns.Add("STNAME", column);
						column = new SchemaColumn();
						column.Name = "UNIT";
						column.CommonID = "Unit";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 20;
						column.DefaultValue = "";
						table.Columns.Add("UNIT", column);
						column = new SchemaColumn();
						column.Name = "CITY";
						column.CommonID = "City";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 60;
						column.DefaultValue = "";
						table.Columns.Add("CITY", column);
						column = new SchemaColumn();
						column.Name = "STATE";
						column.CommonID = "State";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("STATE", column);
						column = new SchemaColumn();
						column.Name = "ZIP";
						column.CommonID = "PostalCode";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 20;
						column.DefaultValue = "";
						table.Columns.Add("ZIP", column);
						column = new SchemaColumn();
						column.Name = "GPSX";
						column.CommonID = "GPSXCoordinate";
						column.DataType = "F";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("GPSX", column);
						column = new SchemaColumn();
						column.Name = "GPSY";
						column.CommonID = "GPSYCoordinate";
						column.DataType = "F";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("GPSY", column);
						column = new SchemaColumn();
						column.Name = "GPSZ";
						column.CommonID = "GPSZCoordinate";
						column.DataType = "F";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("GPSZ", column);
						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("EFFDATE", column);
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("EXPDATE", column);
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		[Serializable]
		public class AddressData : ComponentData<AddressData>
		{
			public int ADDRKEY;
			public string ADDRNUM;
			public string STNAME;
			public string UNIT;
			public string CITY;
			public string STATE;
			public string ZIP;
			public double GPSX;
			public double GPSY;
			public double GPSZ;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public AddressData() : base(12)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDRKEY": return 0;
					case "ADDRNUM": return 1;
					case "CITY": return 2;
					case "EFFDATE": return 3;
					case "EXPDATE": return 4;
					case "GPSX": return 5;
					case "GPSY": return 6;
					case "GPSZ": return 7;
					case "STATE": return 8;
					case "STNAME": return 9;
					case "UNIT": return 10;
					case "ZIP": return 11;
				}
				return -1;
			}

			protected override void Copy(AddressData from, AddressData to)
			{
				to.ADDRKEY = from.ADDRKEY;
				to.ADDRNUM = from.ADDRNUM;
				to.CITY = from.CITY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.GPSX = from.GPSX;
				to.GPSY = from.GPSY;
				to.GPSZ = from.GPSZ;
				to.STATE = from.STATE;
				to.STNAME = from.STNAME;
				to.UNIT = from.UNIT;
				to.ZIP = from.ZIP;
			}
		}
	}
}
