// Stand-in for the Welririx.AssetManagement module (not in this repo): the property links of one asset.
// Generated-class style: holds the AssetProperty rows of one parent (see the parent linkages).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	public interface IAssetPropertyCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	[Serializable]
	public class AssetPropertyCollection : ComponentCollection, IAssetPropertyCollection
	{
		private AssetProperty.AssetPropertyData _assetPropertyData = new AssetProperty.AssetPropertyData();

		public AssetPropertyCollection()
		{
			this.m_sTableName = "COMPPROP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPPROPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetProperty"; }
		}

		public virtual int Asset
		{
			get { return _assetPropertyData.COMPKEY; }
			set { SetDataValue("COMPKEY", value); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _assetPropertyData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "COMPKEY":
					return _assetPropertyData.COMPKEY;
			}
			return base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "COMPKEY":
					if (!(value is int))
						return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					if ((int)value != _assetPropertyData.COMPKEY)
					{
						_assetPropertyData.SetDirty("COMPKEY");
						IsValid = false;
						IsLoaded = false;
						_assetPropertyData.COMPKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("COMPKEY", _assetPropertyData.COMPKEY);
					}
					if (IsEmptyValue(value)) _assetPropertyData.SetNull("COMPKEY"); else _assetPropertyData.SetNotNull("COMPKEY");
					return Result.Success;
			}
			return base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			_assetPropertyData.COMPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetProperty.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return AssetProperty.GetSchemaTable(out oTable);
		}
	}
}
