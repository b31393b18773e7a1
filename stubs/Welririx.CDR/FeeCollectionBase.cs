// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style collection of Fee,
// the APFEE rows of one AP.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public class FeeCollectionBase : ComponentCollection, IFeeCollectionBase
	{
		private FeeBase.FeeBaseData _feeBaseData = new FeeBase.FeeBaseData();

		public FeeCollectionBase()
		{
			this.m_sTableName = "APFEE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APFEEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Fee"; }
		}

		/// <summary>The key of the AP whose rows this collection holds (APKEY).</summary>
		public virtual int Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				return _feeBaseData.APKEY;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				if (_feeBaseData.APKEY != value)
				{
					_feeBaseData.SetDirty("APKEY");
					this.InternalOnPropertyChanged("APKEY", value);
				}
				if (Component.IsEmptyValue(value))
				{
					_feeBaseData.SetNull("APKEY");
					_feeBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("APKEY");
					_feeBaseData.APKEY = value;
				}
			}
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feeBaseData; }
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_feeBaseData.APKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
