// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of TemplateSetup,
// the CDR.TEMPLATESETUP table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the TemplateSetup entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.TemplateSetup'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class TemplateSetupBase : Component, ITemplateSetupBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private TemplateSetupBaseData _templateSetupBaseData = new TemplateSetupBaseData();

		public TemplateSetupBase()
		{
			m_sTableName = "TEMPLATESETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PRODFAMILY"));
			SetDefaultValues();
		}

		/// <summary>CDRProductFamily (PRODFAMILY).</summary>
		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				return (CDRProductFamily)_templateSetupBaseData.PRODFAMILY;
			}
			set
			{
				if (_templateSetupBaseData.PRODFAMILY != (int)value)
				{
					_templateSetupBaseData.SetDirty("PRODFAMILY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("PRODFAMILY", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_templateSetupBaseData.SetNull("PRODFAMILY");
					_templateSetupBaseData.PRODFAMILY = NullDefault.IntDefault;
				}
				else
				{
					_templateSetupBaseData.SetNotNull("PRODFAMILY");
					_templateSetupBaseData.PRODFAMILY = (int)value;
				}
				// The parent that refers to this record follows its new key.
				NotifyParent();
			}
		}

		/// <summary>The CashBudgetNumber (CASHBUDGETNUMKEY) this record refers to.</summary>
		public virtual IBudgetNumber CashBudgetNumber
		{
			get
			{
				if (CanAutoLoad("CASHBUDGETNUMKEY")) LoadByKey();
				IComponent val = null;
				if (_templateSetupBaseData.CASHBUDGETNUMKEY == NullDefault.IntDefault)
				{
					_templateSetupBaseData.CASHBUDGETNUMKEY = 1;
					_templateSetupBaseData.SetNotNull("CASHBUDGETNUMKEY");
				}
				Result res = GetChild("Welririx.CDR.BudgetNumber", "CashBudgetNumber", ref val, true);
				if (res[0].Code == 30)
				{
					((IBudgetNumberBase)val).BudgetNumberKey = _templateSetupBaseData.CASHBUDGETNUMKEY;
				}
				else if (val != null)
				{
					_templateSetupBaseData.CASHBUDGETNUMKEY = ((IBudgetNumberBase)val).BudgetNumberKey;
				}
				return (IBudgetNumber)val;
			}
			set
			{
				if (CanAutoLoad("CASHBUDGETNUMKEY")) LoadByKey();
				if ((value == null && _templateSetupBaseData.CASHBUDGETNUMKEY != 1) || (value != null && _templateSetupBaseData.CASHBUDGETNUMKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_templateSetupBaseData.SetDirty("CASHBUDGETNUMKEY");
					InternalOnPropertyChanged("CASHBUDGETNUMKEY", value == null ? null : (object)((IBudgetNumberBase)value).BudgetNumberKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.BudgetNumber", "CashBudgetNumber");
					_templateSetupBaseData.CASHBUDGETNUMKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BudgetNumber", "CashBudgetNumber", (IComponent)value);
					_templateSetupBaseData.CASHBUDGETNUMKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_templateSetupBaseData.SetNotNull("CASHBUDGETNUMKEY");
			}
		}

		/// <summary>IsAutomaticConfirmationOn (AUTOCONFIRM).</summary>
		public virtual bool IsAutomaticConfirmationOn
		{
			get
			{
				if (CanAutoLoad("AUTOCONFIRM")) LoadByKey();
				return _templateSetupBaseData.AUTOCONFIRM;
			}
			set
			{
				if (CanAutoLoad("AUTOCONFIRM")) LoadByKey();
				if (_templateSetupBaseData.AUTOCONFIRM != value)
				{
					_templateSetupBaseData.SetDirty("AUTOCONFIRM");
					InternalOnPropertyChanged("AUTOCONFIRM", value);
				}
				_templateSetupBaseData.SetNotNull("AUTOCONFIRM");
				_templateSetupBaseData.AUTOCONFIRM = value;
			}
		}

		/// <summary>ShowAsset (SHOWASSET).</summary>
		public virtual bool ShowAsset
		{
			get
			{
				if (CanAutoLoad("SHOWASSET")) LoadByKey();
				return _templateSetupBaseData.SHOWASSET;
			}
			set
			{
				if (CanAutoLoad("SHOWASSET")) LoadByKey();
				if (_templateSetupBaseData.SHOWASSET != value)
				{
					_templateSetupBaseData.SetDirty("SHOWASSET");
					InternalOnPropertyChanged("SHOWASSET", value);
				}
				_templateSetupBaseData.SetNotNull("SHOWASSET");
				_templateSetupBaseData.SHOWASSET = value;
			}
		}

		/// <summary>Takes the keys of the referenced records into this record's columns (a caller may have
		/// set the key on the referenced record itself).</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = base.CheckChildrenInDatabase();
			if (this.CashBudgetNumber != null)
				this.CashBudgetNumber = this.CashBudgetNumber;
			return result;
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _templateSetupBaseData; }
		}

		public override void SetDefaultValues()
		{
			_templateSetupBaseData.AUTOCONFIRM = false;
			_templateSetupBaseData.CASHBUDGETNUMKEY = NullDefault.IntDefault;
			_templateSetupBaseData.LICIRASNFAILLOGTYPE = NullDefault.StringDefault;
			_templateSetupBaseData.PRODFAMILY = NullDefault.IntDefault;
			_templateSetupBaseData.SHOWASSET = false;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the TEMPLATESETUP table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "TEMPLATESETUP";
						table.Owner = "CDR";
						table.CommonID = "TemplateSetup";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.TemplateSetup";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "AUTOCONFIRM";
						oColumn.CommonID = "IsAutomaticConfirmationOn";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("AUTOCONFIRM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CASHBUDGETNUMKEY";
						oColumn.CommonID = "CashBudgetNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.BudgetNumber";
						table.Columns.Add("CASHBUDGETNUMKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "LICIRASNFAILLOGTYPE";
						oColumn.CommonID = "LicIRAutoAssignFailedLogType";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("LICIRASNFAILLOGTYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PRODFAMILY";
						oColumn.CommonID = "CDRProductFamily";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("PRODFAMILY");
						table.Columns.Add("PRODFAMILY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SHOWASSET";
						oColumn.CommonID = "ShowAsset";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("SHOWASSET", oColumn);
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

		/// <summary>The column values of the TEMPLATESETUP table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class TemplateSetupBaseData : ComponentData<TemplateSetupBaseData>
		{
			public bool AUTOCONFIRM;
			public int CASHBUDGETNUMKEY;
			public string LICIRASNFAILLOGTYPE;
			public int PRODFAMILY;
			public bool SHOWASSET;

			public TemplateSetupBaseData() : base(5)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "AUTOCONFIRM": return 0;
					case "CASHBUDGETNUMKEY": return 1;
					case "LICIRASNFAILLOGTYPE": return 2;
					case "PRODFAMILY": return 3;
					case "SHOWASSET": return 4;
				}
				return -1;
			}

			protected override void Copy(TemplateSetupBaseData from, TemplateSetupBaseData to)
			{
				to.AUTOCONFIRM = from.AUTOCONFIRM;
				to.CASHBUDGETNUMKEY = from.CASHBUDGETNUMKEY;
				to.LICIRASNFAILLOGTYPE = from.LICIRASNFAILLOGTYPE;
				to.PRODFAMILY = from.PRODFAMILY;
				to.SHOWASSET = from.SHOWASSET;
			}
		}
	}
}
