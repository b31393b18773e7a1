// Stand-in for the Welririx.AssetManagement module (not in this repo): the buildings at one address.
// Generated-class style: holds the Building rows of one parent (see the parent linkages).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Building
{
	public interface IBuildingCollectionBase : IComponentCollection
	{
		int Address { get; set; }
	}

	public interface IBuildingCollection : IBuildingCollectionBase
	{
	}

	[Serializable]
	public class BuildingCollection : ComponentCollection, IBuildingCollection
	{
		private Building.BuildingData _buildingData = new Building.BuildingData();

		public BuildingCollection()
		{
			this.m_sTableName = "BLDG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.Building.Building"; }
		}

		public virtual int Address
		{
			get { return _buildingData.ADDRKEY; }
			set { SetDataValue("ADDRKEY", value); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _buildingData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					return _buildingData.ADDRKEY;
			}
			return base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					if (!(value is int))
						return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					if ((int)value != _buildingData.ADDRKEY)
					{
						_buildingData.SetDirty("ADDRKEY");
						IsValid = false;
						IsLoaded = false;
						_buildingData.ADDRKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("ADDRKEY", _buildingData.ADDRKEY);
					}
					if (IsEmptyValue(value)) _buildingData.SetNull("ADDRKEY"); else _buildingData.SetNotNull("ADDRKEY");
					return Result.Success;
			}
			return base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			_buildingData.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return Building.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return Building.GetSchemaTable(out oTable);
		}
	}
}
