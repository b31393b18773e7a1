// Stand-in for the Welririx.AssetManagement module (not in this repo): a room of a building asset.
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Building
{
	public interface IBuildingRoomBase : IComponent
	{
		bool IsLoaded { get; }

		int RoomDetailKey { get; set; }

		string RoomID { get; set; }
	}

	public interface IBuildingRoom : IBuildingRoomBase
	{
	}

	[Serializable]
	public class BuildingRoom : Component, IBuildingRoom
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private BuildingRoomData _buildingRoomData = new BuildingRoomData();

		public BuildingRoom()
		{
			m_sTableName = "BLDGROOM";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGDTLKEY"));
			SetDefaultValues();
		}

		public virtual int RoomDetailKey
		{
			get
			{
				return _buildingRoomData.BLDGDTLKEY;
			}
			set { SetDataValue("BLDGDTLKEY", value); }
		}

		public virtual int AssetKey
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				return _buildingRoomData.COMPKEY;
			}
			set { SetDataValue("COMPKEY", value); }
		}

		public virtual string RoomID
		{
			get
			{
				if (CanAutoLoad("ROOMID")) LoadByKey();
				return _buildingRoomData.ROOMID;
			}
			set { SetDataValue("ROOMID", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _buildingRoomData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _buildingRoomData.EXPDATE;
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
			get { return _buildingRoomData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "BLDGDTLKEY":
					val = _buildingRoomData.BLDGDTLKEY;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingRoomData.COMPKEY;
					break;
				case "ROOMID":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingRoomData.ROOMID;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingRoomData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingRoomData.EXPDATE;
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
				case "BLDGDTLKEY":
					if (value is int)
					{
						if ((int)value != _buildingRoomData.BLDGDTLKEY)
						{
							_buildingRoomData.SetDirty("BLDGDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_buildingRoomData.BLDGDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BLDGDTLKEY", _buildingRoomData.BLDGDTLKEY);
						}
						if (IsEmptyValue(value)) _buildingRoomData.SetNull("BLDGDTLKEY"); else _buildingRoomData.SetNotNull("BLDGDTLKEY");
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
						if ((int)value != _buildingRoomData.COMPKEY)
						{
							_buildingRoomData.SetDirty("COMPKEY");
							_buildingRoomData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _buildingRoomData.COMPKEY);
						}
						if (IsEmptyValue(value)) _buildingRoomData.SetNull("COMPKEY"); else _buildingRoomData.SetNotNull("COMPKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ROOMID":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _buildingRoomData.ROOMID)
						{
							_buildingRoomData.SetDirty("ROOMID");
							_buildingRoomData.ROOMID = (string)value;
							InternalOnPropertyChanged("ROOMID", _buildingRoomData.ROOMID);
						}
						if (IsEmptyValue(value)) _buildingRoomData.SetNull("ROOMID"); else _buildingRoomData.SetNotNull("ROOMID");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _buildingRoomData.EFFDATE)
						{
							_buildingRoomData.SetDirty("EFFDATE");
							_buildingRoomData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _buildingRoomData.EFFDATE);
						}
						if (IsEmptyValue(value)) _buildingRoomData.SetNull("EFFDATE"); else _buildingRoomData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _buildingRoomData.EXPDATE)
						{
							_buildingRoomData.SetDirty("EXPDATE");
							_buildingRoomData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _buildingRoomData.EXPDATE);
						}
						if (IsEmptyValue(value)) _buildingRoomData.SetNull("EXPDATE"); else _buildingRoomData.SetNotNull("EXPDATE");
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
			_buildingRoomData.BLDGDTLKEY = NullDefault.IntDefault;
			_buildingRoomData.COMPKEY = NullDefault.IntDefault;
			_buildingRoomData.ROOMID = NullDefault.StringDefault;
			_buildingRoomData.EFFDATE = NullDefault.DateTimeDefault;
			_buildingRoomData.EXPDATE = NullDefault.DateTimeDefault;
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
						table.Name = "BLDGROOM";
						table.Owner = "AssetManagement";
						table.CommonID = "BuildingRoom";
						table.ProductFamily = "AssetManagement.Building";
						table.Moniker = "Welririx.AssetManagement.Building.BuildingRoom";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "BLDGDTLKEY";
						column.CommonID = "RoomDetailKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("BLDGDTLKEY");
						table.Columns.Add("BLDGDTLKEY", column);
						column = new SchemaColumn();
						column.Name = "COMPKEY";
						column.CommonID = "Asset";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("COMPKEY", column);
						column = new SchemaColumn();
						column.Name = "ROOMID";
						column.CommonID = "RoomID";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("ROOMID", column);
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
		public class BuildingRoomData : ComponentData<BuildingRoomData>
		{
			public int BLDGDTLKEY;
			public int COMPKEY;
			public string ROOMID;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public BuildingRoomData() : base(5)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "BLDGDTLKEY": return 0;
					case "COMPKEY": return 1;
					case "EFFDATE": return 2;
					case "EXPDATE": return 3;
					case "ROOMID": return 4;
				}
				return -1;
			}

			protected override void Copy(BuildingRoomData from, BuildingRoomData to)
			{
				to.BLDGDTLKEY = from.BLDGDTLKEY;
				to.COMPKEY = from.COMPKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.ROOMID = from.ROOMID;
			}
		}
	}
}
