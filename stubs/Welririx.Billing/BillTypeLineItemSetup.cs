// Stand-in for the Welririx.Billing module (not in this repo): the link of a line item setup to a bill type.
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
	public interface IBillTypeLineItemSetup : IComponent
	{
		IBillType BillType { get; set; }

		ILineItemSetup LineItemSetup { get; set; }
	}

	[Serializable]
	public class BillTypeLineItemSetup : Component, IBillTypeLineItemSetup
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private BillTypeLineItemSetupData _billTypeLineItemSetupData = new BillTypeLineItemSetupData();

		public BillTypeLineItemSetup()
		{
			m_sTableName = "BILLTYPELINEITEM";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BILLTYPELINEITEMKEY"));
			SetDefaultValues();
		}

		public virtual int BillTypeLineItemSetupKey
		{
			get
			{
				return _billTypeLineItemSetupData.BILLTYPELINEITEMKEY;
			}
			set { SetDataValue("BILLTYPELINEITEMKEY", value); }
		}

		public virtual IBillType BillType
		{
			get
			{
				if (CanAutoLoad("BILLTYPEKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Billing.BillType", "BillType", ref component, true);
				if (result[0].Code == 30)
					((IBillType)component).BillTypeKey = _billTypeLineItemSetupData.BILLTYPEKEY;
				else if (component != null)
					_billTypeLineItemSetupData.BILLTYPEKEY = ((IBillType)component).BillTypeKey;
				return (IBillType)component;
			}
			set
			{
				if (value == null || value.BillTypeKey == 0)
				{
					RemoveChild("Welririx.Billing.BillType", "BillType");
					SetDataValue("BILLTYPEKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Billing.BillType", "BillType", (IComponent)value);
					SetDataValue("BILLTYPEKEY", value.BillTypeKey);
				}
			}
		}

		public virtual ILineItemSetup LineItemSetup
		{
			get
			{
				if (CanAutoLoad("LINEITEMSETUPKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Billing.LineItemSetup", "LineItemSetup", ref component, true);
				if (result[0].Code == 30)
					((ILineItemSetup)component).LineItemSetupKey = _billTypeLineItemSetupData.LINEITEMSETUPKEY;
				else if (component != null)
					_billTypeLineItemSetupData.LINEITEMSETUPKEY = ((ILineItemSetup)component).LineItemSetupKey;
				return (ILineItemSetup)component;
			}
			set
			{
				if (value == null || value.LineItemSetupKey == 0)
				{
					RemoveChild("Welririx.Billing.LineItemSetup", "LineItemSetup");
					SetDataValue("LINEITEMSETUPKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Billing.LineItemSetup", "LineItemSetup", (IComponent)value);
					SetDataValue("LINEITEMSETUPKEY", value.LineItemSetupKey);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Billing"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _billTypeLineItemSetupData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "BILLTYPELINEITEMKEY":
					val = _billTypeLineItemSetupData.BILLTYPELINEITEMKEY;
					break;
				case "BILLTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _billTypeLineItemSetupData.BILLTYPEKEY;
					break;
				case "LINEITEMSETUPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _billTypeLineItemSetupData.LINEITEMSETUPKEY;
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
				case "BILLTYPELINEITEMKEY":
					if (value is int)
					{
						if ((int)value != _billTypeLineItemSetupData.BILLTYPELINEITEMKEY)
						{
							_billTypeLineItemSetupData.SetDirty("BILLTYPELINEITEMKEY");
							IsValid = false;
							IsLoaded = false;
							_billTypeLineItemSetupData.BILLTYPELINEITEMKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BILLTYPELINEITEMKEY", _billTypeLineItemSetupData.BILLTYPELINEITEMKEY);
						}
						if (IsEmptyValue(value)) _billTypeLineItemSetupData.SetNull("BILLTYPELINEITEMKEY"); else _billTypeLineItemSetupData.SetNotNull("BILLTYPELINEITEMKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "BILLTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _billTypeLineItemSetupData.BILLTYPEKEY)
						{
							_billTypeLineItemSetupData.SetDirty("BILLTYPEKEY");
							_billTypeLineItemSetupData.BILLTYPEKEY = (int)value;
							InternalOnPropertyChanged("BILLTYPEKEY", _billTypeLineItemSetupData.BILLTYPEKEY);
						}
						if (IsEmptyValue(value)) _billTypeLineItemSetupData.SetNull("BILLTYPEKEY"); else _billTypeLineItemSetupData.SetNotNull("BILLTYPEKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "LINEITEMSETUPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _billTypeLineItemSetupData.LINEITEMSETUPKEY)
						{
							_billTypeLineItemSetupData.SetDirty("LINEITEMSETUPKEY");
							_billTypeLineItemSetupData.LINEITEMSETUPKEY = (int)value;
							InternalOnPropertyChanged("LINEITEMSETUPKEY", _billTypeLineItemSetupData.LINEITEMSETUPKEY);
						}
						if (IsEmptyValue(value)) _billTypeLineItemSetupData.SetNull("LINEITEMSETUPKEY"); else _billTypeLineItemSetupData.SetNotNull("LINEITEMSETUPKEY");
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
			_billTypeLineItemSetupData.BILLTYPELINEITEMKEY = NullDefault.IntDefault;
			_billTypeLineItemSetupData.BILLTYPEKEY = NullDefault.IntDefault;
			_billTypeLineItemSetupData.LINEITEMSETUPKEY = NullDefault.IntDefault;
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
						table.Name = "BILLTYPELINEITEM";
						table.Owner = "Billing";
						table.CommonID = "BillTypeLineItemSetup";
						table.ProductFamily = "Billing";
						table.Moniker = "Welririx.Billing.BillTypeLineItemSetup";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "BILLTYPELINEITEMKEY";
						column.CommonID = "BillTypeLineItemSetupKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("BILLTYPELINEITEMKEY");
						table.Columns.Add("BILLTYPELINEITEMKEY", column);
						column = new SchemaColumn();
						column.Name = "BILLTYPEKEY";
						column.CommonID = "BillType";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Billing.BILLTYPE";
						column.FKeyAsCommonID = "Billing.BillType";
						column.FKeyColName = "BILLTYPEKEY";
						table.Columns.Add("BILLTYPEKEY", column);
						column = new SchemaColumn();
						column.Name = "LINEITEMSETUPKEY";
						column.CommonID = "LineItemSetup";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Billing.LINEITEMSETUP";
						column.FKeyAsCommonID = "Billing.LineItemSetup";
						column.FKeyColName = "LINEITEMSETUPKEY";
						table.Columns.Add("LINEITEMSETUPKEY", column);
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
		public class BillTypeLineItemSetupData : ComponentData<BillTypeLineItemSetupData>
		{
			public int BILLTYPELINEITEMKEY;
			public int BILLTYPEKEY;
			public int LINEITEMSETUPKEY;

			public BillTypeLineItemSetupData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "BILLTYPEKEY": return 0;
					case "BILLTYPELINEITEMKEY": return 1;
					case "LINEITEMSETUPKEY": return 2;
				}
				return -1;
			}

			protected override void Copy(BillTypeLineItemSetupData from, BillTypeLineItemSetupData to)
			{
				to.BILLTYPEKEY = from.BILLTYPEKEY;
				to.BILLTYPELINEITEMKEY = from.BILLTYPELINEITEMKEY;
				to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
			}
		}
	}
}
