// Stand-in for the Welririx.AssetManagement module (not in this repo): the address links of one asset, or the asset links of one address.
// Generated-class style: holds the AssetAddress rows of one parent (see the parent linkages).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	public interface IAssetAddressCollectionBase : IComponentCollection
	{
		int Asset { get; set; }

		int Address { get; set; }
	}

	public interface IAssetAddressCollection : IAssetAddressCollectionBase
	{
	}

	[Serializable]
	public class AssetAddressCollection : ComponentCollection, IAssetAddressCollection
	{
		private AssetAddress.AssetAddressData _assetAddressData = new AssetAddress.AssetAddressData();

		public AssetAddressCollection()
		{
			this.m_sTableName = "COMPADDR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPADDRKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetAddress"; }
		}

		public virtual int Asset
		{
			get { return _assetAddressData.COMPKEY; }
			set { SetDataValue("COMPKEY", value); }
		}

		public virtual int Address
		{
			get { return _assetAddressData.ADDRKEY; }
			set { SetDataValue("ADDRKEY", value); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _assetAddressData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "COMPKEY":
					return _assetAddressData.COMPKEY;
				case "ADDRKEY":
					return _assetAddressData.ADDRKEY;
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
					if ((int)value != _assetAddressData.COMPKEY)
					{
						_assetAddressData.SetDirty("COMPKEY");
						IsValid = false;
						IsLoaded = false;
						_assetAddressData.COMPKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("COMPKEY", _assetAddressData.COMPKEY);
					}
					if (IsEmptyValue(value)) _assetAddressData.SetNull("COMPKEY"); else _assetAddressData.SetNotNull("COMPKEY");
					return Result.Success;
				case "ADDRKEY":
					if (!(value is int))
						return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					if ((int)value != _assetAddressData.ADDRKEY)
					{
						_assetAddressData.SetDirty("ADDRKEY");
						IsValid = false;
						IsLoaded = false;
						_assetAddressData.ADDRKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("ADDRKEY", _assetAddressData.ADDRKEY);
					}
					if (IsEmptyValue(value)) _assetAddressData.SetNull("ADDRKEY"); else _assetAddressData.SetNotNull("ADDRKEY");
					return Result.Success;
			}
			return base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			_assetAddressData.COMPKEY = NullDefault.IntDefault;
			_assetAddressData.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetAddress.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return AssetAddress.GetSchemaTable(out oTable);
		}
	}
}
