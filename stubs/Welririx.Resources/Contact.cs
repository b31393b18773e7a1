// Stand-in for the Welririx.Resources module (not in this repo): a contact (an identity in a role).
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public interface IContactBase : IComponent
	{
		bool IsLoaded { get; }

		int ContactKey { get; set; }

		IIdentity Identity { get; set; }
	}

	public interface IContact : IContactBase
	{
	}

	[Serializable]
	public class Contact : Component, IContact
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ContactData _contactData = new ContactData();

		public Contact()
		{
			m_sTableName = "CONTACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		public virtual int ContactKey
		{
			get
			{
				return _contactData.CNTCTKEY;
			}
			set { SetDataValue("CNTCTKEY", value); }
		}

		public virtual IIdentity Identity
		{
			get
			{
				if (CanAutoLoad("IDNTKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Resources.Identity", "Identity", ref component, true);
				if (result[0].Code == 30)
					((IIdentity)component).IdentityKey = _contactData.IDNTKEY;
				else if (component != null)
					_contactData.IDNTKEY = ((IIdentity)component).IdentityKey;
				return (IIdentity)component;
			}
			set
			{
				if (value == null || value.IdentityKey == 0)
				{
					RemoveChild("Welririx.Resources.Identity", "Identity");
					SetDataValue("IDNTKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Resources.Identity", "Identity", (IComponent)value);
					SetDataValue("IDNTKEY", value.IdentityKey);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Resources"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _contactData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "CNTCTKEY":
					val = _contactData.CNTCTKEY;
					break;
				case "IDNTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _contactData.IDNTKEY;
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
				case "CNTCTKEY":
					if (value is int)
					{
						if ((int)value != _contactData.CNTCTKEY)
						{
							_contactData.SetDirty("CNTCTKEY");
							IsValid = false;
							IsLoaded = false;
							_contactData.CNTCTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CNTCTKEY", _contactData.CNTCTKEY);
						}
						if (IsEmptyValue(value)) _contactData.SetNull("CNTCTKEY"); else _contactData.SetNotNull("CNTCTKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "IDNTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _contactData.IDNTKEY)
						{
							_contactData.SetDirty("IDNTKEY");
							_contactData.IDNTKEY = (int)value;
							InternalOnPropertyChanged("IDNTKEY", _contactData.IDNTKEY);
						}
						if (IsEmptyValue(value)) _contactData.SetNull("IDNTKEY"); else _contactData.SetNotNull("IDNTKEY");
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
			_contactData.CNTCTKEY = NullDefault.IntDefault;
			_contactData.IDNTKEY = NullDefault.IntDefault;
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
						table.Name = "CONTACT";
						table.Owner = "Resources";
						table.CommonID = "Contact";
						table.ProductFamily = "Resources";
						table.Moniker = "Welririx.Resources.Contact";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "CNTCTKEY";
						column.CommonID = "ContactKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CNTCTKEY");
						table.Columns.Add("CNTCTKEY", column);
						column = new SchemaColumn();
						column.Name = "IDNTKEY";
						column.CommonID = "Identity";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Resources.IDENTITY";
						column.FKeyAsCommonID = "Resources.Identity";
						column.FKeyColName = "IDNTKEY";
						table.Columns.Add("IDNTKEY", column);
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
		public class ContactData : ComponentData<ContactData>
		{
			public int CNTCTKEY;
			public int IDNTKEY;

			public ContactData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "CNTCTKEY": return 0;
					case "IDNTKEY": return 1;
				}
				return -1;
			}

			protected override void Copy(ContactData from, ContactData to)
			{
				to.CNTCTKEY = from.CNTCTKEY;
				to.IDNTKEY = from.IDNTKEY;
			}
		}
	}
}
