// Stand-in for the Welririx.Billing module (not in this repo): a billing payment.
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Billing
{
	public interface IPaymentBase : IComponent
	{
		int PaymentKey { get; set; }

		string Method { get; set; }

		IEscrowAccount EscrowAccount { get; set; }
	}

	public interface IPayment : IPaymentBase
	{
	}

	[Serializable]
	public class Payment : Component, IPayment
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private PaymentData _paymentData = new PaymentData();

		public Payment()
		{
			m_sTableName = "PAYMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PAYKEY"));
			SetDefaultValues();
		}

		public virtual int PaymentKey
		{
			get
			{
				return _paymentData.PAYKEY;
			}
			set { SetDataValue("PAYKEY", value); }
		}

		public virtual string Method
		{
			get
			{
				if (CanAutoLoad("METHOD")) LoadByKey();
				return _paymentData.METHOD;
			}
			set { SetDataValue("METHOD", value); }
		}

		public virtual IEscrowAccount EscrowAccount
		{
			get
			{
				if (CanAutoLoad("ESCROWACCTKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref component, true);
				if (result[0].Code == 30)
					((IEscrowAccount)component).EscrowAccountKey = _paymentData.ESCROWACCTKEY;
				else if (component != null)
					_paymentData.ESCROWACCTKEY = ((IEscrowAccount)component).EscrowAccountKey;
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

		public override string SystemLicense
		{
			get { return "Billing"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _paymentData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "PAYKEY":
					val = _paymentData.PAYKEY;
					break;
				case "METHOD":
					if (CanAutoLoad(name)) LoadByKey();
					val = _paymentData.METHOD;
					break;
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _paymentData.ESCROWACCTKEY;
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
				case "PAYKEY":
					if (value is int)
					{
						if ((int)value != _paymentData.PAYKEY)
						{
							_paymentData.SetDirty("PAYKEY");
							IsValid = false;
							IsLoaded = false;
							_paymentData.PAYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PAYKEY", _paymentData.PAYKEY);
						}
						if (IsEmptyValue(value)) _paymentData.SetNull("PAYKEY"); else _paymentData.SetNotNull("PAYKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "METHOD":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _paymentData.METHOD)
						{
							_paymentData.SetDirty("METHOD");
							_paymentData.METHOD = (string)value;
							InternalOnPropertyChanged("METHOD", _paymentData.METHOD);
						}
						if (IsEmptyValue(value)) _paymentData.SetNull("METHOD"); else _paymentData.SetNotNull("METHOD");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _paymentData.ESCROWACCTKEY)
						{
							_paymentData.SetDirty("ESCROWACCTKEY");
							_paymentData.ESCROWACCTKEY = (int)value;
							InternalOnPropertyChanged("ESCROWACCTKEY", _paymentData.ESCROWACCTKEY);
						}
						if (IsEmptyValue(value)) _paymentData.SetNull("ESCROWACCTKEY"); else _paymentData.SetNotNull("ESCROWACCTKEY");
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
			_paymentData.PAYKEY = NullDefault.IntDefault;
			_paymentData.METHOD = NullDefault.StringDefault;
			_paymentData.ESCROWACCTKEY = NullDefault.IntDefault;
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
						table.Name = "PAYMENT";
						table.Owner = "Billing";
						table.CommonID = "Payment";
						table.ProductFamily = "Billing";
						table.Moniker = "Welririx.Billing.Payment";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "PAYKEY";
						column.CommonID = "PaymentKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("PAYKEY");
						table.Columns.Add("PAYKEY", column);
						column = new SchemaColumn();
						column.Name = "METHOD";
						column.CommonID = "Method";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("METHOD", column);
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
		public class PaymentData : ComponentData<PaymentData>
		{
			public int PAYKEY;
			public string METHOD;
			public int ESCROWACCTKEY;

			public PaymentData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ESCROWACCTKEY": return 0;
					case "METHOD": return 1;
					case "PAYKEY": return 2;
				}
				return -1;
			}

			protected override void Copy(PaymentData from, PaymentData to)
			{
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.METHOD = from.METHOD;
				to.PAYKEY = from.PAYKEY;
			}
		}
	}
}
