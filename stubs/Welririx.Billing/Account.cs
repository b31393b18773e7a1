// Stand-in for the Welririx.Billing module (not in this repo): a billing account.
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>Which address a billing account is kept for: the responsible party's (the default) or the site's.</summary>
	public enum BillingAccountAddressType
	{
		Responsible = 2,
		SiteLocation = 3
	}

	public interface IAccount : IComponent
	{
		int AccountKey { get; set; }

		string Number { get; set; }
	}

	[Serializable]
	public class Account : Component, IAccount
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AccountData _accountData = new AccountData();

		public Account()
		{
			m_sTableName = "ACCOUNT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ACCTKEY"));
			SetDefaultValues();
		}

		public virtual int AccountKey
		{
			get
			{
				return _accountData.ACCTKEY;
			}
			set { SetDataValue("ACCTKEY", value); }
		}

		public virtual string Number
		{
			get
			{
				if (CanAutoLoad("ACCTNUM")) LoadByKey();
				return _accountData.ACCTNUM;
			}
			set { SetDataValue("ACCTNUM", value); }
		}

		public override string SystemLicense
		{
			get { return "Billing"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _accountData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ACCTKEY":
					val = _accountData.ACCTKEY;
					break;
				case "ACCTNUM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _accountData.ACCTNUM;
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
				case "ACCTKEY":
					if (value is int)
					{
						if ((int)value != _accountData.ACCTKEY)
						{
							_accountData.SetDirty("ACCTKEY");
							IsValid = false;
							IsLoaded = false;
							_accountData.ACCTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ACCTKEY", _accountData.ACCTKEY);
						}
						if (IsEmptyValue(value)) _accountData.SetNull("ACCTKEY"); else _accountData.SetNotNull("ACCTKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ACCTNUM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _accountData.ACCTNUM)
						{
							_accountData.SetDirty("ACCTNUM");
							_accountData.ACCTNUM = (string)value;
							InternalOnPropertyChanged("ACCTNUM", _accountData.ACCTNUM);
						}
						if (IsEmptyValue(value)) _accountData.SetNull("ACCTNUM"); else _accountData.SetNotNull("ACCTNUM");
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
			_accountData.ACCTKEY = NullDefault.IntDefault;
			_accountData.ACCTNUM = NullDefault.StringDefault;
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
						table.Name = "ACCOUNT";
						table.Owner = "Billing";
						table.CommonID = "Account";
						table.ProductFamily = "Billing";
						table.Moniker = "Welririx.Billing.Account";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "ACCTKEY";
						column.CommonID = "AccountKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("ACCTKEY");
						table.Columns.Add("ACCTKEY", column);
						column = new SchemaColumn();
						column.Name = "ACCTNUM";
						column.CommonID = "Number";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("ACCTNUM", column);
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
		public class AccountData : ComponentData<AccountData>
		{
			public int ACCTKEY;
			public string ACCTNUM;

			public AccountData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ACCTKEY": return 0;
					case "ACCTNUM": return 1;
				}
				return -1;
			}

			protected override void Copy(AccountData from, AccountData to)
			{
				to.ACCTKEY = from.ACCTKEY;
				to.ACCTNUM = from.ACCTNUM;
			}
		}
	}
}
