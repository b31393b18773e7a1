// Stand-in for the Welririx.AssetManagement module (not in this repo): the link of an asset to an address.
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	public interface IAssetAddressBase : IComponent
	{
		int AssetAddressKey { get; set; }

		IAsset Asset { get; set; }

		IAddress Address { get; set; }
	}

	public interface IAssetAddress : IAssetAddressBase
	{
	}

	[Serializable]
	public class AssetAddress : Component, IAssetAddress
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AssetAddressData _assetAddressData = new AssetAddressData();

		public AssetAddress()
		{
			m_sTableName = "COMPADDR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPADDRKEY"));
			SetDefaultValues();
		}

		public virtual int AssetAddressKey
		{
			get
			{
				return _assetAddressData.COMPADDRKEY;
			}
			set { SetDataValue("COMPADDRKEY", value); }
		}

		public virtual IAsset Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref component, true);
				if (result[0].Code == 30)
					((IAsset)component).AssetKey = _assetAddressData.COMPKEY;
				else if (component != null)
					_assetAddressData.COMPKEY = ((IAsset)component).AssetKey;
				return (IAsset)component;
			}
			set
			{
				if (value == null || value.AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					SetDataValue("COMPKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
					SetDataValue("COMPKEY", value.AssetKey);
				}
			}
		}

		public virtual IAddress Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Property.Address", "Address", ref component, true);
				if (result[0].Code == 30)
					((IAddress)component).AddressKey = _assetAddressData.ADDRKEY;
				else if (component != null)
					_assetAddressData.ADDRKEY = ((IAddress)component).AddressKey;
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

		public override string SystemLicense
		{
			get { return "AssetManagement"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _assetAddressData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "COMPADDRKEY":
					val = _assetAddressData.COMPADDRKEY;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetAddressData.COMPKEY;
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetAddressData.ADDRKEY;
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
				case "COMPADDRKEY":
					if (value is int)
					{
						if ((int)value != _assetAddressData.COMPADDRKEY)
						{
							_assetAddressData.SetDirty("COMPADDRKEY");
							IsValid = false;
							IsLoaded = false;
							_assetAddressData.COMPADDRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COMPADDRKEY", _assetAddressData.COMPADDRKEY);
						}
						if (IsEmptyValue(value)) _assetAddressData.SetNull("COMPADDRKEY"); else _assetAddressData.SetNotNull("COMPADDRKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetAddressData.COMPKEY)
						{
							_assetAddressData.SetDirty("COMPKEY");
							_assetAddressData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _assetAddressData.COMPKEY);
						}
						if (IsEmptyValue(value)) _assetAddressData.SetNull("COMPKEY"); else _assetAddressData.SetNotNull("COMPKEY");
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
						if ((int)value != _assetAddressData.ADDRKEY)
						{
							_assetAddressData.SetDirty("ADDRKEY");
							_assetAddressData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", _assetAddressData.ADDRKEY);
						}
						if (IsEmptyValue(value)) _assetAddressData.SetNull("ADDRKEY"); else _assetAddressData.SetNotNull("ADDRKEY");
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
			_assetAddressData.COMPADDRKEY = NullDefault.IntDefault;
			_assetAddressData.COMPKEY = NullDefault.IntDefault;
			_assetAddressData.ADDRKEY = NullDefault.IntDefault;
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
						table.Name = "COMPADDR";
						table.Owner = "AssetManagement";
						table.CommonID = "AssetAddress";
						table.ProductFamily = "AssetManagement";
						table.Moniker = "Welririx.AssetManagement.AssetAddress";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "COMPADDRKEY";
						column.CommonID = "AssetAddressKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("COMPADDRKEY");
						table.Columns.Add("COMPADDRKEY", column);
						column = new SchemaColumn();
						column.Name = "COMPKEY";
						column.CommonID = "Asset";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "AssetManagement.COMP";
						column.FKeyAsCommonID = "AssetManagement.Asset";
						column.FKeyColName = "COMPKEY";
						table.Columns.Add("COMPKEY", column);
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
		public class AssetAddressData : ComponentData<AssetAddressData>
		{
			public int COMPADDRKEY;
			public int COMPKEY;
			public int ADDRKEY;

			public AssetAddressData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDRKEY": return 0;
					case "COMPADDRKEY": return 1;
					case "COMPKEY": return 2;
				}
				return -1;
			}

			protected override void Copy(AssetAddressData from, AssetAddressData to)
			{
				to.ADDRKEY = from.ADDRKEY;
				to.COMPADDRKEY = from.COMPADDRKEY;
				to.COMPKEY = from.COMPKEY;
			}
		}
	}
}
