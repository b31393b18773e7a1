// Stand-in for the Welririx.Property module (not in this repo): the link of an address to a parcel.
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
	public interface IAddressParcelLinkBase : IComponent
	{
		int AddressParcelLinkKey { get; set; }

		IAddress Address { get; set; }

		IParcel Parcel { get; set; }
	}

	public interface IAddressParcelLink : IAddressParcelLinkBase
	{
	}

	[Serializable]
	public class AddressParcelLink : Component, IAddressParcelLink
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AddressParcelLinkData _addressParcelLinkData = new AddressParcelLinkData();

		public AddressParcelLink()
		{
			m_sTableName = "ADDRPRCL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ADDRPRCLKEY"));
			SetDefaultValues();
		}

		public virtual int AddressParcelLinkKey
		{
			get
			{
				return _addressParcelLinkData.ADDRPRCLKEY;
			}
			set { SetDataValue("ADDRPRCLKEY", value); }
		}

		public virtual IAddress Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Property.Address", "Address", ref component, true);
				if (result[0].Code == 30)
					((IAddress)component).AddressKey = _addressParcelLinkData.ADDRKEY;
				else if (component != null)
					_addressParcelLinkData.ADDRKEY = ((IAddress)component).AddressKey;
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

		public virtual IParcel Parcel
		{
			get
			{
				if (CanAutoLoad("PRCLKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Property.Parcel", "Parcel", ref component, true);
				if (result[0].Code == 30)
					((IParcel)component).ParcelKey = _addressParcelLinkData.PRCLKEY;
				else if (component != null)
					_addressParcelLinkData.PRCLKEY = ((IParcel)component).ParcelKey;
				return (IParcel)component;
			}
			set
			{
				if (value == null || value.ParcelKey == 0)
				{
					RemoveChild("Welririx.Property.Parcel", "Parcel");
					SetDataValue("PRCLKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Property.Parcel", "Parcel", (IComponent)value);
					SetDataValue("PRCLKEY", value.ParcelKey);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Property"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _addressParcelLinkData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ADDRPRCLKEY":
					val = _addressParcelLinkData.ADDRPRCLKEY;
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressParcelLinkData.ADDRKEY;
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _addressParcelLinkData.PRCLKEY;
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
				case "ADDRPRCLKEY":
					if (value is int)
					{
						if ((int)value != _addressParcelLinkData.ADDRPRCLKEY)
						{
							_addressParcelLinkData.SetDirty("ADDRPRCLKEY");
							IsValid = false;
							IsLoaded = false;
							_addressParcelLinkData.ADDRPRCLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ADDRPRCLKEY", _addressParcelLinkData.ADDRPRCLKEY);
						}
						if (IsEmptyValue(value)) _addressParcelLinkData.SetNull("ADDRPRCLKEY"); else _addressParcelLinkData.SetNotNull("ADDRPRCLKEY");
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
						if ((int)value != _addressParcelLinkData.ADDRKEY)
						{
							_addressParcelLinkData.SetDirty("ADDRKEY");
							_addressParcelLinkData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", _addressParcelLinkData.ADDRKEY);
						}
						if (IsEmptyValue(value)) _addressParcelLinkData.SetNull("ADDRKEY"); else _addressParcelLinkData.SetNotNull("ADDRKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _addressParcelLinkData.PRCLKEY)
						{
							_addressParcelLinkData.SetDirty("PRCLKEY");
							_addressParcelLinkData.PRCLKEY = (int)value;
							InternalOnPropertyChanged("PRCLKEY", _addressParcelLinkData.PRCLKEY);
						}
						if (IsEmptyValue(value)) _addressParcelLinkData.SetNull("PRCLKEY"); else _addressParcelLinkData.SetNotNull("PRCLKEY");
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
			_addressParcelLinkData.ADDRPRCLKEY = NullDefault.IntDefault;
			_addressParcelLinkData.ADDRKEY = NullDefault.IntDefault;
			_addressParcelLinkData.PRCLKEY = NullDefault.IntDefault;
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
						table.Name = "ADDRPRCL";
						table.Owner = "Property";
						table.CommonID = "AddressParcelLink";
						table.ProductFamily = "Property";
						table.Moniker = "Welririx.Property.AddressParcelLink";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "ADDRPRCLKEY";
						column.CommonID = "AddressParcelLinkKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("ADDRPRCLKEY");
						table.Columns.Add("ADDRPRCLKEY", column);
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
						column.Name = "PRCLKEY";
						column.CommonID = "Parcel";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Property.PARCEL";
						column.FKeyAsCommonID = "Property.Parcel";
						column.FKeyColName = "PRCLKEY";
						table.Columns.Add("PRCLKEY", column);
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
		public class AddressParcelLinkData : ComponentData<AddressParcelLinkData>
		{
			public int ADDRPRCLKEY;
			public int ADDRKEY;
			public int PRCLKEY;

			public AddressParcelLinkData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDRKEY": return 0;
					case "ADDRPRCLKEY": return 1;
					case "PRCLKEY": return 2;
				}
				return -1;
			}

			protected override void Copy(AddressParcelLinkData from, AddressParcelLinkData to)
			{
				to.ADDRKEY = from.ADDRKEY;
				to.ADDRPRCLKEY = from.ADDRPRCLKEY;
				to.PRCLKEY = from.PRCLKEY;
			}
		}
	}
}
