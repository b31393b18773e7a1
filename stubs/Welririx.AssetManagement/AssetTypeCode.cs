// Stand-in for the Welririx.AssetManagement module (not in this repo): an asset type code.
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	public interface IAssetType : IComponent
	{
		int AssetType { get; set; }

		string Description { get; set; }
	}

	[Serializable]
	public class AssetTypeCode : Component, IAssetType
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AssetTypeCodeData _assetTypeCodeData = new AssetTypeCodeData();

		public AssetTypeCode()
		{
			m_sTableName = "COMPTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
			SetDefaultValues();
		}

		public virtual int AssetType
		{
			get
			{
				return _assetTypeCodeData.COMPTYPE;
			}
			set { SetDataValue("COMPTYPE", value); }
		}

		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				return _assetTypeCodeData.DESCRIPT;
			}
			set { SetDataValue("DESCRIPT", value); }
		}

		public override string SystemLicense
		{
			get { return "AssetManagement"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _assetTypeCodeData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "COMPTYPE":
					val = _assetTypeCodeData.COMPTYPE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _assetTypeCodeData.DESCRIPT;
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
				case "COMPTYPE":
					if (value is int)
					{
						if ((int)value != _assetTypeCodeData.COMPTYPE)
						{
							_assetTypeCodeData.SetDirty("COMPTYPE");
							IsValid = false;
							IsLoaded = false;
							_assetTypeCodeData.COMPTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COMPTYPE", _assetTypeCodeData.COMPTYPE);
						}
						if (IsEmptyValue(value)) _assetTypeCodeData.SetNull("COMPTYPE"); else _assetTypeCodeData.SetNotNull("COMPTYPE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetTypeCodeData.DESCRIPT)
						{
							_assetTypeCodeData.SetDirty("DESCRIPT");
							_assetTypeCodeData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _assetTypeCodeData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _assetTypeCodeData.SetNull("DESCRIPT"); else _assetTypeCodeData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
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
			_assetTypeCodeData.COMPTYPE = NullDefault.IntDefault;
			_assetTypeCodeData.DESCRIPT = NullDefault.StringDefault;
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
						table.Name = "COMPTYPE";
						table.Owner = "AssetManagement";
						table.CommonID = "AssetType";
						table.ProductFamily = "AssetManagement";
						table.Moniker = "Welririx.AssetManagement.AssetTypeCode";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "COMPTYPE";
						column.CommonID = "AssetType";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("COMPTYPE");
						table.Columns.Add("COMPTYPE", column);
						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 100;
						column.DefaultValue = "";
						table.Columns.Add("DESCRIPT", column);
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
		public class AssetTypeCodeData : ComponentData<AssetTypeCodeData>
		{
			public int COMPTYPE;
			public string DESCRIPT;

			public AssetTypeCodeData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "COMPTYPE": return 0;
					case "DESCRIPT": return 1;
				}
				return -1;
			}

			protected override void Copy(AssetTypeCodeData from, AssetTypeCodeData to)
			{
				to.COMPTYPE = from.COMPTYPE;
				to.DESCRIPT = from.DESCRIPT;
			}
		}
	}
}
