// Stand-in for the Welririx.AssetManagement module (not in this repo): a floor of a building asset.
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
	public interface IBuildingFloorBase : IComponent
	{
		bool IsLoaded { get; }

		int FloorDetailKey { get; set; }

		string FloorID { get; set; }
	}

	public interface IBuildingFloor : IBuildingFloorBase
	{
	}

	[Serializable]
	public class BuildingFloor : Component, IBuildingFloor
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private BuildingFloorData _buildingFloorData = new BuildingFloorData();

		public BuildingFloor()
		{
			m_sTableName = "BLDGFLOR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGDTLKEY"));
			SetDefaultValues();
		}

		public virtual int FloorDetailKey
		{
			get
			{
				return _buildingFloorData.BLDGDTLKEY;
			}
			set { SetDataValue("BLDGDTLKEY", value); }
		}

		public virtual int AssetKey
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				return _buildingFloorData.COMPKEY;
			}
			set { SetDataValue("COMPKEY", value); }
		}

		public virtual string FloorID
		{
			get
			{
				if (CanAutoLoad("FLOORID")) LoadByKey();
				return _buildingFloorData.FLOORID;
			}
			set { SetDataValue("FLOORID", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _buildingFloorData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _buildingFloorData.EXPDATE;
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
			get { return _buildingFloorData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "BLDGDTLKEY":
					val = _buildingFloorData.BLDGDTLKEY;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingFloorData.COMPKEY;
					break;
				case "FLOORID":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingFloorData.FLOORID;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingFloorData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _buildingFloorData.EXPDATE;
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
						if ((int)value != _buildingFloorData.BLDGDTLKEY)
						{
							_buildingFloorData.SetDirty("BLDGDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_buildingFloorData.BLDGDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BLDGDTLKEY", _buildingFloorData.BLDGDTLKEY);
						}
						if (IsEmptyValue(value)) _buildingFloorData.SetNull("BLDGDTLKEY"); else _buildingFloorData.SetNotNull("BLDGDTLKEY");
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
						if ((int)value != _buildingFloorData.COMPKEY)
						{
							_buildingFloorData.SetDirty("COMPKEY");
							_buildingFloorData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _buildingFloorData.COMPKEY);
						}
						if (IsEmptyValue(value)) _buildingFloorData.SetNull("COMPKEY"); else _buildingFloorData.SetNotNull("COMPKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "FLOORID":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _buildingFloorData.FLOORID)
						{
							_buildingFloorData.SetDirty("FLOORID");
							_buildingFloorData.FLOORID = (string)value;
							InternalOnPropertyChanged("FLOORID", _buildingFloorData.FLOORID);
						}
						if (IsEmptyValue(value)) _buildingFloorData.SetNull("FLOORID"); else _buildingFloorData.SetNotNull("FLOORID");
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
						if ((DateTime)value != _buildingFloorData.EFFDATE)
						{
							_buildingFloorData.SetDirty("EFFDATE");
							_buildingFloorData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _buildingFloorData.EFFDATE);
						}
						if (IsEmptyValue(value)) _buildingFloorData.SetNull("EFFDATE"); else _buildingFloorData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _buildingFloorData.EXPDATE)
						{
							_buildingFloorData.SetDirty("EXPDATE");
							_buildingFloorData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _buildingFloorData.EXPDATE);
						}
						if (IsEmptyValue(value)) _buildingFloorData.SetNull("EXPDATE"); else _buildingFloorData.SetNotNull("EXPDATE");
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
			_buildingFloorData.BLDGDTLKEY = NullDefault.IntDefault;
			_buildingFloorData.COMPKEY = NullDefault.IntDefault;
			_buildingFloorData.FLOORID = NullDefault.StringDefault;
			_buildingFloorData.EFFDATE = NullDefault.DateTimeDefault;
			_buildingFloorData.EXPDATE = NullDefault.DateTimeDefault;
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
						table.Name = "BLDGFLOR";
						table.Owner = "AssetManagement";
						table.CommonID = "BuildingFloor";
						table.ProductFamily = "AssetManagement.Building";
						table.Moniker = "Welririx.AssetManagement.Building.BuildingFloor";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "BLDGDTLKEY";
						column.CommonID = "FloorDetailKey";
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
						column.Name = "FLOORID";
						column.CommonID = "FloorID";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("FLOORID", column);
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
		public class BuildingFloorData : ComponentData<BuildingFloorData>
		{
			public int BLDGDTLKEY;
			public int COMPKEY;
			public string FLOORID;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public BuildingFloorData() : base(5)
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
					case "FLOORID": return 4;
				}
				return -1;
			}

			protected override void Copy(BuildingFloorData from, BuildingFloorData to)
			{
				to.BLDGDTLKEY = from.BLDGDTLKEY;
				to.COMPKEY = from.COMPKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.FLOORID = from.FLOORID;
			}
		}
	}
}
