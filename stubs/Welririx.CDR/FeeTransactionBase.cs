// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of FeeTransaction,
// the CDR.APFEETRANS table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the FeeTransaction entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.FeeTransaction'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class FeeTransactionBase : Component, IFeeTransactionBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private FeeTransactionBaseData _feeTransactionBaseData = new FeeTransactionBaseData();

		public FeeTransactionBase()
		{
			m_sTableName = "APFEETRANS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APFEETRANSKEY"));
			SetDefaultValues();
		}

		/// <summary>FeeTransactionKey (APFEETRANSKEY).</summary>
		public virtual int FeeTransactionKey
		{
			get
			{
				return _feeTransactionBaseData.APFEETRANSKEY;
			}
			set
			{
				if (_feeTransactionBaseData.APFEETRANSKEY != value)
				{
					_feeTransactionBaseData.SetDirty("APFEETRANSKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("APFEETRANSKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("APFEETRANSKEY");
					_feeTransactionBaseData.APFEETRANSKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("APFEETRANSKEY");
					_feeTransactionBaseData.APFEETRANSKEY = value;
				}
				// The parent that refers to this record follows its new key.
				NotifyParent();
			}
		}

		/// <summary>The Application (APKEY) this record refers to.</summary>
		public virtual IApplication Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				IComponent val = null;
				if (_feeTransactionBaseData.APKEY == NullDefault.IntDefault)
				{
					_feeTransactionBaseData.APKEY = 1;
					_feeTransactionBaseData.SetNotNull("APKEY");
				}
				Result res = GetChild("Welririx.CDR.Application", "Application", ref val, true);
				if (res[0].Code == 30)
				{
					((IApplicationBase)val).ApplicationKey = _feeTransactionBaseData.APKEY;
				}
				else if (val != null)
				{
					_feeTransactionBaseData.APKEY = ((IApplicationBase)val).ApplicationKey;
				}
				return (IApplication)val;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				if ((value == null && _feeTransactionBaseData.APKEY != 1) || (value != null && _feeTransactionBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_feeTransactionBaseData.SetDirty("APKEY");
					InternalOnPropertyChanged("APKEY", value == null ? null : (object)((IApplicationBase)value).ApplicationKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_feeTransactionBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
					_feeTransactionBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_feeTransactionBaseData.SetNotNull("APKEY");
			}
		}

		/// <summary>The Fee (APFEEKEY) this record refers to.</summary>
		public virtual IFee Fee
		{
			get
			{
				if (CanAutoLoad("APFEEKEY")) LoadByKey();
				IComponent val = null;
				if (_feeTransactionBaseData.APFEEKEY == NullDefault.IntDefault)
				{
					_feeTransactionBaseData.APFEEKEY = 1;
					_feeTransactionBaseData.SetNotNull("APFEEKEY");
				}
				Result res = GetChild("Welririx.CDR.Fee", "Fee", ref val, true);
				if (res[0].Code == 30)
				{
					((IFeeBase)val).ApplicationFeeKey = _feeTransactionBaseData.APFEEKEY;
				}
				else if (val != null)
				{
					_feeTransactionBaseData.APFEEKEY = ((IFeeBase)val).ApplicationFeeKey;
				}
				return (IFee)val;
			}
			set
			{
				if (CanAutoLoad("APFEEKEY")) LoadByKey();
				if ((value == null && _feeTransactionBaseData.APFEEKEY != 1) || (value != null && _feeTransactionBaseData.APFEEKEY != ((IFeeBase)value).ApplicationFeeKey))
				{
					_feeTransactionBaseData.SetDirty("APFEEKEY");
					InternalOnPropertyChanged("APFEEKEY", value == null ? null : (object)((IFeeBase)value).ApplicationFeeKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.Fee", "Fee");
					_feeTransactionBaseData.APFEEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Fee", "Fee", (IComponent)value);
					_feeTransactionBaseData.APFEEKEY = ((IFeeBase)value).ApplicationFeeKey;
				}
				_feeTransactionBaseData.SetNotNull("APFEEKEY");
			}
		}

		/// <summary>The AssociatedPayment (APPAYKEY) this record refers to.</summary>
		public virtual IFeePayment AssociatedPayment
		{
			get
			{
				if (CanAutoLoad("APPAYKEY")) LoadByKey();
				IComponent val = null;
				if (_feeTransactionBaseData.APPAYKEY == NullDefault.IntDefault)
				{
					_feeTransactionBaseData.APPAYKEY = 1;
					_feeTransactionBaseData.SetNotNull("APPAYKEY");
				}
				Result res = GetChild("Welririx.CDR.FeePayment", "AssociatedPayment", ref val, true);
				if (res[0].Code == 30)
				{
					((IFeePaymentBase)val).PaymentKey = _feeTransactionBaseData.APPAYKEY;
				}
				else if (val != null)
				{
					_feeTransactionBaseData.APPAYKEY = ((IFeePaymentBase)val).PaymentKey;
				}
				return (IFeePayment)val;
			}
			set
			{
				if (CanAutoLoad("APPAYKEY")) LoadByKey();
				if ((value == null && _feeTransactionBaseData.APPAYKEY != 1) || (value != null && _feeTransactionBaseData.APPAYKEY != ((IFeePaymentBase)value).PaymentKey))
				{
					_feeTransactionBaseData.SetDirty("APPAYKEY");
					InternalOnPropertyChanged("APPAYKEY", value == null ? null : (object)((IFeePaymentBase)value).PaymentKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.FeePayment", "AssociatedPayment");
					_feeTransactionBaseData.APPAYKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.FeePayment", "AssociatedPayment", (IComponent)value);
					_feeTransactionBaseData.APPAYKEY = ((IFeePaymentBase)value).PaymentKey;
				}
				_feeTransactionBaseData.SetNotNull("APPAYKEY");
			}
		}

		/// <summary>TransactionType (TRANSTYPE).</summary>
		public virtual FeeTransactionType TransactionType
		{
			get
			{
				if (CanAutoLoad("TRANSTYPE")) LoadByKey();
				return (FeeTransactionType)_feeTransactionBaseData.TRANSTYPE;
			}
			set
			{
				if (CanAutoLoad("TRANSTYPE")) LoadByKey();
				if (_feeTransactionBaseData.TRANSTYPE != (int)value)
				{
					_feeTransactionBaseData.SetDirty("TRANSTYPE");
					InternalOnPropertyChanged("TRANSTYPE", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeTransactionBaseData.SetNull("TRANSTYPE");
					_feeTransactionBaseData.TRANSTYPE = NullDefault.IntDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("TRANSTYPE");
					_feeTransactionBaseData.TRANSTYPE = (int)value;
				}
			}
		}

		/// <summary>Amount (AMOUNT).</summary>
		public virtual decimal Amount
		{
			get
			{
				if (CanAutoLoad("AMOUNT")) LoadByKey();
				return _feeTransactionBaseData.AMOUNT;
			}
			set
			{
				if (CanAutoLoad("AMOUNT")) LoadByKey();
				if (_feeTransactionBaseData.AMOUNT != value)
				{
					_feeTransactionBaseData.SetDirty("AMOUNT");
					InternalOnPropertyChanged("AMOUNT", value);
				}
				_feeTransactionBaseData.SetNotNull("AMOUNT");
				_feeTransactionBaseData.AMOUNT = value;
			}
		}

		/// <summary>TransactionDateTime (TRANSDTTM).</summary>
		public virtual DateTime TransactionDateTime
		{
			get
			{
				if (CanAutoLoad("TRANSDTTM")) LoadByKey();
				return _feeTransactionBaseData.TRANSDTTM;
			}
			set
			{
				if (CanAutoLoad("TRANSDTTM")) LoadByKey();
				if (_feeTransactionBaseData.TRANSDTTM != value)
				{
					_feeTransactionBaseData.SetDirty("TRANSDTTM");
					InternalOnPropertyChanged("TRANSDTTM", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("TRANSDTTM");
					_feeTransactionBaseData.TRANSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("TRANSDTTM");
					_feeTransactionBaseData.TRANSDTTM = value;
				}
			}
		}

		/// <summary>Comments (COMMENTS).</summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _feeTransactionBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				if (_feeTransactionBaseData.COMMENTS != value)
				{
					_feeTransactionBaseData.SetDirty("COMMENTS");
					InternalOnPropertyChanged("COMMENTS", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTransactionBaseData.SetNull("COMMENTS");
					_feeTransactionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_feeTransactionBaseData.SetNotNull("COMMENTS");
					_feeTransactionBaseData.COMMENTS = value;
				}
			}
		}

		/// <summary>Takes the keys of the referenced records into this record's columns (a caller may have
		/// set the key on the referenced record itself).</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = base.CheckChildrenInDatabase();
			if (this.Application != null)
				this.Application = this.Application;
			if (this.Fee != null)
				this.Fee = this.Fee;
			if (this.AssociatedPayment != null)
				this.AssociatedPayment = this.AssociatedPayment;
			return result;
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feeTransactionBaseData; }
		}

		public override void SetDefaultValues()
		{
			_feeTransactionBaseData.AMOUNT = 0m;
			_feeTransactionBaseData.APFEEKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.APFEETRANSKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.APKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.APPAYKEY = NullDefault.IntDefault;
			_feeTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_feeTransactionBaseData.TRANSDTTM = NullDefault.DateTimeDefault;
			_feeTransactionBaseData.TRANSTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the APFEETRANS table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "APFEETRANS";
						table.Owner = "CDR";
						table.CommonID = "FeeTransaction";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.FeeTransaction";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "AMOUNT";
						oColumn.CommonID = "Amount";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("AMOUNT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APFEEKEY";
						oColumn.CommonID = "Fee";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.Fee";
						table.Columns.Add("APFEEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APFEETRANSKEY";
						oColumn.CommonID = "FeeTransactionKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("APFEETRANSKEY");
						table.Columns.Add("APFEETRANSKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.Application";
						table.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPAYKEY";
						oColumn.CommonID = "AssociatedPayment";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.FeePayment";
						table.Columns.Add("APPAYKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TRANSDTTM";
						oColumn.CommonID = "TransactionDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("TRANSDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TRANSTYPE";
						oColumn.CommonID = "TransactionType";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("TRANSTYPE", oColumn);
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

		/// <summary>The column values of the APFEETRANS table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class FeeTransactionBaseData : ComponentData<FeeTransactionBaseData>
		{
			public decimal AMOUNT;
			public int APFEEKEY;
			public int APFEETRANSKEY;
			public int APKEY;
			public int APPAYKEY;
			public string COMMENTS;
			public DateTime TRANSDTTM;
			public int TRANSTYPE;

			public FeeTransactionBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "AMOUNT": return 0;
					case "APFEEKEY": return 1;
					case "APFEETRANSKEY": return 2;
					case "APKEY": return 3;
					case "APPAYKEY": return 4;
					case "COMMENTS": return 5;
					case "TRANSDTTM": return 6;
					case "TRANSTYPE": return 7;
				}
				return -1;
			}

			protected override void Copy(FeeTransactionBaseData from, FeeTransactionBaseData to)
			{
				to.AMOUNT = from.AMOUNT;
				to.APFEEKEY = from.APFEEKEY;
				to.APFEETRANSKEY = from.APFEETRANSKEY;
				to.APKEY = from.APKEY;
				to.APPAYKEY = from.APPAYKEY;
				to.COMMENTS = from.COMMENTS;
				to.TRANSDTTM = from.TRANSDTTM;
				to.TRANSTYPE = from.TRANSTYPE;
			}
		}
	}
}
