// Stand-in for the Welririx.Billing module (not in this repo): a penalty code.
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
	public interface IPenaltyCode : IComponent
	{
		int PenaltyCodeKey { get; set; }

		string Code { get; set; }
	}

	[Serializable]
	public class PenaltyCode : Component, IPenaltyCode
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private PenaltyCodeData _penaltyCodeData = new PenaltyCodeData();

		public PenaltyCode()
		{
			m_sTableName = "PENALTYCODE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PENALTYKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public virtual int PenaltyCodeKey
		{
			get
			{
				return _penaltyCodeData.PENALTYKEY;
			}
			set { SetDataValue("PENALTYKEY", value); }
		}

		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("CODE")) LoadByKey();
				return _penaltyCodeData.CODE;
			}
			set { SetDataValue("CODE", value); }
		}

		public override string SystemLicense
		{
			get { return "Billing"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _penaltyCodeData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "PENALTYKEY":
					val = _penaltyCodeData.PENALTYKEY;
					break;
				case "CODE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _penaltyCodeData.CODE;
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
				case "PENALTYKEY":
					if (value is int)
					{
						if ((int)value != _penaltyCodeData.PENALTYKEY)
						{
							_penaltyCodeData.SetDirty("PENALTYKEY");
							IsValid = false;
							IsLoaded = false;
							_penaltyCodeData.PENALTYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PENALTYKEY", _penaltyCodeData.PENALTYKEY);
						}
						if (IsEmptyValue(value)) _penaltyCodeData.SetNull("PENALTYKEY"); else _penaltyCodeData.SetNotNull("PENALTYKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CODE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _penaltyCodeData.CODE)
						{
							_penaltyCodeData.SetDirty("CODE");
							_penaltyCodeData.CODE = (string)value;
							InternalOnPropertyChanged("CODE", _penaltyCodeData.CODE);
						}
						if (IsEmptyValue(value)) _penaltyCodeData.SetNull("CODE"); else _penaltyCodeData.SetNotNull("CODE");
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
			_penaltyCodeData.PENALTYKEY = NullDefault.IntDefault;
			_penaltyCodeData.CODE = NullDefault.StringDefault;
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
						table.Name = "PENALTYCODE";
						table.Owner = "Billing";
						table.CommonID = "PenaltyCode";
						table.ProductFamily = "Billing";
						table.Moniker = "Welririx.Billing.PenaltyCode";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "PENALTYKEY";
						column.CommonID = "PenaltyCodeKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("PENALTYKEY");
						table.Columns.Add("PENALTYKEY", column);
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.DefaultValue = "";
						column.Key = "UNIQUE";
						table.UniqueConstraintColl.Add("Code");
						table.Columns.Add("CODE", column);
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
		public class PenaltyCodeData : ComponentData<PenaltyCodeData>
		{
			public int PENALTYKEY;
			public string CODE;

			public PenaltyCodeData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "CODE": return 0;
					case "PENALTYKEY": return 1;
				}
				return -1;
			}

			protected override void Copy(PenaltyCodeData from, PenaltyCodeData to)
			{
				to.CODE = from.CODE;
				to.PENALTYKEY = from.PENALTYKEY;
			}
		}
	}
}
