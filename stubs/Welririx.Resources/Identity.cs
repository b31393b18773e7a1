// Stand-in for the Welririx.Resources module (not in this repo): an identity (person or business) behind contacts.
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
	public interface IIdentityBase : IComponent
	{
		int IdentityKey { get; set; }

		string FirstName { get; set; }

		string LastName { get; set; }
	}

	public interface IIdentity : IIdentityBase
	{
		bool CheckForExistingLicense(IContractorsLicense oLicense);

		string GetPrimaryDbaName();
	}

	[Serializable]
	public class Identity : Component, IIdentity
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private IdentityData _identityData = new IdentityData();

		public Identity()
		{
			m_sTableName = "IDENTITY";
			this.KeyColumns.Add(new DBRef(m_sTableName, "IDNTKEY"));
			SetDefaultValues();
		}

		public virtual int IdentityKey
		{
			get
			{
				return _identityData.IDNTKEY;
			}
			set { SetDataValue("IDNTKEY", value); }
		}

		public virtual string FirstName
		{
			get
			{
				if (CanAutoLoad("FIRSTNAME")) LoadByKey();
				return _identityData.FIRSTNAME;
			}
			set { SetDataValue("FIRSTNAME", value); }
		}

		public virtual string LastName
		{
			get
			{
				if (CanAutoLoad("LASTNAME")) LoadByKey();
				return _identityData.LASTNAME;
			}
			set { SetDataValue("LASTNAME", value); }
		}

		/// <summary>The identity's primary "doing business as" name.</summary>
		public string GetPrimaryDbaName()
		{
			if (CanAutoLoad("DBANAME")) LoadByKey();
			return _identityData.DBANAME;
		}

		/// <summary>
		/// True when a professional license with the same number and type is already recorded for
		/// the identity the license names (its Licensee).
		/// </summary>
		public bool CheckForExistingLicense(IContractorsLicense oLicense)
		{
			if (oLicense == null)
				return false;
			int nIdentityKey = oLicense.Licensee.IdentityKey;
			if (nIdentityKey == NullDefault.IntDefault || nIdentityKey <= 1)
				nIdentityKey = IdentityKey;
			string sType = oLicense.LicenseType == null ? NullDefault.StringDefault : oLicense.LicenseType.Code;
			SchemaTable oTable;
			ContractorsLicense.GetSchemaTable(out oTable);
			Database.EnsureTable(oTable);
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("@IDNTKEY", nIdentityKey);
			parameters.Add("@LICNUM", oLicense.LicenseNumber);
			parameters.Add("@LICENSETYPE", Component.ToDb(sType));
			object count = Database.Scalar("SELECT COUNT(*) FROM " + oTable.FullName
				+ " WHERE IDNTKEY = @IDNTKEY AND LICNUM = @LICNUM AND (LICENSETYPE = @LICENSETYPE OR (LICENSETYPE IS NULL AND @LICENSETYPE IS NULL))", parameters);
			return Convert.ToInt32(count) > 0;
		}

		public override string SystemLicense
		{
			get { return "Resources"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _identityData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "IDNTKEY":
					val = _identityData.IDNTKEY;
					break;
				case "FIRSTNAME":
					if (CanAutoLoad(name)) LoadByKey();
					val = _identityData.FIRSTNAME;
					break;
				case "LASTNAME":
					if (CanAutoLoad(name)) LoadByKey();
					val = _identityData.LASTNAME;
					break;
				case "DBANAME":
					if (CanAutoLoad(name)) LoadByKey();
					val = _identityData.DBANAME;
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
				case "IDNTKEY":
					if (value is int)
					{
						if ((int)value != _identityData.IDNTKEY)
						{
							_identityData.SetDirty("IDNTKEY");
							IsValid = false;
							IsLoaded = false;
							_identityData.IDNTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("IDNTKEY", _identityData.IDNTKEY);
						}
						if (IsEmptyValue(value)) _identityData.SetNull("IDNTKEY"); else _identityData.SetNotNull("IDNTKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "FIRSTNAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _identityData.FIRSTNAME)
						{
							_identityData.SetDirty("FIRSTNAME");
							_identityData.FIRSTNAME = (string)value;
							InternalOnPropertyChanged("FIRSTNAME", _identityData.FIRSTNAME);
						}
						if (IsEmptyValue(value)) _identityData.SetNull("FIRSTNAME"); else _identityData.SetNotNull("FIRSTNAME");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "LASTNAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _identityData.LASTNAME)
						{
							_identityData.SetDirty("LASTNAME");
							_identityData.LASTNAME = (string)value;
							InternalOnPropertyChanged("LASTNAME", _identityData.LASTNAME);
						}
						if (IsEmptyValue(value)) _identityData.SetNull("LASTNAME"); else _identityData.SetNotNull("LASTNAME");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DBANAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _identityData.DBANAME)
						{
							_identityData.SetDirty("DBANAME");
							_identityData.DBANAME = (string)value;
							InternalOnPropertyChanged("DBANAME", _identityData.DBANAME);
						}
						if (IsEmptyValue(value)) _identityData.SetNull("DBANAME"); else _identityData.SetNotNull("DBANAME");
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
			_identityData.IDNTKEY = NullDefault.IntDefault;
			_identityData.FIRSTNAME = NullDefault.StringDefault;
			_identityData.LASTNAME = NullDefault.StringDefault;
			_identityData.DBANAME = NullDefault.StringDefault;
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
						table.Name = "IDENTITY";
						table.Owner = "Resources";
						table.CommonID = "Identity";
						table.ProductFamily = "Resources";
						table.Moniker = "Welririx.Resources.Identity";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "IDNTKEY";
						column.CommonID = "IdentityKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("IDNTKEY");
						table.Columns.Add("IDNTKEY", column);
						column = new SchemaColumn();
						column.Name = "FIRSTNAME";
						column.CommonID = "FirstName";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("FIRSTNAME", column);
						column = new SchemaColumn();
						column.Name = "LASTNAME";
						column.CommonID = "LastName";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 60;
						column.DefaultValue = "";
						table.Columns.Add("LASTNAME", column);
						column = new SchemaColumn();
						column.Name = "DBANAME";
						column.CommonID = "PrimaryDbaName";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 100;
						column.DefaultValue = "";
						table.Columns.Add("DBANAME", column);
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
		public class IdentityData : ComponentData<IdentityData>
		{
			public int IDNTKEY;
			public string FIRSTNAME;
			public string LASTNAME;
			public string DBANAME;

			public IdentityData() : base(4)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "DBANAME": return 0;
					case "FIRSTNAME": return 1;
					case "IDNTKEY": return 2;
					case "LASTNAME": return 3;
				}
				return -1;
			}

			protected override void Copy(IdentityData from, IdentityData to)
			{
				to.DBANAME = from.DBANAME;
				to.FIRSTNAME = from.FIRSTNAME;
				to.IDNTKEY = from.IDNTKEY;
				to.LASTNAME = from.LASTNAME;
			}
		}
	}
}
