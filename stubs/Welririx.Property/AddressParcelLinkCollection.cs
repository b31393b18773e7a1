// Stand-in for the Welririx.Property module (not in this repo): the parcel links of one address.
// Generated-class style: holds the AddressParcelLink rows of one parent (see the parent linkages).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	public interface IAddressParcelLinkCollection : IComponentCollection
	{
		int Address { get; set; }
	}

	[Serializable]
	public class AddressParcelLinkCollection : ComponentCollection, IAddressParcelLinkCollection
	{
		private AddressParcelLink.AddressParcelLinkData _addressParcelLinkData = new AddressParcelLink.AddressParcelLinkData();

		public AddressParcelLinkCollection()
		{
			this.m_sTableName = "ADDRPRCL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ADDRPRCLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.Property.AddressParcelLink"; }
		}

		public virtual int Address
		{
			get { return _addressParcelLinkData.ADDRKEY; }
			set { SetDataValue("ADDRKEY", value); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _addressParcelLinkData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					return _addressParcelLinkData.ADDRKEY;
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
					if ((int)value != _addressParcelLinkData.ADDRKEY)
					{
						_addressParcelLinkData.SetDirty("ADDRKEY");
						IsValid = false;
						IsLoaded = false;
						_addressParcelLinkData.ADDRKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("ADDRKEY", _addressParcelLinkData.ADDRKEY);
					}
					if (IsEmptyValue(value)) _addressParcelLinkData.SetNull("ADDRKEY"); else _addressParcelLinkData.SetNotNull("ADDRKEY");
					return Result.Success;
			}
			return base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			_addressParcelLinkData.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AddressParcelLink.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return AddressParcelLink.GetSchemaTable(out oTable);
		}
	}
}
