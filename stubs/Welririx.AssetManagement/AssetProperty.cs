// Stand-in for the Welririx.AssetManagement module (not in this repo): the link of an asset to a property.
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
	public interface IAssetPropertyBase : IComponent
	{
		int AssetPropertyKey { get; set; }

		IPropertyInformation PropertyKey { get; set; }
	}

	public interface IAssetProperty : IAssetPropertyBase
	{
	}

	[Serializable]
	public class AssetProperty : Component, IAssetProperty
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AssetPropertyData _assetPropertyData = new AssetPropertyData();

		public AssetProperty()
		{
			m_sTableName = "COMPPROP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPPROPKEY"));
			SetDefaultValues();
		}

		public virtual int AssetPropertyKey
		{
			get
			{
				return _assetPropertyData.COMPPROPKEY;
			}
			set { SetDataValue("COMPPROPKEY", value); }
		}

		public virtual IPropertyInformation PropertyKey
		{
			get
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Property.PropertyInformation", "PropertyKey", ref component, true);
				if (result[0].Code == 30)
					((IPropertyInformation)component).PropertyKey = _assetPropertyData.PROPKEY;
				else if (component != null)
					_assetPropertyData.PROPKEY = ((IPropertyInformation)component).PropertyKey;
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
			get { return "AssetManagement"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _assetPropertyData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "COMPPROPKEY":
					val = _assetPropertyData.COMPPROPKEY;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetPropertyData.COMPKEY;
					break;
				case "PROPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetPropertyData.PROPKEY;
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
				case "COMPPROPKEY":
					if (value is int)
					{
						if ((int)value != _assetPropertyData.COMPPROPKEY)
						{
							_assetPropertyData.SetDirty("COMPPROPKEY");
							IsValid = false;
							IsLoaded = false;
							_assetPropertyData.COMPPROPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COMPPROPKEY", _assetPropertyData.COMPPROPKEY);
						}
						if (IsEmptyValue(value)) _assetPropertyData.SetNull("COMPPROPKEY"); else _assetPropertyData.SetNotNull("COMPPROPKEY");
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
						if ((int)value != _assetPropertyData.COMPKEY)
						{
							_assetPropertyData.SetDirty("COMPKEY");
							_assetPropertyData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _assetPropertyData.COMPKEY);
						}
						if (IsEmptyValue(value)) _assetPropertyData.SetNull("COMPKEY"); else _assetPropertyData.SetNotNull("COMPKEY");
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
						if ((int)value != _assetPropertyData.PROPKEY)
						{
							_assetPropertyData.SetDirty("PROPKEY");
							_assetPropertyData.PROPKEY = (int)value;
							InternalOnPropertyChanged("PROPKEY", _assetPropertyData.PROPKEY);
						}
						if (IsEmptyValue(value)) _assetPropertyData.SetNull("PROPKEY"); else _assetPropertyData.SetNotNull("PROPKEY");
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
			_assetPropertyData.COMPPROPKEY = NullDefault.IntDefault;
			_assetPropertyData.COMPKEY = NullDefault.IntDefault;
			_assetPropertyData.PROPKEY = NullDefault.IntDefault;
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
						table.Name = "COMPPROP";
						table.Owner = "AssetManagement";
						table.CommonID = "AssetProperty";
						table.ProductFamily = "AssetManagement";
						table.Moniker = "Welririx.AssetManagement.AssetProperty";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "COMPPROPKEY";
						column.CommonID = "AssetPropertyKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("COMPPROPKEY");
						table.Columns.Add("COMPPROPKEY", column);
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
		public class AssetPropertyData : ComponentData<AssetPropertyData>
		{
			public int COMPPROPKEY;
			public int COMPKEY;
			public int PROPKEY;

			public AssetPropertyData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "COMPKEY": return 0;
					case "COMPPROPKEY": return 1;
					case "PROPKEY": return 2;
				}
				return -1;
			}

			protected override void Copy(AssetPropertyData from, AssetPropertyData to)
			{
				to.COMPKEY = from.COMPKEY;
				to.COMPPROPKEY = from.COMPPROPKEY;
				to.PROPKEY = from.PROPKEY;
			}
		}
	}
}
