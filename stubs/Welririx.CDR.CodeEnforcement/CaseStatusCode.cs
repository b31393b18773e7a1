// Stand-in for the Welririx.CDR.CodeEnforcement module (not in this repo): a case status code.
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.CodeEnforcement
{
	public interface ICaseStatusCode : IComponent
	{
		string Code { get; set; }
	}

	[Serializable]
	public class CaseStatusCode : Component, ICaseStatusCode
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private CaseStatusCodeData _caseStatusCodeData = new CaseStatusCodeData();

		public CaseStatusCode()
		{
			m_sTableName = "CASESTATUS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public virtual string Code
		{
			get
			{
				return _caseStatusCodeData.CODE;
			}
			set { SetDataValue("CODE", value); }
		}

		public override string SystemLicense
		{
			get { return "CDR.CodeEnforcement"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _caseStatusCodeData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "CODE":
					val = _caseStatusCodeData.CODE;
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
				case "CODE":
					if (value is string)
					{
						if ((string)value != _caseStatusCodeData.CODE)
						{
							_caseStatusCodeData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_caseStatusCodeData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _caseStatusCodeData.CODE);
						}
						if (IsEmptyValue(value)) _caseStatusCodeData.SetNull("CODE"); else _caseStatusCodeData.SetNotNull("CODE");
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
			_caseStatusCodeData.CODE = NullDefault.StringDefault;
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
						table.Name = "CASESTATUS";
						table.Owner = "CDR_CodeEnforcement";
						table.CommonID = "CaseStatusCode";
						table.ProductFamily = "CDR.CodeEnforcement";
						table.Moniker = "Welririx.CDR.CodeEnforcement.CaseStatusCode";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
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
		public class CaseStatusCodeData : ComponentData<CaseStatusCodeData>
		{
			public string CODE;

			public CaseStatusCodeData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "CODE": return 0;
				}
				return -1;
			}

			protected override void Copy(CaseStatusCodeData from, CaseStatusCodeData to)
			{
				to.CODE = from.CODE;
			}
		}
	}
}
