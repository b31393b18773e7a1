// Stand-in for the Welririx.Resources module (not in this repo): an escrow account that payments can draw on.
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
	public interface IEscrowAccount : IComponent
	{
		int EscrowAccountKey { get; set; }

		double AccountBalance { get; set; }

		double MinimumAccountBalanceValue { get; set; }
	}

	[Serializable]
	public class EscrowAccount : Component, IEscrowAccount
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private EscrowAccountData _escrowAccountData = new EscrowAccountData();

		public EscrowAccount()
		{
			m_sTableName = "ESCROWACCT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ESCROWACCTKEY"));
			SetDefaultValues();
		}

		public virtual int EscrowAccountKey
		{
			get
			{
				return _escrowAccountData.ESCROWACCTKEY;
			}
			set { SetDataValue("ESCROWACCTKEY", value); }
		}

		public virtual double AccountBalance
		{
			get
			{
				if (CanAutoLoad("ACCTBAL")) LoadByKey();
				return _escrowAccountData.ACCTBAL;
			}
			set { SetDataValue("ACCTBAL", value); }
		}

		public virtual double MinimumAccountBalanceValue
		{
			get
			{
				if (CanAutoLoad("MINBAL")) LoadByKey();
				return _escrowAccountData.MINBAL;
			}
			set { SetDataValue("MINBAL", value); }
		}

		public override string SystemLicense
		{
			get { return "Resources"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _escrowAccountData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ESCROWACCTKEY":
					val = _escrowAccountData.ESCROWACCTKEY;
					break;
				case "ACCTBAL":
					if (CanAutoLoad(name)) LoadByKey();
					val = _escrowAccountData.ACCTBAL;
					break;
				case "MINBAL":
					if (CanAutoLoad(name)) LoadByKey();
					val = _escrowAccountData.MINBAL;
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
				case "ESCROWACCTKEY":
					if (value is int)
					{
						if ((int)value != _escrowAccountData.ESCROWACCTKEY)
						{
							_escrowAccountData.SetDirty("ESCROWACCTKEY");
							IsValid = false;
							IsLoaded = false;
							_escrowAccountData.ESCROWACCTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ESCROWACCTKEY", _escrowAccountData.ESCROWACCTKEY);
						}
						if (IsEmptyValue(value)) _escrowAccountData.SetNull("ESCROWACCTKEY"); else _escrowAccountData.SetNotNull("ESCROWACCTKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ACCTBAL":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _escrowAccountData.ACCTBAL)
						{
							_escrowAccountData.SetDirty("ACCTBAL");
							_escrowAccountData.ACCTBAL = (double)value;
							InternalOnPropertyChanged("ACCTBAL", _escrowAccountData.ACCTBAL);
						}
						if (IsEmptyValue(value)) _escrowAccountData.SetNull("ACCTBAL"); else _escrowAccountData.SetNotNull("ACCTBAL");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "MINBAL":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _escrowAccountData.MINBAL)
						{
							_escrowAccountData.SetDirty("MINBAL");
							_escrowAccountData.MINBAL = (double)value;
							InternalOnPropertyChanged("MINBAL", _escrowAccountData.MINBAL);
						}
						if (IsEmptyValue(value)) _escrowAccountData.SetNull("MINBAL"); else _escrowAccountData.SetNotNull("MINBAL");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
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
			_escrowAccountData.ESCROWACCTKEY = NullDefault.IntDefault;
			_escrowAccountData.ACCTBAL = NullDefault.DoubleDefault;
			_escrowAccountData.MINBAL = NullDefault.DoubleDefault;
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
						table.Name = "ESCROWACCT";
						table.Owner = "Resources";
						table.CommonID = "EscrowAccount";
						table.ProductFamily = "Resources";
						table.Moniker = "Welririx.Resources.EscrowAccount";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "ESCROWACCTKEY";
						column.CommonID = "EscrowAccountKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("ESCROWACCTKEY");
						table.Columns.Add("ESCROWACCTKEY", column);
						column = new SchemaColumn();
						column.Name = "ACCTBAL";
						column.CommonID = "AccountBalance";
						column.DataType = "F";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("ACCTBAL", column);
						column = new SchemaColumn();
						column.Name = "MINBAL";
						column.CommonID = "MinimumAccountBalanceValue";
						column.DataType = "F";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("MINBAL", column);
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
		public class EscrowAccountData : ComponentData<EscrowAccountData>
		{
			public int ESCROWACCTKEY;
			public double ACCTBAL;
			public double MINBAL;

			public EscrowAccountData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ACCTBAL": return 0;
					case "ESCROWACCTKEY": return 1;
					case "MINBAL": return 2;
				}
				return -1;
			}

			protected override void Copy(EscrowAccountData from, EscrowAccountData to)
			{
				to.ACCTBAL = from.ACCTBAL;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.MINBAL = from.MINBAL;
			}
		}
	}
}
