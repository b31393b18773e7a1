// Stand-in for the Welririx.Property module (not in this repo): the property links of one address.
// Generated-class style: holds the PropertyAddressLink rows of one parent (see the parent linkages).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	public interface IPropertyAddressLinkCollection : IComponentCollection
	{
		int Address { get; set; }
	}

	[Serializable]
	public class PropertyAddressLinkCollection : ComponentCollection, IPropertyAddressLinkCollection
	{
		private PropertyAddressLink.PropertyAddressLinkData _propertyAddressLinkData = new PropertyAddressLink.PropertyAddressLinkData();

		public PropertyAddressLinkCollection()
		{
			this.m_sTableName = "PROPADDR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROPADDRKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.Property.PropertyAddressLink"; }
		}

		public virtual int Address
		{
			get { return _propertyAddressLinkData.ADDRKEY; }
			set { SetDataValue("ADDRKEY", value); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _propertyAddressLinkData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					return _propertyAddressLinkData.ADDRKEY;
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
					if ((int)value != _propertyAddressLinkData.ADDRKEY)
					{
						_propertyAddressLinkData.SetDirty("ADDRKEY");
						IsValid = false;
						IsLoaded = false;
						_propertyAddressLinkData.ADDRKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("ADDRKEY", _propertyAddressLinkData.ADDRKEY);
					}
					if (IsEmptyValue(value)) _propertyAddressLinkData.SetNull("ADDRKEY"); else _propertyAddressLinkData.SetNotNull("ADDRKEY");
					return Result.Success;
			}
			return base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			_propertyAddressLinkData.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyAddressLink.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return PropertyAddressLink.GetSchemaTable(out oTable);
		}
	}
}
