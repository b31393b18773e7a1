// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style collection of FeeTransaction,
// the APFEETRANS rows of one AP.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public class FeeTransactionCollectionBase : ComponentCollection, IFeeTransactionCollectionBase
	{
		private FeeTransactionBase.FeeTransactionBaseData _feeTransactionBaseData = new FeeTransactionBase.FeeTransactionBaseData();

		public FeeTransactionCollectionBase()
		{
			this.m_sTableName = "APFEETRANS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APFEETRANSKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.FeeTransaction"; }
		}

		/// <summary>The key of the AP whose rows this collection holds (APKEY).</summary>
		public virtual int Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				return _feeTransactionBaseData.APKEY;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				if (_feeTransactionBaseData.APKEY != value)
				{
					_feeTransactionBaseData.SetDirty("APKEY");
					this.InternalOnPropertyChanged("APKEY", value);
				}
				if (Component.IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("APKEY");
					_feeTransactionBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("APKEY");
					_feeTransactionBaseData.APKEY = value;
				}
			}
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feeTransactionBaseData; }
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeTransactionBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_feeTransactionBaseData.APKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
