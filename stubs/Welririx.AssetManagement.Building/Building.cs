// Stand-in for the Welririx.AssetManagement module (not in this repo): a building (an asset at an address).
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Building
{
	public interface IBuilding : IBaseAsset
	{
		int AddressKey { get; set; }
	}

	[Serializable]
	public class Building : Component, IBuilding
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private BuildingData _buildingData = new BuildingData();

		public Building()
		{
			m_sTableName = "BLDG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			SetDefaultValues();
		}

		public virtual int AssetKey
		{
			get
			{
				return _buildingData.COMPKEY;
			}
			set { SetDataValue("COMPKEY", value); }
		}

		public virtual int AddressKey
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				return _buildingData.ADDRKEY;
			}
			set { SetDataValue("ADDRKEY", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _buildingData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _buildingData.EXPDATE;
			}
			set { SetDataValue("EXPDATE", value); }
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

		public override string SystemLicense
		{
			get { return "AssetManagement.Building"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _buildingData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "COMPKEY":
					val = _buildingData.COMPKEY;
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingData.ADDRKEY;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingData.EXPDATE;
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
						if ((int)value != _buildingData.COMPKEY)
						{
							_buildingData.SetDirty("COMPKEY");
							IsValid = false;
							IsLoaded = false;
							_buildingData.COMPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COMPKEY", _buildingData.COMPKEY);
						}
						if (IsEmptyValue(value)) _buildingData.SetNull("COMPKEY"); else _buildingData.SetNotNull("COMPKEY");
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
						if ((int)value != _buildingData.ADDRKEY)
						{
							_buildingData.SetDirty("ADDRKEY");
							_buildingData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", _buildingData.ADDRKEY);
						}
						if (IsEmptyValue(value)) _buildingData.SetNull("ADDRKEY"); else _buildingData.SetNotNull("ADDRKEY");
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
						if ((DateTime)value != _buildingData.EFFDATE)
						{
							_buildingData.SetDirty("EFFDATE");
							_buildingData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _buildingData.EFFDATE);
						}
						if (IsEmptyValue(value)) _buildingData.SetNull("EFFDATE"); else _buildingData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _buildingData.EXPDATE)
						{
							_buildingData.SetDirty("EXPDATE");
							_buildingData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _buildingData.EXPDATE);
						}
						if (IsEmptyValue(value)) _buildingData.SetNull("EXPDATE"); else _buildingData.SetNotNull("EXPDATE");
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
			_buildingData.COMPKEY = NullDefault.IntDefault;
			_buildingData.ADDRKEY = NullDefault.IntDefault;
			_buildingData.EFFDATE = NullDefault.DateTimeDefault;
			_buildingData.EXPDATE = NullDefault.DateTimeDefault;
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
						table.Name = "BLDG";
						table.Owner = "AssetManagement";
						table.CommonID = "Building";
						table.ProductFamily = "AssetManagement.Building";
						table.Moniker = "Welririx.AssetManagement.Building.Building";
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
		public class BuildingData : ComponentData<BuildingData>
		{
			public int COMPKEY;
			public int ADDRKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public BuildingData() : base(4)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDRKEY": return 0;
					case "COMPKEY": return 1;
					case "EFFDATE": return 2;
					case "EXPDATE": return 3;
				}
				return -1;
			}

			protected override void Copy(BuildingData from, BuildingData to)
			{
				to.ADDRKEY = from.ADDRKEY;
				to.COMPKEY = from.COMPKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
			}
		}
	}
}
