// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of FeePayment,
// the CDR.APPAYMENT table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the FeePayment entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.FeePayment'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class FeePaymentBase : Component, IFeePaymentBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private FeePaymentBaseData _feePaymentBaseData = new FeePaymentBaseData();

		public FeePaymentBase()
		{
			m_sTableName = "APPAYMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPAYKEY"));
			SetDefaultValues();
		}

		/// <summary>PaymentKey (APPAYKEY).</summary>
		public virtual int PaymentKey
		{
			get
			{
				return _feePaymentBaseData.APPAYKEY;
			}
			set
			{
				if (_feePaymentBaseData.APPAYKEY != value)
				{
					_feePaymentBaseData.SetDirty("APPAYKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("APPAYKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("APPAYKEY");
					_feePaymentBaseData.APPAYKEY = NullDefault.IntDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("APPAYKEY");
					_feePaymentBaseData.APPAYKEY = value;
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
				if (_feePaymentBaseData.APKEY == NullDefault.IntDefault)
				{
					_feePaymentBaseData.APKEY = 1;
					_feePaymentBaseData.SetNotNull("APKEY");
				}
				Result res = GetChild("Welririx.CDR.Application", "Application", ref val, true);
				if (res[0].Code == 30)
				{
					((IApplicationBase)val).ApplicationKey = _feePaymentBaseData.APKEY;
				}
				else if (val != null)
				{
					_feePaymentBaseData.APKEY = ((IApplicationBase)val).ApplicationKey;
				}
				return (IApplication)val;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				if ((value == null && _feePaymentBaseData.APKEY != 1) || (value != null && _feePaymentBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_feePaymentBaseData.SetDirty("APKEY");
					InternalOnPropertyChanged("APKEY", value == null ? null : (object)((IApplicationBase)value).ApplicationKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_feePaymentBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
					_feePaymentBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_feePaymentBaseData.SetNotNull("APKEY");
			}
		}

		/// <summary>PaymentAmount (PAYAMT).</summary>
		public virtual decimal PaymentAmount
		{
			get
			{
				if (CanAutoLoad("PAYAMT")) LoadByKey();
				return _feePaymentBaseData.PAYAMT;
			}
			set
			{
				if (CanAutoLoad("PAYAMT")) LoadByKey();
				if (_feePaymentBaseData.PAYAMT != value)
				{
					_feePaymentBaseData.SetDirty("PAYAMT");
					InternalOnPropertyChanged("PAYAMT", value);
				}
				_feePaymentBaseData.SetNotNull("PAYAMT");
				_feePaymentBaseData.PAYAMT = value;
			}
		}

		/// <summary>AmountConfirmed (AMTCONFIRMED).</summary>
		public virtual decimal AmountConfirmed
		{
			get
			{
				if (CanAutoLoad("AMTCONFIRMED")) LoadByKey();
				return _feePaymentBaseData.AMTCONFIRMED;
			}
			set
			{
				if (CanAutoLoad("AMTCONFIRMED")) LoadByKey();
				if (_feePaymentBaseData.AMTCONFIRMED != value)
				{
					_feePaymentBaseData.SetDirty("AMTCONFIRMED");
					InternalOnPropertyChanged("AMTCONFIRMED", value);
				}
				_feePaymentBaseData.SetNotNull("AMTCONFIRMED");
				_feePaymentBaseData.AMTCONFIRMED = value;
			}
		}

		/// <summary>AmountApplied (AMTAPPLIED).</summary>
		public virtual decimal AmountApplied
		{
			get
			{
				if (CanAutoLoad("AMTAPPLIED")) LoadByKey();
				return _feePaymentBaseData.AMTAPPLIED;
			}
			set
			{
				if (CanAutoLoad("AMTAPPLIED")) LoadByKey();
				if (_feePaymentBaseData.AMTAPPLIED != value)
				{
					_feePaymentBaseData.SetDirty("AMTAPPLIED");
					InternalOnPropertyChanged("AMTAPPLIED", value);
				}
				_feePaymentBaseData.SetNotNull("AMTAPPLIED");
				_feePaymentBaseData.AMTAPPLIED = value;
			}
		}

		/// <summary>PaymentStatus (STATUS).</summary>
		public virtual PaymentStatus PaymentStatus
		{
			get
			{
				if (CanAutoLoad("STATUS")) LoadByKey();
				return (PaymentStatus)_feePaymentBaseData.STATUS;
			}
			set
			{
				if (CanAutoLoad("STATUS")) LoadByKey();
				if (_feePaymentBaseData.STATUS != (int)value)
				{
					_feePaymentBaseData.SetDirty("STATUS");
					InternalOnPropertyChanged("STATUS", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feePaymentBaseData.SetNull("STATUS");
					_feePaymentBaseData.STATUS = NullDefault.IntDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("STATUS");
					_feePaymentBaseData.STATUS = (int)value;
				}
			}
		}

		/// <summary>PaymentMethod (METHOD).</summary>
		public virtual ApplicationPaymentMethod PaymentMethod
		{
			get
			{
				if (CanAutoLoad("METHOD")) LoadByKey();
				return (ApplicationPaymentMethod)_feePaymentBaseData.METHOD;
			}
			set
			{
				if (CanAutoLoad("METHOD")) LoadByKey();
				if (_feePaymentBaseData.METHOD != (int)value)
				{
					_feePaymentBaseData.SetDirty("METHOD");
					InternalOnPropertyChanged("METHOD", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feePaymentBaseData.SetNull("METHOD");
					_feePaymentBaseData.METHOD = NullDefault.IntDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("METHOD");
					_feePaymentBaseData.METHOD = (int)value;
				}
			}
		}

		/// <summary>PaymentDateTime (PAYDTTM).</summary>
		public virtual DateTime PaymentDateTime
		{
			get
			{
				if (CanAutoLoad("PAYDTTM")) LoadByKey();
				return _feePaymentBaseData.PAYDTTM;
			}
			set
			{
				if (CanAutoLoad("PAYDTTM")) LoadByKey();
				if (_feePaymentBaseData.PAYDTTM != value)
				{
					_feePaymentBaseData.SetDirty("PAYDTTM");
					InternalOnPropertyChanged("PAYDTTM", value);
				}
				if (IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("PAYDTTM");
					_feePaymentBaseData.PAYDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("PAYDTTM");
					_feePaymentBaseData.PAYDTTM = value;
				}
			}
		}

		/// <summary>ConfirmationDateTime (CONFDTTM).</summary>
		public virtual DateTime ConfirmationDateTime
		{
			get
			{
				if (CanAutoLoad("CONFDTTM")) LoadByKey();
				return _feePaymentBaseData.CONFDTTM;
			}
			set
			{
				if (CanAutoLoad("CONFDTTM")) LoadByKey();
				if (_feePaymentBaseData.CONFDTTM != value)
				{
					_feePaymentBaseData.SetDirty("CONFDTTM");
					InternalOnPropertyChanged("CONFDTTM", value);
				}
				if (IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("CONFDTTM");
					_feePaymentBaseData.CONFDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("CONFDTTM");
					_feePaymentBaseData.CONFDTTM = value;
				}
			}
		}

		/// <summary>Comments (COMMENTS).</summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _feePaymentBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				if (_feePaymentBaseData.COMMENTS != value)
				{
					_feePaymentBaseData.SetDirty("COMMENTS");
					InternalOnPropertyChanged("COMMENTS", value);
				}
				if (IsEmptyValue(value))
				{
					_feePaymentBaseData.SetNull("COMMENTS");
					_feePaymentBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_feePaymentBaseData.SetNotNull("COMMENTS");
					_feePaymentBaseData.COMMENTS = value;
				}
			}
		}

		/// <summary>The SourceBudgetNumber (SRCBUDGETNUMKEY) this record refers to.</summary>
		public virtual IBudgetNumber SourceBudgetNumber
		{
			get
			{
				if (CanAutoLoad("SRCBUDGETNUMKEY")) LoadByKey();
				IComponent val = null;
				if (_feePaymentBaseData.SRCBUDGETNUMKEY == NullDefault.IntDefault)
				{
					_feePaymentBaseData.SRCBUDGETNUMKEY = 1;
					_feePaymentBaseData.SetNotNull("SRCBUDGETNUMKEY");
				}
				Result res = GetChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", ref val, true);
				if (res[0].Code == 30)
				{
					((IBudgetNumberBase)val).BudgetNumberKey = _feePaymentBaseData.SRCBUDGETNUMKEY;
				}
				else if (val != null)
				{
					_feePaymentBaseData.SRCBUDGETNUMKEY = ((IBudgetNumberBase)val).BudgetNumberKey;
				}
				return (IBudgetNumber)val;
			}
			set
			{
				if (CanAutoLoad("SRCBUDGETNUMKEY")) LoadByKey();
				if ((value == null && _feePaymentBaseData.SRCBUDGETNUMKEY != 1) || (value != null && _feePaymentBaseData.SRCBUDGETNUMKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_feePaymentBaseData.SetDirty("SRCBUDGETNUMKEY");
					InternalOnPropertyChanged("SRCBUDGETNUMKEY", value == null ? null : (object)((IBudgetNumberBase)value).BudgetNumberKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber");
					_feePaymentBaseData.SRCBUDGETNUMKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", (IComponent)value);
					_feePaymentBaseData.SRCBUDGETNUMKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_feePaymentBaseData.SetNotNull("SRCBUDGETNUMKEY");
			}
		}

		/// <summary>Takes the keys of the referenced records into this record's columns (a caller may have
		/// set the key on the referenced record itself).</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = base.CheckChildrenInDatabase();
			if (this.Application != null)
				this.Application = this.Application;
			if (this.SourceBudgetNumber != null)
				this.SourceBudgetNumber = this.SourceBudgetNumber;
			return result;
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feePaymentBaseData; }
		}

		public override void SetDefaultValues()
		{
			_feePaymentBaseData.AMTAPPLIED = 0m;
			_feePaymentBaseData.AMTCONFIRMED = 0m;
			_feePaymentBaseData.APKEY = NullDefault.IntDefault;
			_feePaymentBaseData.APPAYKEY = NullDefault.IntDefault;
			_feePaymentBaseData.COMMENTS = NullDefault.StringDefault;
			_feePaymentBaseData.CONFDTTM = NullDefault.DateTimeDefault;
			_feePaymentBaseData.CONTACTKEY = NullDefault.IntDefault;
			_feePaymentBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
			_feePaymentBaseData.ESCROWTRANSNO = NullDefault.IntDefault;
			_feePaymentBaseData.METHOD = NullDefault.IntDefault;
			_feePaymentBaseData.PAYAMT = 0m;
			_feePaymentBaseData.PAYDTTM = NullDefault.DateTimeDefault;
			_feePaymentBaseData.SRCBUDGETNUMKEY = NullDefault.IntDefault;
			_feePaymentBaseData.STATUS = NullDefault.IntDefault;
			_feePaymentBaseData.TAKENBY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the APPAYMENT table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "APPAYMENT";
						table.Owner = "CDR";
						table.CommonID = "FeePayment";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.FeePayment";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "AMTAPPLIED";
						oColumn.CommonID = "AmountApplied";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("AMTAPPLIED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "AMTCONFIRMED";
						oColumn.CommonID = "AmountConfirmed";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("AMTCONFIRMED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.Application";
						table.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPAYKEY";
						oColumn.CommonID = "PaymentKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("APPAYKEY");
						table.Columns.Add("APPAYKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CONFDTTM";
						oColumn.CommonID = "ConfirmationDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("CONFDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CONTACTKEY";
						oColumn.CommonID = "Contact";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("CONTACTKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ESCROWACCTKEY";
						oColumn.CommonID = "EscrowAccount";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("ESCROWACCTKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ESCROWTRANSNO";
						oColumn.CommonID = "EscrowTransaction";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("ESCROWTRANSNO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "METHOD";
						oColumn.CommonID = "PaymentMethod";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("METHOD", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PAYAMT";
						oColumn.CommonID = "PaymentAmount";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("PAYAMT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PAYDTTM";
						oColumn.CommonID = "PaymentDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("PAYDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SRCBUDGETNUMKEY";
						oColumn.CommonID = "SourceBudgetNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.BudgetNumber";
						table.Columns.Add("SRCBUDGETNUMKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STATUS";
						oColumn.CommonID = "PaymentStatus";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("STATUS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TAKENBY";
						oColumn.CommonID = "TakenBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("TAKENBY", oColumn);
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

		/// <summary>The column values of the APPAYMENT table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class FeePaymentBaseData : ComponentData<FeePaymentBaseData>
		{
			public decimal AMTAPPLIED;
			public decimal AMTCONFIRMED;
			public int APKEY;
			public int APPAYKEY;
			public string COMMENTS;
			public DateTime CONFDTTM;
			public int CONTACTKEY;
			public int ESCROWACCTKEY;
			public int ESCROWTRANSNO;
			public int METHOD;
			public decimal PAYAMT;
			public DateTime PAYDTTM;
			public int SRCBUDGETNUMKEY;
			public int STATUS;
			public string TAKENBY;

			public FeePaymentBaseData() : base(15)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "AMTAPPLIED": return 0;
					case "AMTCONFIRMED": return 1;
					case "APKEY": return 2;
					case "APPAYKEY": return 3;
					case "COMMENTS": return 4;
					case "CONFDTTM": return 5;
					case "CONTACTKEY": return 6;
					case "ESCROWACCTKEY": return 7;
					case "ESCROWTRANSNO": return 8;
					case "METHOD": return 9;
					case "PAYAMT": return 10;
					case "PAYDTTM": return 11;
					case "SRCBUDGETNUMKEY": return 12;
					case "STATUS": return 13;
					case "TAKENBY": return 14;
				}
				return -1;
			}

			protected override void Copy(FeePaymentBaseData from, FeePaymentBaseData to)
			{
				to.AMTAPPLIED = from.AMTAPPLIED;
				to.AMTCONFIRMED = from.AMTCONFIRMED;
				to.APKEY = from.APKEY;
				to.APPAYKEY = from.APPAYKEY;
				to.COMMENTS = from.COMMENTS;
				to.CONFDTTM = from.CONFDTTM;
				to.CONTACTKEY = from.CONTACTKEY;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.ESCROWTRANSNO = from.ESCROWTRANSNO;
				to.METHOD = from.METHOD;
				to.PAYAMT = from.PAYAMT;
				to.PAYDTTM = from.PAYDTTM;
				to.SRCBUDGETNUMKEY = from.SRCBUDGETNUMKEY;
				to.STATUS = from.STATUS;
				to.TAKENBY = from.TAKENBY;
			}
		}
	}
}
