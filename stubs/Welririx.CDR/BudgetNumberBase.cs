// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of BudgetNumber,
// the CDR.BUDGETNUM table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the BudgetNumber entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.BudgetNumber'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class BudgetNumberBase : Component, IBudgetNumberBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private BudgetNumberBaseData _budgetNumberBaseData = new BudgetNumberBaseData();

		public BudgetNumberBase()
		{
			m_sTableName = "BUDGETNUM";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BUDGETNUMKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		/// <summary>BudgetNumberKey (BUDGETNUMKEY).</summary>
		public virtual int BudgetNumberKey
		{
			get
			{
				return _budgetNumberBaseData.BUDGETNUMKEY;
			}
			set
			{
				if (_budgetNumberBaseData.BUDGETNUMKEY != value)
				{
					_budgetNumberBaseData.SetDirty("BUDGETNUMKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("BUDGETNUMKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_budgetNumberBaseData.SetNull("BUDGETNUMKEY");
					_budgetNumberBaseData.BUDGETNUMKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetNumberBaseData.SetNotNull("BUDGETNUMKEY");
					_budgetNumberBaseData.BUDGETNUMKEY = value;
				}
				// The parent that refers to this record follows its new key.
				NotifyParent();
			}
		}

		/// <summary>Code (CODE).</summary>
		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("CODE")) LoadByKey();
				return _budgetNumberBaseData.CODE;
			}
			set
			{
				if (CanAutoLoad("CODE")) LoadByKey();
				if (_budgetNumberBaseData.CODE != value)
				{
					_budgetNumberBaseData.SetDirty("CODE");
					InternalOnPropertyChanged("CODE", value);
				}
				if (IsEmptyValue(value))
				{
					_budgetNumberBaseData.SetNull("CODE");
					_budgetNumberBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_budgetNumberBaseData.SetNotNull("CODE");
					_budgetNumberBaseData.CODE = value;
				}
			}
		}

		/// <summary>Description (DESCRIPT).</summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				return _budgetNumberBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				if (_budgetNumberBaseData.DESCRIPT != value)
				{
					_budgetNumberBaseData.SetDirty("DESCRIPT");
					InternalOnPropertyChanged("DESCRIPT", value);
				}
				if (IsEmptyValue(value))
				{
					_budgetNumberBaseData.SetNull("DESCRIPT");
					_budgetNumberBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_budgetNumberBaseData.SetNotNull("DESCRIPT");
					_budgetNumberBaseData.DESCRIPT = value;
				}
			}
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _budgetNumberBaseData; }
		}

		public override void SetDefaultValues()
		{
			_budgetNumberBaseData.BUDGETNUMKEY = NullDefault.IntDefault;
			_budgetNumberBaseData.CODE = NullDefault.StringDefault;
			_budgetNumberBaseData.DESCRIPT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the BUDGETNUM table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "BUDGETNUM";
						table.Owner = "CDR";
						table.CommonID = "BudgetNumber";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.BudgetNumber";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "BUDGETNUMKEY";
						oColumn.CommonID = "BudgetNumberKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("BUDGETNUMKEY");
						table.Columns.Add("BUDGETNUMKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CODE";
						oColumn.CommonID = "Code";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("CODE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DESCRIPT";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("DESCRIPT", oColumn);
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

		/// <summary>The column values of the BUDGETNUM table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class BudgetNumberBaseData : ComponentData<BudgetNumberBaseData>
		{
			public int BUDGETNUMKEY;
			public string CODE;
			public string DESCRIPT;

			public BudgetNumberBaseData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "BUDGETNUMKEY": return 0;
					case "CODE": return 1;
					case "DESCRIPT": return 2;
				}
				return -1;
			}

			protected override void Copy(BudgetNumberBaseData from, BudgetNumberBaseData to)
			{
				to.BUDGETNUMKEY = from.BUDGETNUMKEY;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
			}
		}
	}
}
