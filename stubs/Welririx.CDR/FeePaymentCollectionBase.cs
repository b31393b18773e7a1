// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style collection of FeePayment,
// the APPAYMENT rows of one AP.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public class FeePaymentCollectionBase : ComponentCollection, IFeePaymentCollectionBase
	{
		private FeePaymentBase.FeePaymentBaseData _feePaymentBaseData = new FeePaymentBase.FeePaymentBaseData();

		public FeePaymentCollectionBase()
		{
			this.m_sTableName = "APPAYMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPAYKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.FeePayment"; }
		}

		/// <summary>The key of the AP whose rows this collection holds (APKEY).</summary>
		public virtual int Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				return _feePaymentBaseData.APKEY;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				if (_feePaymentBaseData.APKEY != value)
				{
					_feePaymentBaseData.SetDirty("APKEY");
					this.InternalOnPropertyChanged("APKEY", value);
				}
				if (Component.IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("APKEY");
					_feePaymentBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("APKEY");
					_feePaymentBaseData.APKEY = value;
				}
			}
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feePaymentBaseData; }
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeePaymentBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_feePaymentBaseData.APKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
