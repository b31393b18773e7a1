// Stand-in for the Welririx.Property module (not in this repo): the link of a property to an address.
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
	public interface IPropertyAddressLinkBase : IComponent
	{
		int PropertyAddressLinkKey { get; set; }

		IAddress Address { get; set; }

		IPropertyInformation PropertyKey { get; set; }
	}

	public interface IPropertyAddressLink : IPropertyAddressLinkBase
	{
	}

	[Serializable]
	public class PropertyAddressLink : Component, IPropertyAddressLink
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private PropertyAddressLinkData _propertyAddressLinkData = new PropertyAddressLinkData();

		public PropertyAddressLink()
		{
			m_sTableName = "PROPADDR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROPADDRKEY"));
			SetDefaultValues();
		}

		public virtual int PropertyAddressLinkKey
		{
			get
			{
				return _propertyAddressLinkData.PROPADDRKEY;
			}
			set { SetDataValue("PROPADDRKEY", value); }
		}

		public virtual IAddress Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Property.Address", "Address", ref component, true);
				if (result[0].Code == 30)
					((IAddress)component).AddressKey = _propertyAddressLinkData.ADDRKEY;
				else if (component != null)
					_propertyAddressLinkData.ADDRKEY = ((IAddress)component).AddressKey;
				return (IAddress)component;
			}
			set
			{
				if (value == null || value.AddressKey == 0)
				{
					RemoveChild("Welririx.Property.Address", "Address");
					SetDataValue("ADDRKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Property.Address", "Address", (IComponent)value);
					SetDataValue("ADDRKEY", value.AddressKey);
				}
			}
		}

		public virtual IPropertyInformation PropertyKey
		{
			get
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Property.PropertyInformation", "PropertyKey", ref component, true);
				if (result[0].Code == 30)
					((IPropertyInformation)component).PropertyKey = _propertyAddressLinkData.PROPKEY;
				else if (component != null)
					_propertyAddressLinkData.PROPKEY = ((IPropertyInformation)component).PropertyKey;
				return (IPropertyInformation)component;
			}
			set
			{
				if (value == null || value.PropertyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyInformation", "PropertyKey");
					SetDataValue("PROPKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "PropertyKey", (IComponent)value);
					SetDataValue("PROPKEY", value.PropertyKey);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Property"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _propertyAddressLinkData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "PROPADDRKEY":
					val = _propertyAddressLinkData.PROPADDRKEY;
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _propertyAddressLinkData.ADDRKEY;
					break;
				case "PROPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _propertyAddressLinkData.PROPKEY;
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
				case "PROPADDRKEY":
					if (value is int)
					{
						if ((int)value != _propertyAddressLinkData.PROPADDRKEY)
						{
							_propertyAddressLinkData.SetDirty("PROPADDRKEY");
							IsValid = false;
							IsLoaded = false;
							_propertyAddressLinkData.PROPADDRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROPADDRKEY", _propertyAddressLinkData.PROPADDRKEY);
						}
						if (IsEmptyValue(value)) _propertyAddressLinkData.SetNull("PROPADDRKEY"); else _propertyAddressLinkData.SetNotNull("PROPADDRKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _propertyAddressLinkData.ADDRKEY)
						{
							_propertyAddressLinkData.SetDirty("ADDRKEY");
							_propertyAddressLinkData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", _propertyAddressLinkData.ADDRKEY);
						}
						if (IsEmptyValue(value)) _propertyAddressLinkData.SetNull("ADDRKEY"); else _propertyAddressLinkData.SetNotNull("ADDRKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PROPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _propertyAddressLinkData.PROPKEY)
						{
							_propertyAddressLinkData.SetDirty("PROPKEY");
							_propertyAddressLinkData.PROPKEY = (int)value;
							InternalOnPropertyChanged("PROPKEY", _propertyAddressLinkData.PROPKEY);
						}
						if (IsEmptyValue(value)) _propertyAddressLinkData.SetNull("PROPKEY"); else _propertyAddressLinkData.SetNotNull("PROPKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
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
			_propertyAddressLinkData.PROPADDRKEY = NullDefault.IntDefault;
			_propertyAddressLinkData.ADDRKEY = NullDefault.IntDefault;
			_propertyAddressLinkData.PROPKEY = NullDefault.IntDefault;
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
						table.Name = "PROPADDR";
						table.Owner = "Property";
						table.CommonID = "PropertyAddressLink";
						table.ProductFamily = "Property";
						table.Moniker = "Welririx.Property.PropertyAddressLink";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "PROPADDRKEY";
						column.CommonID = "PropertyAddressLinkKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("PROPADDRKEY");
						table.Columns.Add("PROPADDRKEY", column);
						column = new SchemaColumn();
						column.Name = "ADDRKEY";
						column.CommonID = "Address";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Property.ADDRESS";
						column.FKeyAsCommonID = "Property.Address";
						column.FKeyColName = "ADDRKEY";
						table.Columns.Add("ADDRKEY", column);
						column = new SchemaColumn();
						column.Name = "PROPKEY";
						column.CommonID = "PropertyKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Property.PROPERTYINFORMATION";
						column.FKeyAsCommonID = "Property.PropertyInformation";
						column.FKeyColName = "PROPKEY";
						table.Columns.Add("PROPKEY", column);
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
		public class PropertyAddressLinkData : ComponentData<PropertyAddressLinkData>
		{
			public int PROPADDRKEY;
			public int ADDRKEY;
			public int PROPKEY;

			public PropertyAddressLinkData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDRKEY": return 0;
					case "PROPADDRKEY": return 1;
					case "PROPKEY": return 2;
				}
				return -1;
			}

			protected override void Copy(PropertyAddressLinkData from, PropertyAddressLinkData to)
			{
				to.ADDRKEY = from.ADDRKEY;
				to.PROPADDRKEY = from.PROPADDRKEY;
				to.PROPKEY = from.PROPKEY;
			}
		}
	}
}
