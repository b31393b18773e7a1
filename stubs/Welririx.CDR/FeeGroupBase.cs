// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of FeeGroup,
// the CDR.FEEGROUP table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the FeeGroup entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.FeeGroup'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class FeeGroupBase : ComponentCode, IComponentCode
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private FeeGroupBaseData _feeGroupBaseData = new FeeGroupBaseData();

		public FeeGroupBase()
		{
			Init("FEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _feeGroupBaseData;
			SetDefaultValues();
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feeGroupBaseData; }
		}

		public override void SetDefaultValues()
		{
			base.SetDefaultValues();
		}

		/// <summary>The schema of the FEEGROUP table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "FEEGROUP";
						table.Owner = "CDR";
						table.CommonID = "FeeGroup";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.FeeGroup";
						table.TableType = TableType.Code;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CODE";
						oColumn.CommonID = "Code";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("CODE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DESCRIPT";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("DESCRIPT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("EFFDATE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("EXPDATE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("MODDTTM", oColumn);
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>The column values of the FEEGROUP table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class FeeGroupBaseData : ComponentCodeData<FeeGroupBaseData>
		{

			public FeeGroupBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDBY": return 0;
					case "ADDDTTM": return 1;
					case "CODE": return 2;
					case "DESCRIPT": return 3;
					case "EFFDATE": return 4;
					case "EXPDATE": return 5;
					case "MODBY": return 6;
					case "MODDTTM": return 7;
				}
				return -1;
			}

			protected override void Copy(FeeGroupBaseData from, FeeGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
