// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of FeeTypeLineItemSetupLink,
// the CDR.FEETYPELISLINK table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the FeeTypeLineItemSetupLink entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.FeeTypeLineItemSetupLink'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class FeeTypeLineItemSetupLinkBase : Component, IFeeTypeLineItemSetupLinkBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private FeeTypeLineItemSetupLinkBaseData _feeTypeLineItemSetupLinkBaseData = new FeeTypeLineItemSetupLinkBaseData();

		public FeeTypeLineItemSetupLinkBase()
		{
			m_sTableName = "FEETYPELISLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FEETYPELISLINKKEY"));
			SetDefaultValues();
		}

		/// <summary>FeeTypeLineItemSetupLinkKey (FEETYPELISLINKKEY).</summary>
		public virtual int FeeTypeLineItemSetupLinkKey
		{
			get
			{
				return _feeTypeLineItemSetupLinkBaseData.FEETYPELISLINKKEY;
			}
			set
			{
				if (_feeTypeLineItemSetupLinkBaseData.FEETYPELISLINKKEY != value)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("FEETYPELISLINKKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("FEETYPELISLINKKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeLineItemSetupLinkBaseData.SetNull("FEETYPELISLINKKEY");
					_feeTypeLineItemSetupLinkBaseData.FEETYPELISLINKKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeLineItemSetupLinkBaseData.SetNotNull("FEETYPELISLINKKEY");
					_feeTypeLineItemSetupLinkBaseData.FEETYPELISLINKKEY = value;
				}
				// The parent that refers to this record follows its new key.
				NotifyParent();
			}
		}

		/// <summary>FeeType (FEETYPEKEY).</summary>
		public virtual int FeeType
		{
			get
			{
				if (CanAutoLoad("FEETYPEKEY")) LoadByKey();
				return _feeTypeLineItemSetupLinkBaseData.FEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("FEETYPEKEY")) LoadByKey();
				if (_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY != value)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("FEETYPEKEY");
					InternalOnPropertyChanged("FEETYPEKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeLineItemSetupLinkBaseData.SetNull("FEETYPEKEY");
					_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeLineItemSetupLinkBaseData.SetNotNull("FEETYPEKEY");
					_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY = value;
				}
			}
		}

		/// <summary>CDRProductFamily (PRODFAMILY).</summary>
		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				if (CanAutoLoad("PRODFAMILY")) LoadByKey();
				return (CDRProductFamily)_feeTypeLineItemSetupLinkBaseData.PRODFAMILY;
			}
			set
			{
				if (CanAutoLoad("PRODFAMILY")) LoadByKey();
				if (_feeTypeLineItemSetupLinkBaseData.PRODFAMILY != (int)value)
				{
					_feeTypeLineItemSetupLinkBaseData.SetDirty("PRODFAMILY");
					InternalOnPropertyChanged("PRODFAMILY", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeTypeLineItemSetupLinkBaseData.SetNull("PRODFAMILY");
					_feeTypeLineItemSetupLinkBaseData.PRODFAMILY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeLineItemSetupLinkBaseData.SetNotNull("PRODFAMILY");
					_feeTypeLineItemSetupLinkBaseData.PRODFAMILY = (int)value;
				}
			}
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feeTypeLineItemSetupLinkBaseData; }
		}

		public override void SetDefaultValues()
		{
			_feeTypeLineItemSetupLinkBaseData.FEETYPEKEY = NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.FEETYPELISLINKKEY = NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.LINEITEMSETUPKEY = NullDefault.IntDefault;
			_feeTypeLineItemSetupLinkBaseData.PRODFAMILY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the FEETYPELISLINK table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "FEETYPELISLINK";
						table.Owner = "CDR";
						table.CommonID = "FeeTypeLineItemSetupLink";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.FeeTypeLineItemSetupLink";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "FEETYPEKEY";
						oColumn.CommonID = "FeeType";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("FEETYPEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEETYPELISLINKKEY";
						oColumn.CommonID = "FeeTypeLineItemSetupLinkKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("FEETYPELISLINKKEY");
						table.Columns.Add("FEETYPELISLINKKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "LINEITEMSETUPKEY";
						oColumn.CommonID = "LineItemSetup";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("LINEITEMSETUPKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PRODFAMILY";
						oColumn.CommonID = "CDRProductFamily";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("PRODFAMILY", oColumn);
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

		/// <summary>The column values of the FEETYPELISLINK table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class FeeTypeLineItemSetupLinkBaseData : ComponentData<FeeTypeLineItemSetupLinkBaseData>
		{
			public int FEETYPEKEY;
			public int FEETYPELISLINKKEY;
			public int LINEITEMSETUPKEY;
			public int PRODFAMILY;

			public FeeTypeLineItemSetupLinkBaseData() : base(4)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "FEETYPEKEY": return 0;
					case "FEETYPELISLINKKEY": return 1;
					case "LINEITEMSETUPKEY": return 2;
					case "PRODFAMILY": return 3;
				}
				return -1;
			}

			protected override void Copy(FeeTypeLineItemSetupLinkBaseData from, FeeTypeLineItemSetupLinkBaseData to)
			{
				to.FEETYPEKEY = from.FEETYPEKEY;
				to.FEETYPELISLINKKEY = from.FEETYPELISLINKKEY;
				to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
				to.PRODFAMILY = from.PRODFAMILY;
			}
		}
	}
}
