// Stand-in for the Welririx.AssetManagement module (not in this repo): an asset (a managed thing at an address or parcel).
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
	public interface IBaseAsset : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface IAssetBase : IBaseAsset
	{
		bool IsLoaded { get; }

		string AssetID { get; set; }

		IAssetType AssetType { get; set; }

		IAddress Address { get; set; }

		IParcel Parcel { get; set; }

		IAssetAddressCollection AssetAddresses { get; }

		IAssetPropertyCollection AssetProperties { get; }
	}

	public interface IAsset : IAssetBase
	{
		string GetFormattedAssetID();

		string GetFormattedAssetID(string sFloorID, string sRoomID);

		string GetFormattedAssetID(double dFrom, double dTo);
	}

	[Serializable]
	public class Asset : Component, IAsset
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AssetData _assetData = new AssetData();

		public Asset()
		{
			m_sTableName = "COMP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			SetDefaultValues();
		}

		public virtual int AssetKey
		{
			get
			{
				return _assetData.COMPKEY;
			}
			set { SetDataValue("COMPKEY", value); }
		}

		public virtual string AssetID
		{
			get
			{
				if (CanAutoLoad("ASSETID")) LoadByKey();
				return _assetData.ASSETID;
			}
			set { SetDataValue("ASSETID", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _assetData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _assetData.EXPDATE;
			}
			set { SetDataValue("EXPDATE", value); }
		}

		public virtual IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.AssetManagement.AssetTypeCode", "AssetType", ref component, true);
				if (result[0].Code == 30)
					((IAssetType)component).AssetType = _assetData.COMPTYPE;
				else if (component != null)
					_assetData.COMPTYPE = ((IAssetType)component).AssetType;
				return (IAssetType)component;
			}
			set
			{
				if (value == null || value.AssetType == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetTypeCode", "AssetType");
					SetDataValue("COMPTYPE", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetTypeCode", "AssetType", (IComponent)value);
					SetDataValue("COMPTYPE", value.AssetType);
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
					((IAddress)component).AddressKey = _assetData.ADDRKEY;
				else if (component != null)
					_assetData.ADDRKEY = ((IAddress)component).AddressKey;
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
					((IParcel)component).ParcelKey = _assetData.PRCLKEY;
				else if (component != null)
					_assetData.PRCLKEY = ((IParcel)component).ParcelKey;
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

		public virtual IAssetAddressCollection AssetAddresses
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.AssetManagement.AssetAddressCollection", "AssetAddresses", out component);
				if (result[0].Code == 30)
					((IAssetAddressCollectionBase)component).Asset = _assetData.COMPKEY;
				return (IAssetAddressCollection)component;
			}
		}

		public virtual IAssetPropertyCollection AssetProperties
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.AssetManagement.AssetPropertyCollection", "AssetProperties", out component);
				if (result[0].Code == 30)
					((IAssetPropertyCollection)component).Asset = _assetData.COMPKEY;
				return (IAssetPropertyCollection)component;
			}
		}

		/// <summary>Effective from EFFDATE (unset: always) through EXPDATE (unset: never expires), by date.</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = DateTime.Now.Date;
				return (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today)
					&& (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= today);
			}
		}

		/// <summary>The asset's ID.</summary>
		public string GetFormattedAssetID()
		{
			return AssetID;
		}

		/// <summary>The asset's ID with a floor and room, e.g. "B-12 Floor 2 Room 204" (empty parts left out).</summary>
		public string GetFormattedAssetID(string sFloorID, string sRoomID)
		{
			string sID = AssetID;
			if (sFloorID != null && sFloorID.Trim().Length > 0)
				sID += " Floor " + sFloorID.Trim();
			if (sRoomID != null && sRoomID.Trim().Length > 0)
				sID += " Room " + sRoomID.Trim();
			return sID;
		}

		/// <summary>The asset's ID with a linear stretch, e.g. "MAIN-ST (10 - 250)".</summary>
		public string GetFormattedAssetID(double dFrom, double dTo)
		{
			return string.Format("{0} ({1} - {2})", AssetID, dFrom, dTo);
		}

		public override string SystemLicense
		{
			get { return "AssetManagement"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _assetData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "COMPKEY":
					val = _assetData.COMPKEY;
					break;
				case "ASSETID":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetData.ASSETID;
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetData.COMPTYPE;
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetData.ADDRKEY;
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetData.PRCLKEY;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetData.EXPDATE;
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
				case "COMPKEY":
					if (value is int)
					{
						if ((int)value != _assetData.COMPKEY)
						{
							_assetData.SetDirty("COMPKEY");
							IsValid = false;
							IsLoaded = false;
							_assetData.COMPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COMPKEY", _assetData.COMPKEY);
						}
						if (IsEmptyValue(value)) _assetData.SetNull("COMPKEY"); else _assetData.SetNotNull("COMPKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ASSETID":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetData.ASSETID)
						{
							_assetData.SetDirty("ASSETID");
							_assetData.ASSETID = (string)value;
							InternalOnPropertyChanged("ASSETID", _assetData.ASSETID);
						}
						if (IsEmptyValue(value)) _assetData.SetNull("ASSETID"); else _assetData.SetNotNull("ASSETID");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetData.COMPTYPE)
						{
							_assetData.SetDirty("COMPTYPE");
							_assetData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", _assetData.COMPTYPE);
						}
						if (IsEmptyValue(value)) _assetData.SetNull("COMPTYPE"); else _assetData.SetNotNull("COMPTYPE");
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
						if ((int)value != _assetData.ADDRKEY)
						{
							_assetData.SetDirty("ADDRKEY");
							_assetData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", _assetData.ADDRKEY);
						}
						if (IsEmptyValue(value)) _assetData.SetNull("ADDRKEY"); else _assetData.SetNotNull("ADDRKEY");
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
						if ((int)value != _assetData.PRCLKEY)
						{
							_assetData.SetDirty("PRCLKEY");
							_assetData.PRCLKEY = (int)value;
							InternalOnPropertyChanged("PRCLKEY", _assetData.PRCLKEY);
						}
						if (IsEmptyValue(value)) _assetData.SetNull("PRCLKEY"); else _assetData.SetNotNull("PRCLKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetData.EFFDATE)
						{
							_assetData.SetDirty("EFFDATE");
							_assetData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _assetData.EFFDATE);
						}
						if (IsEmptyValue(value)) _assetData.SetNull("EFFDATE"); else _assetData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _assetData.EXPDATE)
						{
							_assetData.SetDirty("EXPDATE");
							_assetData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _assetData.EXPDATE);
						}
						if (IsEmptyValue(value)) _assetData.SetNull("EXPDATE"); else _assetData.SetNotNull("EXPDATE");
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
			_assetData.COMPKEY = NullDefault.IntDefault;
			_assetData.ASSETID = NullDefault.StringDefault;
			_assetData.COMPTYPE = NullDefault.IntDefault;
			_assetData.ADDRKEY = NullDefault.IntDefault;
			_assetData.PRCLKEY = NullDefault.IntDefault;
			_assetData.EFFDATE = NullDefault.DateTimeDefault;
			_assetData.EXPDATE = NullDefault.DateTimeDefault;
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
						table.Name = "COMP";
						table.Owner = "AssetManagement";
						table.CommonID = "Asset";
						table.ProductFamily = "AssetManagement";
						table.Moniker = "Welririx.AssetManagement.Asset";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "COMPKEY";
						column.CommonID = "AssetKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("COMPKEY");
						table.Columns.Add("COMPKEY", column);
						column = new SchemaColumn();
						column.Name = "ASSETID";
						column.CommonID = "AssetID";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 60;
						column.DefaultValue = "";
						table.Columns.Add("ASSETID", column);
						column = new SchemaColumn();
						column.Name = "COMPTYPE";
						column.CommonID = "AssetType";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "AssetManagement.COMPTYPE";
						column.FKeyAsCommonID = "AssetManagement.AssetType";
						column.FKeyColName = "COMPTYPE";
						table.Columns.Add("COMPTYPE", column);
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
		public class AssetData : ComponentData<AssetData>
		{
			public int COMPKEY;
			public string ASSETID;
			public int COMPTYPE;
			public int ADDRKEY;
			public int PRCLKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public AssetData() : base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDRKEY": return 0;
					case "ASSETID": return 1;
					case "COMPKEY": return 2;
					case "COMPTYPE": return 3;
					case "EFFDATE": return 4;
					case "EXPDATE": return 5;
					case "PRCLKEY": return 6;
				}
				return -1;
			}

			protected override void Copy(AssetData from, AssetData to)
			{
				to.ADDRKEY = from.ADDRKEY;
				to.ASSETID = from.ASSETID;
				to.COMPKEY = from.COMPKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.PRCLKEY = from.PRCLKEY;
			}
		}
	}
}
