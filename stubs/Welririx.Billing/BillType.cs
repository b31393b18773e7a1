// Stand-in for the Welririx.Billing module (not in this repo): a bill type.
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
	public interface IBillType : IComponent
	{
		int BillTypeKey { get; set; }
	}

	[Serializable]
	public class BillType : Component, IBillType
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private BillTypeData _billTypeData = new BillTypeData();

		public BillType()
		{
			m_sTableName = "BILLTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BILLTYPEKEY"));
			SetDefaultValues();
		}

		public virtual int BillTypeKey
		{
			get
			{
				return _billTypeData.BILLTYPEKEY;
			}
			set { SetDataValue("BILLTYPEKEY", value); }
		}

		public override string SystemLicense
		{
			get { return "Billing"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _billTypeData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "BILLTYPEKEY":
					val = _billTypeData.BILLTYPEKEY;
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
				case "BILLTYPEKEY":
					if (value is int)
					{
						if ((int)value != _billTypeData.BILLTYPEKEY)
						{
							_billTypeData.SetDirty("BILLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_billTypeData.BILLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BILLTYPEKEY", _billTypeData.BILLTYPEKEY);
						}
						if (IsEmptyValue(value)) _billTypeData.SetNull("BILLTYPEKEY"); else _billTypeData.SetNotNull("BILLTYPEKEY");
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
			_billTypeData.BILLTYPEKEY = NullDefault.IntDefault;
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
						table.Name = "BILLTYPE";
						table.Owner = "Billing";
						table.CommonID = "BillType";
						table.ProductFamily = "Billing";
						table.Moniker = "Welririx.Billing.BillType";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "BILLTYPEKEY";
						column.CommonID = "BillTypeKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("BILLTYPEKEY");
						table.Columns.Add("BILLTYPEKEY", column);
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
		public class BillTypeData : ComponentData<BillTypeData>
		{
			public int BILLTYPEKEY;

			public BillTypeData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "BILLTYPEKEY": return 0;
				}
				return -1;
			}

			protected override void Copy(BillTypeData from, BillTypeData to)
			{
				to.BILLTYPEKEY = from.BILLTYPEKEY;
			}
		}
	}
}
