// Stand-in for the Welririx.Resources module (not in this repo): a transaction on an escrow account.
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
	/// <summary>Kinds of escrow transaction: a deposit raises the balance, the others draw on it.</summary>
	public enum EscrowTransactionType
	{
		Deposit = 1,
		Payment = 2,
		Deduction = 3
	}

	public interface IEscrowTransaction : IComponent
	{
		int TransactionNumber { get; set; }

		IEscrowAccount EscrowAccount { get; set; }

		EscrowTransactionType TransactionType { get; set; }

		decimal TransactionAmount { get; set; }

		DateTime TransactionDateTime { get; set; }

		IEmployee TransactionBy { get; set; }

		string Comments { get; set; }

		Result AddTransaction();
	}

	[Serializable]
	public class EscrowTransaction : Component, IEscrowTransaction
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private EscrowTransactionData _escrowTransactionData = new EscrowTransactionData();

		public EscrowTransaction()
		{
			m_sTableName = "ESCROWTRANS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRANSNUM"));
			SetDefaultValues();
		}

		public virtual int TransactionNumber
		{
			get
			{
				return _escrowTransactionData.TRANSNUM;
			}
			set { SetDataValue("TRANSNUM", value); }
		}

		public virtual decimal TransactionAmount
		{
			get
			{
				if (CanAutoLoad("AMOUNT")) LoadByKey();
				return (decimal)_escrowTransactionData.AMOUNT;
			}
			set { SetDataValue("AMOUNT", (double)value); }
		}

		public virtual DateTime TransactionDateTime
		{
			get
			{
				if (CanAutoLoad("TRANSDTTM")) LoadByKey();
				return _escrowTransactionData.TRANSDTTM;
			}
			set { SetDataValue("TRANSDTTM", value); }
		}

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _escrowTransactionData.COMMENTS;
			}
			set { SetDataValue("COMMENTS", value); }
		}

		public virtual IEscrowAccount EscrowAccount
		{
			get
			{
				if (CanAutoLoad("ESCROWACCTKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref component, true);
				if (result[0].Code == 30)
					((IEscrowAccount)component).EscrowAccountKey = _escrowTransactionData.ESCROWACCTKEY;
				else if (component != null)
					_escrowTransactionData.ESCROWACCTKEY = ((IEscrowAccount)component).EscrowAccountKey;
				return (IEscrowAccount)component;
			}
			set
			{
				if (value == null || value.EscrowAccountKey == 0)
				{
					RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
					SetDataValue("ESCROWACCTKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", (IComponent)value);
					SetDataValue("ESCROWACCTKEY", value.EscrowAccountKey);
				}
			}
		}

		public virtual IEmployee TransactionBy
		{
			get
			{
				if (CanAutoLoad("TRANSBY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Resources.Employee", "TransactionBy", ref component, true);
				if (result[0].Code == 30)
					((IEmployee)component).EmployeeID = _escrowTransactionData.TRANSBY;
				else if (component != null)
					_escrowTransactionData.TRANSBY = ((IEmployee)component).EmployeeID;
				return (IEmployee)component;
			}
			set
			{
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "TransactionBy");
					SetDataValue("TRANSBY", NullDefault.StringDefault);
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TransactionBy", (IComponent)value);
					SetDataValue("TRANSBY", value.EmployeeID);
				}
			}
		}

		public virtual EscrowTransactionType TransactionType
		{
			get
			{
				if (CanAutoLoad("TRANSTYPE")) LoadByKey();
				return (EscrowTransactionType)_escrowTransactionData.TRANSTYPE;
			}
			set { SetDataValue("TRANSTYPE", (int)value); }
		}

		/// <summary>
		/// Records the transaction and moves the escrow account's balance by its amount (a deposit
		/// adds, a payment, deduction or refund subtracts), in one transaction. The new
		/// TransactionNumber is set on success.
		/// </summary>
		public Result AddTransaction()
		{
			Result result = BeginTransaction("EscrowTransaction_AddTransaction");
			if (!result.IsSuccess)
				return result;
			try
			{
				IEscrowAccount oAccount = EscrowAccount;
				if (oAccount == null || oAccount.EscrowAccountKey <= 1)
				{
					result += new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "EscrowAccount" }));
				}
				else
				{
					result += oAccount.LoadByKey();
					if (result.IsSuccess && result.IsNoDataFound)
						result += new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "EscrowAccount" }));
				}
				if (result.IsSuccess)
				{
					if (TransactionDateTime == NullDefault.DateTimeDefault)
						TransactionDateTime = ServerApplication.GetDateNow();
					result += Add();
				}
				if (result.IsSuccess)
				{
					double dAmount = (double)(TransactionType == EscrowTransactionType.Deposit ? TransactionAmount : -TransactionAmount);
					oAccount.AccountBalance = oAccount.AccountBalance + dAmount;
					result += oAccount.Update();
				}
				if (result.IsSuccess)
					result += CommitTransaction("EscrowTransaction_AddTransaction");
				else
					result += RollBackTransaction("EscrowTransaction_AddTransaction");
			}
			catch (Exception ex)
			{
				result = new Result((long)ResultCode.Component_AddError, ResultSeverity.Error, ex.Message, ex);
				result += RollBackTransaction("EscrowTransaction_AddTransaction");
			}
			return result;
		}

		public override string SystemLicense
		{
			get { return "Resources"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _escrowTransactionData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "TRANSNUM":
					val = _escrowTransactionData.TRANSNUM;
					break;
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _escrowTransactionData.ESCROWACCTKEY;
					break;
				case "TRANSTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _escrowTransactionData.TRANSTYPE;
					break;
				case "AMOUNT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _escrowTransactionData.AMOUNT;
					break;
				case "TRANSDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _escrowTransactionData.TRANSDTTM;
					break;
				case "TRANSBY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _escrowTransactionData.TRANSBY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					val = _escrowTransactionData.COMMENTS;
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
				case "TRANSNUM":
					if (value is int)
					{
						if ((int)value != _escrowTransactionData.TRANSNUM)
						{
							_escrowTransactionData.SetDirty("TRANSNUM");
							IsValid = false;
							IsLoaded = false;
							_escrowTransactionData.TRANSNUM = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRANSNUM", _escrowTransactionData.TRANSNUM);
						}
						if (IsEmptyValue(value)) _escrowTransactionData.SetNull("TRANSNUM"); else _escrowTransactionData.SetNotNull("TRANSNUM");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _escrowTransactionData.ESCROWACCTKEY)
						{
							_escrowTransactionData.SetDirty("ESCROWACCTKEY");
							_escrowTransactionData.ESCROWACCTKEY = (int)value;
							InternalOnPropertyChanged("ESCROWACCTKEY", _escrowTransactionData.ESCROWACCTKEY);
						}
						if (IsEmptyValue(value)) _escrowTransactionData.SetNull("ESCROWACCTKEY"); else _escrowTransactionData.SetNotNull("ESCROWACCTKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "TRANSTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _escrowTransactionData.TRANSTYPE)
						{
							_escrowTransactionData.SetDirty("TRANSTYPE");
							_escrowTransactionData.TRANSTYPE = (int)value;
							InternalOnPropertyChanged("TRANSTYPE", _escrowTransactionData.TRANSTYPE);
						}
						if (IsEmptyValue(value)) _escrowTransactionData.SetNull("TRANSTYPE"); else _escrowTransactionData.SetNotNull("TRANSTYPE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "AMOUNT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _escrowTransactionData.AMOUNT)
						{
							_escrowTransactionData.SetDirty("AMOUNT");
							_escrowTransactionData.AMOUNT = (double)value;
							InternalOnPropertyChanged("AMOUNT", _escrowTransactionData.AMOUNT);
						}
						if (IsEmptyValue(value)) _escrowTransactionData.SetNull("AMOUNT"); else _escrowTransactionData.SetNotNull("AMOUNT");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "TRANSDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _escrowTransactionData.TRANSDTTM)
						{
							_escrowTransactionData.SetDirty("TRANSDTTM");
							_escrowTransactionData.TRANSDTTM = (DateTime)value;
							InternalOnPropertyChanged("TRANSDTTM", _escrowTransactionData.TRANSDTTM);
						}
						if (IsEmptyValue(value)) _escrowTransactionData.SetNull("TRANSDTTM"); else _escrowTransactionData.SetNotNull("TRANSDTTM");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "TRANSBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _escrowTransactionData.TRANSBY)
						{
							_escrowTransactionData.SetDirty("TRANSBY");
							_escrowTransactionData.TRANSBY = (string)value;
							InternalOnPropertyChanged("TRANSBY", _escrowTransactionData.TRANSBY);
						}
						if (IsEmptyValue(value)) _escrowTransactionData.SetNull("TRANSBY"); else _escrowTransactionData.SetNotNull("TRANSBY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _escrowTransactionData.COMMENTS)
						{
							_escrowTransactionData.SetDirty("COMMENTS");
							_escrowTransactionData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _escrowTransactionData.COMMENTS);
						}
						if (IsEmptyValue(value)) _escrowTransactionData.SetNull("COMMENTS"); else _escrowTransactionData.SetNotNull("COMMENTS");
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
			_escrowTransactionData.TRANSNUM = NullDefault.IntDefault;
			_escrowTransactionData.ESCROWACCTKEY = NullDefault.IntDefault;
			_escrowTransactionData.TRANSTYPE = NullDefault.IntDefault;
			_escrowTransactionData.AMOUNT = NullDefault.DoubleDefault;
			_escrowTransactionData.TRANSDTTM = NullDefault.DateTimeDefault;
			_escrowTransactionData.TRANSBY = NullDefault.StringDefault;
			_escrowTransactionData.COMMENTS = NullDefault.StringDefault;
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
						table.Name = "ESCROWTRANS";
						table.Owner = "Resources";
						table.CommonID = "EscrowTransaction";
						table.ProductFamily = "Resources";
						table.Moniker = "Welririx.Resources.EscrowTransaction";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "TRANSNUM";
						column.CommonID = "TransactionNumber";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("TRANSNUM");
						table.Columns.Add("TRANSNUM", column);
						column = new SchemaColumn();
						column.Name = "ESCROWACCTKEY";
						column.CommonID = "EscrowAccount";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Resources.ESCROWACCT";
						column.FKeyAsCommonID = "Resources.EscrowAccount";
						column.FKeyColName = "ESCROWACCTKEY";
						table.Columns.Add("ESCROWACCTKEY", column);
						column = new SchemaColumn();
						column.Name = "TRANSTYPE";
						column.CommonID = "TransactionType";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("TRANSTYPE", column);
						column = new SchemaColumn();
						column.Name = "AMOUNT";
						column.CommonID = "TransactionAmount";
						column.DataType = "F";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("AMOUNT", column);
						column = new SchemaColumn();
						column.Name = "TRANSDTTM";
						column.CommonID = "TransactionDateTime";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("TRANSDTTM", column);
						column = new SchemaColumn();
						column.Name = "TRANSBY";
						column.CommonID = "TransactionBy";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 12;
						column.DefaultValue = "";
						column.FKey = "Resources.EMPLOYEE";
						column.FKeyAsCommonID = "Resources.Employee";
						column.FKeyColName = "EMPID";
						table.Columns.Add("TRANSBY", column);
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 2000;
						column.DefaultValue = "";
						table.Columns.Add("COMMENTS", column);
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
		public class EscrowTransactionData : ComponentData<EscrowTransactionData>
		{
			public int TRANSNUM;
			public int ESCROWACCTKEY;
			public int TRANSTYPE;
			public double AMOUNT;
			public DateTime TRANSDTTM;
			public string TRANSBY;
			public string COMMENTS;

			public EscrowTransactionData() : base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "AMOUNT": return 0;
					case "COMMENTS": return 1;
					case "ESCROWACCTKEY": return 2;
					case "TRANSBY": return 3;
					case "TRANSDTTM": return 4;
					case "TRANSNUM": return 5;
					case "TRANSTYPE": return 6;
				}
				return -1;
			}

			protected override void Copy(EscrowTransactionData from, EscrowTransactionData to)
			{
				to.AMOUNT = from.AMOUNT;
				to.COMMENTS = from.COMMENTS;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.TRANSBY = from.TRANSBY;
				to.TRANSDTTM = from.TRANSDTTM;
				to.TRANSNUM = from.TRANSNUM;
				to.TRANSTYPE = from.TRANSTYPE;
			}
		}
	}
}
